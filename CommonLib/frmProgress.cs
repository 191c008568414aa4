/*
 * Shows progress while a Scaler works through a queue of commands. On load it passes "Slots" to
 * Add_Sending_Command, appends Slot1 to Slot16 to CommandSending and starts sending. It then moves
 * the bar each time a reply closes and closes itself once the queue is empty.
 */
using System;
using System.Windows.Forms;


namespace CommonLib
{
    public partial class frmProgress : Form
    {
        Scaler cur_scaler;
        int max_len;
        byte[] read_file_data;
        int commands_total;
        public frmProgress(Scaler s, byte[] file_data, int max_pk_len)
        {
            InitializeComponent();
            cur_scaler = s;
            max_len = max_pk_len;
            read_file_data = file_data;
        }
        
        
        private void frmProgress_Load(object sender, EventArgs e)
        {
            cur_scaler.ReplyClosed += Scaler_ReplyClosed;
            ReadSettings();
            // The first command is already out; the rest wait in the queue.
            commands_total = cur_scaler.CommandSending.Count + 1;
        }

        private void Scaler_ReplyClosed(string cmd)
        {
            // Multiplying before dividing keeps integer precision; with 17 commands and 10 still
            // queued, the bar shows 7 * 100 / 17 = 41.
            progressBar1.Value = (commands_total - cur_scaler.CommandSending.Count) * progressBar1.Maximum / commands_total;
            if (cur_scaler.CommandSending.Count == 0)
            {
                // Unsubscribing before closing stops later replies from reaching the closed form.
                cur_scaler.ReplyClosed -= Scaler_ReplyClosed;
                Close();
            }
        }
        private delegate void SetSyncCallback();

        private void GetSlot_all()
        {
            for (int c = 1; c < 17; c++)
            {
                cur_scaler.CommandSending.Add("Slot" + c.ToString());
            }
            cur_scaler.SendNextCommand();
        }

        private void ReadSettings()
        {
            cur_scaler.Add_Sending_Command("Slots");
            GetSlot_all();
            progressBar1.Maximum = 100;
        }
    }
}
