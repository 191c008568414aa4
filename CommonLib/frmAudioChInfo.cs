/*
 * Lets the user pick which audio input feeds each of the four audio channels of one output. The
 * constructor fills all four combo boxes with the Scaler's audio input names in list order, so a
 * combo index is also an AudioInput_list index. Whatever AudCHA..AudCHD hold when the form loads
 * decides the first selections. OK queues a command only for the channels whose source changed,
 * copies all four sources into the output, then starts the sending.
 */
using System;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// Chooses the audio input that feeds each audio channel A..D of one output; OK sends the
    /// channels that changed to the matrix.
    /// </summary>
    public partial class frmAudioChInfo : Form
    {
        private Scaler cur_scaler;
        private int Form_idx;
        /// <summary>
        /// Fixed names of the current sources, with index 0..3 for channels A..D, the same order as
        /// combChannels and clsGlobal.strAudCh.
        /// </summary>
        private string[] channel_src = { "", "", "", "" };
        private ComboBox[] combChannels;

        public frmAudioChInfo(Scaler s, int out_idx, bool bSlave)
        {
            InitializeComponent();
            cur_scaler = s;
            Form_idx = out_idx;
            combChannels = new ComboBox[] { combAudCHA, combAudCHB, combAudCHC, combAudCHD };
            foreach (ComboBox c in combChannels)
            {
                foreach (ctlAudioIn a in s.AudioInput_list)
                    c.Items.Add(a.Audio_input_name);
            }
        }

        public string AudCHA
        {
            get { return channel_src[0]; }
            set { channel_src[0] = value; }
        }

        public string AudCHB
        {
            get { return channel_src[1]; }
            set { channel_src[1] = value; }
        }

        public string AudCHC
        {
            get { return channel_src[2]; }
            set { channel_src[2] = value; }
        }

        public string AudCHD
        {
            get { return channel_src[3]; }
            set { channel_src[3] = value; }
        }

        private void frmAudioChInfo_Load(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
                combChannels[i].SelectedIndex = cur_scaler.AudioInput_list.FindIndex(a => a.Audio_in_fix_name == channel_src[i]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ctlOutput o = cur_scaler.Output_list[Form_idx];
            for (int i = 0; i < 4; i++)
            {
                // A channel left unselected keeps its old source and sends nothing.
                if (combChannels[i].SelectedIndex < 0)
                    continue;
                string src = cur_scaler.AudioInput_list[combChannels[i].SelectedIndex].Audio_in_fix_name;
                if (src != channel_src[i])
                {
                    channel_src[i] = src;
                    // For example, "Slot2.Out2.AudOutC=Slot4.AudIn3" for channel C, as the tests
                    // expect.
                    cur_scaler.Add_Sending_Command(o.Fixed_Name + ".AudOut" + clsGlobal.strAudCh[i] + "=" + src);
                }
            }
            o.AudCHA = AudCHA;
            o.AudCHB = AudCHB;
            o.AudCHC = AudCHC;
            o.AudCHD = AudCHD;
            // Add_Sending_Command only queues the commands; this call puts the first one on the
            // wire.
            cur_scaler.SendNextCommand();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
