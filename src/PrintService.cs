/*
 * Prints one page through System.Drawing.Printing, with four layouts: a configured voucher slip
 * with a QR code, a pre-rendered bitmap, a bold text tip, or a card laid over a background image.
 * A setPrintPage overload or setTextCardPrintPage stores the page data in private fields and sets
 * type; printDoc_PrintPage reads those fields when printDoc or the preview dialog renders.
 * Positions, sizes and split lengths come from static PrintPageInfo values that initPrintPage
 * loads from appSettings in the constructor, and every PrintService instance shares them. The
 * handler never sets HasMorePages, so each print job has a single page.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;

namespace SignIn
{
  public class PrintService
  {
    /// <summary>
    /// Shared by the preview dialog, the printer dialog and the page handler, so a printer chosen
    /// in SetPrinter also applies to preview and printing.
    /// </summary>
    public PrintDocument printDoc = new PrintDocument();
    /// <summary>
    /// Preview dialog already bound to printDoc; calling ShowDialog on it renders through
    /// printDoc_PrintPage with whatever page data was last set.
    /// </summary>
    public PrintPreviewDialog PPD = new PrintPreviewDialog();
    /// <summary>
    /// Drawn only in the default branch when isTest is true, at its own pixel size from the page
    /// origin.
    /// </summary>
    public Bitmap printBitmap;
    public static int pageWidth = 114;
    public static int pageHight = 190;
    /// <summary>
    /// Text encoded into the QR code in types 0, 3 and 4, and also printed as text in type 0.
    /// </summary>
    private string voucherNo;
    private string printText;
    /// <summary>
    /// Read only in the default branch. Both type-0 setters assign it, so the type 2 and type 3
    /// setters leave it unchanged without effect.
    /// </summary>
    private bool isTest=false;

    /// <summary>
    /// Size in points, because the Font constructor used with it takes its default unit.
    /// </summary>
    private int tipsSize;
    private string tipsStr = "";
    /// <summary>
    /// Any value other than 2, 3 or 4 falls to the default branch. The value 4 draws the fixed
    /// sample card.
    /// </summary>
    private int type = 0;//0:系统二维码签到 2：提示 3：导入的消费券

    /// <summary>
    /// Holds whatever object was last passed to the type-3 setter. Its consumeTitle, dwName and
    /// cardName strings must be non-null before a type-3 print, because the handler reads their
    /// Length.
    /// </summary>
    private ConsumeData consumeData = new ConsumeData();
    /// <summary>
    /// Links the preview to printDoc, loads the layout configuration, then subscribes the page
    /// handler. Constructing a second instance reloads the shared PrintPageInfo values.
    /// </summary>
    public PrintService()
    {
      PPD.UseAntiAlias = true;
      PPD.Document = printDoc;
      // The handler reads PrintPageInfo when each page is rendered, so these values must be loaded
      // before any print or preview.
      initPrintPage();
      printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);
    }

    /// <summary>
    /// If the user confirms, the chosen settings are stored in printDoc's PrinterSettings and used
    /// by later prints and previews. Cancelling leaves them as they were.
    /// </summary>
    public void SetPrinter()
    {
      PrintDialog setPrint = new PrintDialog();
      setPrint.Document = printDoc;
      setPrint.ShowDialog();
    }

    /// <summary>
    /// Called once per print or preview job. Its output depends only on fields the last setter
    /// wrote, so a setter must run before the job starts.
    /// </summary>
    private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
    {
      switch (type)
      {
        case 2:
          {
            // Draws the tip at a fixed (10, 45) with no wrapping, so a long tip is cut at the page
            // edge.
            e.Graphics.DrawString(tipsStr,new System.Drawing.Font("宋体", tipsSize, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black,10f, 45f);
            break;
          }
        case 3:
          {
            string addrStr = "【" + consumeData.addr + " " + consumeData.MeetingTime+"】";
            string sNo = "学号:" + consumeData.sNo;
            string sName = consumeData.sName;

            // Horizontal centre used for every line. Each x is start minus character count times a
            // configured per-character width. For example, a 10-character title with titleLen 6
            // starts at 112 - 60 = 52.
            int start = 112;
            int sNoFontSize = 9;
            int nameFontSize = 9;

            // Loaded by relative path, so bg.bmp must be in the process's current directory. A
            // missing file throws and the page fails. It is stretched to 225x355.
            Bitmap bmpTest = new Bitmap("bg.bmp");
             e.Graphics.DrawImage(bmpTest, new Rectangle(0, 0, 225, 355));
            bmpTest.Dispose();
            using (Bitmap qr = new RenbeNor.QRHandler().qrEncode(voucherNo))
              e.Graphics.DrawImage(qr, new Rectangle(PrintPageInfo.cardQRX, PrintPageInfo.cardQRY, 80, 80));
            // A title longer than titleNum characters wraps onto two lines: the first titleNum
            // characters at y 30 and the whole remainder at y 55, which can itself be long. The
            // address then drops from y 55 to y 80.
            if (consumeData.consumeTitle.Length > PrintPageInfo.titleNum)
            {
              string titleStr1 = consumeData.consumeTitle.Substring(0, PrintPageInfo.titleNum);
              string titleStr2 = consumeData.consumeTitle.Substring(PrintPageInfo.titleNum);
              e.Graphics.DrawString(titleStr1, new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, start - (int)(titleStr1.Length * PrintPageInfo.titleLen), 30f);
              e.Graphics.DrawString(titleStr2, new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, start - (int)(titleStr2.Length * PrintPageInfo.titleLen), 55f);
              // The address x casts the whole difference, unlike the title, which casts only the
              // product. With a width of 2.5 per character, a 1-character string gives 109 here
              // but 110 for a title.
              e.Graphics.DrawString(addrStr, new System.Drawing.Font("微软雅黑", 8f), System.Drawing.Brushes.Black, (int)(start - addrStr.Length * PrintPageInfo.addrLen), 80f);
            }
            else
            {
              e.Graphics.DrawString(consumeData.consumeTitle, new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, start - (int)(consumeData.consumeTitle.Length * PrintPageInfo.titleLen), 30f);
              e.Graphics.DrawString(addrStr, new System.Drawing.Font("微软雅黑", 8f), System.Drawing.Brushes.Black, (int)(start - addrStr.Length * PrintPageInfo.addrLen), 55f);
            }

            // When the unit name wraps, the card name, number and name each move up and the two
            // unit lines go to y 205 and 225. Without wrapping, the unit sits alone at 205.
            if (consumeData.dwName.Length > PrintPageInfo.dwNameNum)
            {
              e.Graphics.DrawString(consumeData.cardName, new System.Drawing.Font("微软雅黑", 19f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Blue, (int)(start - consumeData.cardName.Length * PrintPageInfo.cardNameLen), 105f);
              e.Graphics.DrawString(sNo, new System.Drawing.Font("微软雅黑", sNoFontSize), System.Drawing.Brushes.Black, (int)(start - sNo.Length * PrintPageInfo.sNoLen), 140f);
              e.Graphics.DrawString(sName, new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, (int)(start - sName.Length * PrintPageInfo.nameLen), 160f);
              // Safe from range errors only because the length check guarantees more than
              // dwNameNum characters.
              string dwStr1 = consumeData.dwName.Substring(0, PrintPageInfo.dwNameNum);
              string dwStr2 = consumeData.dwName.Substring(PrintPageInfo.dwNameNum);
              e.Graphics.DrawString(dwStr1, new System.Drawing.Font("微软雅黑", nameFontSize), System.Drawing.Brushes.Black, start - (int)(dwStr1.Length * PrintPageInfo.dwNameLen), 205f);
              e.Graphics.DrawString(dwStr2, new System.Drawing.Font("微软雅黑", nameFontSize), System.Drawing.Brushes.Black, start - (int)(dwStr2.Length * PrintPageInfo.dwNameLen), 225f);
            }
            else
            {
              e.Graphics.DrawString(consumeData.cardName, new System.Drawing.Font("微软雅黑", 19f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Blue, (int)(start - consumeData.cardName.Length * PrintPageInfo.cardNameLen), 115f);
              e.Graphics.DrawString(sNo, new System.Drawing.Font("微软雅黑", sNoFontSize), System.Drawing.Brushes.Black, (int)(start - sNo.Length * PrintPageInfo.sNoLen), 150f);
              e.Graphics.DrawString(sName, new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, (int)(start - sName.Length * PrintPageInfo.nameLen), 180f);
              e.Graphics.DrawString(consumeData.dwName, new System.Drawing.Font("微软雅黑", nameFontSize), System.Drawing.Brushes.Black, start - (int)(consumeData.dwName.Length * PrintPageInfo.dwNameLen), 205f);
            }
            break;
          }
        // Same layout as type 3 with hard-coded sample text, for checking alignment. Its wrapped
        // branch uses y 165, 190 and 205 instead of 160, 205 and 225, so the two layouts do not
        // match exactly.
        case 4:
          {
            string title = "【第三届】上市公司并购重组高端检讨会";
            string addrStr = "【成都 2013.12.25 - 28】";
            string sNo = "学号:563";
            string sName = "王小明";
            string cdtype = "学员证";
            string dw = "成都大世界的看法地方适当放松房贷首付使得法国";
            int start = 112;
            int sNoFontSize = 9;
            int nameFontSize = 9;
            Bitmap bmpTest = new Bitmap("bg.bmp");
            e.Graphics.DrawImage(bmpTest, new Rectangle(0, 0, 225, 355));
            bmpTest.Dispose();
            using (Bitmap qr = new RenbeNor.QRHandler().qrEncode(voucherNo))
              e.Graphics.DrawImage(qr, new Rectangle(PrintPageInfo.cardQRX, PrintPageInfo.cardQRY, 80, 80));
            if (title.Length > PrintPageInfo.titleNum)
            {
              string titleStr1 = title.Substring(0, PrintPageInfo.titleNum);
              string titleStr2 = title.Substring(PrintPageInfo.titleNum);
              e.Graphics.DrawString(titleStr1, new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, start - (int)(titleStr1.Length * PrintPageInfo.titleLen), 30f);
              e.Graphics.DrawString(titleStr2, new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, start - (int)(titleStr2.Length * PrintPageInfo.titleLen), 55f);
              e.Graphics.DrawString(addrStr, new System.Drawing.Font("微软雅黑", 8f), System.Drawing.Brushes.Black, (int)(start - addrStr.Length * PrintPageInfo.addrLen), 80f);
            }
            else
            {
              e.Graphics.DrawString(title, new System.Drawing.Font("微软雅黑", 12f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, start - (int)(title.Length * PrintPageInfo.titleLen), 30f);
              e.Graphics.DrawString(addrStr, new System.Drawing.Font("微软雅黑", 8f), System.Drawing.Brushes.Black, (int)(start - addrStr.Length * PrintPageInfo.addrLen), 55f);
            }

            if (dw.Length > PrintPageInfo.dwNameNum)
            {
              e.Graphics.DrawString(cdtype, new System.Drawing.Font("微软雅黑", 19f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Blue, (int)(start - cdtype.Length * PrintPageInfo.cardNameLen), 105f);
              e.Graphics.DrawString(sNo, new System.Drawing.Font("微软雅黑", sNoFontSize), System.Drawing.Brushes.Black, (int)(start - sNo.Length * PrintPageInfo.sNoLen), 140f);
              e.Graphics.DrawString(sName, new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, (int)(start - sName.Length * PrintPageInfo.nameLen), 165f);
              string dwStr1 = dw.Substring(0, PrintPageInfo.dwNameNum);
              string dwStr2 = dw.Substring(PrintPageInfo.dwNameNum);
              e.Graphics.DrawString(dwStr1, new System.Drawing.Font("微软雅黑", nameFontSize), System.Drawing.Brushes.Black, start - (int)(dwStr1.Length * PrintPageInfo.dwNameLen), 190f);
              e.Graphics.DrawString(dwStr2, new System.Drawing.Font("微软雅黑", nameFontSize), System.Drawing.Brushes.Black, start - (int)(dwStr2.Length * PrintPageInfo.dwNameLen), 205f);
            }
            else
            {
              e.Graphics.DrawString(cdtype, new System.Drawing.Font("微软雅黑", 19f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Blue, (int)(start - cdtype.Length * PrintPageInfo.cardNameLen), 115f);
              e.Graphics.DrawString(sNo, new System.Drawing.Font("微软雅黑", sNoFontSize), System.Drawing.Brushes.Black, (int)(start - sNo.Length * PrintPageInfo.sNoLen), 150f);
              e.Graphics.DrawString(sName, new System.Drawing.Font("微软雅黑", 14f, System.Drawing.FontStyle.Bold), System.Drawing.Brushes.Black, (int)(start - sName.Length * PrintPageInfo.nameLen), 180f);
              e.Graphics.DrawString(dw, new System.Drawing.Font("微软雅黑", nameFontSize), System.Drawing.Brushes.Black, start - (int)(dw.Length * PrintPageInfo.dwNameLen), 205f);
            }
            break;
          }
        // Covers type 0 and any value without a case of its own.
        default:
          {
            if (!isTest)
            {
              // printText is drawn once at the configured point. DrawString breaks lines only at
              // newline characters the text already contains.
              e.Graphics.DrawString(printText, new System.Drawing.Font("宋体", PrintPageInfo.fontSize), System.Drawing.Brushes.Black, PrintPageInfo.fontX, PrintPageInfo.fontY);
              // The QR bitmap is square, with side QRSize, and is disposed after drawing.
              using (Bitmap qr = new RenbeNor.QRHandler().qrEncode(voucherNo))
                e.Graphics.DrawImage(qr, new Rectangle(PrintPageInfo.QRX, PrintPageInfo.QRY, PrintPageInfo.QRSize, PrintPageInfo.QRSize));
              e.Graphics.DrawString(voucherNo, new System.Drawing.Font("宋体", PrintPageInfo.VoucherNoSize), System.Drawing.Brushes.Black,PrintPageInfo.QRVoucherNOLocationX, PrintPageInfo.QRVoucherNOLocationY);
              // Each rule is a horizontal line at a single y, drawn only when its appSettings flag
              // is exactly "y".
              if (PrintPageInfo.showWLine1)
                using (Pen pen = new Pen(Color.Black, PrintPageInfo.lineWidth))
                  e.Graphics.DrawLine(pen, PrintPageInfo.wLine1X1, PrintPageInfo.wLine1Y, PrintPageInfo.wLine1X2, PrintPageInfo.wLine1Y);

              if (PrintPageInfo.showWLine2)
                using (Pen pen = new Pen(Color.Black, PrintPageInfo.lineWidth))
                  e.Graphics.DrawLine(pen, PrintPageInfo.wLine2X1, PrintPageInfo.wLine2Y, PrintPageInfo.wLine2X2, PrintPageInfo.wLine2Y);
            }
            else
            {
              // printBitmap must be set, as the bitmap setter does, before a test print. Null here
              // throws when Width is read.
              e.Graphics.DrawImage(printBitmap, new Rectangle(0, 0, printBitmap.Width, printBitmap.Height));
            }
            break;
          }
      }
    }

    /// <summary>
    /// Resets isTest so a previous bitmap test print does not replace the voucher layout.
    /// </summary>
    public void setPrintPage(string voucherNo, string Text)
    {
      type = 0;
      isTest = false;
      this.voucherNo = voucherNo;
      this.printText = Text;
    }

    /// <summary>
    /// Uses type 0 with isTest set, so the default branch draws the bitmap instead of the voucher.
    /// </summary>
    public void setPrintPage(Bitmap bitmap)
    {
      type = 0;
      isTest = true; //测试打印
      printBitmap = bitmap;
    }

    /// <summary>
    /// Keeps a reference to the caller's object, so any change the caller makes before the page
    /// renders shows up on the printed card.
    /// </summary>
    public void setPrintPage(string voucherNo, ConsumeData consumeData)
    {
      this.voucherNo = voucherNo;
      this.consumeData = consumeData;
      type = 3;
    }

    /// <summary>
    /// Supplies a fixed voucher number so the sample card has a QR code to draw. The stored
    /// consumeData is left as it was.
    /// </summary>
    public void setTextCardPrintPage()
    {
      voucherNo = "123456789";
      type = 4;
    }

    /// <summary>
    /// The tip overload is told apart from the voucher overload only by its int second parameter.
    /// </summary>
    public void setPrintPage(string tips,int tipsSize)
    {
      type = 2;
      this.tipsStr = tips;
      this.tipsSize = tipsSize;
    }

    /// <summary>
    /// Loads every layout value into the static PrintPageInfo. A missing numeric key converts to 0,
    /// and a non-numeric value throws FormatException, which stops the constructor.
    /// </summary>
    private void initPrintPage()
    {
          PrintPageInfo.fontSize = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["fontSize"]);
          PrintPageInfo.fontX = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["fontX"]);
          PrintPageInfo.fontY = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["fontY"]);
          PrintPageInfo.lineWidth = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["lineWidth"]);
          PrintPageInfo.lineLength = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["lineLength"]);
          PrintPageInfo.QRSize = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["QRSize"]);
          PrintPageInfo.QRX = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["QRX"]);
          PrintPageInfo.QRY = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["QRY"]);
          // A missing flag key makes AppSettings return null, and calling Equals on it throws. The
          // comparison is case-sensitive, so "Y" counts as off.
          PrintPageInfo.showWLine1 = (System.Configuration.ConfigurationSettings.AppSettings["showWLine1"].Equals("y"));
          PrintPageInfo.showWLine2 = (System.Configuration.ConfigurationSettings.AppSettings["showWLine2"].Equals("y"));
          PrintPageInfo.showHLine1 = (System.Configuration.ConfigurationSettings.AppSettings["showHLine1"].Equals("y"));
          PrintPageInfo.showHLine2 = (System.Configuration.ConfigurationSettings.AppSettings["showHLine2"].Equals("y"));
          PrintPageInfo.wLine1X1 = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["wLine1X1"]);
          PrintPageInfo.wLine1X2 = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["wLine1X2"]);
          PrintPageInfo.wLine1Y = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["wLine1Y"]);
          PrintPageInfo.wLine2X1 = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["wLine2X1"]);
          PrintPageInfo.wLine2X2 = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["wLine2X2"]);
          PrintPageInfo.wLine2Y = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["wLine2Y"]);
          PrintPageInfo.hLine1X = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["hLine1X"]);
          PrintPageInfo.hLine1Y1 = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["hLine1Y1"]);
          PrintPageInfo.hLine1Y2 = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["hLine1Y2"]);
          PrintPageInfo.hLine2X = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["hLine2X"]);
          PrintPageInfo.hLine2Y1 = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["hLine2Y1"]);
          PrintPageInfo.hLine2Y2 = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["hLine2Y2"]);
          PrintPageInfo.pageHight = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["pageHight"]);
          PrintPageInfo.pageWidth = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["pageWidth"]);
          PrintPageInfo.QRVoucherNOLocationX = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["QRVoucherNOLocationX"]);
          PrintPageInfo.QRVoucherNOLocationY = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["QRVoucherNOLocationY"]);
          PrintPageInfo.VoucherNoSize = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["VoucherNoSize"]);
          PrintPageInfo.titleLen = Convert.ToDouble(System.Configuration.ConfigurationSettings.AppSettings["titleLen"]);
          PrintPageInfo.addrLen = Convert.ToDouble(System.Configuration.ConfigurationSettings.AppSettings["addrLen"]);
          PrintPageInfo.cardNameLen = Convert.ToDouble(System.Configuration.ConfigurationSettings.AppSettings["cardNameLen"]);
          PrintPageInfo.sNoLen = Convert.ToDouble(System.Configuration.ConfigurationSettings.AppSettings["sNoLen"]);
          PrintPageInfo.nameLen = Convert.ToDouble(System.Configuration.ConfigurationSettings.AppSettings["nameLen"]);
          PrintPageInfo.dwNameLen = Convert.ToDouble(System.Configuration.ConfigurationSettings.AppSettings["dwNameLen"]);
          PrintPageInfo.cardQRX = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["cardQRX"]);
          PrintPageInfo.cardQRY = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["cardQRY"]);
          // These two counts are both split points and Substring bounds for the title and unit
          // name wrapping in types 3 and 4.
          PrintPageInfo.titleNum = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["TitleNum"]);
          PrintPageInfo.dwNameNum = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["DWNameNum"]);
    }
  }
}
