namespace SignIn
{
    partial class ValidateAndQueryForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValidateAndQueryForm));
            this.consumeMsg = new System.Windows.Forms.Label();
            this.printText = new System.Windows.Forms.Label();
            this.consumeTile = new System.Windows.Forms.Label();
            this.labelResult = new System.Windows.Forms.Label();
            this.SignINBtn = new System.Windows.Forms.Button();
            this.remark = new System.Windows.Forms.Label();
            this.remaining = new System.Windows.Forms.Label();
            this.consumeType = new System.Windows.Forms.Label();
            this.voucherTitle = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.printBox = new System.Windows.Forms.GroupBox();
            this.QRPIC = new System.Windows.Forms.PictureBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.lineShape2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.lineShape1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.printBtn = new System.Windows.Forms.Button();
            this.seated = new System.Windows.Forms.Label();
            this.labelCNum = new System.Windows.Forms.Label();
            this.EditCNum = new System.Windows.Forms.TextBox();
            this.printBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QRPIC)).BeginInit();
            this.SuspendLayout();
            // 
            // consumeMsg
            // 
            this.consumeMsg.AutoSize = true;
            this.consumeMsg.Location = new System.Drawing.Point(84, 48);
            this.consumeMsg.MaximumSize = new System.Drawing.Size(200, 30);
            this.consumeMsg.Name = "consumeMsg";
            this.consumeMsg.Size = new System.Drawing.Size(41, 12);
            this.consumeMsg.TabIndex = 28;
            this.consumeMsg.Text = "label2";
            this.consumeMsg.Visible = false;
            // 
            // printText
            // 
            this.printText.AutoSize = true;
            this.printText.Location = new System.Drawing.Point(12, 24);
            this.printText.Name = "printText";
            this.printText.Size = new System.Drawing.Size(41, 12);
            this.printText.TabIndex = 27;
            this.printText.Text = "label2";
            // 
            // consumeTile
            // 
            this.consumeTile.AutoSize = true;
            this.consumeTile.Location = new System.Drawing.Point(143, 23);
            this.consumeTile.Name = "consumeTile";
            this.consumeTile.Size = new System.Drawing.Size(41, 12);
            this.consumeTile.TabIndex = 26;
            this.consumeTile.Text = "label2";
            this.consumeTile.Visible = false;
            // 
            // labelResult
            // 
            this.labelResult.AutoSize = true;
            this.labelResult.Location = new System.Drawing.Point(70, 78);
            this.labelResult.MaximumSize = new System.Drawing.Size(200, 0);
            this.labelResult.Name = "labelResult";
            this.labelResult.Size = new System.Drawing.Size(0, 12);
            this.labelResult.TabIndex = 25;
            // 
            // SignINBtn
            // 
            this.SignINBtn.Location = new System.Drawing.Point(109, 412);
            this.SignINBtn.Name = "SignINBtn";
            this.SignINBtn.Size = new System.Drawing.Size(75, 23);
            this.SignINBtn.TabIndex = 24;
            this.SignINBtn.Text = "签到";
            this.SignINBtn.UseVisualStyleBackColor = true;
            this.SignINBtn.Visible = false;
            this.SignINBtn.Click += new System.EventHandler(this.SignINBtn_Click);
            // 
            // remark
            // 
            this.remark.AutoSize = true;
            this.remark.Location = new System.Drawing.Point(70, 265);
            this.remark.Name = "remark";
            this.remark.Size = new System.Drawing.Size(0, 12);
            this.remark.TabIndex = 21;
            this.remark.Visible = false;
            // 
            // remaining
            // 
            this.remaining.AutoSize = true;
            this.remaining.Location = new System.Drawing.Point(70, 230);
            this.remaining.Name = "remaining";
            this.remaining.Size = new System.Drawing.Size(0, 12);
            this.remaining.TabIndex = 20;
            this.remaining.Visible = false;
            // 
            // consumeType
            // 
            this.consumeType.AutoSize = true;
            this.consumeType.Location = new System.Drawing.Point(70, 196);
            this.consumeType.Name = "consumeType";
            this.consumeType.Size = new System.Drawing.Size(0, 12);
            this.consumeType.TabIndex = 19;
            this.consumeType.Visible = false;
            // 
            // voucherTitle
            // 
            this.voucherTitle.AutoSize = true;
            this.voucherTitle.Location = new System.Drawing.Point(68, 130);
            this.voucherTitle.MaximumSize = new System.Drawing.Size(200, 0);
            this.voucherTitle.Name = "voucherTitle";
            this.voucherTitle.Size = new System.Drawing.Size(0, 12);
            this.voucherTitle.TabIndex = 18;
            this.voucherTitle.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(220, 412);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 29;
            this.button1.Text = "返回";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // printBox
            // 
            this.printBox.BackColor = System.Drawing.SystemColors.Window;
            this.printBox.Controls.Add(this.QRPIC);
            this.printBox.Controls.Add(this.printText);
            this.printBox.Controls.Add(this.shapeContainer1);
            this.printBox.Location = new System.Drawing.Point(45, 108);
            this.printBox.Name = "printBox";
            this.printBox.Size = new System.Drawing.Size(283, 189);
            this.printBox.TabIndex = 30;
            this.printBox.TabStop = false;
            this.printBox.Text = "打印内容";
            this.printBox.Visible = false;
            // 
            // QRPIC
            // 
            this.QRPIC.Location = new System.Drawing.Point(175, 89);
            this.QRPIC.Name = "QRPIC";
            this.QRPIC.Size = new System.Drawing.Size(80, 80);
            this.QRPIC.TabIndex = 28;
            this.QRPIC.TabStop = false;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(3, 17);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape2,
            this.lineShape1});
            this.shapeContainer1.Size = new System.Drawing.Size(277, 169);
            this.shapeContainer1.TabIndex = 29;
            this.shapeContainer1.TabStop = false;
            // 
            // lineShape2
            // 
            this.lineShape2.BorderWidth = 2;
            this.lineShape2.Name = "lineShape2";
            this.lineShape2.Visible = false;
            this.lineShape2.X1 = -4;
            this.lineShape2.X2 = 207;
            this.lineShape2.Y1 = 159;
            this.lineShape2.Y2 = 159;
            // 
            // lineShape1
            // 
            this.lineShape1.BorderWidth = 2;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.Visible = false;
            this.lineShape1.X1 = -3;
            this.lineShape1.X2 = 208;
            this.lineShape1.Y1 = 56;
            this.lineShape1.Y2 = 56;
            // 
            // printBtn
            // 
            this.printBtn.Location = new System.Drawing.Point(86, 412);
            this.printBtn.Name = "printBtn";
            this.printBtn.Size = new System.Drawing.Size(75, 23);
            this.printBtn.TabIndex = 31;
            this.printBtn.Text = "打印";
            this.printBtn.UseVisualStyleBackColor = true;
            this.printBtn.Visible = false;
            this.printBtn.Click += new System.EventHandler(this.printBtn_Click);
            // 
            // seated
            // 
            this.seated.AutoSize = true;
            this.seated.Location = new System.Drawing.Point(70, 160);
            this.seated.Name = "seated";
            this.seated.Size = new System.Drawing.Size(0, 12);
            this.seated.TabIndex = 30;
            // 
            // labelCNum
            // 
            this.labelCNum.AutoSize = true;
            this.labelCNum.Location = new System.Drawing.Point(70, 315);
            this.labelCNum.Name = "labelCNum";
            this.labelCNum.Size = new System.Drawing.Size(101, 12);
            this.labelCNum.TabIndex = 32;
            this.labelCNum.Text = "请输入消费次数：";
            this.labelCNum.Visible = false;
            // 
            // EditCNum
            // 
            this.EditCNum.Location = new System.Drawing.Point(72, 330);
            this.EditCNum.Name = "EditCNum";
            this.EditCNum.Size = new System.Drawing.Size(223, 21);
            this.EditCNum.TabIndex = 33;
            this.EditCNum.Visible = false;
            // 
            // ValidateAndQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 472);
            this.Controls.Add(this.EditCNum);
            this.Controls.Add(this.labelCNum);
            this.Controls.Add(this.seated);
            this.Controls.Add(this.printBtn);
            this.Controls.Add(this.printBox);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.consumeMsg);
            this.Controls.Add(this.consumeTile);
            this.Controls.Add(this.labelResult);
            this.Controls.Add(this.SignINBtn);
            this.Controls.Add(this.remark);
            this.Controls.Add(this.remaining);
            this.Controls.Add(this.consumeType);
            this.Controls.Add(this.voucherTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(400, 510);
            this.MinimumSize = new System.Drawing.Size(400, 510);
            this.Name = "ValidateAndQueryForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ValidateAndQueryForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ValidateAndQueryForm_FormClosing);
            this.printBox.ResumeLayout(false);
            this.printBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QRPIC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label consumeMsg;
        private System.Windows.Forms.Label printText;
        private System.Windows.Forms.Label consumeTile;
        private System.Windows.Forms.Label labelResult;
        private System.Windows.Forms.Button SignINBtn;
        private System.Windows.Forms.Label remark;
        private System.Windows.Forms.Label remaining;
        private System.Windows.Forms.Label consumeType;
        private System.Windows.Forms.Label voucherTitle;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox printBox;
        private System.Windows.Forms.PictureBox QRPIC;
        private System.Windows.Forms.Button printBtn;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape1;
        private Microsoft.VisualBasic.PowerPacks.LineShape lineShape2;
        private System.Windows.Forms.Label seated;
        private System.Windows.Forms.Label labelCNum;
        private System.Windows.Forms.TextBox EditCNum;
    }
}
