/*
 * Points the program's camera list and ID card reader at fresh temporary folders through the
 * SIGNIN_CAMERAS and SIGNIN_IDREADER environment variables. Each subfolder of the camera folder
 * counts as a camera, and a code.png inside it holds the picture the capture decodes. For the
 * reader, the folder's presence and the contents of card.txt decide what readIDCard returns. Each
 * test undoes its environment changes and deletes its folders when it ends.
 */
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
            // A new GUID per call keeps folders from separate runs apart, and the variable is set
            // before the folder exists.
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Environment.SetEnvironmentVariable(variable, folder);
            return folder;
        }

        [Fact]
        public void CameraChosenInSelectUIReadsTheQrCodeShownToIt()
        {
            string cameras = NewFolder("SIGNIN_CAMERAS");
            Directory.CreateDirectory(Path.Combine(cameras, "CAM1"));
            Directory.CreateDirectory(Path.Combine(cameras, "CAM2"));
            new RenbeNor.QRHandler().qrEncode("2000000000000001").Save(Path.Combine(cameras, "CAM2", "code.png"), ImageFormat.Png);
            // Two subfolders give a count of 2.
            Assert.Equal(2, RenbeNor.QR.CameraDevices.camNum());

            string name = MyTyep.capName;
            RenbeNor.QR.PicBoxDecodeHandler handler = new RenbeNor.QR.PicBoxDecodeHandler();
            try
            {
                // Choosing index 1 and pressing OK stores that index and copies the second
                // folder's name into the shared MyTyep.capName, which the finally block restores.
                using (SelectUI select = new SelectUI(MyTyep.capSelectUI))
                {
                    Platform.Field<ListBox>(select, "deviceList").SelectedIndex = 1;
                    Platform.Call(select, "okBtn_Click", null, EventArgs.Empty);
                    Assert.Equal(1, select.selected);
                    Assert.Equal(DialogResult.OK, select.DialogResult);
                }
                Assert.Equal("CAM2", MyTyep.capName);

                string scanned = null;
                // The decode result arrives through scanResultHandler on another thread, so the
                // test waits up to 5 seconds for the event.
                ManualResetEvent seen = new ManualResetEvent(false);
                handler.scanResultHandler += text => { scanned = text; seen.Set(); };
                handler.startCapture(new PictureBox());
                Assert.True(seen.WaitOne(5000));
                Assert.Equal("2000000000000001", scanned);
            }
            finally
            {
                handler.stopCapture();
                MyTyep.capName = name;
                Directory.Delete(cameras, true);
            }
        }

        [Fact]
        public void IdCardReaderFillsTheVoucherBox()
        {
            string reader = NewFolder("SIGNIN_IDREADER");
            CodeHandler handler = new CodeHandler();
            // readIDCard gives 2 while the reader folder is missing, and still 2 when the folder
            // exists but holds no card.txt.
            Assert.Equal(2, handler.readIDCard());
            Directory.CreateDirectory(reader);
            using (MainForm main = Platform.NewMainForm())
            {
                Assert.Equal(2, handler.readIDCard());
                File.WriteAllText(Path.Combine(reader, "card.txt"), "510104199001011234");
                // A number in card.txt gives 1, and SetIDCardInfo copies it into voucherNo.
                Assert.Equal(1, handler.readIDCard());
                Platform.Call(main, "SetIDCardInfo");
                Assert.Equal("510104199001011234", Platform.Field<TextBox>(main, "voucherNo").Text);
            }
            File.WriteAllText(Path.Combine(reader, "card.txt"), "");
            // An empty card.txt gives 0.
            Assert.Equal(0, handler.readIDCard());
            Environment.SetEnvironmentVariable("SIGNIN_IDREADER", null);
            Directory.Delete(reader, true);
        }
    }
}
