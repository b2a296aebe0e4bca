/*
 * Edits the print layout kept in the static fields of PrintPageInfo. The constructor copies each
 * current value into a text box or check box, Save parses the boxes back into the same fields, and
 * Preview sends a fixed sample through ps. Nothing is written until Save passes its empty-field
 * check, so closing without saving leaves PrintPageInfo as it was.
 */
using System;
using System.Windows.Forms;

namespace SignIn
{
    public partial class PrintTextSetDialog : Form
    {
        private MainForm mf;
        private PrintService ps;

        /// <summary>
        /// Each box is filled from the field that Save writes it back to, so the two lists must
        /// keep the same pairing. The voucher-number X and Y boxes pair with QRVoucherNOLocationX
        /// and QRVoucherNOLocationY.
        /// </summary>
        public PrintTextSetDialog(MainForm mf, PrintService ps)
        {
            InitializeComponent();
            this.mf = mf;
            this.ps = ps;
            textBoxFontSize.Text = PrintPageInfo.fontSize.ToString();
            textBoxFontX.Text = PrintPageInfo.fontX.ToString();
            textBoxFontY.Text = PrintPageInfo.fontY.ToString();
            textBoxQRSize.Text = PrintPageInfo.QRSize.ToString();
            textBoxQRX.Text = PrintPageInfo.QRX.ToString();
            textBoxQRY.Text = PrintPageInfo.QRY.ToString();
            textBoxVoucherNoSize.Text = PrintPageInfo.VoucherNoSize.ToString();
            textBoxVoucherNoX.Text = PrintPageInfo.QRVoucherNOLocationX.ToString();
            textBoxVoucherNoY.Text = PrintPageInfo.QRVoucherNOLocationY.ToString();
            textBoxLineWidth.Text = PrintPageInfo.lineWidth.ToString();
            textBoxPageWidth.Text = PrintPageInfo.pageWidth.ToString();
            textBoxPageHight.Text = PrintPageInfo.pageHight.ToString();
            textBoxWLine1X1.Text = PrintPageInfo.wLine1X1.ToString();
            textBoxWLine1X2.Text = PrintPageInfo.wLine1X2.ToString();
            textBoxWLine1Y.Text = PrintPageInfo.wLine1Y.ToString();
            textBoxWLine2X1.Text = PrintPageInfo.wLine2X1.ToString();
            textBoxWLine2X2.Text = PrintPageInfo.wLine2X2.ToString();
            textBoxWLine2Y.Text = PrintPageInfo.wLine2Y.ToString();
            checkBoxWLine1.Checked = PrintPageInfo.showWLine1;
            checkBoxWLine2.Checked = PrintPageInfo.showWLine2;
        }

        //只能输入数字
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true drops the key, so a key for which MainForm.InputIsNumber
            // returns true never reaches the box. The sender is not read, so one handler can serve
            // every numeric box.
            e.Handled = MainForm.InputIsNumber(e);
        }

        //保存到打印设置
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // One empty box stops the whole save with a message and writes no field. Every box
            // assigned below is checked here, so a new field must be added to both lists.
            if (textBoxFontSize.Text.Equals("") ||
                textBoxFontX.Text.Equals("") ||
                textBoxFontY.Text.Equals("") ||
                textBoxQRSize.Text.Equals("") ||
                textBoxQRX.Text.Equals("") ||
                textBoxQRY.Text.Equals("") ||
                textBoxVoucherNoSize.Text.Equals("") ||
                textBoxVoucherNoX.Text.Equals("") ||
                textBoxVoucherNoY.Text.Equals("") ||
                textBoxLineWidth.Text.Equals("") ||
                textBoxPageWidth.Text.Equals("") ||
                textBoxPageHight.Text.Equals("") ||
                textBoxWLine1X1.Text.Equals("") ||
                textBoxWLine1X2.Text.Equals("") ||
                textBoxWLine1Y.Text.Equals("") ||
                textBoxWLine2X1.Text.Equals("") ||
                textBoxWLine2X2.Text.Equals("") ||
                textBoxWLine2Y.Text.Equals(""))
            { MessageBox.Show("\t不能有空数据\t"); return; }
            // Values are stored as entered, with no range check. For example, typing 12 in the
            // font-size box stores 12 in PrintPageInfo.fontSize.
            PrintPageInfo.fontSize = int.Parse(textBoxFontSize.Text);
            PrintPageInfo.fontX = int.Parse(textBoxFontX.Text);
            PrintPageInfo.fontY = int.Parse(textBoxFontY.Text);
            PrintPageInfo.QRSize = int.Parse(textBoxQRSize.Text);
            PrintPageInfo.QRX = int.Parse(textBoxQRX.Text);
            PrintPageInfo.QRY = int.Parse(textBoxQRY.Text);
            PrintPageInfo.VoucherNoSize = int.Parse(textBoxVoucherNoSize.Text);
            PrintPageInfo.QRVoucherNOLocationX = int.Parse(textBoxVoucherNoX.Text);
            PrintPageInfo.QRVoucherNOLocationY = int.Parse(textBoxVoucherNoY.Text);
            PrintPageInfo.lineWidth = int.Parse(textBoxLineWidth.Text);
            PrintPageInfo.pageWidth = int.Parse(textBoxPageWidth.Text);
            PrintPageInfo.pageHight = int.Parse(textBoxPageHight.Text);
            PrintPageInfo.wLine1X1 = int.Parse(textBoxWLine1X1.Text);
            PrintPageInfo.wLine1X2 = int.Parse(textBoxWLine1X2.Text);
            PrintPageInfo.wLine1Y = int.Parse(textBoxWLine1Y.Text);
            PrintPageInfo.wLine2X1 = int.Parse(textBoxWLine2X1.Text);
            PrintPageInfo.wLine2X2 = int.Parse(textBoxWLine2X2.Text);
            PrintPageInfo.wLine2Y = int.Parse(textBoxWLine2Y.Text);
            // The check boxes need no empty check, because Checked is always either true or false.
            PrintPageInfo.showWLine1 = checkBoxWLine1.Checked;
            PrintPageInfo.showWLine2 = checkBoxWLine2.Checked;
        }

        //预览示例小票
        private void buttonPreview_Click(object sender, EventArgs e)
        {
            // The voucher number and the text, whose lines are split by newlines, are fixed
            // samples. This handler reads none of the text boxes.
            ps.setPrintPage("123456789012", "2013 示例开发者测试交流心得会议\n消费：1次\n谢谢惠顾！");
            ps.PPD.ShowDialog();
        }

        private void PrintTextSetDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether Save was pressed or not, and calls Show on mf.
            this.mf.Show();
        }
    }
}
