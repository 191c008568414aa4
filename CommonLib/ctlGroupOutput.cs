/*
 * A group output box showing a name and a Run button, with a list of unique output-to-input links.
 * The constructor stores the group index in the name label's Tag and computes a stacking position.
 * Clicking the name raises StatusClicked with that index, and Add_Link records each input/output
 * pair once, using IsExist for the duplicate check.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommonLib
{
    public partial class ctlGroupOutput : UserControl
    {
        public delegate void StatusClickedHandler(int idx);

        private const int START_X = 10;
        private const int START_Y = 20;
        private const int Y_SPACE = 20;

        public int X;
        public int Y;
        public int Master_output_index;
        public bool bTaken = false;

        public List<string> Connected_Inputs_List = new List<string>();

        public event StatusClickedHandler StatusClicked;
        protected virtual void OnStatusClicked(int idx)
        {
            if (StatusClicked != null)
                StatusClicked(idx);
        }

        /// <summary>
        /// One link pair, tying an output index to an input index.
        /// </summary>
        public class Link_Out_In
        {
            public int out_index;
            public int link_input_index;
            public Link_Out_In()
            {

            }

        }
        public List<Link_Out_In> link_list = new List<Link_Out_In>();

        public ctlGroupOutput()
        {
            InitializeComponent();
        }

        public ctlGroupOutput(string lbl_output, int grp_idx)
        {
            InitializeComponent();
            this.Group_output_index = grp_idx;
            this.Group_output_name = lbl_output;

            X = START_X;
            // With the designer height of 58, grp_idx 1 gives Y = 20 + 1 * (58 + 20) = 98; X and Y
            // are only stored here.
            Y = START_Y + grp_idx * (this.Height + Y_SPACE);

        }

        public string Group_output_name
        {
            get
            {
                return GrpOutput.Text;
            }
            set
            {
                GrpOutput.Text = value;
            }
        }

        public int Group_output_index
        {
            get
            {
                return (int)GrpOutput.Tag;
            }
            set
            {
                GrpOutput.Tag = value;
            }
        }

        private void GrpOutput_Click(object sender, EventArgs e)
        {
            // The index comes from the clicked label's Tag, which is set by the two-argument
            // constructor or by Group_output_index.
            OnStatusClicked((int)((Label)sender).Tag);
        }

        public bool IsExist(int in_index, int out_index)
        {
            if (link_list.Count <= 0)
                return false;

            // Linear scan over all pairs; a match needs both indexes equal, so (in 1, out 2) and
            // (in 2, out 1) count as distinct links.
            for (int c = 0; c < link_list.Count; c++)
            {
                if (link_list[c].out_index == out_index && link_list[c].link_input_index == in_index)
                    return true;
            }

            return false;
        }

        public void Add_Link(int in_index, int out_index)
        {
            // check is already there or not
            if (!IsExist(in_index, out_index))
            {
                Link_Out_In lnk = new Link_Out_In();
                lnk.link_input_index = in_index;
                lnk.out_index = out_index;
                link_list.Add(lnk);
            }
        }
        private void btnRun_Click(object sender, EventArgs e)
        {

        }
    }
}
