// Stand-in for AForge.NET's AForge.Video, which the package registry does not serve: only the
// members DorveFen calls, under AForge's names, doing the real work (an MJPEG stream over HTTP).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;

namespace AForge.Video
{
    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        /// <summary>The decoded frame; it is disposed once the handlers return, so keep a clone.</summary>
        public Bitmap Frame { get; private set; }
    }

    public interface IVideoSource
    {
        event NewFrameEventHandler NewFrame;

        void Start();
    }

    /// <summary>
    /// Reads a multipart/x-mixed-replace HTTP stream of JPEG pictures on its own thread and raises
    /// NewFrame for each; when the source is absent or the stream ends it tries again a second later.
    /// </summary>
    public class MJPEGStream : IVideoSource
    {
        private readonly string source;

        public event NewFrameEventHandler NewFrame;

        public MJPEGStream(string source)
        {
            this.source = source;
        }

        public void Start()
        {
            Thread t = new Thread(WorkerThread);
            t.IsBackground = true;
            t.Start();
        }

        private void WorkerThread()
        {
            while (true)
            {
                try
                {
                    using (WebResponse response = WebRequest.Create(source).GetResponse())
                    {
                        ReadFrames(new BufferedStream(response.GetResponseStream()));
                    }
                }
                catch (Exception)
                {
                    // Refused, reset or not a picture: the next try is in a second.
                }
                Thread.Sleep(1000);
            }
        }

        // Each part's picture runs from its JPEG start marker FF D8 to its end marker FF D9; the
        // boundaries and part headers between pictures hold neither.
        private void ReadFrames(Stream stream)
        {
            List<byte> jpeg = new List<byte>();
            int previous = -1, b;
            while ((b = stream.ReadByte()) >= 0)
            {
                if (jpeg.Count == 0 && !(previous == 0xFF && b == 0xD8))
                {
                    previous = b;
                    continue;
                }
                if (jpeg.Count == 0) jpeg.Add(0xFF);
                jpeg.Add((byte)b);
                if (previous == 0xFF && b == 0xD9)
                {
                    using (Bitmap frame = new Bitmap(new MemoryStream(jpeg.ToArray())))
                    {
                        NewFrameEventHandler handler = NewFrame;
                        if (handler != null) handler(this, new NewFrameEventArgs(frame));
                    }
                    jpeg.Clear();
                    b = -1;
                }
                previous = b;
            }
        }
    }
}
