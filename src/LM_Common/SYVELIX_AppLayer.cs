/*
 * Runs the program's side of the robot link. A background thread connects to the gateway, hands
 * each received frame to OnMsg and, when anything fails, clears the stream and retries a second
 * later. OnMsg stamps RxTimer for every frame and queues acks for the firmware upload. For a
 * status frame it builds a fresh reading object from the payload and then stamps that node's
 * timer. Commands go out through Send on whatever thread calls them, and each write is locked on
 * the current stream so concurrent callers do not interleave frames. A firmware upload runs on its
 * own thread and steps through begin, 128-byte chunks and end, waiting for each step's ack before
 * the next.
 */
using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using AForge.Controls;
using AForge.Video;

namespace LM_Common
{
    /* Node readings, as the status frames (cmd 80) carry them */
    public class HeadNodeParam { public int s, humidity, temp; }
    public class TailNodeParam { public int s, humidity, temp, Speed, Direct, electric; }
    public class ServoMotorNodeParam { public int s, humidity, temp, Servo_l, Motor_l, Servo_r, Motor_r; }
    public class SensorNodeParam { public int s, temp, accel_x, accel_y, accel_z, gyro_x, gyro_y, gyro_z; }
    public class DivingNodeParam { public int s, DivingState; }

    /// <summary>
    /// The link to the robot's gateway: connects to RobotHost:RobotPort and reconnects by itself,
    /// keeps the latest status of each node, sends the commands, uploads firmware and plays the
    /// camera at CameraUrl in the player it is given.
    /// </summary>
    public class SYVELIX_AppLayer
    {
        /* Node */
        private const byte NODE_ALL = 0, NODE_HEAD = 1, NODE_TAIL = 2, NODE_SERVOMOTOR = 3, NODE_SENSOR = 4, NODE_DIVING = 5;
        /* Cmd */
        private const byte CMD_CTRL = 0x01, CMD_LIGHT = 0x02, CMD_OFFSET = 0x03, CMD_SAVE_OFFSET = 0x04, CMD_REBOOT = 0x05;
        /// <summary>
        /// CMD_STATUS and CMD_ACK are the only commands OnMsg acts on; the others are only sent.
        /// </summary>
        private const byte CMD_FW_BEGIN = 0x10, CMD_FW_DATA = 0x11, CMD_FW_END = 0x12, CMD_STATUS = 0x80, CMD_ACK = 0x81;

        /// <summary>
        /// Each property is swapped for a whole new object on every status frame, never updated
        /// field by field. A reader that takes the reference once therefore sees the values of one
        /// frame together.
        /// </summary>
        public HeadNodeParam HeadNodeParam { get; private set; }
        public TailNodeParam TailNodeParam { get; private set; }
        public ServoMotorNodeParam ServoMotorNodeParam { get; private set; }
        public SensorNodeParam SensorNodeParam { get; private set; }
        public DivingNodeParam DivingNodeParam { get; private set; }

        // A node is on while its last status frame is under 1 s old.
        public bool IsHeadNodeOn { get { return !NodeTimer[NODE_HEAD].IsTimeOut(); } }
        public bool IsTailNodeOn { get { return !NodeTimer[NODE_TAIL].IsTimeOut(); } }
        public bool IsServoMotorNodeOn { get { return !NodeTimer[NODE_SERVOMOTOR].IsTimeOut(); } }
        public bool IsSensorNodeOn { get { return !NodeTimer[NODE_SENSOR].IsTimeOut(); } }
        public bool IsDivingNodeOn { get { return !NodeTimer[NODE_DIVING].IsTimeOut(); } }

        // The link counts as lost when no frame came for 1 s, even while the socket is open.
        public bool IsConnection { get { return stream != null && !RxTimer.IsTimeOut(); } }

        /* Firmware: state 0 running, 1 finished, -1 failed; schedule 0..100 */
        public int UploadFirmwareState { get; private set; }
        public int UploadFirmwareSchedule { get; private set; }

