/*
 * Checks the main window against the Peer's matrix. It checks the tile count in each panel and
 * that clicking an output tile opens the settings of that output index. It also checks that
 * unticking a user in an input's users settings writes that input's entry into the XML users file
 * beside the program. The file is deleted first, so the assertions read only what this run wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using CMatrix;
using CommonLib;
using Xunit;

namespace Tests
{
    public class MainTests
    {
        [Fact]
        public void MainWindowShowsTheTilesAndAnInputsUsersSettingIsSaved()
        {
            string file = Path.Combine(Application.StartupPath, frmMain.UsersFileName);
            File.Delete(file);
            using (Peer p = new Peer())
            using (frmMain main = new frmMain(p.Scaler))
            {
                main.Show();
                Assert.Equal(2, UI.Find<Panel>(main, "pnlInputs").Controls.OfType<ctlInput>().Count());
                Assert.Equal(3, UI.Find<Panel>(main, "pnlOutputs").Controls.OfType<ctlOutput>().Count());
                Assert.Equal(4, UI.Find<Panel>(main, "pnlAudioInputs").Controls.OfType<ctlAudioIn>().Count());

                // Starts at -1, so the assertion fails if the settings form never opened.
                int opened = -1;
                // Registered before the click because the form shows modally: Raise returns only
                // after the timer has found and closed it.
                UI.WhenShown<frmOutputSetting>(f => { opened = f.Form_index; f.Close(); });
                UI.Raise(p.Scaler.Output_list[1], "OnClick", EventArgs.Empty);
                Assert.Equal(1, opened);

                UI.WhenShown<frmUsersSetting>(f =>
                {
                    UI.Find<CheckBox>(f, "chkUser3").Checked = false;
                    UI.Find<Button>(f, "btnOK").PerformClick();
                });
                UI.Raise(p.Scaler.Input_list[1], "OnClick", EventArgs.Empty);

                XElement entry = XDocument.Load(file).Root.Element("InputFixName").Element("Input_Info");
                Assert.Equal("Users_Settings_File", entry.Document.Root.Name.LocalName);
                Assert.Equal("Slot1.In2", (string)entry.Element("FixedName"));
                // Only User3 was unticked, so the other three must still read true.
                Assert.Equal(new[] { true, true, false, true }, new[] { "User1", "User2", "User3", "User4" }.Select(u => (bool)entry.Element(u)));
                File.Delete(file);
            }
        }
    }
}
