/*
 * Checks how Scaler reads the settings and sends queued commands against the Peer's matrix.
 * Reading through frmProgress sends "Slots", then one query per slot, and fills the input, output
 * and audio input lists from the replies. Queued commands go out one at a time, each after the
 * reply to the one before it, and an error reply does not stop the queue.
 */
using System.Linq;
using CommonLib;
using Xunit;

namespace Tests
{
    public class ScalerTests
    {
        [Fact]
        public void ReadingTheSettingsFillsTheListsFromTheReplies()
        {
            // A plain Peer rather than Read, since the read itself is under check here.
            using (Peer p = new Peer())
            {
                new frmProgress(p.Scaler, null, 0).ShowDialog();
                Scaler s = p.Scaler;

                // Exactly 17 lines: "Slots", then Slot1 to Slot16, whichever slots hold cards.
                Assert.Equal(new[] { "Slots" }.Concat(Enumerable.Range(1, 16).Select(n => "Slot" + n)), p.Lines());
                Assert.Equal(new[] { "Camera1", "Camera2" }, s.Input_list.Select(i => i.Alias_name));
                Assert.Equal(new[] { "Slot1.In1", "Slot1.In2" }, s.Input_list.Select(i => i.Fixed_Name));
                Assert.Equal("1280x720p60", s.Input_list[1].Measured_Resolution);
                Assert.Equal("Mic1", s.Input_list[1].Audio_Source);

                Assert.Equal(new[] { "Monitor1", "Projector1", "Recorder" }, s.Output_list.Select(o => o.Alias_name));
                Assert.Equal(new[] { "DVI Output", "DVI Output", "SDI Output" }, s.Output_list.Select(o => o.CardType));
                ctlOutput o2 = s.Output_list[1];
                Assert.Equal("Slot2.Out2", o2.output_name);
                Assert.Equal(2, o2.slot_index);
                Assert.Equal(2, o2.output_inslot_idx);
                Assert.Equal("16:10", o2.Aspect);
                Assert.True(o2.GenLockOn);
                Assert.Equal("Slot1.In1", o2.GenLockSource);
                // 0 is the place of Slot1.In1 in Input_list.
                Assert.Equal(0, o2.GenlockSource_idx);
                Assert.Equal("1.20", o2.REDGamma);
                Assert.Equal("Slot4.AudIn2", o2.AudCHC);
                Assert.Equal(4, o2.audioBars);
                Assert.Equal("On", o2.FastSwitch);
                // -1 marks an output with no input routed to it.
                Assert.Equal(new[] { 0, -1, 1 }, s.Output_list.Select(o => o.connected_to_input_idx));
                Assert.Equal("", s.Output_list[0].GenLockSource);
                // An output without a genlock source keeps an empty name and index -1.
                Assert.Equal(-1, s.Output_list[0].GenlockSource_idx);

                Assert.Equal(new[] { "Mic1", "Mic2", "Line1", "Line2" }, s.AudioInput_list.Select(a => a.Audio_input_name));
                Assert.Equal("Slot4.AudIn3", s.AudioInput_list[2].Audio_in_fix_name);
                Assert.Equal(3, s.AudioInput_list[3].Audio_index);
            }
        }

        [Fact]
        public void QueuedCommandsGoOutOnePerClosedReplyInOrderPastAnError()
        {
            using (Peer p = Peer.Read())
            {
                Scaler s = p.Scaler;
                s.Add_Sending_Command("Slot2.Out1.Alias=Stage");
                // No path answers this query, so the matrix replies "!Error"; the route queued
                // after it must still go out.
                s.Add_Sending_Command("Resources.edid.s2o1.resolutions()");
                s.Add_Sending_Command("Camera2>Slot2.Out2");
                s.SendNextCommand();
                s.SendNextCommand();
                // Three were queued and only one went out: the second SendNextCommand sends
                // nothing while a reply is still due.
                Assert.Equal(2, s.CommandSending.Count);
                p.Settle();

                Assert.Equal(new[] { "Slot2.Out1.Alias=Stage", "Resources.edid.s2o1.resolutions()", "Camera2>Slot2.Out2" }, p.Lines());
                // False means the Peer never found a command waiting before it had written the
                // reply to the one before.
                Assert.False(p.SentEarly);
                Assert.Equal("Stage", s.Output_list[0].Alias_name);
                Assert.Equal(1, s.Output_list[1].connected_to_input_idx);
            }
        }
    }
}
