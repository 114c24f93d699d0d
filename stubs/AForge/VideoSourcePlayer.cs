// Stand-in for AForge.NET's AForge.Controls, which the package registry does not serve: only the
// members DorveFen calls, under AForge's names.
using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Controls
{
    /// <summary>Plays a video source: paints its newest frame over the whole control.</summary>
    public class VideoSourcePlayer : Control
    {
        private Bitmap currentFrame;

        public VideoSourcePlayer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public IVideoSource VideoSource { get; set; }

        public void Start()
        {
            VideoSource.NewFrame += VideoSource_NewFrame;
            VideoSource.Start();
        }

        private void VideoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            Bitmap old;
            lock (this)
            {
                old = currentFrame;
                currentFrame = (Bitmap)eventArgs.Frame.Clone();
            }
            if (old != null) old.Dispose();
            if (IsHandleCreated) BeginInvoke(new MethodInvoker(Invalidate));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            lock (this)
            {
                if (currentFrame == null) e.Graphics.Clear(BackColor);
                else e.Graphics.DrawImage(currentFrame, ClientRectangle);
            }
        }
    }
}
