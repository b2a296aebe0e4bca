/*
 * Collects voucher numbers from four sources (camera QR decoding, a keyboard-style scanner gun, an
 * ID-card reader polled on a worker thread, and manual typing), checks them with HttpHandler,
 * signs or consumes them, and prints the result. Every source ends up writing to voucherNo. In
 * quick mode (signMode false) the source calls quickSign at once; in normal mode the user starts
 * toValidate with the button or Enter. The choice of meeting is shared through the meetings list
 * and comboBoxMItem, which must stay index-aligned because tocheckout reads both. The constructor
 * calls initForm, which loads settings. Form1_Load then starts the reader thread and the camera,
 * and closing the form saves settings with savaSet before killing the process.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace SignIn
{
    public partial class MainForm : Form
    {
        public const string ECODE = "ecode";
        public const string IDCARD = "idcard"; 
        public const string RFID = "rfid";
        /// <summary>
        /// Win32 calls that read and set the foreground window; setFocus compares the result with
        /// Handle1.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetForegroundWindow", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>
        /// Window handle captured in the constructor; setFocus uses it as the window to keep in
        /// front.
        /// </summary>
        public IntPtr Handle1;

        /// <summary>
        /// IDDecodeThreadFun polls the reader only while this is true and otherwise blocks on
        /// IDDetailCollectedEvent. initForm clears it when initDevice fails, and button3_Click sets
        /// it again after a successful retry.
        /// </summary>
        private bool markIDDevice = true;

        /// <summary>
        /// Meetings from the last validated voucher, in the same order as the names put into
        /// comboBoxMItem, so tocheckout can pick by SelectedIndex.
        /// </summary>
        private List<Meeting> meetings;
        /// <summary>
        /// Chooses which label setState writes to; scan paths set MyTyep.scanState and quickSign
        /// sets MyTyep.signState just before their messages.
        /// </summary>
        int stateFlag = 0;
        public delegate void SetText(string text);//自定义委托，SetText方法

        Thread QRDecodeThread;
        /// <summary>
        /// Runs IDDecodeThreadFun; created and started in Form1_Load.
        /// </summary>
        Thread IDDecodeThread;
        Thread focusThread;

        /// <summary>
        /// True means normal mode (validate, then sign), false means quick mode. It is flipped by
        /// normalMode_CheckedChanged rather than read from the radio button, so it must start true
        /// to match normalMode being checked in the designer.
        /// </summary>
        private bool signMode = true;

        /// <summary>
        /// Created in initForm and shared with the print-settings and validation forms, so printer
        /// and page setup live in one instance.
        /// </summary>
        private PrintService ps;
        private CodeHandler myHandler = new CodeHandler();
        public static bool markFTDevice = false; 
        /// <summary>
        /// Read by quickPrint. It is flipped by NotPreviewPrint_CheckedChanged and starts false,
        /// matching NotPreviewPrint being checked in the designer.
        /// </summary>
        public static bool isPreviewPrint = false;
        public static bool rememberMeetSelect = false;
        /// <summary>
        /// Set only when Form1_Load finds at least one camera; it stays null otherwise.
        /// </summary>
        private RenbeNor.QR.PicBoxDecodeHandler picDecode;
        /// <summary>
        /// 综合二维码扫描、二维码解析和二维码识别为一体
        /// </summary>
        public MainForm(string deviceName,string supportTel)
        {
            // Reading Handle here creates the window handle before InitializeComponent runs.
            Handle1 = this.Handle;
            InitializeComponent();
            // Must follow InitializeComponent, because initForm sets values on the designer's
            // controls and hooks their events.
            initForm();
            this.deviceName.Text = deviceName;
            this.supportTel.Text = "联系电话：" + supportTel;

            // On the default platform, column 3 is swapped for a quantity column and the meeting and
            // item filters are hidden.
            switch (MyFlag.Platform)
            {
                // The checkout platform keeps the designer layout, with meeting and item filters
                // on the history tab.
                case MyTyep.CHECKOUT:
                    break;
                case MyTyep.DEFAULT:
                    {
                        this.Text = "电子凭证核销"; 
                        checkModeLabel.Text = "核销模式：";
                        normalMode.Text = "正常模式（扫描 -> 验证 -> 核销 -> 打印）";
                        quickMode.Text = "快速模式（扫描 -> 核销打印）";  
                        button4.Visible = false;
                        quickNumLabel.Visible = true; 
                        quickNumEdit.Visible = true;
                        label6.Visible = false;
                        label9.Visible = false; 
                        meetingList.Visible = false; 
                        ItemList.Visible = false;
                        // Drops the fourth (sign-in item) column and appends a quantity column, so
                        // the list still has four columns in the same positions.
                        listView1.Columns.RemoveAt(3);
                        listView1.Columns.Add("消费数量", 120, HorizontalAlignment.Left);
                        break;
                    }
                default:
                    break;
            }
        }

        #region Event
        private void Form1_Load(object sender, EventArgs e)
        {
            // Lets the form see key events before the focused control does.
            this.KeyPreview = true; 

            // The thread loops forever and is not marked as background; the Kill in
            // MainForm_FormClosing is what ends it.
            IDDecodeThread = new Thread(new ThreadStart(IDDecodeThreadFun));

            focusThread = new Thread(new ThreadStart(setFocus));
             
            IDDecodeThread.Start();

            // Camera capture into pictureBox1 is set up only when a camera is present; with none,
            // scans must come from the gun, the reader or typing.
            if (RenbeNor.QR.CameraDevices.camNum() > 0)
            {
                picDecode = new RenbeNor.QR.PicBoxDecodeHandler();
                // Decoded strings come back through picDecodeScanResultHandler.
                picDecode.scanResultHandler += new RenbeNor.QR.PicBoxDecodeHandler.ScanResultHandler(picDecodeScanResultHandler);
                picDecode.startCapture(pictureBox1);
            }
        }

        private void picDecodeScanResultHandler(string retStr)
        {
            // Marshals to the UI thread before touching controls; SetLbText would re-invoke itself
            // anyway if this were dropped.
            this.Invoke(new Action(() =>
            {
                this.SetLbText(retStr);
            }));
        }

        /// <summary>
        /// True between the scanner's start key and its Enter, while digits are being collected
        /// into voucherNo.
        /// </summary>
        private bool scanGun = false;
        /// <summary>
        /// Scanner-gun input is handled as keystrokes. Shift+D8 ('*') starts capture, Enter ends it
        /// and submits. While capturing, every key is consumed.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (scanGun)
            {
                // Enter ends the capture: the collected text goes through the same path as a
                // camera scan, so quick mode signs it immediately.
                if (keyData == Keys.Enter)
                {
                    SetLbText(voucherNo.Text);
                    scanGun = false;
                }
                else
                {
                    // This assumes digit keys: subtracting Keys.D0 from Keys.D0..D9 appends 0..9.
                    // For example, Keys.D7 appends "7".
                    voucherNo.Text += keyData - Keys.D0;
                }
                // Returning true marks the key as handled, so the focused control never sees
                // scanner digits.
                return true;
            }
            else
            {
                // The start key also clears voucherNo, so a new scan never appends to earlier
                // text.
                if (keyData == (Keys.Shift | Keys.D8))
                {
                    voucherNo.Text = "";
                    scanGun = true;
                    return true;
                }
                else if (keyData == (Keys.Shift | Keys.ShiftKey))
                {
                    // A bare Shift press is swallowed too, so the Shift that precedes the start
                    // key does nothing on its own.
                    return true;
                }
                else
                {
                    // Outside a capture, all other keys are handled normally, so typing into
                    // voucherNo still works.
                    return base.ProcessCmdKey(ref msg, keyData);
                }
            }
        }
        #endregion

        #region Custom Function

        public void IDDecodeThreadFun()
        {
            while (true)
            { 
                if (markIDDevice)
                {
                    // setState routes by stateFlag, so it is set to scanState right before each scan
                    // message; set on every poll, it would send a quick sign's message to ScanDeviceState.
                    switch (myHandler.readIDCard())
                    {
                        // readIDCard result 0: the read failed and the message goes to the scan
                        // label.
                        case 0:
                            { 
                                stateFlag = MyTyep.scanState;
                                setState("扫描状态：身份证读取失败!");
                                break;
                            }
                        // Result 1: the card was read. SetIDCardInfo copies its number to
                        // voucherNo, then the loop waits one second before polling again.
                        case 1:
                            { 
                                stateFlag = MyTyep.scanState;
                                setState("扫描状态：身份证扫描成功!");
                                SetIDCardInfo();
                                Thread.Sleep(1000);
                                break;
                            }
                        // Results 2 and 3 restart the loop at once with no message and no pause.
                        case 2:
                            {
                                continue; 
                            }
                        case 3:
                            { 
                                continue;
                            }
                        // Result 4 reports a card error; any other result leaves the switch and
                        // the loop polls again.
                        case 4:
                            {
                                stateFlag = MyTyep.scanState;
                                setState("扫描状态：身份证异常!");
                                break;
                            }
                    };
                }
                else
                {
                    // Blocks until button3_Click signals after a successful reconnect; the
                    // AutoResetEvent resets itself after releasing this one wait.
                    IDDetailCollectedEvent.WaitOne();
                }
            } 
        }

        /// <summary>
        /// Every millisecond, brings this window back to the foreground if another window has taken
        /// it.
        /// </summary>
        public void setFocus()
        {
            while (true)
            {
                if (Handle1 != GetForegroundWindow())
                {
                    SetForegroundWindow(Handle1);//把当前窗体设置为活动窗体
                }
                Thread.Sleep(1);//小睡一会儿
            }
        }  
        #endregion

        #region UIEvent
        private void validate_Click(object sender, EventArgs e)
        {
            toValidate();
        }
        #endregion

        /// <summary>
        /// Settings are saved first, because the Kill at the end stops the process and every
        /// thread, including the endless reader loop, with no further cleanup.
        /// </summary>
        private void MainForm_FormClosing(object sender, EventArgs e)
        { 
            savaSet();
            if (picDecode != null) picDecode.stopCapture();
            System.Diagnostics.Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Calls CVR_InitComm on ports 1001–1016 and then on 1–16, stopping at the first that
        /// returns 1. For example, if no port in the first range returns 1 but port 3 does, urtPort
        /// is 1 and the result is true.
        /// </summary>
        public bool initDevice()
        {
            int portFindFlag = 0;
            int urtPort = 0;
            try
            {
                //寻找串口             
                for (int i = 1001; i <= 1016; i++)
                {
                    portFindFlag = CVRSDK.CVR_InitComm(i);
                    if (portFindFlag == 1)
                    {

                        break;
                    }
                }

                if (portFindFlag != 1)
                {
                    //寻找USB
                    for (int j = 1; j <= 16; j++)
                    {
                        urtPort = CVRSDK.CVR_InitComm(j);
                        if (urtPort == 1)
                        {
                            break;
                        }
                    }
                }

                if (urtPort == 1 || portFindFlag == 1)
                {
                    return true;
                } 
                return false;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                return false;
            }

        }

        /// <summary>
        /// Starts unsignaled, so the reader thread stays blocked after a failed start until a retry
        /// succeeds.
        /// </summary>
        private AutoResetEvent IDDetailCollectedEvent = new AutoResetEvent(false);//线程同步信号

        private void button1_Click_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Common landing point for camera and scanner-gun input. It re-invokes itself on the UI
        /// thread, beeps, reports success on the scan label and fills voucherNo. Only quick mode
        /// continues to sign; normal mode waits for the user.
        /// </summary>
        private void SetLbText(string restultText)
        {
            if (this.InvokeRequired)
            {
                SetText adwrite = new SetText(SetLbText);
                this.Invoke(adwrite, restultText);
            }
            else
            {
                myHandler.successBeep();
                stateFlag = MyTyep.scanState;
                setState("扫描状态：二维码扫描成功");
                voucherNo.Text = restultText;
                if(!signMode) quickSign(restultText);
            }
        }

        private void SetIDCardInfo()
        {
            if (this.InvokeRequired)
            {
                setId adwrite = new setId(SetIDCardInfo);
                this.Invoke(adwrite);
            }
            else
            {
                // Buffer and length are handed to the reader library, which fills codeArray with
                // the card number.
                int rflag = 36;
                byte[] codeArray = new byte[30];
                CVRSDK.GetPeopleIDCode(ref codeArray[0], ref rflag);
                // The bytes are decoded as GB2312, and the trailing zero bytes become \0
                // characters that are then removed. For example, the bytes for "123" followed by
                // 27 zero bytes give "123".
                string sscode = System.Text.Encoding.GetEncoding("GB2312").GetString(codeArray);
                sscode = sscode.Replace("\0", "").Trim();
                voucherNo.Text = sscode;
                if (!signMode) quickSign(sscode);
            }
        }

        public delegate void setId();

        /// <summary>
        /// Opens the printer choice on the shared PrintService, so the choice applies to every
        /// later print.
        /// </summary>
        private void setPrint_Click(object sender, EventArgs e)
        {
            ps.SetPrinter();
        }

        /// <summary>
        /// Capture restarts on pictureBox1 before capNo takes the new selection. Picking the device
        /// already in use only shows a message.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            SelectUI selectUI = new SelectUI(MyTyep.capSelectUI);
            if (selectUI.ShowDialog(this) == DialogResult.OK)
            {
                if (MyFlag.capNo != selectUI.selected)
                {
                    picDecode.stopCapture(); 
                    picDecode.startCapture(pictureBox1);
                    MyFlag.capNo = selectUI.selected;
                }
                else
                {
                    MessageBox.Show("\t已使用的设备！\t");
                }
            }
        }

        /// <summary>
        /// Retries reader detection. On success it hides the warning panel and wakes the blocked
        /// reader thread.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if (initDevice())
            {
                markIDDevice = true;
                IDPanel.Visible = false;
                IDDetailCollectedEvent.Set();
            }
            else
            {
                MessageBox.Show("\t没有找到身份证设备\t");
            }
        
        }

        /// <summary>
        /// Fires for both checking and unchecking normalMode. Picking quickMode unchecks normalMode
        /// in the same panel, so every mode change toggles signMode exactly once.
        /// </summary>
        private void normalMode_CheckedChanged(object sender, EventArgs e)
        {
            signMode = !signMode;
            if (signMode) validate.Text = "验证";
            else validate.Text = "签到";
        }
        
        //快速签到方法
        private void quickSign(string vNo)
        { 
            // From here on, setState messages go to the sign label until the next scan sets
            // scanState again.
            stateFlag = MyTyep.signState;
            VoucherInfo voucherInfo = HttpHandler.getVoucherInfo
                (LoginData.loginId, LoginData.password, vNo);
            if (voucherInfo.result)
            {
                ConsumeInfo consumeInfo = new ConsumeInfo();
                switch (MyFlag.Platform)
                {
                    case MyTyep.DEFAULT:
                        {
                            // Consumes the voucher's default quantity; printing runs only when the
                            // consume succeeds and printing is enabled.
                            consumeInfo = HttpHandler.getConsumeInfo(LoginData.loginId, LoginData.password,
                                vNo, voucherInfo.voucherData.defaultConsumeNumber);
                            setState("验证状态：" + consumeInfo.consumeMsg);
                            if (!consumeInfo.result) myHandler.failBeep();
                            else if (MyFlag.printChecked) quickPrint(vNo, consumeInfo.consumeData.printText);
                        }break;
                    case MyTyep.CHECKOUT:
                        {
                            //验证成功的凭证在该平台作为签到成功
                            signState.Text = "验证状态：验证成功。";

                            // When a meeting is remembered, tocheckout reuses the meetings list
                            // and combo selection left by the previous sign-in.
                            if (!MyFlag.rememberMeet)
                            {
                                List<Meeting> mlist = voucherInfo.voucherData.meetingList;
                                // With several meetings, the user must choose one and press
                                // buttonCheckout; nothing is signed yet.
                                if (mlist.Count > 1)
                                {
                                    panelCheckout.Visible = true;
                                    comboBoxMItem.Items.Clear();
                                    foreach (Meeting mitem in mlist)
                                    {
                                        comboBoxMItem.Items.Add(mitem.meetName);
                                    }
                                    meetings = mlist;
                                    comboBoxMItem.SelectedIndex = 0;
                                }
                                else if (mlist.Count > 0)
                                {
                                    comboBoxMItem.Items.Clear();
                                    // The Meeting object itself is added, not its name. tocheckout
                                    // reads meetings by index, so index 0 still maps to the right
                                    // meeting.
                                    comboBoxMItem.Items.Add(mlist[0]);
                                    meetings = mlist;
                                    comboBoxMItem.SelectedIndex = 0;
                                    tocheckout();
                                }
                            }
                            else
                            {
                                tocheckout();
                            }
                        }
                        break;
                    default : break;
                }
            }
            else
            {
                setState("验证状态：" + voucherInfo.voucherMsg);
                myHandler.failBeep();
            }
        }

        //快速打印方法
        private void quickPrint(string voucherNO, ConsumeData consumeData)
        {
            // Card-layout overload: PrintService builds the page from the consume data, then it is
            // either previewed in a modal dialog or sent straight to the printer.
            ps.setPrintPage(voucherNO, consumeData);
            if (isPreviewPrint)
            {
                ps.PPD.ShowDialog(); //用打印预览打印
            }
            else
            {
                ps.printDoc.Print();//直接打印
            }
            
        }
        /// <summary>
        /// Text overload, used when the server returns plain print text instead of card data.
        /// </summary>
        private void quickPrint(string voucherNO, string endPrintText)
        {
            ps.setPrintPage(voucherNO, endPrintText);
            if (isPreviewPrint)
            {
                ps.PPD.ShowDialog(); //用打印预览打印
            }
            else
            {
                ps.printDoc.Print();//直接打印
            }
        }

        /// <summary>
        /// Fires on both check and uncheck. Selecting PreviewPrint unchecks this button in the same
        /// panel, so the flag flips once per change.
        /// </summary>
        private void NotPreviewPrint_CheckedChanged(object sender, EventArgs e)
        {
            isPreviewPrint = !isPreviewPrint; 
        }

        private void printSet_Click(object sender, EventArgs e)
        {
            // The main form is handed to the dialog and hidden while the dialog is open; this
            // method never shows it again.
            PrintTextSetDialog textSetDialog = new PrintTextSetDialog(this, ps);
            this.Hide();
            textSetDialog.ShowDialog();
        }
        //初始化
        private void initForm()
        {
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            // Must come before the printerName setting below, which writes into ps.printDoc.
            ps = new PrintService();

            // Without a reader, the retry panel is shown and the reader thread will block instead
            // of polling.
            if (!initDevice())
            {
                markIDDevice = false;
                this.IDPanel.Visible = true;
            }
            // The signMode, previewPrint and printerName keys must exist, since Equals is called
            // on each value read. Setting quickMode here unchecks normalMode, which raises
            // normalMode_CheckedChanged and sets signMode to false.
            if (ConfigurationSettings.AppSettings["signMode"].Equals("normal"))
            {
                normalMode.Checked = true;
            }
            else
            {
                quickMode.Checked = true;
            }
            // Checking PreviewPrint unchecks NotPreviewPrint, which raises
            // NotPreviewPrint_CheckedChanged and sets isPreviewPrint to true.
            if (ConfigurationSettings.AppSettings["previewPrint"].Equals("y"))
            {
                PreviewPrint.Checked = true;
            }
            else
            {
                NotPreviewPrint.Checked = true;
            }
            if(!ConfigurationSettings.AppSettings["printerName"].Equals(""))
            {
                ps.printDoc.PrinterSettings.PrinterName = ConfigurationSettings.AppSettings["printerName"];
            }
            textBoxCardName.Text = ConfigurationSettings.AppSettings["cardName"];
            textBoxTips.Text = ConfigurationSettings.AppSettings["cardTips"];
            textBoxTipsSize.Text = ConfigurationSettings.AppSettings["cardTipsSize"];
            // The card-layout boxes show the current PrintPageInfo values; buttonSaveCardWZ writes
            // edited values back there.
            textBoxTitleLen.Text = PrintPageInfo.titleLen.ToString();
            textBoxAddrLen.Text = PrintPageInfo.addrLen.ToString();
            textBoxCardNameLen.Text = PrintPageInfo.cardNameLen.ToString();
            textBoxSNoLen.Text = PrintPageInfo.sNoLen.ToString();
            textBoxNameLen.Text = PrintPageInfo.nameLen.ToString();
            textBoxDWName.Text = PrintPageInfo.dwNameLen.ToString();
            
            textBoxCardQRX.Text = PrintPageInfo.cardQRX.ToString();
            textBoxCardQRY.Text = PrintPageInfo.cardQRY.ToString();
            textBoxTitleNum.Text = PrintPageInfo.titleNum.ToString();
            textBoxDWNameNum.Text = PrintPageInfo.dwNameNum.ToString();

            // Key filters: the voucher box and QR position boxes accept whole numbers only, and
            // the length boxes also accept '.'.
            this.voucherNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.voucherNo_KeyPress);
            this.textBoxTipsSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTipsSize_KeyPress);
            this.textBoxTitleLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTitleLen_KeyPress);
            this.textBoxAddrLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTitleLen_KeyPress);
            this.textBoxCardNameLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTitleLen_KeyPress);
            this.textBoxSNoLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTitleLen_KeyPress);
            this.textBoxNameLen.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTitleLen_KeyPress);
            this.textBoxDWName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxTitleLen_KeyPress);
            this.textBoxCardQRX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCardQRX_KeyPress);
            this.textBoxCardQRY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxCardQRX_KeyPress);
        }
        
        //key方法  非空检查
        #region
        
        private void textBoxCardQRX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Setting Handled to true discards the typed character.
            e.Handled = InputIsNumber(e);
        }

        private void textBoxTitleLen_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = InputIsDoubleNumber(e);
        }

        private void textBoxTipsSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is discarded as a character but still triggers the font change. For example,
            // typing "14" and pressing Enter sets the preview box to 14 pt.
            e.Handled = InputIsNumber(e);
            int tipsSize;
            if ('\r' == e.KeyChar && readTipsSize(out tipsSize))
            {
                // The font size is applied only on Enter and only when the box holds a size.
                textBoxTips.Font = new Font("微软雅黑", tipsSize);
            }
        }

        //提示文字的字号：大于0的整数
        private bool readTipsSize(out int tipsSize)
        {
            // For example, "12" gives true, while "0", "" and "abc" give false.
            return int.TryParse(textBoxTipsSize.Text, out tipsSize) && tipsSize > 0;
        }

        private void voucherNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter is discarded as a character and starts validation, so typing a number and
            // pressing Enter acts like the button.
            e.Handled = InputIsNumber(e);
            if ('\r' == e.KeyChar)
            {
                toValidate();
            }
        }

        /// <summary>
        /// Returns true for characters to reject. Digits, backspace (8), 'X', Ctrl+C (3) and Ctrl+V
        /// (22) pass. Pasted text is not checked character by character, so later parsing must
        /// still cope with non-numbers.
        /// </summary>
        public static bool InputIsNumber(KeyPressEventArgs e)
        { 
            return  !(char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 'X' || e.KeyChar == 3 || e.KeyChar == 22);
        }
        /// <summary>
        /// Same as InputIsNumber but also lets '.' through, for millimetre lengths such as "12.5".
        /// </summary>
        public bool InputIsDoubleNumber(KeyPressEventArgs e)
        {
            return !(char.IsNumber(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == 'X' || e.KeyChar == 3 || e.KeyChar == 22 || e.KeyChar == '.');
        }

        private void selectDays_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both filters are emptied first so repeated selections do not stack duplicate names.
            meetingList.Items.Clear();
            ItemList.Items.Clear();
            // Index 0 ("today") maps to 1 day and index 6 to 7 days. For example, picking index 2
            // requests "3".
            int days = selectDays.SelectedIndex + 1;
            CPNum.Text = "人次：" + myHandler.setRecordInfo(listView1, days.ToString());
            switch (MyFlag.Platform)
            {
                case MyTyep.DEFAULT:
                    { 
            break;
                    }
                case MyTyep.CHECKOUT:
                    {
                        // Filter names are read from QueryRecord.recordInfo after setRecordInfo
                        // has run for the chosen range.
                        foreach (string mValue in QueryRecord.recordInfo.meetingNameList)
                        {
                            meetingList.Items.Add(mValue);
                        }
                        foreach (string iValue in QueryRecord.recordInfo.ItemNameList)
                        {
                            ItemList.Items.Add(iValue);
                        }
                        break;
                    }
                default: break;
            }
        }
        #endregion

        #region /方法
        /// <summary>
        /// 验证按键manul出发
        /// </summary> 
        private void toValidate()
        {
            // Normal mode validates first. On the checkout platform the user then picks a meeting,
            // unless one is remembered. Quick mode goes straight to quickSign.
            if (signMode)
            {
                // Sends the box text exactly as typed or scanned.
                VoucherInfo voucherInfo = HttpHandler.getVoucherInfo
                (LoginData.loginId, LoginData.password, voucherNo.Text);
                                if (voucherInfo.result)
                                {
                                    switch (MyFlag.Platform)
                                    {
                                        case MyTyep.DEFAULT:
                                            {
                                                // The validation form is shown and this form hidden;
                                                // signing continues there.
                                                showValidateDialog(voucherInfo);
                                            } break;
                                        case MyTyep.CHECKOUT:
                                            {
                                                signState.Text = "签到状态：验证成功。";
                                                if (MyFlag.rememberMeet)
                                                {
                                                    tocheckout();
                                                }
                                                else if (voucherInfo.voucherData.meetingList.Count > 0)
                                                {
                                                        // Unlike quickSign, this always shows the choice
                                                        // panel, even for a single meeting. With none, as in
                                                        // quickSign, nothing further happens.
                                                        panelCheckout.Visible = true;
                                                        comboBoxMItem.Items.Clear();
                                                        foreach (Meeting mm in voucherInfo.voucherData.meetingList)
                                                        {
                                                            comboBoxMItem.Items.Add(mm.meetName);
                                                        }
                                                        meetings = voucherInfo.voucherData.meetingList;
                                                        comboBoxMItem.SelectedIndex = 0;
                                                }
                                                break;
                                            }                                        
                                        default: break;
                                    }
                                }
                                else
                                {
                                    // A failed validation updates the sign label directly, with no
                                    // failure beep, unlike quickSign.
                                    signState.Text = "验证状态：" + voucherInfo.voucherMsg;
                                }
                            }
                            else
                            {
                                quickSign(voucherNo.Text);
                            }
        }

        /// <summary>
        /// Forgets the remembered meeting, so the next sign-in asks for a meeting again.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            MyFlag.rememberMeet = false;
            button4.Visible = false;
            panelCheckout.Visible = false;
        }
        private void showValidateDialog(VoucherInfo voucherInfo)
        { 
                // The form is shown non-modally and gets this form and the shared PrintService.
                ValidateAndQueryForm validateForm = new ValidateAndQueryForm(voucherInfo, voucherNo.Text, this, ps);
                    validateForm.Show();
                this.Hide();
        }

        private void printCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Flips on every change, so it matches the check box only if MyFlag.printChecked
            // starts with the same value as the box, which is checked at startup.
            MyFlag.printChecked = !MyFlag.printChecked;
        }

        /// <summary>
        /// Re-invokes on the UI thread. The message goes to the label picked by stateFlag (scanState
        /// or signState), and any other value drops it.
        /// </summary>
        private void setState(string state)
        {
            if (this.InvokeRequired)
            {
                SetText adwrite = new SetText(setState);
                this.Invoke(adwrite, state);
            }
            else
            {
                switch (stateFlag)
                {
                    case MyTyep.scanState: ScanDeviceState.Text = state; break;
                    case MyTyep.signState: signState.Text = state; break;
                    default: break;
                }
            }
        }
        #endregion

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Filters the history by the chosen meeting. If no item is selected,
            // ItemList.SelectedIndex is -1, ElementAt throws, and the catch lists every record of
            // that meeting instead. For example, choosing meeting "A" with no item lists all of
            // A's records.
            string selectMeeing = QueryRecord.recordInfo.meetingNameList.ElementAt(meetingList.SelectedIndex); 
            listView1.Items.Clear();
            try
            {
                string selectItem = QueryRecord.recordInfo.ItemNameList.ElementAt(ItemList.SelectedIndex);
                foreach (RecordData record in QueryRecord.recordInfo.recordDataList)
                {
                    if (record.ItemName.Equals(selectItem) && record.title.Equals(selectMeeing))
                    {
                        ListViewItem temp = new ListViewItem();
                        temp.Text = record.consumedTime;
                        temp.SubItems.Add(record.voucherNo);
                        temp.SubItems.Add(record.title);
                        temp.SubItems.Add(record.ItemName);
                        listView1.Items.Add(temp);
                    }
                }
            }
            catch
            {
                foreach (RecordData record in QueryRecord.recordInfo.recordDataList)
                {
                    if (record.title.Equals(selectMeeing))
                    {
                        ListViewItem temp = new ListViewItem();
                        temp.Text = record.consumedTime;
                        temp.SubItems.Add(record.voucherNo);
                        temp.SubItems.Add(record.title);
                        temp.SubItems.Add(record.ItemName);
                        listView1.Items.Add(temp);
                    }
                }
            } 
            // The count shows how many rows are left after filtering.
            CPNum.Text = "人次：" + listView1.Items.Count;
        }

        private void ItemList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Mirror of the meeting filter: with no meeting selected, the catch lists every record
            // of the chosen item regardless of meeting.
            string selectItem = QueryRecord.recordInfo.ItemNameList.ElementAt(ItemList.SelectedIndex);  
            listView1.Items.Clear();

            try
            {
                string selectMeeing = QueryRecord.recordInfo.meetingNameList.ElementAt(meetingList.SelectedIndex);

                foreach (RecordData record in QueryRecord.recordInfo.recordDataList)
                {
                    if (record.ItemName.Equals(selectItem) && record.title.Equals(selectMeeing))
                    {
                        ListViewItem temp = new ListViewItem();
                        temp.Text = record.consumedTime;
                        temp.SubItems.Add(record.voucherNo);
                        temp.SubItems.Add(record.title);
                        temp.SubItems.Add(record.ItemName);
                        listView1.Items.Add(temp);
                    }
                }
            }
            catch
            {
                foreach (RecordData record in QueryRecord.recordInfo.recordDataList)
                {
                    if (record.ItemName.Equals(selectItem))
                    {
                        ListViewItem temp = new ListViewItem();
                        temp.Text = record.consumedTime;
                        temp.SubItems.Add(record.voucherNo);
                        temp.SubItems.Add(record.title);
                        temp.SubItems.Add(record.ItemName);
                        listView1.Items.Add(temp);
                    }
                }
            } 
            CPNum.Text = "人次：" + listView1.Items.Count;
        }
        private void tabControl1_Selected(object sender, TabControlEventArgs e)
        {
            // Setting index 0 raises selectDays_SelectedIndexChanged when the index actually
            // changes, which loads today's records.
            if (e.TabPage == tabPage2) { selectDays.SelectedIndex = 0; }
        }
        private void buttonCheckout_Click(object sender, EventArgs e)
        {
            tocheckout();
        }
        private void tocheckout()
        {
            // Needs meetings set and aligned with comboBoxMItem, either from this validation or,
            // when remembered, from an earlier one.
            MyFlag.meetId = meetings.ElementAt(comboBoxMItem.SelectedIndex).meetId;
            //签到
            ConsumeInfo ocheckoutInfo = HttpHandler.getConsumeInfo
                (LoginData.loginId, LoginData.password, voucherNo.Text, "1");
            panelCheckout.Visible = false;

            if (ocheckoutInfo.result)
            {
                myHandler.successBeep();

                // When the server asks for it, its text is spoken aloud after the beep.
                if (ocheckoutInfo.consumeData.VoiceFlag)
                {
                    RenbeNor.Speech.speek(ocheckoutInfo.consumeData.VoiceText);
                }

                if (MyFlag.printChecked)
                {
                    // Print type "2" is the card layout and takes the card name from the
                    // card-front tab. Any other type prints the server's text.
                    if (ocheckoutInfo.consumeData.printType.Equals("2"))
                    {
                        ocheckoutInfo.consumeData.cardName = textBoxCardName.Text;
                        quickPrint(voucherNo.Text, ocheckoutInfo.consumeData);
                    }
                    else
                    {
                        quickPrint(voucherNo.Text, ocheckoutInfo.consumeData.printText);
                    }
                }
                // The remember setting is taken only after a successful sign-in; when it is on,
                // button4 appears so the user can clear it.
                MyFlag.rememberMeet = checkBoxRMeeting.Checked;
                signState.Text = "签到状态：签到成功。";
                if (MyFlag.rememberMeet) 
                {
                    this.button4.Visible = true;
                }
            }
            else
            {
                // On failure the server message is shown, the failure beep plays and the
                // remembered meeting is left unchanged.
                signState.Text = "签到状态：失败，" + ocheckoutInfo.consumeMsg;
                myHandler.failBeep();
            }
        }
        //退出时保存配置参数
        private void savaSet()
        {
            // Booleans are written as "normal"/"quick" and "y"/"n", the same values initForm
            // compares against on the next start.
            if (normalMode.Checked) { GetAndSetData.saveSet("signMode", "normal"); }
            else { GetAndSetData.saveSet("signMode", "quick"); }
            if (PreviewPrint.Checked) { GetAndSetData.saveSet("previewPrint", "y"); }
            else { GetAndSetData.saveSet("previewPrint", "n"); }
            GetAndSetData.saveSet("printerName", ps.printDoc.PrinterSettings.PrinterName);
            GetAndSetData.saveSet("capName", MyTyep.capName);

            // Layout values are saved from PrintPageInfo, not from the text boxes, so edits never
            // saved with buttonSaveCardWZ are lost.
            GetAndSetData.saveSet("fontSize", PrintPageInfo.fontSize.ToString());
            GetAndSetData.saveSet("fontX", PrintPageInfo.fontX.ToString());
            GetAndSetData.saveSet("fontY", PrintPageInfo.fontY.ToString());
            GetAndSetData.saveSet("lineWidth", PrintPageInfo.lineWidth.ToString());
            GetAndSetData.saveSet("lineLength", PrintPageInfo.lineLength.ToString());


            GetAndSetData.saveSet("QRSize", PrintPageInfo.QRSize.ToString());
            GetAndSetData.saveSet("QRX", PrintPageInfo.QRX.ToString());
            GetAndSetData.saveSet("QRY", PrintPageInfo.QRY.ToString());

            GetAndSetData.saveSet("wLine1X1", PrintPageInfo.wLine1X1.ToString());
            GetAndSetData.saveSet("wLine1X2", PrintPageInfo.wLine1X2.ToString());
            GetAndSetData.saveSet("wLine1Y", PrintPageInfo.wLine1Y.ToString());
            GetAndSetData.saveSet("wLine2X1", PrintPageInfo.wLine2X1.ToString());
            GetAndSetData.saveSet("wLine2X2", PrintPageInfo.wLine2X2.ToString());
            GetAndSetData.saveSet("wLine2Y", PrintPageInfo.wLine2Y.ToString());
            GetAndSetData.saveSet("hLine1X", PrintPageInfo.hLine1X.ToString());
            GetAndSetData.saveSet("hLine1Y1", PrintPageInfo.hLine1Y1.ToString());
            GetAndSetData.saveSet("hLine1Y2", PrintPageInfo.hLine1Y2.ToString());
            GetAndSetData.saveSet("hLine2X", PrintPageInfo.hLine2X.ToString());
            GetAndSetData.saveSet("hLine2Y1", PrintPageInfo.hLine2Y1.ToString());
            GetAndSetData.saveSet("hLine2Y2", PrintPageInfo.hLine2Y2.ToString());

            GetAndSetData.saveSet("pageHight", PrintPageInfo.pageHight.ToString());
            GetAndSetData.saveSet("pageWidth", PrintPageInfo.pageWidth.ToString());

            GetAndSetData.saveSet("QRVoucherNOLocationX", PrintPageInfo.QRVoucherNOLocationX.ToString());
            GetAndSetData.saveSet("QRVoucherNOLocationY", PrintPageInfo.QRVoucherNOLocationY.ToString());
            GetAndSetData.saveSet("VoucherNoSize", PrintPageInfo.VoucherNoSize.ToString());


            // Card name and tips are taken straight from their text boxes, so unsaved edits to
            // these are kept.
            GetAndSetData.saveSet("cardName", textBoxCardName.Text);
            GetAndSetData.saveSet("cardTips", textBoxTips.Text);
            GetAndSetData.saveSet("cardTipsSize", textBoxTipsSize.Text);

            GetAndSetData.saveSet("titleLen", PrintPageInfo.titleLen.ToString());
            GetAndSetData.saveSet("addrLen", PrintPageInfo.addrLen.ToString());
            GetAndSetData.saveSet("cardNameLen", PrintPageInfo.cardNameLen.ToString());
            GetAndSetData.saveSet("sNoLen", PrintPageInfo.sNoLen.ToString());
            GetAndSetData.saveSet("nameLen", PrintPageInfo.nameLen.ToString());
            GetAndSetData.saveSet("dwNameLen", PrintPageInfo.dwNameLen.ToString());

            GetAndSetData.saveSet("cardQRX", PrintPageInfo.cardQRX.ToString());
            GetAndSetData.saveSet("cardQRY", PrintPageInfo.cardQRY.ToString());

            GetAndSetData.saveSet("TitleNum", PrintPageInfo.titleNum.ToString());
            GetAndSetData.saveSet("DWNameNum", PrintPageInfo.dwNameNum.ToString());

            if (PrintPageInfo.showWLine1) { GetAndSetData.saveSet("showWLine1", "y"); }
            else { GetAndSetData.saveSet("showWLine1", "n"); }

            if (PrintPageInfo.showWLine2) { GetAndSetData.saveSet("showWLine2", "y"); }
            else { GetAndSetData.saveSet("showWLine2", "n"); }

            if (PrintPageInfo.showHLine1) { GetAndSetData.saveSet("showHLine1", "y"); }
            else { GetAndSetData.saveSet("showHLine1", "n"); }

            if (PrintPageInfo.showHLine2) { GetAndSetData.saveSet("showHLine2", "y"); }
            else { GetAndSetData.saveSet("showHLine2", "n"); }
          
        }

        private void btnForgetPwd_Click(object sender, EventArgs e)
        {
            // Clears the stored password and the remember flag; nothing else about the current
            // login changes.
            GetAndSetData.saveSet("password", "");
            GetAndSetData.saveSet("isRemember", "n");
        }

        private void radioButtonDefaultPrint_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void buttonPrintTips_Click(object sender, EventArgs e)
        {
            int tipsSize;
            // The size must be a positive integer. The tips page then always opens in preview,
            // whatever the preview setting.
            if (!readTipsSize(out tipsSize)) { MessageBox.Show("\t数据格式错误\t"); return; }
            ps.setPrintPage(textBoxTips.Text, tipsSize);
            ps.PPD.ShowDialog(); 
        }

        /// <summary>
        /// Only the six length boxes are checked for empty. The QR position and character-count
        /// boxes are parsed as integers; a box that holds no number stops the save with a message.
        /// </summary>
        private void buttonSaveCardWZ_Click(object sender, EventArgs e)
        {
            if (textBoxTitleLen.Text.Equals("") || textBoxAddrLen.Text.Equals("") ||
                textBoxCardNameLen.Text.Equals("") || textBoxSNoLen.Text.Equals("") ||
                textBoxNameLen.Text.Equals("") || textBoxDWName.Text.Equals("")
                ) { MessageBox.Show("\t不能有空数据\t"); return; }
            try
            {
                // Assignments happen one by one. If a later box fails to parse, values already
                // assigned stay changed although the save reports an error.
                PrintPageInfo.titleLen = Double.Parse(textBoxTitleLen.Text);
                PrintPageInfo.addrLen = Double.Parse(textBoxAddrLen.Text);
                PrintPageInfo.cardNameLen = Double.Parse(textBoxCardNameLen.Text);
                PrintPageInfo.sNoLen = Double.Parse(textBoxSNoLen.Text);
                PrintPageInfo.nameLen = Double.Parse(textBoxNameLen.Text);
                PrintPageInfo.dwNameLen = Double.Parse(textBoxDWName.Text);

                PrintPageInfo.cardQRX = int.Parse(textBoxCardQRX.Text);
                PrintPageInfo.cardQRY = int.Parse(textBoxCardQRY.Text);

                PrintPageInfo.titleNum = int.Parse(textBoxTitleNum.Text);
                PrintPageInfo.dwNameNum = int.Parse(textBoxDWNameNum.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("\t数据格式错误\t");
                return;
            }
            // Saved only in memory; savaSet writes these values to settings when the form closes.
            MessageBox.Show("\t保存成功\t");
        }

        private void buttonCardPreview_Click(object sender, EventArgs e)
        {
            // Builds the card-front page from the current PrintPageInfo values and opens it in
            // preview.
            ps.setTextCardPrintPage();
            ps.PPD.ShowDialog();
        }

        /// <summary>
        /// Shrinks bmp to fit picBox while keeping its proportions, using the larger of the two
        /// ratios. For example, an 800×600 image in a 400×400 box gives ratios 2 and 1.5 and a
        /// 400×300 result.
        /// </summary>
        public static Bitmap ResizeImage(Bitmap bmp, PictureBox picBox)
        {
            float times1 = (float)bmp.Width / (float)picBox.Size.Width;
            float times2 = (float)bmp.Height / (float)picBox.Size.Height;
            if (times1 <= 1 && times2 <= 1)
                return bmp;
            float times = times1 >= times2 ? times1 : times2;
            Graphics g = null;
            try
            {
                int newWidth = (int)(bmp.Width / times);
                int newHeight = (int)(bmp.Height / times);
                Bitmap newBitmap = new Bitmap(newWidth, newHeight);
                g = Graphics.FromImage(newBitmap);
                g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                g.DrawImage(bmp, new Rectangle(0, 0, newWidth, newHeight), new Rectangle(0, 0, bmp.Width, bmp.Height), GraphicsUnit.Pixel);
                g.Dispose();
                return newBitmap;
            }
            catch
            {
                // Any failure while resizing returns null, so callers must check for it.
                return null;
            }
            finally
            {
                if (g != null)
                {
                    g.Dispose();
                }
            }
        }
    }
}
