/*
 * Main window over one connected Scaler. On load it shows a progress dialog modally, then lays the
 * Scaler's input, output and audio-input tiles onto three scrolling panels. Clicking an input or
 * output tile sends its index back here. An output opens its settings form; an input opens the
 * user-flag dialog and, on OK, records the flags in the users file on disk.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonLib;

namespace CMatrix
{
    public partial class frmMain : Form
    {
        public const string UsersFileName = "Users_Settings.xml";

        private Scaler cur_scaler;
        private clsFile users_file = new clsFile();

        public frmMain(Scaler s)
        {
            InitializeComponent();
            cur_scaler = s;
        }

        /// <summary>
        /// The tiles are placed only after the modal dialog closes, so each panel gets whatever
        /// tiles the Scaler has kept by then. Audio-input tiles get no click handler.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            using (frmProgress p = new frmProgress(cur_scaler, null, 0))
                p.ShowDialog(this);

            foreach (ctlInput c in cur_scaler.Input_list)
            {
                c.Location = new Point(c.X, c.Y);
                c.ctlSelected += Input_Selected;
                pnlInputs.Controls.Add(c);
            }
            foreach (ctlOutput c in cur_scaler.Output_list)
            {
                c.Location = new Point(c.X, c.Y);
                c.ctlSelected += Output_Selected;
                pnlOutputs.Controls.Add(c);
            }
            foreach (ctlAudioIn c in cur_scaler.AudioInput_list)
            {
                c.Location = new Point(c.X, c.Y);
                pnlAudioInputs.Controls.Add(c);
            }
        }

        private void Output_Selected(int idx)
        {
            frmOutputSetting f = new frmOutputSetting(cur_scaler);
            f.Form_index = idx;
            f.ShowDialog(this);
            f.Dispose();
        }

        /// <summary>
        /// On OK, the four user flags of the input are kept under its fixed name and the users
        /// file is written in the program's folder.
        /// </summary>
        private void Input_Selected(int idx)
        {
            // idx is the tile's Input_index, which the Scaler sets to the tile's position in
            // Input_list, so it indexes the list directly.
            ctlInput input = cur_scaler.Input_list[idx];
            using (frmUsersSetting u = new frmUsersSetting(input.Alias_name))
                if (u.ShowDialog(this) != DialogResult.OK)
                    return;

            clsUsersFile.Input_Info info = new clsUsersFile.Input_Info();
            info.FixedName = input.Fixed_Name;
            info.User1 = clsGlobal.temp_user[0];
            info.User2 = clsGlobal.temp_user[1];
            info.User3 = clsGlobal.temp_user[2];
            info.User4 = clsGlobal.temp_user[3];

            // Keeps one entry per fixed name, so setting an input again replaces its entry instead
            // of adding a second one.
            int at = users_file.UsersFile.InputFixName.FindIndex(x => x.FixedName == info.FixedName);
            if (at >= 0)
                users_file.UsersFile.InputFixName[at] = info;
            else
                users_file.UsersFile.InputFixName.Add(info);
            users_file.UsersFile.SW_Version = Application.ProductVersion;

            if (!users_file.save_to_file(Path.Combine(Application.StartupPath, UsersFileName)))
                MessageBox.Show(this, "The users file could not be saved", "Users Setting", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
