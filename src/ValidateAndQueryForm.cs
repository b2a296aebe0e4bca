/*
 * Shows a validated voucher, lets the operator redeem it, then lays out an on-screen receipt with
 * a QR code of the voucher number and can print it. The constructor fills the validation view
 * through a ControlHandler built over the designer's controls. SignINBtn_Click sends the
 * redemption request and, on success, swaps to the consume view, applies PrintPageInfo geometry
 * and renders the QR image. doPrint reads endPrintText, which only a successful redemption sets,
 * so printing before that passes null text. Closing the form by any route shows the main form
 * again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SignIn
{
    public partial class ValidateAndQueryForm : Form
    {
        /// <summary>
        /// Holds the labels, buttons and print box passed in the constructor; its two visibility
        /// switches decide whether the validation or the consume view is on screen.
        /// </summary>
        private ControlHandler contorlHandler;
        private string voucherNo;//签到的凭证号
        private MainForm mf;
        private PrintService ps;
        /// <summary>
        /// Full-size QR image; QRPIC may show a scaled copy of it or the same bitmap.
        /// </summary>
        private Bitmap QRBitmap;
        private String endPrintText;

        public ValidateAndQueryForm(VoucherInfo voucherInfo, string voucherNo, MainForm mf, PrintService ps)
        {
            InitializeComponent();
            this.voucherNo = voucherNo;
            this.mf = mf;
            this.ps = ps;
            this.contorlHandler = new ControlHandler(this.voucherTitle, this.consumeType, this.remaining, this.remark, this.labelResult, this.SignINBtn,this.consumeTile,this.consumeMsg,this.printText,this.printBox,this.printBtn,this.seated);
            this.Text = "验证成功";
            // The default consume count goes to the handler here and, on the DEFAULT platform,
            // also into EditCNum below.
            this.contorlHandler.setValidateText(voucherInfo.voucherData.title, voucherInfo.voucherData.consumeType, voucherInfo.voucherData.remaining, voucherInfo.voucherData.remark, voucherInfo.voucherMsg, voucherInfo.voucherData.defaultConsumeNumber, voucherInfo.voucherData.seated);
            this.contorlHandler.setConsumeResultVisible(false);
            this.contorlHandler.setValidateResultVisible(true);

            // Only the DEFAULT platform hides the seat label and shows the count entry; every
            // other platform keeps the designer layout.
            switch (MyFlag.Platform)
            {
                case MyTyep.DEFAULT:
                    seated.Visible = false;
                    labelCNum.Visible = true;
                    EditCNum.Visible = true;
                    EditCNum.Text = voucherInfo.voucherData.defaultConsumeNumber;
                    this.SignINBtn.Text = "确认";
                    break;
                default:
                    break;
            }
            
        }

        /// <summary>
        /// Also runs for the Close call in button1_Click, so the main form reappears however this
        /// form is dismissed.
        /// </summary>
        private void ValidateAndQueryForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.mf.Show();
        }

        private void SignINBtn_Click(object sender, EventArgs e)
        {
            ConsumeInfo cInfo = new ConsumeInfo();
            // A platform other than CHECKOUT or DEFAULT sends no request and tests the new,
            // unfilled ConsumeInfo.
            switch (MyFlag.Platform)
            {
                case MyTyep.CHECKOUT:
                    // The checkout branch always redeems one use; only the default branch sends the
                    // count typed into EditCNum.
                    cInfo = HttpHandler.getConsumeInfo(LoginData.loginId, LoginData.password, this.voucherNo, "1");
                    break;
                case MyTyep.DEFAULT:
                    cInfo = HttpHandler.getConsumeInfo(LoginData.loginId, LoginData.password, this.voucherNo, this.EditCNum.Text);
                    break;
                default:
                    break;
            }
            if (cInfo.result)
            {
                switch (MyFlag.Platform)
                {
                    case MyTyep.CHECKOUT:
                        RenbeNor.Speech.speek("欢迎使用,电子签到系统。");
                        this.Text = "签到完成";
                        break;
                    case MyTyep.DEFAULT:
                        this.labelCNum.Visible = false;
                        this.EditCNum.Visible = false;
                        this.Text = "核销完成";
                        break;
                    default:
                        break;
                }
                // The preview box takes the printed page's size, text offset, line toggles and QR
                // position so the screen matches the printed layout.
                this.printBox.Width = PrintPageInfo.pageWidth;
                this.printBox.Height = PrintPageInfo.pageHight;
                this.printText.Location = new System.Drawing.Point(PrintPageInfo.fontX, PrintPageInfo.fontY);
                if (PrintPageInfo.showWLine1)
                {
                    this.lineShape1.Visible = true;
                }
                else
                {
                    this.lineShape1.Visible = false;
                }
                if (PrintPageInfo.showWLine2)
                {
                    this.lineShape2.Visible = true;
                }
                else
                {
                    this.lineShape2.Visible = false;
                }
                this.QRPIC.Location = new System.Drawing.Point(PrintPageInfo.QRX, PrintPageInfo.QRY);
                // QRPIC is made square before ResizeImage runs, because the scaling reads the box
                // size set here.
                this.QRPIC.Width = this.QRPIC.Height = PrintPageInfo.QRSize;

                this.endPrintText = cInfo.consumeData.printText;
                this.contorlHandler.setValidateResultVisible(false);
                this.contorlHandler.setConsumeText(cInfo.consumeData.consumeTitle, cInfo.consumeMsg,cInfo.consumeData.printText);
                this.contorlHandler.setConsumeResultVisible(true);

                RenbeNor.QRHandler qrh = new RenbeNor.QRHandler();
                this.QRBitmap = qrh.qrEncode(this.voucherNo);
                this.QRPIC.Image = ResizeImage(this.QRBitmap, this.QRPIC);
                // With printChecked set, the receipt prints straight after redemption without
                // pressing printBtn.
                if (MyFlag.printChecked)
                {
                    doPrint();
                } 
            }

            else
            {
                MessageBox.Show("签到失败！\n" + cInfo.consumeMsg);
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.mf.Show();
            this.Close();

        }
        /// <summary>
        /// 按照原比例等比例绘制图片
        /// </summary>
        private Bitmap ResizeImage(Bitmap bmp, PictureBox picBox)
        {
            //获取picturebox控件的宽高比值
            float wr = (float)(bmp.Width) / (float)(picBox.Size.Width);
            // Ratios above 1 mean the bitmap is larger than the box on that axis; e.g. a 100x50
            // bitmap in an 80x80 box gives wr = 1.25 and hr = 0.625.
            float hr = (float)(bmp.Height) / (float)(picBox.Size.Height);

            // Smaller images are never enlarged; the same instance is returned.
            if (wr <= 1 && hr <= 1)
            {
                return bmp;
            }
            else
            {
                //为图片赋予画笔
                Graphics graphics = null;

                //根据图片像素大于pictureBox控件的长宽，计算等比缩放的大小后重新绘制图片
                float dr = wr >= hr ? wr : hr;

                try
                {
                    // Dividing both sides by the larger ratio keeps the aspect; for the 100x50
                    // example dr = 1.25 gives 80x40, and the int cast truncates fractions.
                    int width = (int)(bmp.Width / dr);
                    int height = (int)(bmp.Height / dr);

                    Bitmap bm = new Bitmap(width, height);

                    graphics = Graphics.FromImage(bm);
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.DrawImage(bmp, new Rectangle(0, 0, width, height), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);

                    graphics.Dispose();

                    return bm;
                }
                catch
                {
                    // A failure while allocating or drawing yields null, leaving QRPIC without an
                    // image.
                    return null;
                }
                finally
                {
                    if (graphics != null)
                    {
                        graphics.Dispose();
                    }
                }
            }
        }


        private void printBtn_Click(object sender, EventArgs e)
        {
            doPrint();
        }

        private void doPrint()
        {
            // The page content must be set before either preview or print reads it.
            ps.setPrintPage(this.voucherNo, this.endPrintText);
            // The static preview flag chooses the preview dialog over sending the document
            // straight to the printer.
            if (MainForm.isPreviewPrint)
            {
                ps.PPD.ShowDialog();
            }
            else
            {
                ps.printDoc.Print();
            }
        }
    }
}
