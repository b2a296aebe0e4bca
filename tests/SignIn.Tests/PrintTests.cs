/*
 * Prints receipt, card and tip pages through a PreviewPrintController and inspects the resulting
 * bitmap, counting dark pixels inside the rectangles the PrintPageInfo layout names. This shows
 * each part lands where the layout says, moves when the layout changes and wraps when text is
 * long. PrintPageInfo is static and shared with other tests, so each test that changes it ends
 * with new PrintService() in a finally block, which loads the saved layout back.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

namespace SignIn.Tests
{
    public class PrintTests
    {
        // Prints through a preview controller and returns the page as a bitmap (1/100 inch a pixel).
        private static Bitmap Render(PrintService ps)
        {
            // The preview controller keeps the printed pages as images; only the first page is
            // inspected.
            PreviewPrintController controller = new PreviewPrintController();
            ps.printDoc.PrintController = controller;
            ps.printDoc.Print();
            return new Bitmap(controller.GetPreviewPageInfo()[0].Image);
        }

        /// <summary>
        /// Counts pixels with brightness below 0.5 in the area, from Left and Top up to but not
        /// including Right and Bottom. For example, a 60 by 15 area checks 900 pixels. The area
        /// must lie inside the bitmap, or GetPixel throws.
        /// </summary>
        private static int Ink(Bitmap page, Rectangle area)
        {
            int dark = 0;
            for (int x = area.Left; x < area.Right; x++)
                for (int y = area.Top; y < area.Bottom; y++)
                    if (page.GetPixel(x, y).GetBrightness() < 0.5) dark++;
            return dark;
        }

        [Fact]
        public void ReceiptIsDrawnWhereTheLayoutSays()
        {
            PrintService ps = new PrintService();
            ps.setPrintPage("123456789012", "小票内容");
            try
            {
                // The second horizontal line is switched off, so the band around wLine2Y must stay
                // blank.
                PrintPageInfo.showWLine2 = false;
                Bitmap page = Render(ps);
                Rectangle qr = new Rectangle(PrintPageInfo.QRX, PrintPageInfo.QRY, PrintPageInfo.QRSize, PrintPageInfo.QRSize);
                Assert.True(Ink(page, qr) > 1000);
                Assert.True(Ink(page, new Rectangle(PrintPageInfo.fontX, PrintPageInfo.fontY, 60, 15)) > 0);
                // The 3-pixel band around wLine1Y needs at least one dark pixel per column of the
                // line: with X1 10 and X2 210 that is at least 200.
                Assert.True(Ink(page, new Rectangle(0, PrintPageInfo.wLine1Y - 1, 400, 3)) >= PrintPageInfo.wLine1X2 - PrintPageInfo.wLine1X1);
                Assert.Equal(0, Ink(page, new Rectangle(0, PrintPageInfo.wLine2Y - 1, 400, 3)));

                // qr keeps the old position because Rectangle is a struct. The old area must now
                // be blank and the area shifted 300 to the right inked.
                PrintPageInfo.QRX += 300;
                page = Render(ps);
                Assert.Equal(0, Ink(page, qr));
                qr.Offset(300, 0);
                Assert.True(Ink(page, qr) > 1000);
            }
            finally
            {
                new PrintService();
            }
        }

        [Fact]
        public void PrintTextSettingsMoveTheReceiptsParts()
        {
            using (MainForm main = Platform.NewMainForm())
            using (PrintTextSetDialog dialog = new PrintTextSetDialog(main, Platform.Field<PrintService>(main, "ps")))
            {
                try
                {
                    // Values typed into the dialog reach PrintPageInfo only through the save
                    // handler.
                    Platform.Field<System.Windows.Forms.TextBox>(dialog, "textBoxQRX").Text = "300";
                    Platform.Field<System.Windows.Forms.TextBox>(dialog, "textBoxWLine2Y").Text = "400";
                    Platform.Field<System.Windows.Forms.CheckBox>(dialog, "checkBoxWLine1").Checked = false;
                    Platform.Call(dialog, "buttonSave_Click", null, EventArgs.Empty);
                    Assert.Equal(300, PrintPageInfo.QRX);
                    Assert.Equal(400, PrintPageInfo.wLine2Y);
                    Assert.False(PrintPageInfo.showWLine1);
                    Assert.True(PrintPageInfo.showWLine2);
                }
                finally
                {
                    new PrintService();
                }
            }
        }

        [Fact]
        public void CardsSplitLongTitlesAndOrganisationsOverTwoLines()
        {
            PrintService ps = new PrintService();
            ConsumeData card = new ConsumeData { cardName = "学员证", consumeTitle = "短标题", dwName = "短单位" };
            ps.setPrintPage("2000000000000001", card);
            // A short title and short organisation name give ink in the first title band at y 30,
            // with the second organisation band at y 225 still blank.
            Bitmap page = Render(ps);
            Assert.True(Ink(page, new Rectangle(PrintPageInfo.cardQRX, PrintPageInfo.cardQRY, 80, 80)) > 500);
            Assert.True(Ink(page, new Rectangle(0, 30, 225, 20)) > 0);
            Assert.Equal(0, Ink(page, new Rectangle(0, 225, 225, 20)));

            // Three characters past titleNum and dwNameNum force a second line, which puts ink in
            // the band at y 58 and in the band at y 225.
            card.consumeTitle = new string('长', PrintPageInfo.titleNum + 3);
            card.dwName = new string('单', PrintPageInfo.dwNameNum + 3);
            page = Render(ps);
            Assert.True(Ink(page, new Rectangle(0, 58, 225, 18)) > 0);
            Assert.True(Ink(page, new Rectangle(0, 225, 225, 20)) > 0);

            // The text-card layout still draws the QR code and the second title line.
            ps.setTextCardPrintPage();
            page = Render(ps);
            Assert.True(Ink(page, new Rectangle(PrintPageInfo.cardQRX, PrintPageInfo.cardQRY, 80, 80)) > 500);
            Assert.True(Ink(page, new Rectangle(0, 58, 225, 18)) > 0);
        }

        [Fact]
        public void TipsPrintAtTheSizeTyped()
        {
            PrintService ps = new PrintService();
            ps.setPrintPage("请妥善保管", 10);
            // The area is 827 wide, the width of an A4 page in hundredths of an inch.
            int small = Ink(Render(ps), new Rectangle(0, 40, 827, 200));
            ps.setPrintPage("请妥善保管", 30);
            int large = Ink(Render(ps), new Rectangle(0, 40, 827, 200));
            Assert.True(small > 0);
            // Text three times as large covers about nine times the area, so more than 4 times the
            // ink leaves a margin.
            Assert.True(large > 4 * small);

            using (MainForm main = Platform.NewMainForm())
            {
                TextBox size = Platform.Field<TextBox>(main, "textBoxTipsSize");
                TextBox tips = Platform.Field<TextBox>(main, "textBoxTips");
                size.Text = "20";
                // Enter ('\r') in the size box applies the typed size to the tips box's font.
                Platform.Call(main, "textBoxTipsSize_KeyPress", size, new KeyPressEventArgs('\r'));
                Assert.Equal(20, tips.Font.Size);
            }
        }

        [Fact]
        public void CardLayoutSavesAndRefusesEmptyValues()
        {
            using (MainForm main = Platform.NewMainForm())
            {
                try
                {
                    TextBox titleLen = Platform.Field<TextBox>(main, "textBoxTitleLen");
                    titleLen.Text = "7.5";
                    // AnswerMessages closes the message box the save opens and returns its text.
                    // "7.5" is accepted as a fractional length.
                    Assert.Equal(new[] { "保存成功" }, Platform.AnswerMessages(() => Platform.Call(main, "buttonSaveCardWZ_Click", null, EventArgs.Empty)));
                    Assert.Equal(7.5, PrintPageInfo.titleLen);

                    titleLen.Text = "";
                    // An empty field is refused with the "不能有空数据" message.
                    Assert.Equal(new[] { "不能有空数据" }, Platform.AnswerMessages(() => Platform.Call(main, "buttonSaveCardWZ_Click", null, EventArgs.Empty)));
                }
                finally
                {
                    new PrintService();
                }
            }
        }
    }
}
