// Stand-in for the robot fish, a device that cannot be had here. A console program that DorveFen
// connects to on 127.0.0.1: the gateway on the first port (default 8899) sends every node's status
// every 200 ms and takes the program's commands, and the camera on the second port (default 8080)
// serves an MJPEG stream of drawn pictures. Start it before DorveFen.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using LM_Common;

namespace Robot
{
    static class Program
    {
        // The last command frame: CtrlMeasure[0..7], then the diving state. At rest until one comes.
        static byte[] command = { 0, 7, 7, 7, 7, 7, 7, 7, 2 };
        static volatile bool light;
        static DateTime rebootTime = DateTime.MinValue;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8899;
            int cameraPort = args.Length > 1 ? int.Parse(args[1]) : 8080;

            TcpListener camera = new TcpListener(IPAddress.Loopback, cameraPort);
            camera.Start();
            Listen(camera, ServeCamera);
            TcpListener gateway = new TcpListener(IPAddress.Loopback, port);
            gateway.Start();
            Console.WriteLine("robot on 127.0.0.1:" + port + ", camera on http://127.0.0.1:" + cameraPort + "/");
            Listen(gateway, ServeGateway);
            Thread.Sleep(Timeout.Infinite);
        }

        static void Listen(TcpListener listener, Action<NetworkStream> serve)
        {
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Run(() =>
                    {
                        using (client) serve(client.GetStream());
                    });
                }
            }).Start();
        }

        // Runs a connection's work on its own thread, until the program goes away.
        static void Run(ThreadStart work)
        {
            Thread t = new Thread(() =>
            {
                try
                {
                    work();
                }
                catch (Exception e) when (e is IOException || e is ObjectDisposedException)
                {
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        #region /* Gateway */

        static void ServeGateway(NetworkStream stream)
        {
            Run(() => SendStatus(stream));

            List<byte> firmware = new List<byte>();
            uint firmwareLength = 0;
            foreach (YJ_SyvelixMsg msg in YJ_SyvelixMsg.Receive(stream))
            {
                switch (msg.cmd)
                {
                    case 0x01: command = msg.data; break;
                    case 0x02: light = msg.data[0] == 1; Console.WriteLine("headlight " + (light ? "on" : "off")); break;
                    case 0x03: Console.WriteLine("tail-fin offset " + BitConverter.ToInt16(msg.data, 0)); break;
                    case 0x04: Console.WriteLine("tail-fin offset saved"); break;
                    case 0x05: rebootTime = DateTime.Now; Console.WriteLine("reboot all nodes"); break;
                    case 0x10:
                        firmwareLength = BitConverter.ToUInt32(msg.data, 0);
                        firmware.Clear();
                        Send(stream, new YJ_SyvelixMsg(msg.node, 0x81, msg.cmd, 0));
                        break;
                    case 0x11:
                        firmware.AddRange(msg.data);
                        // A node takes a while to write each chunk to its flash.
                        Thread.Sleep(10);
                        Send(stream, new YJ_SyvelixMsg(msg.node, 0x81, msg.cmd, 0));
                        break;
                    case 0x12:
                        ushort sum = 0;
                        foreach (byte b in firmware) sum += b;
                        bool ok = firmware.Count == firmwareLength && sum == BitConverter.ToUInt16(msg.data, 0);
                        Console.WriteLine("firmware node " + msg.node + ", " + firmware.Count + " bytes, " + (ok ? "ok" : "refused"));
                        Send(stream, new YJ_SyvelixMsg(msg.node, 0x81, msg.cmd, (byte)(ok ? 0 : 1)));
                        break;
                }
            }
        }

        static void SendStatus(NetworkStream stream)
        {
            while (true)
            {
                Thread.Sleep(200);
                double sinceReboot = (DateTime.Now - rebootTime).TotalMilliseconds;
                // After a reboot all nodes are silent for 2 s, then report status 2 for 1 s.
                if (sinceReboot < 2000) continue;
                short s = (short)(sinceReboot < 3000 ? 2 : 1);
                byte[] c = command;
                Send(stream, Status(1, s, 40, 25));
                Send(stream, Status(2, s, 40, 25, c[0], c[1], 12000));
                Send(stream, Status(3, s, 40, 25, c[2], c[3], c[4], c[5]));
                Send(stream, Status(4, s, 25, 0, 0, 1000, 0, 0, 0));
                Send(stream, Status(5, s, c[8]));
            }
        }

        static YJ_SyvelixMsg Status(byte node, params short[] values)
        {
            byte[] data = new byte[values.Length * 2];
            for (int i = 0; i < values.Length; i++) BitConverter.GetBytes(values[i]).CopyTo(data, i * 2);
            return new YJ_SyvelixMsg(node, 0x80, data);
        }

        static void Send(NetworkStream stream, YJ_SyvelixMsg msg)
        {
            byte[] frame = msg.ToBytes();
            lock (stream) stream.Write(frame, 0, frame.Length);
        }

        #endregion

        #region /* Camera */

        static int frameCount;

        static void ServeCamera(NetworkStream stream)
        {
            stream.Read(new byte[4096], 0, 4096);
            Write(stream, "HTTP/1.0 200 OK\r\nContent-Type: multipart/x-mixed-replace; boundary=frame\r\n\r\n");
            using (Bitmap picture = new Bitmap(320, 240))
            using (Graphics g = Graphics.FromImage(picture))
            using (Font font = new Font(FontFamily.GenericSansSerif, 16))
            {
                while (true)
                {
                    g.Clear(Color.Navy);
                    g.DrawString("frame " + Interlocked.Increment(ref frameCount), font, Brushes.White, 10, 10);
                    g.DrawString("headlight " + (light ? "on" : "off"), font, light ? Brushes.Yellow : Brushes.Gray, 10, 40);
                    MemoryStream jpeg = new MemoryStream();
                    picture.Save(jpeg, ImageFormat.Jpeg);
                    Write(stream, "--frame\r\nContent-Type: image/jpeg\r\nContent-Length: " + jpeg.Length + "\r\n\r\n");
                    jpeg.WriteTo(stream);
                    Write(stream, "\r\n");
                    Thread.Sleep(200);
                }
            }
        }

        static void Write(NetworkStream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }

        #endregion
    }
}