        /// <summary>
        /// Both settings are read when the object is built. A missing or non-numeric RobotPort
        /// makes int.Parse throw, so the constructor fails.
        /// </summary>
        private readonly string host = ConfigurationManager.AppSettings["RobotHost"];
        private readonly int port = int.Parse(ConfigurationManager.AppSettings["RobotPort"]);
        /// <summary>
        /// Written only by the link thread and read from other threads by Send and IsConnection;
        /// volatile makes those reads see the latest value. It is null while there is no
        /// connection.
        /// </summary>
        private volatile NetworkStream stream;
        private readonly YJ_Timer RxTimer = new YJ_Timer();
        /// <summary>
        /// Six timers so that a node number indexes its timer directly. Index 0 (NODE_ALL) is never
        /// armed by OnMsg, because node 0 takes the default branch, which returns first.
        /// </summary>
        private readonly YJ_Timer[] NodeTimer = { new YJ_Timer(), new YJ_Timer(), new YJ_Timer(), new YJ_Timer(), new YJ_Timer(), new YJ_Timer() };
        /// <summary>
        /// Filled by the link thread in OnMsg and drained by the upload thread in SendAndWaitAck.
        /// </summary>
        private readonly BlockingCollection<YJ_SyvelixMsg> Acks = new BlockingCollection<YJ_SyvelixMsg>();

        public SYVELIX_AppLayer(VideoSourcePlayer player)
        {
            HeadNodeParam = new HeadNodeParam();
            TailNodeParam = new TailNodeParam();
            ServoMotorNodeParam = new ServoMotorNodeParam();
            SensorNodeParam = new SensorNodeParam();
            DivingNodeParam = new DivingNodeParam();

            Thread t = new Thread(new ThreadStart(LinkThrFunc));
            // A background thread, so this endless loop does not keep the process alive once the
            // window closes.
            t.IsBackground = true;
            t.Start();

            // The stream retries an absent camera by itself, on its own thread.
            player.VideoSource = new MJPEGStream(ConfigurationManager.AppSettings["CameraUrl"]);
            player.Start();
        }

        #region /* Link */

