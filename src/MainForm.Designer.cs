namespace SignIn
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.supportTel = new System.Windows.Forms.Label();
            this.deviceName = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.deviceSet = new System.Windows.Forms.GroupBox();
            this.btnForgetPwd = new System.Windows.Forms.Button();
            this.printSet = new System.Windows.Forms.Button();
            this.setPrint = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.selectMode = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.quickNumLabel = new System.Windows.Forms.Label();
            this.quickNumEdit = new System.Windows.Forms.TextBox();
            this.quickMode = new System.Windows.Forms.RadioButton();
            this.normalMode = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.NotPreviewPrint = new System.Windows.Forms.RadioButton();
            this.PreviewPrint = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.checkModeLabel = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ItemList = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.meetingList = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.selectDays = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.CPNum = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.IDPanel = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.lt = new System.Windows.Forms.Label();
            this.readIDState = new System.Windows.Forms.Label();
            this.QRDeviceFail = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.signState = new System.Windows.Forms.Label();
            this.ScanDeviceState = new System.Windows.Forms.Label();
            this.printCheckBox = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.validate = new System.Windows.Forms.Button();
            this.voucherNo = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.buttonCardPreview = new System.Windows.Forms.Button();
            this.buttonSaveCardWZ = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label27 = new System.Windows.Forms.Label();
            this.textBoxDWNameNum = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxTitleNum = new System.Windows.Forms.TextBox();
            this.textBoxCardQRY = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBoxCardQRX = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textBoxCardName = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxAddrLen = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxTitleLen = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBoxCardNameLen = new System.Windows.Forms.TextBox();
            this.textBoxDWName = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxSNoLen = new System.Windows.Forms.TextBox();
            this.textBoxNameLen = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.textBoxTipsSize = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxTips = new System.Windows.Forms.TextBox();
            this.buttonPrintTips = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.l1 = new System.Windows.Forms.Label();
            this.panelCheckout = new System.Windows.Forms.Panel();
            this.buttonCheckout = new System.Windows.Forms.Button();
            this.checkBoxRMeeting = new System.Windows.Forms.CheckBox();
            this.comboBoxMItem = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage4.SuspendLayout();
            this.deviceSet.SuspendLayout();
            this.selectMode.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.IDPanel.SuspendLayout();
            this.QRDeviceFail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panelCheckout.SuspendLayout();
            this.SuspendLayout();
            // 
            // supportTel
            // 
            this.supportTel.AutoSize = true;
            this.supportTel.Location = new System.Drawing.Point(292, 485);
            this.supportTel.Name = "supportTel";
            this.supportTel.Size = new System.Drawing.Size(41, 12);
            this.supportTel.TabIndex = 20;
            this.supportTel.Text = "label3";
            // 
            // deviceName
            // 
            this.deviceName.AutoSize = true;
            this.deviceName.Location = new System.Drawing.Point(105, 485);
            this.deviceName.Name = "deviceName";
            this.deviceName.Size = new System.Drawing.Size(41, 12);
            this.deviceName.TabIndex = 19;
            this.deviceName.Text = "label2";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.deviceSet);
            this.tabPage4.Controls.Add(this.selectMode);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(442, 427);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = " 参数设定";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // deviceSet
            // 
            this.deviceSet.BackColor = System.Drawing.Color.Transparent;
            this.deviceSet.Controls.Add(this.btnForgetPwd);
            this.deviceSet.Controls.Add(this.printSet);
            this.deviceSet.Controls.Add(this.setPrint);
            this.deviceSet.Controls.Add(this.button2);
            this.deviceSet.Font = new System.Drawing.Font("宋体", 9F);
            this.deviceSet.Location = new System.Drawing.Point(26, 289);
            this.deviceSet.Name = "deviceSet";
            this.deviceSet.Size = new System.Drawing.Size(375, 121);
            this.deviceSet.TabIndex = 8;
            this.deviceSet.TabStop = false;
            this.deviceSet.Text = "设备设置";
            // 
            // btnForgetPwd
            // 
            this.btnForgetPwd.Location = new System.Drawing.Point(119, 72);
            this.btnForgetPwd.Name = "btnForgetPwd";
            this.btnForgetPwd.Size = new System.Drawing.Size(103, 38);
            this.btnForgetPwd.TabIndex = 4;
            this.btnForgetPwd.Text = "忘记登录密码";
            this.btnForgetPwd.UseVisualStyleBackColor = true;
            this.btnForgetPwd.Click += new System.EventHandler(this.btnForgetPwd_Click);
            // 
            // printSet
            // 
            this.printSet.Location = new System.Drawing.Point(255, 21);
            this.printSet.Name = "printSet";
            this.printSet.Size = new System.Drawing.Size(103, 41);
            this.printSet.TabIndex = 3;
            this.printSet.Text = "打印内容设置";
            this.printSet.UseVisualStyleBackColor = true;
            this.printSet.Click += new System.EventHandler(this.printSet_Click);
            // 
            // setPrint
            // 
            this.setPrint.Location = new System.Drawing.Point(20, 20);
            this.setPrint.Name = "setPrint";
            this.setPrint.Size = new System.Drawing.Size(75, 42);
            this.setPrint.TabIndex = 2;
            this.setPrint.Text = "打印机设置";
            this.setPrint.UseVisualStyleBackColor = true;
            this.setPrint.Click += new System.EventHandler(this.setPrint_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(119, 20);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(103, 42);
            this.button2.TabIndex = 0;
            this.button2.Text = "选择二维码设备";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // selectMode
            // 
            this.selectMode.Controls.Add(this.panel1);
            this.selectMode.Controls.Add(this.panel2);
            this.selectMode.Controls.Add(this.label5);
            this.selectMode.Controls.Add(this.checkModeLabel);
            this.selectMode.Font = new System.Drawing.Font("宋体", 9F);
            this.selectMode.Location = new System.Drawing.Point(26, 23);
            this.selectMode.Name = "selectMode";
            this.selectMode.Size = new System.Drawing.Size(375, 244);
            this.selectMode.TabIndex = 7;
            this.selectMode.TabStop = false;
            this.selectMode.Text = "模式选择";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.quickNumLabel);
            this.panel1.Controls.Add(this.quickNumEdit);
            this.panel1.Controls.Add(this.quickMode);
            this.panel1.Controls.Add(this.normalMode);
            this.panel1.Location = new System.Drawing.Point(77, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(281, 91);
            this.panel1.TabIndex = 4;
            // 
            // quickNumLabel
            // 
            this.quickNumLabel.AutoSize = true;
            this.quickNumLabel.Location = new System.Drawing.Point(21, 66);
            this.quickNumLabel.Name = "quickNumLabel";
            this.quickNumLabel.Size = new System.Drawing.Size(89, 12);
            this.quickNumLabel.TabIndex = 3;
            this.quickNumLabel.Text = "快速核销次数：";
            this.quickNumLabel.Visible = false;
            // 
            // quickNumEdit
            // 
            this.quickNumEdit.Location = new System.Drawing.Point(116, 63);
            this.quickNumEdit.Name = "quickNumEdit";
            this.quickNumEdit.Size = new System.Drawing.Size(48, 21);
            this.quickNumEdit.TabIndex = 2;
            this.quickNumEdit.Text = "1";
            this.quickNumEdit.Visible = false;
            // 
            // quickMode
            // 
            this.quickMode.AutoSize = true;
            this.quickMode.Location = new System.Drawing.Point(3, 41);
            this.quickMode.Name = "quickMode";
            this.quickMode.Size = new System.Drawing.Size(191, 16);
            this.quickMode.TabIndex = 1;
            this.quickMode.Text = "快速模式（扫描 -> 签到打印）";
            this.quickMode.UseVisualStyleBackColor = true;
            // 
            // normalMode
            // 
            this.normalMode.AutoSize = true;
            this.normalMode.Checked = true;
            this.normalMode.Location = new System.Drawing.Point(3, 9);
            this.normalMode.Name = "normalMode";
            this.normalMode.Size = new System.Drawing.Size(263, 16);
            this.normalMode.TabIndex = 0;
            this.normalMode.TabStop = true;
            this.normalMode.Text = "正常模式（扫描 -> 验证 -> 签到 -> 打印）";
            this.normalMode.UseVisualStyleBackColor = true;
            this.normalMode.CheckedChanged += new System.EventHandler(this.normalMode_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.NotPreviewPrint);
            this.panel2.Controls.Add(this.PreviewPrint);
            this.panel2.Location = new System.Drawing.Point(77, 151);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(110, 76);
            this.panel2.TabIndex = 6;
            // 
            // NotPreviewPrint
            // 
            this.NotPreviewPrint.AutoSize = true;
            this.NotPreviewPrint.Checked = true;
            this.NotPreviewPrint.Location = new System.Drawing.Point(13, 11);
            this.NotPreviewPrint.Name = "NotPreviewPrint";
            this.NotPreviewPrint.Size = new System.Drawing.Size(83, 16);
            this.NotPreviewPrint.TabIndex = 1;
            this.NotPreviewPrint.TabStop = true;
            this.NotPreviewPrint.Text = "不预览打印";
            this.NotPreviewPrint.UseVisualStyleBackColor = true;
            this.NotPreviewPrint.CheckedChanged += new System.EventHandler(this.NotPreviewPrint_CheckedChanged);
            // 
            // PreviewPrint
            // 
            this.PreviewPrint.AutoSize = true;
            this.PreviewPrint.Location = new System.Drawing.Point(13, 42);
            this.PreviewPrint.Name = "PreviewPrint";
            this.PreviewPrint.Size = new System.Drawing.Size(71, 16);
            this.PreviewPrint.TabIndex = 0;
            this.PreviewPrint.Text = "预览打印";
            this.PreviewPrint.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 162);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 5;
            this.label5.Text = "打印模式：";
            // 
            // checkModeLabel
            // 
            this.checkModeLabel.AutoSize = true;
            this.checkModeLabel.Location = new System.Drawing.Point(6, 45);
            this.checkModeLabel.Name = "checkModeLabel";
            this.checkModeLabel.Size = new System.Drawing.Size(65, 12);
            this.checkModeLabel.TabIndex = 3;
            this.checkModeLabel.Text = "签到模式：";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(85, 78);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(103, 44);
            this.button4.TabIndex = 0;
            this.button4.Text = "不记住会议项";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ItemList);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.meetingList);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Controls.Add(this.selectDays);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.CPNum);
            this.tabPage2.Controls.Add(this.listView1);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(442, 427);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "历史记录";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ItemList
            // 
            this.ItemList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ItemList.FormattingEnabled = true;
            this.ItemList.Location = new System.Drawing.Point(348, 27);
            this.ItemList.Name = "ItemList";
            this.ItemList.Size = new System.Drawing.Size(49, 21);
            this.ItemList.TabIndex = 11;
            this.ItemList.SelectedIndexChanged += new System.EventHandler(this.ItemList_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(307, 30);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 10;
            this.label9.Text = "项目：";
            // 
            // meetingList
            // 
            this.meetingList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.meetingList.FormattingEnabled = true;
            this.meetingList.Location = new System.Drawing.Point(224, 27);
            this.meetingList.Name = "meetingList";
            this.meetingList.Size = new System.Drawing.Size(66, 21);
            this.meetingList.TabIndex = 9;
            this.meetingList.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(183, 31);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 14);
            this.label6.TabIndex = 8;
            this.label6.Text = "会议：";
            // 
            // selectDays
            // 
            this.selectDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.selectDays.FormattingEnabled = true;
            this.selectDays.Items.AddRange(new object[] {
            "今天",
            "两天内",
            "三天内",
            "四天内",
            "五天内",
            "六天内",
            "七天内"});
            this.selectDays.Location = new System.Drawing.Point(111, 27);
            this.selectDays.Name = "selectDays";
            this.selectDays.Size = new System.Drawing.Size(54, 21);
            this.selectDays.TabIndex = 7;
            this.selectDays.SelectedIndexChanged += new System.EventHandler(this.selectDays_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 31);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(105, 14);
            this.label7.TabIndex = 6;
            this.label7.Text = "天数（一周）：";
            // 
            // CPNum
            // 
            this.CPNum.AutoSize = true;
            this.CPNum.Location = new System.Drawing.Point(21, 399);
            this.CPNum.Name = "CPNum";
            this.CPNum.Size = new System.Drawing.Size(49, 14);
            this.CPNum.TabIndex = 5;
            this.CPNum.Text = "人次：";
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.listView1.Location = new System.Drawing.Point(8, 54);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(410, 335);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "时间";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "凭证号";
            this.columnHeader2.Width = 92;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "标题";
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "签到项目";
            this.columnHeader4.Width = 70;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.IDPanel);
            this.tabPage1.Controls.Add(this.lt);
            this.tabPage1.Controls.Add(this.readIDState);
            this.tabPage1.Controls.Add(this.QRDeviceFail);
            this.tabPage1.Controls.Add(this.pictureBox2);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(442, 427);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "设备状态";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // IDPanel
            // 
            this.IDPanel.Controls.Add(this.button3);
            this.IDPanel.Controls.Add(this.label3);
            this.IDPanel.Location = new System.Drawing.Point(56, 359);
            this.IDPanel.Name = "IDPanel";
            this.IDPanel.Size = new System.Drawing.Size(310, 51);
            this.IDPanel.TabIndex = 23;
            this.IDPanel.Visible = false;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(106, 25);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 1;
            this.button3.Text = "重试";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(301, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "没有找到身份证扫描设备，请检查连接后重试！";
            // 
            // lt
            // 
            this.lt.AutoSize = true;
            this.lt.ForeColor = System.Drawing.Color.Black;
            this.lt.Location = new System.Drawing.Point(134, 308);
            this.lt.Name = "lt";
            this.lt.Size = new System.Drawing.Size(161, 14);
            this.lt.TabIndex = 22;
            this.lt.Text = "请将二维码放入取码框内";
            // 
            // readIDState
            // 
            this.readIDState.AutoSize = true;
            this.readIDState.Location = new System.Drawing.Point(120, 386);
            this.readIDState.Name = "readIDState";
            this.readIDState.Size = new System.Drawing.Size(175, 14);
            this.readIDState.TabIndex = 0;
            this.readIDState.Text = "请将身份证放置在阅读器上";
            // 
            // QRDeviceFail
            // 
            this.QRDeviceFail.Controls.Add(this.button1);
            this.QRDeviceFail.Controls.Add(this.label2);
            this.QRDeviceFail.Location = new System.Drawing.Point(61, 114);
            this.QRDeviceFail.Name = "QRDeviceFail";
            this.QRDeviceFail.Size = new System.Drawing.Size(295, 114);
            this.QRDeviceFail.TabIndex = 21;
            this.QRDeviceFail.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(93, 58);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "重试";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(0, 33);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(301, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "没有找到二维码扫描设备，请检查连接后重试！";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(48, 46);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(323, 249);
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Location = new System.Drawing.Point(30, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(359, 309);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // signState
            // 
            this.signState.AutoSize = true;
            this.signState.Location = new System.Drawing.Point(20, 13);
            this.signState.MaximumSize = new System.Drawing.Size(250, 0);
            this.signState.Name = "signState";
            this.signState.Size = new System.Drawing.Size(65, 12);
            this.signState.TabIndex = 27;
            this.signState.Text = "验证状态：";
            // 
            // ScanDeviceState
            // 
            this.ScanDeviceState.AutoSize = true;
            this.ScanDeviceState.Location = new System.Drawing.Point(20, 73);
            this.ScanDeviceState.Name = "ScanDeviceState";
            this.ScanDeviceState.Size = new System.Drawing.Size(65, 12);
            this.ScanDeviceState.TabIndex = 25;
            this.ScanDeviceState.Text = "扫描状态：";
            // 
            // printCheckBox
            // 
            this.printCheckBox.AutoSize = true;
            this.printCheckBox.Checked = true;
            this.printCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.printCheckBox.Location = new System.Drawing.Point(223, 345);
            this.printCheckBox.Name = "printCheckBox";
            this.printCheckBox.Size = new System.Drawing.Size(48, 16);
            this.printCheckBox.TabIndex = 24;
            this.printCheckBox.Text = "打印";
            this.printCheckBox.UseVisualStyleBackColor = true;
            this.printCheckBox.CheckedChanged += new System.EventHandler(this.printCheckBox_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 343);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "手动输入：";
            // 
            // validate
            // 
            this.validate.Location = new System.Drawing.Point(98, 385);
            this.validate.Name = "validate";
            this.validate.Size = new System.Drawing.Size(87, 31);
            this.validate.TabIndex = 5;
            this.validate.Text = "验证";
            this.validate.UseVisualStyleBackColor = true;
            this.validate.Click += new System.EventHandler(this.validate_Click);
            // 
            // voucherNo
            // 
            this.voucherNo.Location = new System.Drawing.Point(87, 340);
            this.voucherNo.Name = "voucherNo";
            this.voucherNo.Size = new System.Drawing.Size(130, 21);
            this.voucherNo.TabIndex = 5;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Font = new System.Drawing.Font("宋体", 10F);
            this.tabControl1.ItemSize = new System.Drawing.Size(120, 20);
            this.tabControl1.Location = new System.Drawing.Point(21, 21);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(450, 455);
            this.tabControl1.TabIndex = 9;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.buttonCardPreview);
            this.tabPage3.Controls.Add(this.buttonSaveCardWZ);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(442, 427);
            this.tabPage3.TabIndex = 4;
            this.tabPage3.Text = "卡片正面";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // buttonCardPreview
            // 
            this.buttonCardPreview.Location = new System.Drawing.Point(350, 333);
            this.buttonCardPreview.Name = "buttonCardPreview";
            this.buttonCardPreview.Size = new System.Drawing.Size(75, 23);
            this.buttonCardPreview.TabIndex = 28;
            this.buttonCardPreview.Text = "预览";
            this.buttonCardPreview.UseVisualStyleBackColor = true;
            this.buttonCardPreview.Click += new System.EventHandler(this.buttonCardPreview_Click);
            // 
            // buttonSaveCardWZ
            // 
            this.buttonSaveCardWZ.Location = new System.Drawing.Point(238, 333);
            this.buttonSaveCardWZ.Name = "buttonSaveCardWZ";
            this.buttonSaveCardWZ.Size = new System.Drawing.Size(75, 23);
            this.buttonSaveCardWZ.TabIndex = 21;
            this.buttonSaveCardWZ.Text = "保存";
            this.buttonSaveCardWZ.UseVisualStyleBackColor = true;
            this.buttonSaveCardWZ.Click += new System.EventHandler(this.buttonSaveCardWZ_Click);
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.label27);
            this.panel5.Controls.Add(this.textBoxDWNameNum);
            this.panel5.Controls.Add(this.label12);
            this.panel5.Controls.Add(this.textBoxTitleNum);
            this.panel5.Controls.Add(this.textBoxCardQRY);
            this.panel5.Controls.Add(this.label25);
            this.panel5.Controls.Add(this.textBoxCardQRX);
            this.panel5.Controls.Add(this.label26);
            this.panel5.Controls.Add(this.label8);
            this.panel5.Controls.Add(this.label24);
            this.panel5.Controls.Add(this.textBoxCardName);
            this.panel5.Controls.Add(this.label23);
            this.panel5.Controls.Add(this.textBoxAddrLen);
            this.panel5.Controls.Add(this.label22);
            this.panel5.Controls.Add(this.label13);
            this.panel5.Controls.Add(this.label21);
            this.panel5.Controls.Add(this.textBoxTitleLen);
            this.panel5.Controls.Add(this.label20);
            this.panel5.Controls.Add(this.label14);
            this.panel5.Controls.Add(this.label19);
            this.panel5.Controls.Add(this.label15);
            this.panel5.Controls.Add(this.textBoxCardNameLen);
            this.panel5.Controls.Add(this.textBoxDWName);
            this.panel5.Controls.Add(this.label16);
            this.panel5.Controls.Add(this.label18);
            this.panel5.Controls.Add(this.textBoxSNoLen);
            this.panel5.Controls.Add(this.textBoxNameLen);
            this.panel5.Controls.Add(this.label17);
            this.panel5.Location = new System.Drawing.Point(17, 8);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(410, 300);
            this.panel5.TabIndex = 8;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(177, 194);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(105, 14);
            this.label27.TabIndex = 34;
            this.label27.Text = "单位名称字数：";
            // 
            // textBoxDWNameNum
            // 
            this.textBoxDWNameNum.Location = new System.Drawing.Point(286, 191);
            this.textBoxDWNameNum.Name = "textBoxDWNameNum";
            this.textBoxDWNameNum.Size = new System.Drawing.Size(49, 23);
            this.textBoxDWNameNum.TabIndex = 35;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 197);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(77, 14);
            this.label12.TabIndex = 32;
            this.label12.Text = "标题字数：";
            // 
            // textBoxTitleNum
            // 
            this.textBoxTitleNum.Location = new System.Drawing.Point(87, 194);
            this.textBoxTitleNum.Name = "textBoxTitleNum";
            this.textBoxTitleNum.Size = new System.Drawing.Size(49, 23);
            this.textBoxTitleNum.TabIndex = 33;
            // 
            // textBoxCardQRY
            // 
            this.textBoxCardQRY.Location = new System.Drawing.Point(287, 155);
            this.textBoxCardQRY.Name = "textBoxCardQRY";
            this.textBoxCardQRY.Size = new System.Drawing.Size(48, 23);
            this.textBoxCardQRY.TabIndex = 31;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(211, 158);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(70, 14);
            this.label25.TabIndex = 30;
            this.label25.Text = "二维码Y：";
            // 
            // textBoxCardQRX
            // 
            this.textBoxCardQRX.Location = new System.Drawing.Point(87, 155);
            this.textBoxCardQRX.Name = "textBoxCardQRX";
            this.textBoxCardQRX.Size = new System.Drawing.Size(48, 23);
            this.textBoxCardQRX.TabIndex = 29;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(11, 158);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 14);
            this.label26.TabIndex = 28;
            this.label26.Text = "二维码X：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 15);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "卡片名：";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(314, 114);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 14);
            this.label24.TabIndex = 27;
            this.label24.Text = "mm";
            // 
            // textBoxCardName
            // 
            this.textBoxCardName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxCardName.Location = new System.Drawing.Point(87, 12);
            this.textBoxCardName.Name = "textBoxCardName";
            this.textBoxCardName.Size = new System.Drawing.Size(182, 23);
            this.textBoxCardName.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(141, 111);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 14);
            this.label23.TabIndex = 26;
            this.label23.Text = "mm";
            // 
            // textBoxAddrLen
            // 
            this.textBoxAddrLen.Location = new System.Drawing.Point(260, 46);
            this.textBoxAddrLen.Name = "textBoxAddrLen";
            this.textBoxAddrLen.Size = new System.Drawing.Size(48, 23);
            this.textBoxAddrLen.TabIndex = 12;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(314, 81);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(21, 14);
            this.label22.TabIndex = 25;
            this.label22.Text = "mm";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(32, 49);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 14);
            this.label13.TabIndex = 9;
            this.label13.Text = "标题：";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(128, 81);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 14);
            this.label21.TabIndex = 24;
            this.label21.Text = "mm";
            // 
            // textBoxTitleLen
            // 
            this.textBoxTitleLen.Location = new System.Drawing.Point(87, 46);
            this.textBoxTitleLen.Name = "textBoxTitleLen";
            this.textBoxTitleLen.Size = new System.Drawing.Size(49, 23);
            this.textBoxTitleLen.TabIndex = 10;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(314, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(21, 14);
            this.label20.TabIndex = 23;
            this.label20.Text = "mm";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(205, 49);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 14);
            this.label14.TabIndex = 11;
            this.label14.Text = "时间：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(142, 49);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 14);
            this.label19.TabIndex = 22;
            this.label19.Text = "mm";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 81);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(63, 14);
            this.label15.TabIndex = 13;
            this.label15.Text = "卡片名：";
            // 
            // textBoxCardNameLen
            // 
            this.textBoxCardNameLen.Location = new System.Drawing.Point(87, 78);
            this.textBoxCardNameLen.Name = "textBoxCardNameLen";
            this.textBoxCardNameLen.Size = new System.Drawing.Size(35, 23);
            this.textBoxCardNameLen.TabIndex = 14;
            // 
            // textBoxDWName
            // 
            this.textBoxDWName.Location = new System.Drawing.Point(260, 111);
            this.textBoxDWName.Name = "textBoxDWName";
            this.textBoxDWName.Size = new System.Drawing.Size(35, 23);
            this.textBoxDWName.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(204, 81);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 14);
            this.label16.TabIndex = 15;
            this.label16.Text = "学号：";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(177, 114);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 14);
            this.label18.TabIndex = 19;
            this.label18.Text = "单位名称：";
            // 
            // textBoxSNoLen
            // 
            this.textBoxSNoLen.Location = new System.Drawing.Point(259, 78);
            this.textBoxSNoLen.Name = "textBoxSNoLen";
            this.textBoxSNoLen.Size = new System.Drawing.Size(49, 23);
            this.textBoxSNoLen.TabIndex = 16;
            // 
            // textBoxNameLen
            // 
            this.textBoxNameLen.Location = new System.Drawing.Point(87, 111);
            this.textBoxNameLen.Name = "textBoxNameLen";
            this.textBoxNameLen.Size = new System.Drawing.Size(48, 23);
            this.textBoxNameLen.TabIndex = 18;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(32, 114);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(49, 14);
            this.label17.TabIndex = 17;
            this.label17.Text = "姓名：";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.textBoxTipsSize);
            this.tabPage5.Controls.Add(this.label10);
            this.tabPage5.Controls.Add(this.label11);
            this.tabPage5.Controls.Add(this.textBoxTips);
            this.tabPage5.Controls.Add(this.buttonPrintTips);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(442, 427);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Text = "卡片反面";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // textBoxTipsSize
            // 
            this.textBoxTipsSize.Location = new System.Drawing.Point(131, 164);
            this.textBoxTipsSize.Name = "textBoxTipsSize";
            this.textBoxTipsSize.Size = new System.Drawing.Size(100, 23);
            this.textBoxTipsSize.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 14);
            this.label10.TabIndex = 7;
            this.label10.Text = "温馨提示内容：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(23, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(105, 14);
            this.label11.TabIndex = 10;
            this.label11.Text = "温馨提示大小：";
            // 
            // textBoxTips
            // 
            this.textBoxTips.ImeMode = System.Windows.Forms.ImeMode.On;
            this.textBoxTips.Location = new System.Drawing.Point(131, 22);
            this.textBoxTips.Multiline = true;
            this.textBoxTips.Name = "textBoxTips";
            this.textBoxTips.Size = new System.Drawing.Size(269, 128);
            this.textBoxTips.TabIndex = 8;
            // 
            // buttonPrintTips
            // 
            this.buttonPrintTips.Location = new System.Drawing.Point(131, 205);
            this.buttonPrintTips.Name = "buttonPrintTips";
            this.buttonPrintTips.Size = new System.Drawing.Size(75, 35);
            this.buttonPrintTips.TabIndex = 9;
            this.buttonPrintTips.Text = "打印";
            this.buttonPrintTips.UseVisualStyleBackColor = true;
            this.buttonPrintTips.Click += new System.EventHandler(this.buttonPrintTips_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.l1);
            this.panel3.Controls.Add(this.button4);
            this.panel3.Controls.Add(this.panelCheckout);
            this.panel3.Controls.Add(this.voucherNo);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.printCheckBox);
            this.panel3.Controls.Add(this.validate);
            this.panel3.Location = new System.Drawing.Point(477, 45);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(287, 431);
            this.panel3.TabIndex = 21;
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.signState);
            this.panel4.Controls.Add(this.ScanDeviceState);
            this.panel4.Location = new System.Drawing.Point(10, 221);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(267, 100);
            this.panel4.TabIndex = 30;
            // 
            // l1
            // 
            this.l1.AutoSize = true;
            this.l1.Font = new System.Drawing.Font("宋体", 11F);
            this.l1.Location = new System.Drawing.Point(15, 7);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(82, 15);
            this.l1.TabIndex = 29;
            this.l1.Text = "凭证验证：";
            // 
            // panelCheckout
            // 
            this.panelCheckout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCheckout.Controls.Add(this.buttonCheckout);
            this.panelCheckout.Controls.Add(this.checkBoxRMeeting);
            this.panelCheckout.Controls.Add(this.comboBoxMItem);
            this.panelCheckout.Controls.Add(this.label4);
            this.panelCheckout.Location = new System.Drawing.Point(10, 37);
            this.panelCheckout.Name = "panelCheckout";
            this.panelCheckout.Size = new System.Drawing.Size(267, 174);
            this.panelCheckout.TabIndex = 28;
            this.panelCheckout.Visible = false;
            // 
            // buttonCheckout
            // 
            this.buttonCheckout.Location = new System.Drawing.Point(88, 105);
            this.buttonCheckout.Name = "buttonCheckout";
            this.buttonCheckout.Size = new System.Drawing.Size(75, 37);
            this.buttonCheckout.TabIndex = 3;
            this.buttonCheckout.Text = "签到";
            this.buttonCheckout.UseVisualStyleBackColor = true;
            this.buttonCheckout.Click += new System.EventHandler(this.buttonCheckout_Click);
            // 
            // checkBoxRMeeting
            // 
            this.checkBoxRMeeting.AutoSize = true;
            this.checkBoxRMeeting.Location = new System.Drawing.Point(108, 69);
            this.checkBoxRMeeting.Name = "checkBoxRMeeting";
            this.checkBoxRMeeting.Size = new System.Drawing.Size(72, 16);
            this.checkBoxRMeeting.TabIndex = 2;
            this.checkBoxRMeeting.Text = "记住项目";
            this.checkBoxRMeeting.UseVisualStyleBackColor = true;
            // 
            // comboBoxMItem
            // 
            this.comboBoxMItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMItem.FormattingEnabled = true;
            this.comboBoxMItem.Location = new System.Drawing.Point(97, 30);
            this.comboBoxMItem.Name = "comboBoxMItem";
            this.comboBoxMItem.Size = new System.Drawing.Size(121, 20);
            this.comboBoxMItem.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 35);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "选择项目：";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 521);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.supportTel);
            this.Controls.Add(this.deviceName);
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.MaximumSize = new System.Drawing.Size(800, 560);
            this.MinimumSize = new System.Drawing.Size(800, 560);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电子凭证核销-1.7";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tabPage4.ResumeLayout(false);
            this.deviceSet.ResumeLayout(false);
            this.selectMode.ResumeLayout(false);
            this.selectMode.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.IDPanel.ResumeLayout(false);
            this.IDPanel.PerformLayout();
            this.QRDeviceFail.ResumeLayout(false);
            this.QRDeviceFail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panelCheckout.ResumeLayout(false);
            this.panelCheckout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label supportTel;
        private System.Windows.Forms.Label deviceName;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox deviceSet;
        private System.Windows.Forms.Button printSet;
        private System.Windows.Forms.Button setPrint;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox selectMode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton quickMode;
        private System.Windows.Forms.RadioButton normalMode;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton NotPreviewPrint;
        private System.Windows.Forms.RadioButton PreviewPrint;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label checkModeLabel;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ComboBox ItemList;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox meetingList;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox selectDays;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label CPNum;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label signState;
        private System.Windows.Forms.Label ScanDeviceState;
        private System.Windows.Forms.CheckBox printCheckBox;
        private System.Windows.Forms.Panel IDPanel;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lt;
        private System.Windows.Forms.Label readIDState;
        private System.Windows.Forms.Panel QRDeviceFail;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button validate;
        private System.Windows.Forms.TextBox voucherNo;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Label quickNumLabel;
        private System.Windows.Forms.TextBox quickNumEdit;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelCheckout;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBoxMItem;
        private System.Windows.Forms.CheckBox checkBoxRMeeting;
        private System.Windows.Forms.Button buttonCheckout;
        private System.Windows.Forms.Label l1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Button btnForgetPwd;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBoxCardName;
        private System.Windows.Forms.TextBox textBoxAddrLen;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxTitleLen;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox textBoxNameLen;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxSNoLen;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBoxCardNameLen;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxDWName;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button buttonSaveCardWZ;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Button buttonCardPreview;
        private System.Windows.Forms.TextBox textBoxCardQRX;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TextBox textBoxTipsSize;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxTips;
        private System.Windows.Forms.Button buttonPrintTips;
        private System.Windows.Forms.TextBox textBoxCardQRY;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxDWNameNum;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxTitleNum;
    }
}
