/*
 * Counts the DirectShow video input devices, building a new collection on each call.
 */
using AForge.Video.DirectShow;

namespace RenbeNor.QR
{
    public class CameraDevices
    {
        /*
         * 摄像头个数
         */
        public static int camNum()
        {
            return new FilterInfoCollection(FilterCategory.VideoInputDevice).Count;
        }
    }
}
