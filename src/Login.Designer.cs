namespace SignIn
{
    partial class Login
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.label1 = new System.Windows.Forms.Label();
            this.lable2 = new System.Windows.Forms.Label();
            this.password = new System.Windows.Forms.TextBox();
            this.isRemember = new System.Windows.Forms.CheckBox();
            this.loginBtn = new System.Windows.Forms.Button();
            this.quit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.deviceId = new System.Windows.Forms.TextBox();
            this.LoginMsg = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(((System.ComponentModel.Component)(this)));
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "设备号:";
            // 
            // lable2
            // 
            this.lable2.AutoSize = true;
            this.lable2.Location = new System.Drawing.Point(33, 79);
            this.lable2.Name = "lable2";
            this.lable2.Size = new System.Drawing.Size(41, 12);
            this.lable2.TabIndex = 2;
            this.lable2.Text = "密 码:";
            // 
            // password
            // 
            this.password.Location = new System.Drawing.Point(81, 72);
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            this.password.Size = new System.Drawing.Size(182, 21);
            this.password.TabIndex = 3;
            // 
            // isRemember
            // 
            this.isRemember.AutoSize = true;
            this.isRemember.Location = new System.Drawing.Point(134, 113);
            this.isRemember.Name = "isRemember";
            this.isRemember.Size = new System.Drawing.Size(72, 16);
            this.isRemember.TabIndex = 4;
            this.isRemember.Text = "记住密码";
            this.isRemember.UseVisualStyleBackColor = true;
            // 
            // loginBtn
            // 
            this.loginBtn.Location = new System.Drawing.Point(81, 144);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new System.Drawing.Size(75, 23);
            this.loginBtn.TabIndex = 5;
            this.loginBtn.Text = "登录";
            this.loginBtn.UseVisualStyleBackColor = true;
            this.loginBtn.Click += new System.EventHandler(this.loginBtn_Click);
            // 
            // quit
            // 
            this.quit.Location = new System.Drawing.Point(188, 144);
            this.quit.Name = "quit";
            this.quit.Size = new System.Drawing.Size(75, 23);
            this.quit.TabIndex = 6;
            this.quit.Text = "退出";
            this.quit.UseVisualStyleBackColor = true;
            this.quit.Click += new System.EventHandler(this.quit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(153, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "登录中";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(114, 193);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.TabIndex = 8;
            this.label3.Visible = false;
            // 
            // deviceId
            // 
            this.deviceId.Enabled = false;
            this.deviceId.Location = new System.Drawing.Point(81, 39);
            this.deviceId.Name = "deviceId";
            this.deviceId.Size = new System.Drawing.Size(182, 21);
            this.deviceId.TabIndex = 9;
            // 
            // LoginMsg
            // 
            this.LoginMsg.AutoSize = true;
            this.LoginMsg.Font = new System.Drawing.Font("宋体", 11F);
            this.LoginMsg.Location = new System.Drawing.Point(53, 241);
            this.LoginMsg.MaximumSize = new System.Drawing.Size(280, 100);
            this.LoginMsg.MinimumSize = new System.Drawing.Size(230, 100);
            this.LoginMsg.Name = "LoginMsg";
            this.LoginMsg.Size = new System.Drawing.Size(279, 100);
            this.LoginMsg.TabIndex = 11;
            this.LoginMsg.Text = "获取密码，请登录\"管理网站平台\"，然后进入\"终端设备管理\"，然后在 \"终端增加\"区 把 设备号 178BFBFF00100F63 (点此复制设备号) 绑定， 密码也会在绑定时提供给你。";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(20, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(112, 14);
            this.label5.TabIndex = 12;
            this.label5.Text = "获取密码方式：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(270, 45);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "点此复制";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("宋体", 11F);
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(-1, 300);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(97, 15);
            this.label6.TabIndex = 16;
            this.label6.Text = "（点击复制）";
            this.label6.Click += new System.EventHandler(this.label6_Click_1);
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // Login
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 356);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.LoginMsg);
            this.Controls.Add(this.deviceId);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.quit);
            this.Controls.Add(this.loginBtn);
            this.Controls.Add(this.isRemember);
            this.Controls.Add(this.password);
            this.Controls.Add(this.lable2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(349, 394);
            this.MinimumSize = new System.Drawing.Size(349, 394);
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.Load += new System.EventHandler(this.Login_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lable2;
        private System.Windows.Forms.TextBox password;
        private System.Windows.Forms.CheckBox isRemember;
        private System.Windows.Forms.Button loginBtn;
        private System.Windows.Forms.Button quit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox deviceId;
        private System.Windows.Forms.Label LoginMsg;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
    }
}
