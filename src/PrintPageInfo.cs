/*
 * Static layout settings for printed pages. They cover font position and size, two lines along
 * each axis with endpoints and a show flag, page size, QR code and voucher number placement, and
 * length and count limits for text fields. Each field starts at zero or false until assigned.
 */
namespace SignIn
{
    public class PrintPageInfo
    {
        public static int fontSize;
        public static int fontX;
        public static int fontY;

        public static int lineWidth;
        public static int lineLength;
        /// <summary>
        /// A w line runs from X1 to X2 at a fixed Y; the h lines below run from Y1 to Y2 at a fixed
        /// X.
        /// </summary>
        public static int wLine1X1;
        public static int wLine1X2;
        public static int wLine1Y;

        public static int wLine2X1;
        public static int wLine2X2;
        public static int wLine2Y;

        public static int hLine1X;
        public static int hLine1Y1;
        public static int hLine1Y2;

        public static int hLine2X;
        public static int hLine2Y1;
        public static int hLine2Y2;

        public static bool showWLine1;
        public static bool showWLine2;
        public static bool showHLine1;
        public static bool showHLine2;

        public static int pageWidth;
        public static int pageHight;

        public static int QRSize;
        public static int QRX;
        public static int QRY;
        public static int QRVoucherNOLocationX;
        public static int QRVoucherNOLocationY;
        public static int VoucherNoSize;

        public static double titleLen;
        public static double addrLen;
        public static double cardNameLen;
        public static double sNoLen;
        public static double nameLen;
        public static double dwNameLen;
        public static int cardQRX;
        public static int cardQRY;
        public static int titleNum;
        public static int dwNameNum;
    }
}
