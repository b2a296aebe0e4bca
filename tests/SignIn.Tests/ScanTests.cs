using System;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SignIn.Tests
{
    public class ScanTests
    {
        private static string NewFolder(string variable)
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable(variable, folder);
            return folder;
        }

        [Fact]
        public void CameraReadsTheQrCodeShownToIt()
        {
            string camera = Path.Combine(NewFolder("SIGNIN_CAMERAS"), MyTyep.capName);
            Directory.CreateDirectory(camera);
            new RenbeNor.QRHandler().qrEncode("2000000000000001").Save(Path.Combine(camera, "code.png"), ImageFormat.Png);
            Assert.Equal(1, RenbeNor.QR.CameraDevices.camNum());

            string scanned = null;
            ManualResetEvent seen = new ManualResetEvent(false);
            RenbeNor.QR.PicBoxDecodeHandler handler = new RenbeNor.QR.PicBoxDecodeHandler();
            handler.scanResultHandler += text => { scanned = text; seen.Set(); };
            handler.startCapture(new PictureBox());
            try
            {
                Assert.True(seen.WaitOne(5000));
                Assert.Equal("2000000000000001", scanned);
            }
            finally
            {
                handler.stopCapture();
            }
        }

        [Fact]
        public void IdCardReaderFillsTheVoucherBox()
        {
            string reader = NewFolder("SIGNIN_IDREADER");
            CodeHandler handler = new CodeHandler();
            Assert.Equal(2, handler.readIDCard());
            Directory.CreateDirectory(reader);
            using (MainForm main = Platform.NewMainForm())
            {
                Assert.Equal(2, handler.readIDCard());
                File.WriteAllText(Path.Combine(reader, "card.txt"), "510104199001011234");
                Assert.Equal(1, handler.readIDCard());
                Platform.Call(main, "SetIDCardInfo");
                Assert.Equal("510104199001011234", Platform.Field<TextBox>(main, "voucherNo").Text);
            }
            File.WriteAllText(Path.Combine(reader, "card.txt"), "");
            Assert.Equal(0, handler.readIDCard());
            Environment.SetEnvironmentVariable("SIGNIN_IDREADER", null);
        }
    }
}
