/*
 * Tile of one matrix output, holding as text the settings the Scaler reads for it, and raising its
 * index when clicked. The Scaler creates it on the first reply line for its port and then fills
 * the fields one property at a time, so any field may still hold its default.
 */
using System;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// The tile of one output of the matrix, with the settings that the Scaler read for it.
    /// </summary>
    public partial class ctlOutput : UserControl
    {
        public delegate void SelectHandler(int idx);

        private const int START_X = 20;
        private const int START_Y = 4;
        private const int Y_SPACE = 6;

        public int X;
        public int Y;
        public int Output_index;

        public string output_name = "";
        /// <summary>
        /// N of the SlotN prefix, and below it the number after Out in the port name. CardType
        /// comes from the slot's Card line, whether that line arrives before or after the tile is
        /// created.
        /// </summary>
        public int slot_index;
        public int output_inslot_idx;
        public string CardType = "";

        /// <summary>
        /// Both are set together to the position in Input_list of the input named in the Input
        /// line, or to -1 when no such input tile exists yet.
        /// </summary>
        public int connected_to_input_idx = -1;
        public int preview_to_input_idx = -1;
        public bool bTaken = false;
        public bool bResLocked = false;

        public string Resolution = "";
        public string Aspect = "";
        public string HDCP = "";
        public string HDCP_Downstream = "";
        public string HDMI_Found = "";
        public string DisplayType = "";
        public string ColourScale = "";
        public string AnalogType = "";
        public string FastSwitch = "";

        public bool GenLockOn = false;
        public string GenLockSource = "";
        /// <summary>
        /// -1, with GenLockSource emptied, when the named source is not among the input tiles.
        /// </summary>
        public int GenlockSource_idx = -1;

        public string REDGamma = "";
        public string GREENGamma = "";
        public string BLUEGamma = "";

        public string Audio = "";
        public string AudioSource = "";
        public bool bAudioInd = false;
        public string Audio_Input_src = "";
        public int AudioSource_idx;
        public int audioBars;
        public string SlaveBy = "";
        public string AudCHA = "";
        public string AudCHB = "";
        public string AudCHC = "";
        public string AudCHD = "";

        public event SelectHandler ctlSelected;
        protected virtual void OnSelectedClicked(int idx)
        {
            if (ctlSelected != null)
                ctlSelected(idx);
        }

        public ctlOutput()
        {
            InitializeComponent();
        }

        public ctlOutput(string fixed_name, int out_idx)
        {
            InitializeComponent();

            Fixed_Name = output_name = fixed_name;
            Output_index = out_idx;

            // Y follows the same stacking as the input tiles, based on the output's index.
            X = START_X;
            Y = START_Y + out_idx * (this.Height + Y_SPACE);
        }

        public string Alias_name
        {
            get { return lblAlias.Text; }
            set { lblAlias.Text = value; }
        }

        public string Fixed_Name
        {
            get { return lblFixName.Text; }
            set { lblFixName.Text = value; }
        }

        private void ctlOutput_Click(object sender, EventArgs e)
        {
            OnSelectedClicked(Output_index);
        }
    }
}
