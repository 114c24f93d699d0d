/*
 * Exercises a running Form1 through the Station fixture. Each test sets controls on the UI thread
 * with Ui, or calls one of Form1's handlers by name with Raise. It then reads the frame the robot
 * received with Robot.Next, or polls form state with Station.Until. Because the class sits in the
 * "station" collection and takes Station in its constructor, xUnit shares one Station across these
 * tests and runs them one after another. Robot.Status, keyed by node number, holds the values the
 * robot reports for each node.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AForge.Controls;
using LM_Common;
using Xunit;

namespace DorveFen.Tests
{
    /// <summary>One test a job of the station, through Form1's own handlers.</summary>
    [Collection("station")]
    public class JobTests
    {
        private readonly Station st;

        public JobTests(Station station)
        {
            st = station;
            // xUnit builds a new instance for every test, so Reset runs before each one.
            st.Reset();
        }

        // The command frame the robot receives after a handler: CtrlMeasure, then the diving state.
        private byte[] Command()
        {
            // A null result means no frame with this command arrived in time, and the assertion
            // after it fails the test.
            YJ_SyvelixMsg msg = st.Robot.Next(0x01);
            Assert.NotNull(msg);
            // Node 0 is the broadcast node, as StartToSendMsg uses for every command frame.
            Assert.Equal(0, msg.node);
            return msg.data;
        }

        [Fact]
        public void Start_OpensTheTitledWindowAndConnects()
        {
            Assert.Equal("DorveFen_v3.0.1", st.Ui(() => st.Form.Text));
            // IsConnection needs a received frame in the last second, so this also shows that
            // status frames are flowing.
            Assert.True(Station.Until(() => st.App.IsConnection, 5000));
            // The state machine thread runs: it colours the dot of a reporting node.
            Assert.True(Station.Until(() => st.Field<Label>("label_Head").ForeColor == Color.Lime, 5000));
        }

        [Fact]
        public void Start_ClosingTheWindowEndsTheProgram()
        {
            // Windows already carrying the title, the station's own included, are noted first so
            // that the new program's window is found by difference.
            List<IntPtr> open = XWindows.Titled("DorveFen_v3.0.1");
            using (Process program = Process.Start(new ProcessStartInfo("mono", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DorveFen.exe")) { UseShellExecute = false }))
            {
                try
                {
                    IntPtr window = IntPtr.Zero;
                    Assert.True(Station.Until(() => (window = XWindows.Titled("DorveFen_v3.0.1").Except(open).FirstOrDefault()) != IntPtr.Zero, 20000));
                    // Both worker threads are in their loops when the window closes.
                    Thread.Sleep(3000);
                    XWindows.Close(window);
                    // The program must leave by itself within 5 s with exit code 0. The finally
                    // kills it otherwise, so a failing run leaves no process behind.
                    Assert.True(program.WaitForExit(5000));
                    Assert.Equal(0, program.ExitCode);
                }
                finally
                {
                    if (!program.HasExited) program.Kill();
                }
            }
        }

        [Fact]
        public void LinkDot_BlinksWhileConnected()
        {
            Panel dot = st.Field<Panel>("panel1");
            Assert.True(Station.Until(() => dot.Visible, 6000));
            // Seeing the dot shown and then hidden proves it blinks rather than sitting in one
            // state.
            Assert.True(Station.Until(() => !dot.Visible, 3000));
        }

        [Fact]
        public void NodePanels_ShowReadingsAndStatusColours()
        {
            // Each array lists a node's values in the order OnMsg reads them. For the tail node
            // these are s, humidity, temp, Speed, Direct and electric, so 12345 is the electric
            // reading expected as "12.345 V".
            st.Robot.Status[2] = new short[] { 1, 41, 26, 15, 3, 12345 };
            // s = 2 on the servo-motor node is expected to colour its label yellow, while s = 1 on
            // the tail gives lime.
            st.Robot.Status[3] = new short[] { 2, 42, 27, 1, 2, 3, 4 };
            st.Robot.Status[4] = new short[] { 1, 28, 1, 2, 3, -4, -5, -6 };
            st.Robot.Status[5] = new short[] { 1, 1 };
            short[] head;
            st.Robot.Status.TryRemove(1, out head);

            // The first wait is long enough for the next status round; the later waits use Until's
            // default timeout.
            Assert.True(Station.Until(() => st.Field<Label>("label_electric").Text == "12.345 V", 3000));
            Assert.Equal("41", st.Field<Label>("label_humidity_tail").Text);
            Assert.Equal("15", st.Field<Label>("label_speed").Text);
            Assert.Equal(Color.Lime, st.Field<Label>("label1_Tail").ForeColor);
            Assert.True(Station.Until(() => st.Field<Label>("label_motor_r").Text == "4"));
            Assert.Equal(Color.Yellow, st.Field<Label>("label_ServoMotor").ForeColor);
            Assert.True(Station.Until(() => st.Field<Label>("label_gyro_sensor").Text == "x -4 / y -5 / z -6"));
            Assert.Equal("x 1 / y 2 / z 3", st.Field<Label>("label1_accel_sensor").Text);
            // DivingState 1 is the value that the Inflate radio button puts into byte 8 of a
            // command.
            Assert.True(Station.Until(() => st.Field<Label>("label_state_diving").Text == "充气"));
            // The head node fell silent: after 1 s it is off and its dot black.
            Assert.True(Station.Until(() => st.Field<Label>("label_Head").ForeColor == Color.Black, 3000));
            // NodeTimer[1] is no longer refreshed, so after 1 s IsTimeOut is true.
            Assert.False(st.App.IsHeadNodeOn);
        }

        [Fact]
        public void Camera_PlayerShowsTheDecodedStream()
        {
            VideoSourcePlayer player = st.Field<VideoSourcePlayer>("MJPEG_Player");
            // Passes only once a frame with a strongly red centre has been painted. DrawToBitmap
            // renders the control through its OnPaint, which is why it runs on the UI thread.
            Assert.True(Station.Until(() => st.Ui(() =>
            {
                using (Bitmap shot = new Bitmap(player.Width, player.Height))
                {
                    player.DrawToBitmap(shot, new Rectangle(0, 0, shot.Width, shot.Height));
                    Color c = shot.GetPixel(shot.Width / 2, shot.Height / 2);
                    return c.R > 200 && c.G < 60 && c.B < 60;
                }
            }), 8000));
        }

        [Fact]
        public void DriveButtons_SendTheirFrames()
        {
            st.Ui(() => st.Field<CheckBox>("CtrlTypeCheckBox").Checked = true);
            st.Raise("FrontButton_Click");
            // With CtrlTypeCheckBox checked, Front sets byte 0 to 15 and bytes 3 and 5 to 10. 7 is
            // the rest value that the stop frames carry in bytes 1 to 7, and the trailing 2 is the
            // diving state of the Deflate button.
            Assert.Equal(new byte[] { 15, 7, 7, 10, 7, 10, 7, 7, 2 }, Command());

            st.Ui(() => st.Field<CheckBox>("CtrlTypeCheckBox").Checked = false);
            st.Raise("UpButton_Click");
            // Unchecked, Up leaves byte 0 at 0 and moves bytes 2 and 4 to 2 and bytes 3 and 5 to
            // 10.
            Assert.Equal(new byte[] { 0, 7, 2, 10, 2, 10, 7, 7, 2 }, Command());
            st.Raise("StopButton_ctrl_Click");
            Assert.Equal(new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, 2 }, Command());
        }

        [Fact]
        public void DriveKeys_SendTheirFrames()
        {
            st.Ui(() => st.Field<CheckBox>("CtrlTypeCheckBox").Checked = true);
            st.Raise("Form1_KeyDown", new KeyEventArgs(Keys.Up));
            Assert.Equal(new byte[] { 15, 7, 7, 12, 7, 12, 7, 7, 2 }, Command());
            st.Raise("Form1_KeyDown", new KeyEventArgs(Keys.PageDown));
            // The 12s that Up put in bytes 3 and 5 are still there after PageDown, so key presses
            // add to the current command rather than replace it.
            Assert.Equal(new byte[] { 15, 7, 12, 12, 12, 12, 7, 7, 2 }, Command());
            // The checkbox is cleared again at the end.
            st.Ui(() => st.Field<CheckBox>("CtrlTypeCheckBox").Checked = false);
        }

        [Fact]
        public void Headlight_Toggles()
        {
            Button light = st.Field<Button>("button_light");
            // Reset turns the light off, whatever an earlier test left; its frame is passed over.
            st.Raise("DeviceResetutton_Click");
            st.Robot.Next(0x02);
            st.Raise("button_light_Click");
            YJ_SyvelixMsg on = st.Robot.Next(0x02);
            // Node 1, command 2, payload 1 is the frame OpenHeadLight sends.
            Assert.Equal(new byte[] { 1, 2, 1 }, new[] { on.node, on.cmd, on.data[0] });
            Assert.Equal("关灯", light.Text);

            st.Raise("button_light_Click");
            Assert.Equal(0, st.Robot.Next(0x02).data[0]);
            Assert.Equal("开灯", light.Text);
        }

        [Fact]
        public void TestSliders_StartSendsThemAndStopRests()
        {
            st.Raise("StopButton_ctrl_Click");
            // Stop runs first and its frame is consumed, so the frames checked later come from
            // this test.
            Command();
            st.Ui(() => st.Field<TrackBar>("SpeedTrackBar").Value = 9);
            st.Raise("SpeedTrackBar_Scroll");
            st.Ui(() => st.Field<TrackBar>("MotorTrackBar_r").Value = 12);
            st.Raise("MotorTrackBar_r_Scroll_1");
            // The label lists bytes 0 to 5 of the command: the speed slider's 9 first and the
            // right motor slider's 12 last.
            Assert.Equal("控制量：9-7-7-7-7-12", st.Field<Label>("label_ctrl").Text);
            // Moving the sliders only updates the label; no command frame goes out within 300 ms.
            Assert.Null(st.Robot.Next(0x01, 300));

            st.Raise("StartButton_Click_1");
            Assert.Equal(new byte[] { 9, 7, 7, 7, 7, 12, 7, 7, 2 }, Command());
            st.Raise("StopButton_Click_1");
            Assert.Equal(new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, 2 }, Command());
            st.Raise("StartButton_Click_1");
            // Start after Stop sends the slider values again, so Stop rests the robot without
            // moving the sliders.
            Assert.Equal(9, Command()[0]);
        }

        [Fact]
        public void Buoyancy_StateGoesWithEveryCommand()
        {
            st.Ui(() => st.Field<RadioButton>("radioButton_hold").Checked = true);
            st.Raise("StopButton_ctrl_Click");
            // Byte 8 maps the buoyancy buttons: hold gives 0, inflate 1 and deflate 2.
            Assert.Equal(0, Command()[8]);
            st.Ui(() => st.Field<RadioButton>("radioButton_Inflate").Checked = true);
            st.Raise("FrontButton_Click");
            Assert.Equal(1, Command()[8]);
            // Returns the radio to Deflate, whose 2 the other tests expect in byte 8.
            st.Ui(() => st.Field<RadioButton>("radioButton_Deflate").Checked = true);
        }

        [Fact]
        public void AutoTestCycle_RunsItsFirstStepsAndLocksTheControls()
        {
            CheckBox cycle = st.Field<CheckBox>("checkBox2");
            st.Ui(() => cycle.Checked = true);
            try
            {
                Assert.False(st.Field<GroupBox>("groupBox1").Enabled);
                // Step 0: speed 15 and the headlight on; step 1, 2 s later: speed 0, then direction 0.
                Assert.Equal(15, Command()[0]);
                Assert.Equal(1, st.Robot.Next(0x02).data[0]);
                Assert.Equal(15, st.Field<TrackBar>("SpeedTrackBar").Value);
                // Waits up to 4 s, since the step comes 2 s after step 0. Bytes 0 and 1 are speed
                // and direction.
                byte[] stop = st.Robot.Next(0x01, 4000).data;
                Assert.Equal(new byte[] { 0, 7 }, stop.Take(2));
                Assert.Equal(new byte[] { 0, 0 }, Command().Take(2));
            }
            finally
            {
                // The finally runs even when an assertion fails, so the cycle box is always
                // cleared before the next test.
                st.Ui(() => cycle.Checked = false);
            }
            Assert.True(st.Field<GroupBox>("groupBox1").Enabled);
        }

        [Fact]
        public void DeviceReset_SendsRestAndLightOffAndResetsTheSliders()
        {
            st.Ui(() => st.Field<TrackBar>("DirectionTrackBar").Value = 2);
            st.Ui(() => st.Field<RadioButton>("radioButton_hold").Checked = true);
            st.Raise("DeviceResetutton_Click");

            // Reset sends the rest frame whatever the sliders and radio held before.
            Assert.Equal(new byte[] { 0, 7, 7, 7, 7, 7, 7, 7, 2 }, Command());
            Assert.Equal(0, st.Robot.Next(0x02).data[0]);
            Assert.Equal(7, st.Field<TrackBar>("DirectionTrackBar").Value);
            // Reset brings the direction slider back from 2 to 7 and moves the buoyancy choice
            // from hold to Deflate.
            Assert.True(st.Field<RadioButton>("radioButton_Deflate").Checked);
        }

        [Fact]
        public void TailFinTrim_SetsLiveSavesAndResets()
        {
            TrackBar trim = st.Field<TrackBar>("TraiFinOffsetTrackBar");
            st.Ui(() => trim.Value = -120);
            st.Raise("TraiFinOffsetTrackBar_Scroll");
            YJ_SyvelixMsg live = st.Robot.Next(0x03);
            Assert.Equal(2, live.node);
            // The offset goes to node 2 as a signed 16-bit value, as SetTraiFinOffset packs it.
            Assert.Equal(-120, BitConverter.ToInt16(live.data, 0));
            Assert.Equal("偏移量: -120", st.Field<Label>("TraiFinOffsetLable").Text);
            // Scrolling only sets the offset live; nothing is saved.
            Assert.Null(st.Robot.Next(0x04, 300));

            st.Raise("TraiFinOffsetSetButton_Click");
            Assert.Equal(-120, BitConverter.ToInt16(st.Robot.Next(0x03).data, 0));
            // The set button resends the current offset and then saves it, in that order.
            Assert.NotNull(st.Robot.Next(0x04));

            st.Raise("TraiFinResetButton_Click");
            Assert.Equal(0, BitConverter.ToInt16(st.Robot.Next(0x03).data, 0));
            Assert.NotNull(st.Robot.Next(0x04));
            // The reset button sends offset 0, saves it and moves the slider to 0.
            Assert.Equal(0, trim.Value);
        }

        [Fact]
        public void FirmwareUpdate_UploadsTheFileWithProgress()
        {
            // Values are i*7 modulo 256, so a chunk sent out of order or repeated would not match
            // the file.
            byte[] file = Enumerable.Range(0, 1000).Select(i => (byte)(i * 7)).ToArray();
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, file);
            Button upload = st.Field<Button>("button_Upload");
            st.Ui(() => st.Field<TextBox>("textBox_path").Text = path);
            // Index 4 selects node 5, since the upload adds 1 to the combo index.
            st.Ui(() => st.Field<ComboBox>("comboBox1").SelectedIndex = 4);
            st.Raise("button_Upload_Click");
            Assert.False(upload.Enabled);

            YJ_SyvelixMsg begin = st.Robot.Next(0x10);
            Assert.Equal(5, begin.node);
            Assert.Equal(1000u, BitConverter.ToUInt32(begin.data, 0));
            // 1000 bytes take eight chunks: seven of 128 bytes and one of 104.
            byte[] sent = Enumerable.Range(0, 8).SelectMany(i => st.Robot.Next(0x11).data).ToArray();
            Assert.Equal(file, sent);
            // The int total cast to ushort equals the wrapping UInt16 sum that UploadFirmware
            // sends.
            Assert.Equal((ushort)file.Sum(b => b), BitConverter.ToUInt16(st.Robot.Next(0x12).data, 0));

            // Waits until the form ends the upload: the button is enabled again and the progress
            // bar is hidden.
            Assert.True(Station.Until(() => upload.Enabled && !st.Field<ProgressBar>("progressBar").Visible));
            // State 1 means every step was acked with result 0; the last chunk brought the
            // schedule to 100.
            Assert.Equal(1, st.App.UploadFirmwareState);
            Assert.Equal(100, st.App.UploadFirmwareSchedule);
        }

        [Fact]
        public void Reboot_SendsRebootToAllNodes()
        {
            st.Raise("button_Reboot_Click");
            YJ_SyvelixMsg reboot = st.Robot.Next(0x05);
            // Node 0 with an empty payload, as RebootAllNode sends.
            Assert.Equal(0, reboot.node);
            Assert.Empty(reboot.data);
        }

        [Fact]
        public void DebugLog_WritesTheTrafficFromThenOn()
        {
            st.Ui(() => st.Field<CheckBox>("checkBox1").Checked = true);
            // Checking the box opens the log, and the box is then disabled so the log is opened
            // only once.
            Assert.False(st.Field<CheckBox>("checkBox1").Enabled);
            st.Raise("button_Reboot_Click");
            Assert.NotNull(st.Robot.Next(0x05));

            // The newest file by write time is the one this run opened.
            FileInfo log = new DirectoryInfo(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log")).GetFiles("*.txt").OrderBy(f => f.LastWriteTime).Last();
            // The name follows YJ_Log's yyyyMMdd_HHmmss pattern.
            Assert.Matches(@"^\d{8}_\d{6}\.txt$", log.Name);
            Func<string> text = () =>
            {
                // FileShare.ReadWrite is needed because the log writer still holds the file open
                // for writing.
                using (StreamReader r = new StreamReader(new FileStream(log.FullName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))) return r.ReadToEnd();
            };
            // This is the whole reboot frame: AA 55, node 00, command 05, length 00 and sum 05 (0
            // + 5 + 0).
            Assert.Contains("TX AA 55 00 05 00 05", text());
            // Any status frame from nodes 1 to 5 shows that received traffic is logged too, each
            // line behind its HH:mm:ss.fff timestamp.
            Assert.True(Station.Until(() => System.Text.RegularExpressions.Regex.IsMatch(text(), @"\d\d:\d\d:\d\d\.\d{3} RX AA 55 0[1-5] 80 ")));
        }
    }
}
