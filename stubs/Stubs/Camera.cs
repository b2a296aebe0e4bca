// Stand-in for the camera, reached through AForge.Video.DirectShow. Each sub-folder of the folder
// named by SIGNIN_CAMERAS (default "cameras" in the current folder) is one camera, named after the
// folder. A started camera shows the image files of its folder in turn, about ten frames a second,
// or a blank frame while it holds none.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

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
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
            Name = Path.GetFileName(monikerString);
        }

        public string Name { get; }

        public string MonikerString { get; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
            string root = Environment.GetEnvironmentVariable("SIGNIN_CAMERAS") ?? "cameras";
            if (category == FilterCategory.VideoInputDevice && Directory.Exists(root))
            {
                AddRange(Directory.GetDirectories(root).OrderBy(d => d).Select(d => new FilterInfo(Path.GetFullPath(d))));
            }
        }
    }

    public class VideoCaptureDevice
    {
        private static readonly string[] imageTypes = { ".png", ".jpg", ".jpeg", ".bmp", ".gif" };
        private readonly string folder;
        private volatile bool stopping;

        public VideoCaptureDevice(string deviceMoniker)
        {
            folder = deviceMoniker;
        }

        public event NewFrameEventHandler NewFrame;

        public void Start()
        {
            stopping = false;
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        public void SignalToStop()
        {
            stopping = true;
        }

        private void Run()
        {
            for (int n = 0; !stopping; n++)
            {
                string[] files = Directory.GetFiles(folder)
                    .Where(f => imageTypes.Contains(Path.GetExtension(f).ToLowerInvariant())).OrderBy(f => f).ToArray();
                Bitmap frame = files.Length == 0 ? new Bitmap(320, 240) : ReadFrame(files[n % files.Length]);
                if (frame != null)
                {
                    NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                    frame.Dispose();
                }
                Thread.Sleep(100);
            }
        }

        private static Bitmap ReadFrame(string file)
        {
            try
            {
                using (MemoryStream stream = new MemoryStream(File.ReadAllBytes(file)))
                using (Image image = Image.FromStream(stream))
                {
                    return new Bitmap(image);
                }
            }
            catch (Exception)
            {
                return null; // a file still being written is shown at the next turn
            }
        }
    }
}
