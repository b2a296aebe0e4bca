/*
 * Streams a camera into a PictureBox and decodes each frame with ZXing, raising scanResultHandler
 * once for each distinct code. Frames arrive on the capture thread, which decodes them, resizes
 * them through MainForm.ResizeImage and passes the image to the UI thread by BeginInvoke. lastText
 * carries over from frame to frame, so a code held in view fires only once. A frame without a code
 * resets lastText, so showing the same code again fires again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;
using AForge.Video.DirectShow;
using SignIn;
using ZXing;

namespace RenbeNor.QR
{
    public class PicBoxDecodeHandler
    {
        public delegate void ScanResultHandler(string result);
        public event ScanResultHandler scanResultHandler;   //扫描到二维码时通知

        private VideoCaptureDevice videoSource;
        private PictureBox pictureBox;
        private BarcodeReader reader = new BarcodeReader();
        private string lastText;    //上一次识别的内容，同一个码只通知一次

        /*
         * 打开名为MyTyep.capName的摄像头（没有时用第一个），在图片框中显示并识别二维码
         */
        public void startCapture(PictureBox picBox)
        {
            pictureBox = picBox;
            FilterInfoCollection devices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
            // With no camera, devices[0] throws before the loop runs. If several devices share the
            // name, the last match wins.
            FilterInfo device = devices[0];
            foreach (FilterInfo info in devices)
            {
                if (info.Name == MyTyep.capName) device = info;
            }
            lastText = null;
            videoSource = new VideoCaptureDevice(device.MonikerString);
            videoSource.NewFrame += new NewFrameEventHandler(videoSource_NewFrame);
            videoSource.Start();
        }

        public void stopCapture()
        {
            if (videoSource != null) videoSource.SignalToStop();
        }

        private void videoSource_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            Bitmap frame = (Bitmap)eventArgs.Frame.Clone();
            Result result = reader.Decode(frame);
            Bitmap shown = MainForm.ResizeImage(frame, pictureBox);
            // When ResizeImage hands back the frame itself, that frame is the image being shown,
            // so it must stay alive.
            if (shown != frame) frame.Dispose();
            if (pictureBox.IsHandleCreated)
            {
                pictureBox.BeginInvoke(new Action(() =>
                {
                    Image old = pictureBox.Image;
                    pictureBox.Image = shown;
                    // The old image is disposed only after the swap, on the UI thread, once the
                    // box no longer holds it.
                    if (old != null) old.Dispose();
                }));
            }
            if (result == null)
            {
                lastText = null;
            }
            else if (result.Text != lastText)
            {
                lastText = result.Text;
                if (scanResultHandler != null) scanResultHandler(result.Text);
            }
        }
    }
}
