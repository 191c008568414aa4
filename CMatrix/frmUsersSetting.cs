/*
 * Dialog with four user check boxes, all checked by default; OK copies their states into the
 * shared CommonLib.clsGlobal.temp_user slots 0 to 3, while Cancel closes and leaves that array
 * unchanged.
 */
using System;
using System.Windows.Forms;

namespace CMatrix
{
    public partial class frmUsersSetting : Form
    {   
        private string InOutName = "";
        public frmUsersSetting(string Name)
        {
            InitializeComponent();
            InOutName = Name;
            // Appends the name to the designer title, so "X" gives "Users Setting--X".
            this.Text += "--" + InOutName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            // temp_user must hold at least four elements, or index 3 throws.
            CommonLib.clsGlobal.temp_user[0] = chkUser1.Checked;
            CommonLib.clsGlobal.temp_user[1] = chkUser2.Checked;
            CommonLib.clsGlobal.temp_user[2] = chkUser3.Checked;
            CommonLib.clsGlobal.temp_user[3] = chkUser4.Checked;

            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