        private void LinkThrFunc()
        {
            while (true)
            {
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(host, port);
                        stream = client.GetStream();
                        // OnMsg runs here on the link thread. The loop ends when the peer closes
                        // the socket (Read returns 0) or when a read or OnMsg throws, and either
                        // way the using disposes the client.
                        foreach (YJ_SyvelixMsg msg in YJ_SyvelixMsg.Receive(stream)) OnMsg(msg);
                    }
                }
                catch (Exception)
                {
                    // Refused, reset or closed: the next try is in a second.
                }
                // Cleared after every attempt, so Send drops frames and IsConnection is false
                // until the next Connect succeeds.
                stream = null;
                Thread.Sleep(1000);
            }
        }

        private void OnMsg(YJ_SyvelixMsg msg)
        {
            YJ_Log.write("RX " + msg);
            // Armed for every frame, acks and unknown commands included, so any traffic keeps the
            // link up.
            RxTimer.SetTime(1000);

            if (msg.cmd == CMD_ACK)
            {
                Acks.Add(msg);
                return;
            }
            if (msg.cmd != CMD_STATUS) return;

            // The payload is read as signed 16-bit values in BitConverter's byte order
            // (little-endian on x86); for example, bytes 2A 00 give 42. A trailing odd byte is
            // ignored. A payload shorter than the node's fields throws on v, and that exception
            // reaches LinkThrFunc's catch, which drops the connection and reconnects.
            int[] v = new int[msg.data.Length / 2];
            for (int i = 0; i < v.Length; i++) v[i] = BitConverter.ToInt16(msg.data, i * 2);
            switch (msg.node)
            {
                case NODE_HEAD: HeadNodeParam = new HeadNodeParam { s = v[0], humidity = v[1], temp = v[2] }; break;
                case NODE_TAIL: TailNodeParam = new TailNodeParam { s = v[0], humidity = v[1], temp = v[2], Speed = v[3], Direct = v[4], electric = v[5] }; break;
                case NODE_SERVOMOTOR: ServoMotorNodeParam = new ServoMotorNodeParam { s = v[0], humidity = v[1], temp = v[2], Servo_l = v[3], Motor_l = v[4], Servo_r = v[5], Motor_r = v[6] }; break;
                case NODE_SENSOR: SensorNodeParam = new SensorNodeParam { s = v[0], temp = v[1], accel_x = v[2], accel_y = v[3], accel_z = v[4], gyro_x = v[5], gyro_y = v[6], gyro_z = v[7] }; break;
                case NODE_DIVING: DivingNodeParam = new DivingNodeParam { s = v[0], DivingState = v[1] }; break;
                default: return;
            }
            // Reached only for nodes 1 to 5, since the default branch returns. An unknown node
            // number therefore never indexes NodeTimer.
            NodeTimer[msg.node].SetTime(1000);
        }

        private void Send(byte node, byte cmd, params byte[] data)
        {
            YJ_SyvelixMsg msg = new YJ_SyvelixMsg(node, cmd, data);
            byte[] frame = msg.ToBytes();
            // The stream is copied once, so the link thread setting it to null after the check
            // cannot cause a null write.
            NetworkStream s = stream;
            // A frame sent while disconnected is dropped.
            if (s == null) return;
            try
            {
                lock (s) s.Write(frame, 0, frame.Length);
                YJ_Log.write("TX " + msg);
            }
            catch (Exception)
            {
                // The link is going down; the link thread reconnects.
            }
        }

        #endregion

        #region /* Command */

        /// <summary>
        /// CtrlMeasure must hold at least 8 bytes, or Array.Copy throws; any bytes beyond 8 are
        /// ignored. The diving state is cast to a byte, so 258 would send 2.
        /// </summary>
        public void StartToSendMsg(byte[] CtrlMeasure, int DivingNodeState)
        {
            byte[] data = new byte[9];
            Array.Copy(CtrlMeasure, data, 8);
            data[8] = (byte)DivingNodeState;
            Send(NODE_ALL, CMD_CTRL, data);
        }

        public void OpenHeadLight()
        {
            // The payload is one byte: 1 for on, 0 for off.
            Send(NODE_HEAD, CMD_LIGHT, 1);
        }

        public void CloseHeadLight()
        {
            Send(NODE_HEAD, CMD_LIGHT, 0);
        }

        public void SetTraiFinOffset(Int16 offset)
        {
            // Two bytes in BitConverter's order; for example, -120 goes out as 88 FF.
            Send(NODE_TAIL, CMD_OFFSET, BitConverter.GetBytes(offset));
        }

        public void SaveTraiFinOffset()
        {
            Send(NODE_TAIL, CMD_SAVE_OFFSET);
        }

        public void RebootAllNode()
        {
            Send(NODE_ALL, CMD_REBOOT);
        }

        #endregion

        #region /* Firmware */

        /// <summary>
        /// Starts uploading the file to node index + 1 (the order of the firmware combo box) and
        /// returns 1, or returns 0 and starts nothing when the file does not exist.
        /// </summary>
        public int StartUploadFireware(string path, int index)
        {
            // Returns before touching the upload state, so the results of a previous upload stay
            // readable.
            if (!File.Exists(path)) return 0;

            byte[] file = File.ReadAllBytes(path);
            // Both values are reset before the thread starts, so a poller never sees the previous
            // upload's result.
            UploadFirmwareSchedule = 0;
            UploadFirmwareState = 0;
            Thread t = new Thread(() => UploadFirmwareState = UploadFirmware(file, (byte)(index + 1)) ? 1 : -1);
            t.IsBackground = true;
            t.Start();
            return 1;
        }

        private bool UploadFirmware(byte[] file, byte node)
        {
            YJ_SyvelixMsg stale;
            // Drops acks left from an earlier upload, such as ones that arrived after a timeout,
            // so they cannot be matched to this upload's steps.
            while (Acks.TryTake(out stale)) { }

            if (!SendAndWaitAck(node, CMD_FW_BEGIN, BitConverter.GetBytes((UInt32)file.Length))) return false;
            for (int i = 0; i < file.Length; i += 128)
            {
                // A 1000-byte file goes out as seven 128-byte chunks and one of 104 bytes.
                byte[] chunk = new byte[Math.Min(128, file.Length - i)];
                Array.Copy(file, i, chunk, 0, chunk.Length);
                if (!SendAndWaitAck(node, CMD_FW_DATA, chunk)) return false;
                // Computed in long so the product by 100 cannot overflow on a large file. For 1000
                // bytes the first chunk gives 128*100/1000 = 12 and the last gives 100. An empty
                // file skips the loop, and the schedule stays 0.
                UploadFirmwareSchedule = (int)((long)(i + chunk.Length) * 100 / file.Length);
            }

            UInt16 sum = 0;
            // The UInt16 sum wraps, so the checksum is the byte total modulo 65536.
            foreach (byte b in file) sum += b;
            return SendAndWaitAck(node, CMD_FW_END, BitConverter.GetBytes(sum));
        }

        // True when the node acks cmd with result 0 within 2 s.
        private bool SendAndWaitAck(byte node, byte cmd, byte[] data)
        {
            Send(node, cmd, data);
            YJ_SyvelixMsg ack;
            // Each TryTake waits up to 2 s anew, so an unrelated ack restarts the wait. Acks for
            // another node or another command are taken and discarded. An ack's data[0] echoes the
            // command, and data[1] is its result.
            while (Acks.TryTake(out ack, 2000))
            {
                if (ack.node == node && ack.data[0] == cmd) return ack.data[1] == 0;
            }
            return false;
        }

        #endregion
    }
}
