namespace SignIn
{
    partial class PrintTextSetDialog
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
            this.labelFontSize = new System.Windows.Forms.Label();
            this.textBoxFontSize = new System.Windows.Forms.TextBox();
            this.labelFontX = new System.Windows.Forms.Label();
            this.textBoxFontX = new System.Windows.Forms.TextBox();
            this.labelFontY = new System.Windows.Forms.Label();
            this.textBoxFontY = new System.Windows.Forms.TextBox();
            this.labelQRSize = new System.Windows.Forms.Label();
            this.textBoxQRSize = new System.Windows.Forms.TextBox();
            this.labelQRX = new System.Windows.Forms.Label();
            this.textBoxQRX = new System.Windows.Forms.TextBox();
            this.labelQRY = new System.Windows.Forms.Label();
            this.textBoxQRY = new System.Windows.Forms.TextBox();
            this.labelVoucherNoSize = new System.Windows.Forms.Label();
            this.textBoxVoucherNoSize = new System.Windows.Forms.TextBox();
            this.labelVoucherNoX = new System.Windows.Forms.Label();
            this.textBoxVoucherNoX = new System.Windows.Forms.TextBox();
            this.labelVoucherNoY = new System.Windows.Forms.Label();
            this.textBoxVoucherNoY = new System.Windows.Forms.TextBox();
            this.labelLineWidth = new System.Windows.Forms.Label();
            this.textBoxLineWidth = new System.Windows.Forms.TextBox();
            this.labelPageWidth = new System.Windows.Forms.Label();
            this.textBoxPageWidth = new System.Windows.Forms.TextBox();
            this.labelPageHight = new System.Windows.Forms.Label();
            this.textBoxPageHight = new System.Windows.Forms.TextBox();
            this.labelWLine1X1 = new System.Windows.Forms.Label();
            this.textBoxWLine1X1 = new System.Windows.Forms.TextBox();
            this.labelWLine1X2 = new System.Windows.Forms.Label();
            this.textBoxWLine1X2 = new System.Windows.Forms.TextBox();
            this.labelWLine1Y = new System.Windows.Forms.Label();
            this.textBoxWLine1Y = new System.Windows.Forms.TextBox();
            this.labelWLine2X1 = new System.Windows.Forms.Label();
            this.textBoxWLine2X1 = new System.Windows.Forms.TextBox();
            this.labelWLine2X2 = new System.Windows.Forms.Label();
            this.textBoxWLine2X2 = new System.Windows.Forms.TextBox();
            this.labelWLine2Y = new System.Windows.Forms.Label();
            this.textBoxWLine2Y = new System.Windows.Forms.TextBox();
            this.checkBoxWLine1 = new System.Windows.Forms.CheckBox();
            this.checkBoxWLine2 = new System.Windows.Forms.CheckBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonPreview = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelFontSize
            // 
            this.labelFontSize.AutoSize = true;
            this.labelFontSize.Location = new System.Drawing.Point(20, 24);
            this.labelFontSize.Name = "labelFontSize";
            this.labelFontSize.Size = new System.Drawing.Size(77, 12);
            this.labelFontSize.Text = "文字大小：";
            // 
            // textBoxFontSize
            // 
            this.textBoxFontSize.Location = new System.Drawing.Point(115, 20);
            this.textBoxFontSize.Name = "textBoxFontSize";
            this.textBoxFontSize.Size = new System.Drawing.Size(70, 21);
            this.textBoxFontSize.TabIndex = 0;
            this.textBoxFontSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelFontX
            // 
            this.labelFontX.AutoSize = true;
            this.labelFontX.Location = new System.Drawing.Point(20, 54);
            this.labelFontX.Name = "labelFontX";
            this.labelFontX.Size = new System.Drawing.Size(77, 12);
            this.labelFontX.Text = "文字X：";
            // 
            // textBoxFontX
            // 
            this.textBoxFontX.Location = new System.Drawing.Point(115, 50);
            this.textBoxFontX.Name = "textBoxFontX";
            this.textBoxFontX.Size = new System.Drawing.Size(70, 21);
            this.textBoxFontX.TabIndex = 1;
            this.textBoxFontX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelFontY
            // 
            this.labelFontY.AutoSize = true;
            this.labelFontY.Location = new System.Drawing.Point(20, 84);
            this.labelFontY.Name = "labelFontY";
            this.labelFontY.Size = new System.Drawing.Size(77, 12);
            this.labelFontY.Text = "文字Y：";
            // 
            // textBoxFontY
            // 
            this.textBoxFontY.Location = new System.Drawing.Point(115, 80);
            this.textBoxFontY.Name = "textBoxFontY";
            this.textBoxFontY.Size = new System.Drawing.Size(70, 21);
            this.textBoxFontY.TabIndex = 2;
            this.textBoxFontY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelQRSize
            // 
            this.labelQRSize.AutoSize = true;
            this.labelQRSize.Location = new System.Drawing.Point(20, 114);
            this.labelQRSize.Name = "labelQRSize";
            this.labelQRSize.Size = new System.Drawing.Size(77, 12);
            this.labelQRSize.Text = "二维码大小：";
            // 
            // textBoxQRSize
            // 
            this.textBoxQRSize.Location = new System.Drawing.Point(115, 110);
            this.textBoxQRSize.Name = "textBoxQRSize";
            this.textBoxQRSize.Size = new System.Drawing.Size(70, 21);
            this.textBoxQRSize.TabIndex = 3;
            this.textBoxQRSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelQRX
            // 
            this.labelQRX.AutoSize = true;
            this.labelQRX.Location = new System.Drawing.Point(20, 144);
            this.labelQRX.Name = "labelQRX";
            this.labelQRX.Size = new System.Drawing.Size(77, 12);
            this.labelQRX.Text = "二维码X：";
            // 
            // textBoxQRX
            // 
            this.textBoxQRX.Location = new System.Drawing.Point(115, 140);
            this.textBoxQRX.Name = "textBoxQRX";
            this.textBoxQRX.Size = new System.Drawing.Size(70, 21);
            this.textBoxQRX.TabIndex = 4;
            this.textBoxQRX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelQRY
            // 
            this.labelQRY.AutoSize = true;
            this.labelQRY.Location = new System.Drawing.Point(20, 174);
            this.labelQRY.Name = "labelQRY";
            this.labelQRY.Size = new System.Drawing.Size(77, 12);
            this.labelQRY.Text = "二维码Y：";
            // 
            // textBoxQRY
            // 
            this.textBoxQRY.Location = new System.Drawing.Point(115, 170);
            this.textBoxQRY.Name = "textBoxQRY";
            this.textBoxQRY.Size = new System.Drawing.Size(70, 21);
            this.textBoxQRY.TabIndex = 5;
            this.textBoxQRY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelVoucherNoSize
            // 
            this.labelVoucherNoSize.AutoSize = true;
            this.labelVoucherNoSize.Location = new System.Drawing.Point(20, 204);
            this.labelVoucherNoSize.Name = "labelVoucherNoSize";
            this.labelVoucherNoSize.Size = new System.Drawing.Size(77, 12);
            this.labelVoucherNoSize.Text = "凭证号大小：";
            // 
            // textBoxVoucherNoSize
            // 
            this.textBoxVoucherNoSize.Location = new System.Drawing.Point(115, 200);
            this.textBoxVoucherNoSize.Name = "textBoxVoucherNoSize";
            this.textBoxVoucherNoSize.Size = new System.Drawing.Size(70, 21);
            this.textBoxVoucherNoSize.TabIndex = 6;
            this.textBoxVoucherNoSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelVoucherNoX
            // 
            this.labelVoucherNoX.AutoSize = true;
            this.labelVoucherNoX.Location = new System.Drawing.Point(20, 234);
            this.labelVoucherNoX.Name = "labelVoucherNoX";
            this.labelVoucherNoX.Size = new System.Drawing.Size(77, 12);
            this.labelVoucherNoX.Text = "凭证号X：";
            // 
            // textBoxVoucherNoX
            // 
            this.textBoxVoucherNoX.Location = new System.Drawing.Point(115, 230);
            this.textBoxVoucherNoX.Name = "textBoxVoucherNoX";
            this.textBoxVoucherNoX.Size = new System.Drawing.Size(70, 21);
            this.textBoxVoucherNoX.TabIndex = 7;
            this.textBoxVoucherNoX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelVoucherNoY
            // 
            this.labelVoucherNoY.AutoSize = true;
            this.labelVoucherNoY.Location = new System.Drawing.Point(20, 264);
            this.labelVoucherNoY.Name = "labelVoucherNoY";
            this.labelVoucherNoY.Size = new System.Drawing.Size(77, 12);
            this.labelVoucherNoY.Text = "凭证号Y：";
            // 
            // textBoxVoucherNoY
            // 
            this.textBoxVoucherNoY.Location = new System.Drawing.Point(115, 260);
            this.textBoxVoucherNoY.Name = "textBoxVoucherNoY";
            this.textBoxVoucherNoY.Size = new System.Drawing.Size(70, 21);
            this.textBoxVoucherNoY.TabIndex = 8;
            this.textBoxVoucherNoY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelLineWidth
            // 
            this.labelLineWidth.AutoSize = true;
            this.labelLineWidth.Location = new System.Drawing.Point(220, 24);
            this.labelLineWidth.Name = "labelLineWidth";
            this.labelLineWidth.Size = new System.Drawing.Size(77, 12);
            this.labelLineWidth.Text = "线宽：";
            // 
            // textBoxLineWidth
            // 
            this.textBoxLineWidth.Location = new System.Drawing.Point(315, 20);
            this.textBoxLineWidth.Name = "textBoxLineWidth";
            this.textBoxLineWidth.Size = new System.Drawing.Size(70, 21);
            this.textBoxLineWidth.TabIndex = 9;
            this.textBoxLineWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelPageWidth
            // 
            this.labelPageWidth.AutoSize = true;
            this.labelPageWidth.Location = new System.Drawing.Point(220, 54);
            this.labelPageWidth.Name = "labelPageWidth";
            this.labelPageWidth.Size = new System.Drawing.Size(77, 12);
            this.labelPageWidth.Text = "页面宽度：";
            // 
            // textBoxPageWidth
            // 
            this.textBoxPageWidth.Location = new System.Drawing.Point(315, 50);
            this.textBoxPageWidth.Name = "textBoxPageWidth";
            this.textBoxPageWidth.Size = new System.Drawing.Size(70, 21);
            this.textBoxPageWidth.TabIndex = 10;
            this.textBoxPageWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelPageHight
            // 
            this.labelPageHight.AutoSize = true;
            this.labelPageHight.Location = new System.Drawing.Point(220, 84);
            this.labelPageHight.Name = "labelPageHight";
            this.labelPageHight.Size = new System.Drawing.Size(77, 12);
            this.labelPageHight.Text = "页面高度：";
            // 
            // textBoxPageHight
            // 
            this.textBoxPageHight.Location = new System.Drawing.Point(315, 80);
            this.textBoxPageHight.Name = "textBoxPageHight";
            this.textBoxPageHight.Size = new System.Drawing.Size(70, 21);
            this.textBoxPageHight.TabIndex = 11;
            this.textBoxPageHight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelWLine1X1
            // 
            this.labelWLine1X1.AutoSize = true;
            this.labelWLine1X1.Location = new System.Drawing.Point(220, 114);
            this.labelWLine1X1.Name = "labelWLine1X1";
            this.labelWLine1X1.Size = new System.Drawing.Size(77, 12);
            this.labelWLine1X1.Text = "横线1 X1：";
            // 
            // textBoxWLine1X1
            // 
            this.textBoxWLine1X1.Location = new System.Drawing.Point(315, 110);
            this.textBoxWLine1X1.Name = "textBoxWLine1X1";
            this.textBoxWLine1X1.Size = new System.Drawing.Size(70, 21);
            this.textBoxWLine1X1.TabIndex = 12;
            this.textBoxWLine1X1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelWLine1X2
            // 
            this.labelWLine1X2.AutoSize = true;
            this.labelWLine1X2.Location = new System.Drawing.Point(220, 144);
            this.labelWLine1X2.Name = "labelWLine1X2";
            this.labelWLine1X2.Size = new System.Drawing.Size(77, 12);
            this.labelWLine1X2.Text = "横线1 X2：";
            // 
            // textBoxWLine1X2
            // 
            this.textBoxWLine1X2.Location = new System.Drawing.Point(315, 140);
            this.textBoxWLine1X2.Name = "textBoxWLine1X2";
            this.textBoxWLine1X2.Size = new System.Drawing.Size(70, 21);
            this.textBoxWLine1X2.TabIndex = 13;
            this.textBoxWLine1X2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelWLine1Y
            // 
            this.labelWLine1Y.AutoSize = true;
            this.labelWLine1Y.Location = new System.Drawing.Point(220, 174);
            this.labelWLine1Y.Name = "labelWLine1Y";
            this.labelWLine1Y.Size = new System.Drawing.Size(77, 12);
            this.labelWLine1Y.Text = "横线1 Y：";
            // 
            // textBoxWLine1Y
            // 
            this.textBoxWLine1Y.Location = new System.Drawing.Point(315, 170);
            this.textBoxWLine1Y.Name = "textBoxWLine1Y";
            this.textBoxWLine1Y.Size = new System.Drawing.Size(70, 21);
            this.textBoxWLine1Y.TabIndex = 14;
            this.textBoxWLine1Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelWLine2X1
            // 
            this.labelWLine2X1.AutoSize = true;
            this.labelWLine2X1.Location = new System.Drawing.Point(220, 204);
            this.labelWLine2X1.Name = "labelWLine2X1";
            this.labelWLine2X1.Size = new System.Drawing.Size(77, 12);
            this.labelWLine2X1.Text = "横线2 X1：";
            // 
            // textBoxWLine2X1
            // 
            this.textBoxWLine2X1.Location = new System.Drawing.Point(315, 200);
            this.textBoxWLine2X1.Name = "textBoxWLine2X1";
            this.textBoxWLine2X1.Size = new System.Drawing.Size(70, 21);
            this.textBoxWLine2X1.TabIndex = 15;
            this.textBoxWLine2X1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelWLine2X2
            // 
            this.labelWLine2X2.AutoSize = true;
            this.labelWLine2X2.Location = new System.Drawing.Point(220, 234);
            this.labelWLine2X2.Name = "labelWLine2X2";
            this.labelWLine2X2.Size = new System.Drawing.Size(77, 12);
            this.labelWLine2X2.Text = "横线2 X2：";
            // 
            // textBoxWLine2X2
            // 
            this.textBoxWLine2X2.Location = new System.Drawing.Point(315, 230);
            this.textBoxWLine2X2.Name = "textBoxWLine2X2";
            this.textBoxWLine2X2.Size = new System.Drawing.Size(70, 21);
            this.textBoxWLine2X2.TabIndex = 16;
            this.textBoxWLine2X2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // labelWLine2Y
            // 
            this.labelWLine2Y.AutoSize = true;
            this.labelWLine2Y.Location = new System.Drawing.Point(220, 264);
            this.labelWLine2Y.Name = "labelWLine2Y";
            this.labelWLine2Y.Size = new System.Drawing.Size(77, 12);
            this.labelWLine2Y.Text = "横线2 Y：";
            // 
            // textBoxWLine2Y
            // 
            this.textBoxWLine2Y.Location = new System.Drawing.Point(315, 260);
            this.textBoxWLine2Y.Name = "textBoxWLine2Y";
            this.textBoxWLine2Y.Size = new System.Drawing.Size(70, 21);
            this.textBoxWLine2Y.TabIndex = 17;
            this.textBoxWLine2Y.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // checkBoxWLine1
            // 
            this.checkBoxWLine1.AutoSize = true;
            this.checkBoxWLine1.Location = new System.Drawing.Point(20, 290);
            this.checkBoxWLine1.Name = "checkBoxWLine1";
            this.checkBoxWLine1.Size = new System.Drawing.Size(72, 16);
            this.checkBoxWLine1.TabIndex = 18;
            this.checkBoxWLine1.Text = "显示横线1";
            this.checkBoxWLine1.UseVisualStyleBackColor = true;
            // 
            // checkBoxWLine2
            // 
            this.checkBoxWLine2.AutoSize = true;
            this.checkBoxWLine2.Location = new System.Drawing.Point(220, 290);
            this.checkBoxWLine2.Name = "checkBoxWLine2";
            this.checkBoxWLine2.Size = new System.Drawing.Size(72, 16);
            this.checkBoxWLine2.TabIndex = 19;
            this.checkBoxWLine2.Text = "显示横线2";
            this.checkBoxWLine2.UseVisualStyleBackColor = true;
            // 
            // buttonSave
            // 
            this.buttonSave.Location = new System.Drawing.Point(90, 330);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 30);
            this.buttonSave.TabIndex = 20;
            this.buttonSave.Text = "保存";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonPreview
            // 
            this.buttonPreview.Location = new System.Drawing.Point(210, 330);
            this.buttonPreview.Name = "buttonPreview";
            this.buttonPreview.Size = new System.Drawing.Size(75, 30);
            this.buttonPreview.TabIndex = 21;
            this.buttonPreview.Text = "预览";
            this.buttonPreview.UseVisualStyleBackColor = true;
            this.buttonPreview.Click += new System.EventHandler(this.buttonPreview_Click);
            // 
            // PrintTextSetDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 380);
            this.Controls.Add(this.buttonPreview);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.checkBoxWLine2);
            this.Controls.Add(this.checkBoxWLine1);
            this.Controls.Add(this.textBoxWLine2Y);
            this.Controls.Add(this.labelWLine2Y);
            this.Controls.Add(this.textBoxWLine2X2);
            this.Controls.Add(this.labelWLine2X2);
            this.Controls.Add(this.textBoxWLine2X1);
            this.Controls.Add(this.labelWLine2X1);
            this.Controls.Add(this.textBoxWLine1Y);
            this.Controls.Add(this.labelWLine1Y);
            this.Controls.Add(this.textBoxWLine1X2);
            this.Controls.Add(this.labelWLine1X2);
            this.Controls.Add(this.textBoxWLine1X1);
            this.Controls.Add(this.labelWLine1X1);
            this.Controls.Add(this.textBoxPageHight);
            this.Controls.Add(this.labelPageHight);
            this.Controls.Add(this.textBoxPageWidth);
            this.Controls.Add(this.labelPageWidth);
            this.Controls.Add(this.textBoxLineWidth);
            this.Controls.Add(this.labelLineWidth);
            this.Controls.Add(this.textBoxVoucherNoY);
            this.Controls.Add(this.labelVoucherNoY);
            this.Controls.Add(this.textBoxVoucherNoX);
            this.Controls.Add(this.labelVoucherNoX);
            this.Controls.Add(this.textBoxVoucherNoSize);
            this.Controls.Add(this.labelVoucherNoSize);
            this.Controls.Add(this.textBoxQRY);
            this.Controls.Add(this.labelQRY);
            this.Controls.Add(this.textBoxQRX);
            this.Controls.Add(this.labelQRX);
            this.Controls.Add(this.textBoxQRSize);
            this.Controls.Add(this.labelQRSize);
            this.Controls.Add(this.textBoxFontY);
            this.Controls.Add(this.labelFontY);
            this.Controls.Add(this.textBoxFontX);
            this.Controls.Add(this.labelFontX);
            this.Controls.Add(this.textBoxFontSize);
            this.Controls.Add(this.labelFontSize);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "PrintTextSetDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "打印内容设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrintTextSetDialog_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelFontSize;
        private System.Windows.Forms.TextBox textBoxFontSize;
        private System.Windows.Forms.Label labelFontX;
        private System.Windows.Forms.TextBox textBoxFontX;
        private System.Windows.Forms.Label labelFontY;
        private System.Windows.Forms.TextBox textBoxFontY;
        private System.Windows.Forms.Label labelQRSize;
        private System.Windows.Forms.TextBox textBoxQRSize;
        private System.Windows.Forms.Label labelQRX;
        private System.Windows.Forms.TextBox textBoxQRX;
        private System.Windows.Forms.Label labelQRY;
        private System.Windows.Forms.TextBox textBoxQRY;
        private System.Windows.Forms.Label labelVoucherNoSize;
        private System.Windows.Forms.TextBox textBoxVoucherNoSize;
        private System.Windows.Forms.Label labelVoucherNoX;
        private System.Windows.Forms.TextBox textBoxVoucherNoX;
        private System.Windows.Forms.Label labelVoucherNoY;
        private System.Windows.Forms.TextBox textBoxVoucherNoY;
        private System.Windows.Forms.Label labelLineWidth;
        private System.Windows.Forms.TextBox textBoxLineWidth;
        private System.Windows.Forms.Label labelPageWidth;
        private System.Windows.Forms.TextBox textBoxPageWidth;
        private System.Windows.Forms.Label labelPageHight;
        private System.Windows.Forms.TextBox textBoxPageHight;
        private System.Windows.Forms.Label labelWLine1X1;
        private System.Windows.Forms.TextBox textBoxWLine1X1;
        private System.Windows.Forms.Label labelWLine1X2;
        private System.Windows.Forms.TextBox textBoxWLine1X2;
        private System.Windows.Forms.Label labelWLine1Y;
        private System.Windows.Forms.TextBox textBoxWLine1Y;
        private System.Windows.Forms.Label labelWLine2X1;
        private System.Windows.Forms.TextBox textBoxWLine2X1;
        private System.Windows.Forms.Label labelWLine2X2;
        private System.Windows.Forms.TextBox textBoxWLine2X2;
        private System.Windows.Forms.Label labelWLine2Y;
        private System.Windows.Forms.TextBox textBoxWLine2Y;
        private System.Windows.Forms.CheckBox checkBoxWLine1;
        private System.Windows.Forms.CheckBox checkBoxWLine2;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonPreview;
    }
}
