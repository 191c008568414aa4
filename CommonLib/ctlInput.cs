/*
 * Tile of one video input: a bordered control that shows the alias and the fixed name in two
 * labels, is placed by its index and raises that index when clicked.
 */
using System;
using System.Windows.Forms;

namespace CommonLib
{
    /// <summary>
    /// The tile of one video input of the matrix; the Scaler keeps one for each input port.
    /// </summary>
    public partial class ctlInput : UserControl
    {
        public delegate void SelectHandler(int idx);

        private const int START_X = 20;
        private const int START_Y = 4;
        private const int Y_SPACE = 6;

        public int X;
        public int Y;
        public int Input_index;

        public string Measured_Resolution = "";
        public string Audio_Source = "";

        public event SelectHandler ctlSelected;
        protected virtual void OnSelectedClicked(int idx)
        {
            if (ctlSelected != null)
                ctlSelected(idx);
        }

        public ctlInput()
        {
            InitializeComponent();
        }

        public ctlInput(string fixed_name, int src_idx)
        {
            InitializeComponent();

            Fixed_Name = fixed_name;
            Input_index = src_idx;

            // Tiles stack in one column with 6 pixels between them; with the designed height of
            // 32, index 2 gives Y = 4 + 2 × 38 = 80.
            X = START_X;
            Y = START_Y + src_idx * (this.Height + Y_SPACE);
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

        /// <summary>
        /// Clicks on either label or on the tile itself all end here.
        /// </summary>
        private void ctlInput_Click(object sender, EventArgs e)
        {
            OnSelectedClicked(Input_index);
        }
    }
}
