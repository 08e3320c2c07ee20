// Stand-in for AForge's video classes (AForge.Video, AForge.Video.DirectShow), which no registry serves.
// It offers one stand-in camera whose VideoCaptureDevice draws its own frames on a background thread
// and raises NewFrame with each of them until SignalToStop is called.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string name, string monikerString) { Name = name; MonikerString = monikerString; }
        public string Name { get; }
        public string MonikerString { get; }
    }

    /// <summary>The devices of a category: the stand-in camera is the only video input.</summary>
    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
            if (category == FilterCategory.VideoInputDevice)
                Add(new FilterInfo("Sanal Kamera", "stub-camera-0"));
        }
    }

    public class VideoCaptureDevice
    {
        private Thread thread;
        private volatile bool stop;

        public VideoCaptureDevice(string deviceMoniker) { Source = deviceMoniker; }

        public string Source { get; }
        public event AForge.Video.NewFrameEventHandler NewFrame;
        public bool IsRunning => thread != null && thread.IsAlive;

        public void Start()
        {
            if (IsRunning) return;
            stop = false;
            thread = new Thread(Run) { IsBackground = true };
            thread.Start();
        }

        public void SignalToStop() { stop = true; }

        private void Run()
        {
            for (int n = 0; !stop; n++)
            {
                using (Bitmap frame = new Bitmap(320, 240))
                {
                    using (Graphics g = Graphics.FromImage(frame))
                    {
                        g.Clear(Color.SteelBlue);
                        g.FillEllipse(Brushes.Orange, (n * 8) % 280, 100, 40, 40);
                        g.DrawString(Source + " #" + n, SystemFonts.DefaultFont, Brushes.White, 10, 10);
                    }
                    NewFrame?.Invoke(this, new AForge.Video.NewFrameEventArgs(frame));
                }
                Thread.Sleep(100);
            }
        }
    }
}
