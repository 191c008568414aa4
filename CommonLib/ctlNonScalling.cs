/*
 * A bordered box showing a card name, with a stacking position worked out from its index in the
 * constructor.
 */
using System.Windows.Forms;

namespace CommonLib
{
    public partial class ctlNonScalling : UserControl
    {
        private const int START_X = 10;
        private const int START_Y = 4;
        private const int Y_SPACE = 8;

        public int X;
        public int Y;

        public ctlNonScalling()
        {
            InitializeComponent();
        }

        public ctlNonScalling(string lbl_Name, int src_idx)
        {
            InitializeComponent();

            this.Card_name = lbl_Name;

            X = START_X;
            // With the designer height of 43, src_idx 1 gives Y = 4 + 1 * (43 + 8) = 55.
            Y = START_Y + src_idx * (this.Height + Y_SPACE);
        }

        public string Card_name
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
    }
}
