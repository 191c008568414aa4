using System;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// Edits the resolution of one output; OK sends it to the matrix through the Scaler's queue.
    /// </summary>
    public partial class frmResolutionEdit : Form
    {
        private Scaler cur_scaler;
        private int Form_idx;

        public frmResolutionEdit(Scaler s, int out_idx, string resolution, bool bEDID, bool bResLocked)
        {
            InitializeComponent();
            cur_scaler = s;
            Form_idx = out_idx;
            txtResolution.Text = resolution;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            cur_scaler.Add_Sending_Command(cur_scaler.Output_list[Form_idx].Fixed_Name + ".Resolution=" + txtResolution.Text.Trim());
            cur_scaler.SendNextCommand();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
