using System;
using System.Collections.Generic;
using System.IO;

namespace LM_Common
{
    /// <summary>
    /// One protocol frame between the program and the robot:
    /// AA 55 node cmd len data[len] sum, sum = (node + cmd + len + Σdata) &amp; 0xFF.
    /// </summary>
    public class YJ_SyvelixMsg
    {
        public byte node;
        public byte cmd;
        public byte[] data = new byte[0];

        public YJ_SyvelixMsg()
        {
        }

        public YJ_SyvelixMsg(byte node, byte cmd, params byte[] data)
        {
            this.node = node;
            this.cmd = cmd;
            this.data = data;
        }

        /* 打包 */
        public byte[] ToBytes()
        {
            byte[] frame = new byte[data.Length + 6];
            frame[0] = 0xAA;
            frame[1] = 0x55;
            frame[2] = node;
            frame[3] = cmd;
            frame[4] = (byte)data.Length;
            data.CopyTo(frame, 5);
            frame[frame.Length - 1] = Sum(frame);
            return frame;
        }

        /* 解析 */
        /// <summary>
        /// Takes the first whole frame out of buf, or returns null while none is complete. Bytes
        /// before an AA 55 are dropped, and so is a frame whose sum is wrong; the search then goes
        /// on from the byte after its AA 55.
        /// </summary>
        public static YJ_SyvelixMsg Parse(List<byte> buf)
        {
            while (true)
            {
                int i = 0;
                while (i + 1 < buf.Count && !(buf[i] == 0xAA && buf[i + 1] == 0x55)) i++;
                buf.RemoveRange(0, i);
                if (buf.Count < 6 || buf.Count < buf[4] + 6) return null;

                byte[] frame = buf.GetRange(0, buf[4] + 6).ToArray();
                if (Sum(frame) == frame[frame.Length - 1])
                {
                    buf.RemoveRange(0, frame.Length);
                    byte[] data = new byte[frame[4]];
                    Array.Copy(frame, 5, data, 0, data.Length);
                    return new YJ_SyvelixMsg(frame[2], frame[3], data);
                }
                buf.RemoveRange(0, 2);
            }
        }

        /* 接收 */
        /// <summary>The frames read from the stream, until it ends.</summary>
        public static IEnumerable<YJ_SyvelixMsg> Receive(Stream stream)
        {
            List<byte> buf = new List<byte>();
            byte[] rx = new byte[1024];
            int n;
            while ((n = stream.Read(rx, 0, rx.Length)) > 0)
            {
                for (int i = 0; i < n; i++) buf.Add(rx[i]);
                YJ_SyvelixMsg msg;
                while ((msg = Parse(buf)) != null) yield return msg;
            }
        }

        public override string ToString()
        {
            return BitConverter.ToString(ToBytes()).Replace('-', ' ');
        }

        // Sum of node, cmd, len and data: every byte but the AA 55 head and the sum itself.
        private static byte Sum(byte[] frame)
        {
            int sum = 0;
            for (int i = 2; i < frame.Length - 1; i++) sum += frame[i];
            return (byte)sum;
        }
    }
}
