/*
 * Checks the frame parser, the link watchdog and failed firmware uploads against the shared
 * Station: each test sets up the loopback robot, then polls the form's state with Station.Until or
 * reads the frames the program sent with LoopbackRobot.Next.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LM_Common;
using Xunit;

namespace DorveFen.Tests
{
    /// <summary>The rules the jobs rest on: framing, the link's state and failed uploads.</summary>
    [Collection("station")]
    public class RuleTests
    {
        private readonly Station st;

        /// <summary>
        /// xUnit makes a new instance per test but injects the one Station, so Reset here gives
        /// every test fresh status frames and an empty received queue.
        /// </summary>
        public RuleTests(Station station)
        {
            st = station;
            st.Reset();
        }

        [Fact]
        public void Frame_WithWrongSumIsDroppedAndTheNextOneFound()
        {
            byte[] good = new YJ_SyvelixMsg(4, 0x80, 1, 2, 3).ToBytes();
            byte[] bad = new YJ_SyvelixMsg(2, 0x80, 9, 9).ToBytes();
            // Raising the last byte breaks the sum the test name speaks of.
            bad[bad.Length - 1]++;
            List<byte> buf = new List<byte> { 0x00, 0xAA };
            buf.AddRange(bad);
            buf.AddRange(good.Take(5));

            // The frame is not whole yet.
            Assert.Null(YJ_SyvelixMsg.Parse(buf));
            // Parse gave null with only five bytes of the good frame; once the rest is appended it
            // must pass over 0x00, 0xAA and the bad frame, return the good one and leave the list
            // empty.
            buf.AddRange(good.Skip(5));
            YJ_SyvelixMsg msg = YJ_SyvelixMsg.Parse(buf);
            Assert.Equal(new byte[] { 4, 0x80, 1, 2, 3 }, new[] { msg.node, msg.cmd }.Concat(msg.data));
            Assert.Empty(buf);
        }

        [Fact]
        public void Link_IsLostWithoutFrames_DropsWhatIsSentThenAndComesBack()
        {
            Panel dot = st.Field<Panel>("panel1");
            Label tail = st.Field<Label>("label1_Tail");
            Assert.True(Station.Until(() => st.App.IsConnection, 5000));

            // The socket stays open but no frame comes: after 1 s the link is lost and the nodes off.
            st.Robot.Status.Clear();
            Assert.True(Station.Until(() => !st.App.IsConnection));
            Assert.True(Station.Until(() => tail.ForeColor == Color.Black));

            // The robot goes away: the dot stays hidden, and a frame sent meanwhile is dropped.
            st.Robot.Stop();
            Assert.True(Station.Until(() => !dot.Visible));
            Assert.False(Station.Until(() => dot.Visible, 3500));
            st.Raise("button_Reboot_Click");

            // Received is emptied before the robot listens again, so a cmd 0x05 frame found at the
            // end would have been sent after the reconnect.
            st.Reset();
            st.Robot.Start();
            Assert.True(Station.Until(() => st.App.IsConnection, 5000));
            Assert.True(Station.Until(() => tail.ForeColor == Color.Lime));
            Assert.Null(st.Robot.Next(0x05, 500));
        }

        [Fact]
        public void FirmwareUpload_FailsOnMissingFileNoAnswerOrRefusal()
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, new byte[300]);

            Assert.Equal(0, st.App.StartUploadFireware(path + ".missing", 0));
            Assert.Null(st.Robot.Next(0x10, 300));

            // With -1 the robot records the upload frames but never acks them, so the state, 0
            // just after the start, must fall to -1 within 4 s.
            st.Robot.FirmwareResult = -1;
            Assert.Equal(1, st.App.StartUploadFireware(path, 0));
            Assert.Equal(0, st.App.UploadFirmwareState);
            Assert.Equal(1, st.Robot.Next(0x10).node);
            Assert.True(Station.Until(() => st.App.UploadFirmwareState == -1, 4000));

            st.Robot.FirmwareResult = 1;
            Assert.Equal(1, st.App.StartUploadFireware(path, 1));
            Assert.True(Station.Until(() => st.App.UploadFirmwareState == -1, 1000));
            Assert.Null(st.Robot.Next(0x11, 300));
        }
    }
}
