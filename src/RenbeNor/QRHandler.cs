/*
 * Encodes text as a 200 by 200 pixel QR code bitmap with ZXing. It uses the UTF-8 character set
 * and a margin of one module.
 */
using System;
using System.Drawing;
using ZXing;
using ZXing.QrCode;

namespace RenbeNor
{
    public class QRHandler
    {
        /*
         * 生成文字的二维码图片
         */
        public Bitmap qrEncode(String text)
        {
            BarcodeWriter writer = new BarcodeWriter();
            writer.Format = BarcodeFormat.QR_CODE;
            writer.Options = new QrCodeEncodingOptions { Width = 200, Height = 200, Margin = 1, CharacterSet = "UTF-8" };
            return writer.Write(text);
        }
    }
}
