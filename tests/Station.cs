/*
 * Test harness for Form1: a loopback robot and an MJPEG camera listen at the App.config ports
 * before the form starts on its own STA thread, and tests reach the form's private fields and
 * handlers by reflection. LoopbackRobot runs one thread sending status frames and one read thread
 * per connection that records frames and acks firmware frames, while tests change Status and
 * FirmwareResult from their own thread. XWindows finds and closes top-level X windows by title,
 * and Until polls state that these threads change.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DorveFen;
using LM_Common;
using Xunit;

namespace DorveFen.Tests
{
    /// <summary>
    /// Form1 on its own message loop, joined to a loopback robot and camera at the ports of the
    /// tests' App.config. One for all tests: the app layer's link and camera threads never end.
    /// </summary>
    public class Station
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the robot already listens on
        /// RobotPort when the form is created.
        /// </summary>
        public readonly LoopbackRobot Robot = new LoopbackRobot(int.Parse(ConfigurationManager.AppSettings["RobotPort"]));
        public Form1 Form;

        public Station()
        {
            // The camera port is listening before any form code runs.
            ServeCamera(new Uri(ConfigurationManager.AppSettings["CameraUrl"]).Port);
            ManualResetEventSlim shown = new ManualResetEventSlim();
            Thread ui = new Thread(() =>
            {
                Form = new Form1();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            // WinForms needs a single-threaded apartment; the background flag keeps this thread
            // from holding the test process open.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            shown.Wait(20000);
        }

        /// <summary>Every node reports status 1 with the given readings; nothing is left received.</summary>
        public void Reset()
        {
            // Received is drained so frames from an earlier test cannot satisfy a later Next, and
            // the five Status entries are put back even after a test cleared Status, which
            // restarts their 0x80 frames.
            Robot.Clear();
            Robot.FirmwareResult = 0;
            Robot.Status[1] = new short[] { 1, 40, 25 };
            Robot.Status[2] = new short[] { 1, 40, 25, 0, 7, 12000 };
            Robot.Status[3] = new short[] { 1, 40, 25, 7, 7, 7, 7 };
            Robot.Status[4] = new short[] { 1, 25, 0, 0, 1000, 0, 0, 0 };
            Robot.Status[5] = new short[] { 1, 2 };
        }

        public SYVELIX_AppLayer App { get { return Field<SYVELIX_AppLayer>("app"); } }

        public T Field<T>(string name)
        {
            // GetField yields null for an unknown name, and the call on it then throws
            // NullReferenceException; the value is read on the calling thread, not the UI thread.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Runs Form1's own handler on the UI thread, as the control would.</summary>
        public void Raise(string handler, EventArgs e = null)
        {
            // The handler is looked up by name among Form1's private instance methods and gets the
            // form as sender and EventArgs.Empty when no args are given.
            MethodInfo m = typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            Ui(() => m.Invoke(Form, new object[] { Form, e ?? EventArgs.Empty }));
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Form.Invoke(func);
        }

        public static bool Until(Func<bool> condition, int ms = 3000)
        {
            for (DateTime end = DateTime.Now.AddMilliseconds(ms); DateTime.Now < end; Thread.Sleep(50))
            {
                if (condition()) return true;
            }
            // One last check after the deadline, so false means the condition was never seen true
            // during the whole wait.
            return condition();
        }

        // An MJPEG stream of solid red pictures, five a second.
        private static void ServeCamera(int port)
        {
            MemoryStream jpeg = new MemoryStream();
            using (Bitmap red = new Bitmap(64, 48))
            {
                using (Graphics g = Graphics.FromImage(red)) g.Clear(Color.Red);
                red.Save(jpeg, ImageFormat.Jpeg);
            }
            byte[] part = Encoding.ASCII.GetBytes("--frame\r\nContent-Type: image/jpeg\r\n\r\n");
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            LoopbackRobot.Background(() =>
            {
                // Only one client is accepted; when it disconnects a Write throws and Background
                // ends the thread quietly.
                using (NetworkStream s = listener.AcceptTcpClient().GetStream())
                {
                    s.Read(new byte[4096], 0, 4096);
                    byte[] head = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\nContent-Type: multipart/x-mixed-replace; boundary=frame\r\n\r\n");
                    s.Write(head, 0, head.Length);
                    while (true)
                    {
                        // Each part is the boundary line and a Content-Type header followed by the
                        // same JPEG bytes, encoded once above.
                        s.Write(part, 0, part.Length);
                        jpeg.WriteTo(s);
                        Thread.Sleep(200);
                    }
                }
            });
        }
    }

    /// <summary>The top-level windows of the X display that the tests run on (Xvfb).</summary>
    public static class XWindows
    {
        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(string name);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out uint count);
        [DllImport("libX11.so.6")] private static extern int XFetchName(IntPtr display, IntPtr window, out IntPtr name);
        [DllImport("libX11.so.6")] private static extern int XFree(IntPtr data);
        [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, long[] xevent);

        /// <summary>
        /// Keeps direct children of the default display's root window whose name equals title
        /// exactly; XFetchName returns 0 for an unnamed window, which is then skipped without
        /// freeing.
        /// </summary>
        public static List<IntPtr> Titled(string title)
        {
            List<IntPtr> found = new List<IntPtr>();
            IntPtr display = XOpenDisplay(null), root, parent, children, name;
            uint count;
            XQueryTree(display, XDefaultRootWindow(display), out root, out parent, out children, out count);
            for (int i = 0; i < count; i++)
            {
                IntPtr window = Marshal.ReadIntPtr(children, i * IntPtr.Size);
                if (XFetchName(display, window, out name) == 0) continue;
                if (Marshal.PtrToStringAnsi(name) == title) found.Add(window);
                XFree(name);
            }
            if (children != IntPtr.Zero) XFree(children);
            XCloseDisplay(display);
            return found;
        }

        /// <summary>Asks the window to close (WM_DELETE_WINDOW), as a window manager's close button does.</summary>
        public static void Close(IntPtr window)
        {
            IntPtr display = XOpenDisplay(null);
            // An XClientMessageEvent on x86_64: every field takes an 8-byte slot of the 24 of an XEvent.
            long[] message = new long[24];
            // 33 is ClientMessage in X.h; slot 2 sets send_event, slots 3 and 4 hold display and
            // window, slot 5 the WM_PROTOCOLS message type, slot 6 the 32-bit format and slot 7
            // data.l[0], the WM_DELETE_WINDOW atom; later slots stay zero.
            message[0] = 33;
            message[2] = 1;
            message[3] = (long)display;
            message[4] = (long)window;
            message[5] = (long)XInternAtom(display, "WM_PROTOCOLS", false);
            message[6] = 32;
            message[7] = (long)XInternAtom(display, "WM_DELETE_WINDOW", false);
            // With mask 0 and no propagation the event goes to the client that created the window.
            XSendEvent(display, window, false, IntPtr.Zero, message);
            XCloseDisplay(display);
        }
    }

    /// <summary>
    /// xUnit creates one Station for every class marked with this collection name and passes it to
    /// their constructors; Station is not IDisposable, so it lives until the process ends.
    /// </summary>
    [CollectionDefinition("station")]
    public class StationCollection : ICollectionFixture<Station>
    {
    }

    /// <summary>
    /// The robot's side of the link: records every frame the program sends, sends the status
    /// frames set in Status every 200 ms and answers firmware frames with FirmwareResult.
    /// </summary>
    public class LoopbackRobot
    {
        public readonly BlockingCollection<YJ_SyvelixMsg> Received = new BlockingCollection<YJ_SyvelixMsg>();
        /// <summary>
        /// Node number to readings; the status thread sends one 0x80 frame per entry, so an empty
        /// dictionary silences status while the socket stays open.
        /// </summary>
        public readonly ConcurrentDictionary<byte, short[]> Status = new ConcurrentDictionary<byte, short[]>();
        /// <summary>Ack result for firmware frames: 0 ok, 1 refused, -1 no answer.</summary>
        public volatile int FirmwareResult;

        private readonly int port;
        private TcpListener listener;
        /// <summary>
        /// The newest accepted connection; Send writes only here and does nothing while it is null.
        /// </summary>
        private volatile NetworkStream stream;

        public LoopbackRobot(int port)
        {
            this.port = port;
            Start();
            Background(() =>
            {
                while (true)
                {
                    Thread.Sleep(200);
                    foreach (var node in Status) Send(new YJ_SyvelixMsg(node.Key, 0x80, Int16s(node.Value)));
                }
            });
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            // The local copy keeps this accept loop on its own listener after a later Start
            // replaces the field; once Stop stops it, AcceptTcpClient throws SocketException and
            // Background ends the loop.
            TcpListener l = listener;
            Background(() =>
            {
                while (true)
                {
                    TcpClient client = l.AcceptTcpClient();
                    // A new connection becomes the one Send uses, while every connection keeps its
                    // own read thread.
                    stream = client.GetStream();
                    Background(() => Read(client.GetStream()));
                }
            });
        }

        /// <summary>Closes the link and refuses new ones until Start.</summary>
        public void Stop()
        {
            listener.Stop();
            NetworkStream s = stream;
            // Clearing stream first makes Send return early; a Send that already took the old
            // stream gets IOException or ObjectDisposedException, which it swallows.
            stream = null;
            if (s != null) s.Close();
        }

        /// <summary>The next frame with this cmd, or null when none comes in time.</summary>
        public YJ_SyvelixMsg Next(byte cmd, int ms = 3000)
        {
            YJ_SyvelixMsg msg;
            // The timeout restarts on each take and frames with another cmd are discarded, so the
            // call can wait longer than ms in total and uses up what it skips.
            while (Received.TryTake(out msg, ms))
            {
                if (msg.cmd == cmd) return msg;
            }
            return null;
        }

        public void Clear()
        {
            YJ_SyvelixMsg msg;
            while (Received.TryTake(out msg)) { }
        }

        public void Send(YJ_SyvelixMsg msg)
        {
            NetworkStream s = stream;
            if (s == null) return;
            byte[] frame = msg.ToBytes();
            try
            {
                // Writes from the status thread and from read threads sending acks are serialised
                // on the stream object so frames do not interleave.
                lock (s) s.Write(frame, 0, frame.Length);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
            }
        }

        public static byte[] Int16s(params short[] values)
        {
            byte[] data = new byte[values.Length * 2];
            // BitConverter uses the machine's byte order, little-endian on x86_64: Int16s(1, 40)
            // gives 01 00 28 00.
            for (int i = 0; i < values.Length; i++) BitConverter.GetBytes(values[i]).CopyTo(data, i * 2);
            return data;
        }

        public static void Background(ThreadStart work)
        {
            Thread t = new Thread(() =>
            {
                try
                {
                    // Only I/O, socket and disposal errors are swallowed, which is how the accept,
                    // read and camera loops end when their sockets close; other exceptions stay
                    // unhandled on the thread.
                    work();
                }
                catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
                {
                }
            });
            t.IsBackground = true;
            t.Start();
        }

        private void Read(NetworkStream s)
        {
            foreach (YJ_SyvelixMsg msg in YJ_SyvelixMsg.Receive(s))
            {
                Received.Add(msg);
                // Frames with cmd 0x10 to 0x12 get a 0x81 reply carrying the cmd and
                // FirmwareResult, so node 1 cmd 0x10 with result 1 answers (1, 0x81, 0x10, 1);
                // with -1 nothing is sent.
                if (msg.cmd >= 0x10 && msg.cmd <= 0x12 && FirmwareResult >= 0) Send(new YJ_SyvelixMsg(msg.node, 0x81, msg.cmd, (byte)FirmwareResult));
            }
        }
    }
}
