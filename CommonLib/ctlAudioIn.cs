/*
 * A fixed-height row showing an audio input alias, a fixed name and a status box. The constructor
 * computes a stacking position from the source index. Clicks become events carrying the index held
 * in the status label's Tag: left clicks toggle a selected state shown by a blue background, right
 * clicks only report, and a click on the status box raises StatusClicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonLib
{
    public partial class ctlAudioIn : UserControl
    {
        public delegate void StatusClickedHandler(int idx);
        public delegate void SelectHandler(int idx, bool bRightClick);

        private const int START_X = 20;
        private const int START_Y = 4;
        private const int Y_SPACE = 6;

        public int X;
        public int Y;

        public event StatusClickedHandler StatusClicked;
        protected virtual void OnStatusClicked(int idx)
        {
            if (StatusClicked != null)
                StatusClicked(idx);
        }

        public event SelectHandler ctlSelected;
        protected virtual void OnSelectedClicked(int idx, bool bRightClick)
        {
            if (ctlSelected != null)
                ctlSelected(idx, bRightClick);
        }

        public bool bSelected = false;

        public ctlAudioIn()
        {
            InitializeComponent();
        }

        public ctlAudioIn(string lbl_AudioInput, int src_idx)
        {
            InitializeComponent();

            lblAudioInput_Alias.Text = lbl_AudioInput;

            X = START_X;
            // Rows stack downward by their own height plus a gap; with the designer height of 32,
            // src_idx 2 gives Y = 4 + 2 * (32 + 6) = 80. X and Y are only stored, not applied to
            // Location.
            Y = START_Y + src_idx * (this.Height + Y_SPACE);
           
        }

        public string Audio_input_name
        {
            get
            {
                return lblAudioInput_Alias.Text;
            }
            set
            {
                lblAudioInput_Alias.Text = value;
            }
        }

        public string Audio_in_fix_name
        {
            get
            {
                return lblFixName.Text;
            }
            set
            {
                lblFixName.Text = value;
            }
        }
        /// <summary>
        /// Kept in the status label's Tag so the click handler can read it back from the sender; it
        /// must be set before it is read, because unboxing an unset Tag to int throws.
        /// </summary>
        public int Audio_index
        {
            get
            {
                return (int)Audio_in_status.Tag;
            }
            set
            {
                Audio_in_status.Tag = value;
            }
        }
       
        private void Audio_in_status_Click(object sender, EventArgs e)
        {
            try
            {
                // Any failure here, such as a click before Audio_index is set, is swallowed and no
                // event is raised.
                OnStatusClicked((int)((Label)sender).Tag);
            }
            catch
            {
            }
        }
        
        private void ctlAudioInput_MouseClick(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Left:
                    if (!bSelected)
                    {
                        bSelected = true;
                        this.BackColor = Color.Blue;
                    }
                    else
                    {
                        bSelected = false;
                        this.BackColor = SystemColors.Control;
                    }
                    // The event carries only the index; the selection state this click produced is
                    // available through bSelected.
                    OnSelectedClicked(Audio_index, false);
                    break;
                // Right clicks report the index with bRightClick true and leave the selection and
                // colour unchanged; other buttons do nothing.
                case MouseButtons.Right:
                    OnSelectedClicked(Audio_index, true);
                    break;
            }
        }
    }

  
}
