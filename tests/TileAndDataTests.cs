/*
 * Tests for CommonLib's WinForms tiles and data classes, using the UI helper to raise protected
 * handlers and locate child labels, then asserting on selection state, colors and the events
 * raised. Further tests cover parent re-linking and root lookup in TreeNode and a failed
 * users-file save.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonLib;
using Xunit;

namespace Tests
{
    public class TileAndDataTests
    {
        /// <summary>
        /// Left or right single click at point (5,5) with a wheel delta of zero, enough to satisfy
        /// OnMouseClick.
        /// </summary>
        private static MouseEventArgs Click(MouseButtons button)
        {
            return new MouseEventArgs(button, 1, 5, 5, 0);
        }

        [Fact]
        public void AudioInputTileLeftClickTogglesTheSelectionAndClicksReportTheIndex()
        {
            ctlAudioIn a = new ctlAudioIn("Mic3", 2);
            a.Audio_index = 2;
            List<string> seen = new List<string>();
            a.ctlSelected += (idx, right) => seen.Add(idx + ":" + right);
            a.StatusClicked += idx => seen.Add("status:" + idx);

            UI.Raise(a, "OnMouseClick", Click(MouseButtons.Left));
            Assert.True(a.bSelected);
            Assert.Equal(Color.Blue, a.BackColor);
            // A right click reports the tile but must not flip bSelected, so the selection still
            // holds afterwards.
            UI.Raise(a, "OnMouseClick", Click(MouseButtons.Right));
            Assert.True(a.bSelected);
            UI.Raise(a, "OnMouseClick", Click(MouseButtons.Left));
            Assert.False(a.bSelected);
            Assert.Equal(SystemColors.Control, a.BackColor);
            UI.Raise(UI.Find<Label>(a, "Audio_in_status"), "OnClick", EventArgs.Empty);

            // Each click raises ctlSelected with index 2, and the flag is True only for the right
            // click. The status label click raises only StatusClicked.
            Assert.Equal(new[] { "2:False", "2:True", "2:False", "status:2" }, seen);
        }

        [Fact]
        public void GroupOutputKeepsEachLinkOnceMatchesBothIndexesAndReportsALabelClick()
        {
            ctlGroupOutput g = new ctlGroupOutput("Group", 1);
            g.Add_Link(3, 5);
            g.Add_Link(3, 5);
            // The repeated (3,5) is kept once, but the reversed (5,3) is a separate link, so the
            // count is 2.
            g.Add_Link(5, 3);
            Assert.Equal(2, g.link_list.Count);
            Assert.True(g.IsExist(3, 5));
            // Pairs that match only one stored index must not count as existing.
            Assert.False(g.IsExist(3, 3));
            Assert.False(g.IsExist(5, 5));

            int clicked = -1;
            g.StatusClicked += idx => clicked = idx;
            UI.Raise(UI.Find<Label>(g, "GrpOutput"), "OnClick", EventArgs.Empty);
            Assert.Equal(1, clicked);
        }

        [Fact]
        public void TreeNodeIsListedUnderItsNewParentOnlyAndFindsTheRoot()
        {
            TreeNode<string> top = new TreeNode<string>(), a = new TreeNode<string>(), b = new TreeNode<string>(), leaf = new TreeNode<string>();
            a.Parent = top;
            b.Parent = top;
            leaf.Parent = a;
            // Reassigning Parent must also remove leaf from a's Children, which the next assert
            // checks.
            leaf.Parent = b;

            Assert.Empty(a.Children);
            Assert.Equal(new[] { leaf }, b.Children);
            Assert.Equal(new[] { a, b }, top.Children);
            Assert.Same(top, leaf.Root);

            // Clearing Parent detaches the node, which then reports itself as Root.
            leaf.Parent = null;
            Assert.Empty(b.Children);
            Assert.Same(leaf, leaf.Root);
        }

        [Fact]
        public void UsersFileSaveFailsWhereTheFileCannotBeWritten()
        {
            // The GUID-named folder does not exist, so the write cannot succeed. The test expects
            // a false return rather than an exception.
            string missing_folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "users.xml");
            Assert.False(new clsFile().save_to_file(missing_folder));
        }
    }
}
