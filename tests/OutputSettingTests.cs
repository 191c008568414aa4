/*
 * Drives the output settings form against a Peer that has already read the settings. The tests
 * check the exact command lines that OK, Cancel, the resolution editor and the audio channel
 * dialog send, and that a fresh form then shows what was sent. Open builds the form the way the
 * main window does and waits until it has filled Fixed_name. Choose clicks a combo box before
 * selecting, as a user would. Each test calls Settle before Lines, so every queued command has had
 * its reply before the lines are compared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CommonLib;
using Xunit;

namespace Tests
{
    public class OutputSettingTests
    {
        /// <summary>Opens the settings of an output as the main window does, once it has read them.</summary>
        private static frmOutputSetting Open(Peer p, int idx)
        {
            frmOutputSetting f = new frmOutputSetting(p.Scaler);
            f.Form_index = idx;
            f.Show();
            // Waits at most five seconds; if Fixed_name stays empty, the later assertions fail
            // instead.
            Peer.Pump(() => f.Fixed_name != "", 5000);
            return f;
        }

        private static void Choose(Control parent, string combo, string text)
        {
            ComboBox c = UI.Find<ComboBox>(parent, combo);
            UI.Raise(c, "OnClick", EventArgs.Empty);
            // IndexOf gives -1 for text the list lacks, which clears the selection rather than
            // failing here.
            c.SelectedIndex = c.Items.IndexOf(text);
        }

        [Fact]
        public void OkSendsExactlyTheChangedFieldsAndTheNextOpenShowsThem()
        {
            using (Peer p = Peer.Read())
            {
                frmOutputSetting f = Open(p, 0);
                UI.Find<TextBox>(f, "txtName").Text = "Stage";
                Choose(f, "combAspect", "4:3");
                Choose(f, "combHDCPDownstream", "KeepOff");
                UI.Find<CheckBox>(f, "chkDolby").Checked = true;
                Choose(f, "combInput", "NULL");
                Choose(f, "combGenlockSrc", "Camera1");
                UI.Find<TextBox>(f, "txtRedGamma").Text = "1.50";
                Choose(f, "combAudioSrc", "Off");
                Choose(f, "combDisplayType", "Unknown");
                UI.Find<CheckBox>(f, "chkBlack").Checked = true;
                Choose(f, "combAnalogType", "YUV");
                UI.Find<CheckBox>(f, "chkRawMatrixSwitch").Checked = true;
                UI.Find<Button>(f, "btnOK").PerformClick();
                p.Settle();

                // Exact and in order: Read cleared the startup reads, so the query of the port
                // comes first, ahead of one command per changed field. Some lines were never
                // typed: ticking Dolby sends AudioBars=4, the green and blue gamma go out with
                // red, and choosing "Unknown" sends DisplayType=none.
                Assert.Equal(new[] {
                    "Slot2.Out1",
                    "Slot2.Out1.Alias=Stage",
                    "Slot2.Out1.AspectChoice=4:3",
                    "Slot2.Out1.HDCP_Downstream=KeepOff",
                    "Slot2.Out1.AudioBars=4",
                    "NULL>Slot2.Out1",
                    "Slot2.Out1.GenLockSource=Camera1",
                    "Slot2.Out1.GammaRed=1.50",
                    "Slot2.Out1.GammaGreen=1.00",
                    "Slot2.Out1.GammaBlue=1.00",
                    "Slot2.Out1.Audio=Off",
                    "Slot2.Out1.DisplayType=none",
                    "Slot2.Out1.ColourScale=Black",
                    "Slot2.Out1.AnalogType=YUV",
                    "Slot2.Out1.RawMatrixSwitch = On" }, p.Lines());

                // A new instance, so the values below cannot come from the edited controls of the
                // first form.
                f = Open(p, 0);
                Assert.Equal("Stage", f.source_name_Alias);
                Assert.Equal("4:3", f.AspectRatio);
                Assert.Equal("KeepOff", f.HDCP_Downstream);
                Assert.True(UI.Find<CheckBox>(f, "chkDolby").Checked);
                Assert.Equal("NULL", UI.Find<ComboBox>(f, "combInput").Text);
                Assert.Equal("Camera1", f.GenLockSource);
                Assert.Equal("1.50", UI.Find<TextBox>(f, "txtRedGamma").Text);
                Assert.Equal("Off", f.AudioSource);
                Assert.Equal("none", f.DisplayType);
                Assert.True(UI.Find<CheckBox>(f, "chkBlack").Checked);
                Assert.Equal("YUV", UI.Find<ComboBox>(f, "combAnalogType").Text);
                Assert.True(UI.Find<CheckBox>(f, "chkRawMatrixSwitch").Checked);
                f.Close();
            }
        }

        [Fact]
        public void CancelSendsNothingAndANameKeyOtherThanLetterDigitOrUnderscoreIsRefused()
        {
            using (Peer p = Peer.Read())
            {
                frmOutputSetting f = Open(p, 0);
                TextBox name = UI.Find<TextBox>(f, "txtName");
                string shown = null;
                // Catches the message box titled "Output Name" and closes it; shown stays null if
                // it never appears.
                UI.WhenShown<Form>(m => { shown = m.Text; m.Close(); }, "Output Name");
                KeyPressEventArgs dash = new KeyPressEventArgs('-');
                UI.Raise(name, "OnKeyPress", dash);
                KeyPressEventArgs underscore = new KeyPressEventArgs('_');
                UI.Raise(name, "OnKeyPress", underscore);
                Assert.Equal("Output Name", shown);
                // Handled set to true refuses the dash, while the underscore passes through
                // untouched.
                Assert.True(dash.Handled);
                Assert.False(underscore.Handled);

                name.Text = "Stage";
                Choose(f, "combAspect", "4:3");
                UI.Find<Button>(f, "btnCancel").PerformClick();
                p.Settle();

                // Even after a name and an aspect were edited, Cancel puts no line on the wire,
                // not even the port query that OK sends.
                Assert.Empty(p.Lines());
                // The name box returns to "Monitor1", output 0's alias as read from the matrix.
                Assert.Equal("Monitor1", name.Text);
                Assert.True(f.bCancel);
            }
        }

        [Fact]
        public void GenlockSourceOfTheFirstInputIsShownAndNotResentAndGenlockOffAndRouteAreSent()
        {
            using (Peer p = Peer.Read())
            {
                frmOutputSetting f = Open(p, 1);
                // Output 1's genlock source is stored as Slot1.In1 and shown as its alias,
                // Camera1; being unchanged, it is not sent again.
                Assert.Equal("Camera1", f.GenLockSource);
                Assert.True(f.GenLockEnabled);
                Choose(f, "combInput", "Camera2");
                f.GenLockEnabled = false;
                UI.Find<Button>(f, "btnOK").PerformClick();
                p.Settle();

                // The route names the input by its alias; connected_to_input_idx 1 is Camera2's
                // place in Input_list.
                Assert.Equal(new[] { "Slot2.Out2", "Camera2>Slot2.Out2", "Slot2.Out2.Genlock=Off" }, p.Lines());
                Assert.Equal(1, p.Scaler.Output_list[1].connected_to_input_idx);
                Assert.False(p.Scaler.Output_list[1].GenLockOn);
            }
        }

        [Fact]
        public void ResolutionEditSendsTheResolutionAndTheSettingsReadItBack()
        {
            using (Peer p = Peer.Read())
            {
                frmOutputSetting f = Open(p, 0);
                string shown = null;
                UI.WhenShown<frmResolutionEdit>(r =>
                {
                    TextBox res = UI.Find<TextBox>(r, "txtResolution");
                    shown = res.Text;
                    res.Text = "1280x720p60";
                    UI.Find<Button>(r, "btnOK").PerformClick();
                });
                UI.Find<Button>(f, "btnEditRes").PerformClick();
                p.Settle();
                // The form takes the new resolution only from the port read that follows the
                // command, so this waits up to two seconds for it to change.
                Peer.Pump(() => f.Resolution != "1920x1080p60", 2000);

                Assert.Equal("1920x1080p60", shown);
                // The resolution command goes first, then the read-back of the port.
                Assert.Equal(new[] { "Slot2.Out1.Resolution=1280x720p60", "Slot2.Out1" }, p.Lines());
                Assert.Equal("1280x720p60", f.Resolution);
                f.Close();
            }
        }

        [Fact]
        public void AudioChannelsShowTheirSourcesAndOkSendsTheChangedOnes()
        {
            using (Peer p = Peer.Read())
            {
                frmOutputSetting f = Open(p, 1);
                string[] shown = null;
                UI.WhenShown<frmAudioChInfo>(a =>
                {
                    shown = "ABCD".Select(ch => UI.Find<ComboBox>(a, "combAudCH" + ch).Text).ToArray();
                    // Index 2 is Line1, whose fixed name is Slot4.AudIn3; only channel C changes,
                    // so a single command is expected.
                    UI.Find<ComboBox>(a, "combAudCHC").SelectedIndex = 2;
                    UI.Find<Button>(a, "btnOK").PerformClick();
                });
                UI.Find<Button>(f, "btnAudio").PerformClick();
                p.Settle();

                Assert.Equal(new[] { "Mic1", "Mic1", "Mic2", "Mic2" }, shown);
                // Unlike OK in the settings form, this dialog sends no query of the port.
                Assert.Equal(new[] { "Slot2.Out2.AudOutC=Slot4.AudIn3" }, p.Lines());
                Assert.Equal("Slot4.AudIn3", p.Scaler.Output_list[1].AudCHC);
                f.Close();
            }
        }
    }
}
