/*
 * Runs the device login window. On load it reads the settings, shows the device id, checks
 * connectivity and upgrades on a pool thread, and creates one login thread. That thread retries
 * registration with the static id and password. Between failures it blocks on an AutoResetEvent,
 * which the button, the Enter key or closing the window sets. Results return to the UI thread
 * through SetTextMessage, which opens the main form, offers a download or re-enables input.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using Sunisoft.IrisSkin;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;
using RenbeNor;

namespace SignIn
{
    public partial class Login : Form
    {
        /// <summary>
        /// Passed with the device id to the upgrade check in isConncetAndUpgrade.
        /// </summary>
        private String clientVersion = "1.03";  //当前客户端版本
        private GetAndSetData gsData;   //配置文件类对象
        private Thread loginThread;     //登录线程对象
        /// <summary>
        /// A Thread can be started only once, so each start point checks this flag first. It is
        /// true until the thread runs: toLogin clears it at once, and the Enter handler also clears
        /// it. After that, retries signal detailCollectedEvent instead of calling Start.
        /// </summary>
        private bool markLoginThread = true;    //登录线程是否被激活标记

        /// <summary>
        /// Auto-reset means each Set lets one WaitOne through and then closes again, so each click
        /// or Enter buys exactly one retry.
        /// </summary>
        private AutoResetEvent detailCollectedEvent =
            new AutoResetEvent(false);
        /// <summary>
        /// Keeps the retry loop in toLogin alive; only the closing handler clears it.
        /// </summary>
        private bool loginFlag = true;

        //Http错误状态
        private const int NOTCONN = 0;   //不能联网
        /// <summary>
        /// These are the codes SetTextMessage switches on. Any other value, such as the 123 used
        /// for a failed login, falls to its default branch.
        /// </summary>
        private const int UPGRADE = 1;   //需要升级
        private const int LOGINING = 2;  //注册中
        private const int REGSUCCESS = 3;//注册成功

        /*
         * 构造方法
         */
        public Login()
        {
            InitializeComponent();
            skinEngine1.SkinFile = "MSN.ssk";//设置皮肤样式
            initLogin();
        }

        /*
         * 窗口加载函数
         */
        private void Login_Load(object sender, EventArgs e)
        {
            gsData.initData();//从配置文件中读取数据

            Speech.init(); //语音对象初始化

            Speech.speek("欢迎使用,电子签到系统。");//开机提示语音

            // The id goes into static LoginData so the pool thread and the login thread can read
            // it without touching controls. The login thread must exist before isRememberConfig
            // may start it.
            LoginData.loginId = gsData.getCpuId(); //获取设备号
            deviceId.Text = LoginData.loginId;

            //提示信息
            LoginMsg.Text = "  —>登录\"管理网站平台\"\n" +
                "  —>选择\"终端设备管理\"\n" +
                "  —>选择\"终端增加\" \n  —>然后将设备号绑定：\n     "
                + LoginData.loginId + "\n 密码会在绑定时提供给您。";

            //连线互联网并进行版本更性验证
            ThreadPool.QueueUserWorkItem(isConncetAndUpgrade);

            //创建登录线程
            loginThread = new Thread(toLogin);

            //判断密码是否需要记住  进行初始化操作
            isRememberConfig();

            //为窗口加载退出事件
            FormClosing += new FormClosingEventHandler(Login_FormClosing);
        }


        /*
       窗口退出函数
       */
        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A started login thread may be parked on the event. Clearing loginFlag and then
            // signalling lets it leave its loop instead of retrying.
            if (!markLoginThread)
            {
                loginFlag = false;
                detailCollectedEvent.Set();
            }
            // Killing the process also ends the foreground login thread, which would otherwise
            // keep the program running.
            Process.GetCurrentProcess().Kill();//关闭程序所有进程
        }

        /*
         * 退出函数
         */
        private void quit_Click(object sender, EventArgs e)
        {
            Process.GetCurrentProcess().Kill();//关闭程序所有进程
        }

        /*
         * 登录登录函数
         */
        private void loginBtn_Click(object sender, EventArgs e)
        {
            LoginData.password = password.Text;//获取登录密码

            // The password is encrypted with DPAPI in CurrentUser scope and Base64-encoded for the
            // config file, so only the same Windows user can decrypt it at the next launch.
            if (isRemember.Checked)//判断密码是否被记住
            {
              //将密码用当前用户的密钥加密后保存到配置文件中
              GetAndSetData.saveSet("password", Convert.ToBase64String(ProtectedData.Protect(
                  Encoding.UTF8.GetBytes(LoginData.password), null, DataProtectionScope.CurrentUser)));
              GetAndSetData.saveSet("isRemember", "y");
            }
            else
            {
                // Unchecking wipes the saved password, so the next launch will not log in
                // automatically.
                GetAndSetData.saveSet("password", "");
                GetAndSetData.saveSet("isRemember", "n");
            }

            loginContorl(false);//失效登录相关按钮
            // The first click starts the thread. Later clicks wake the parked thread for another
            // attempt, using the password just read.
            if (markLoginThread)
            {
                loginThread.Start();//启动登录线程
                return;
            }
            detailCollectedEvent.Set();
        }

        /*
         * 根据密码是否被记住
         */
        private void isRememberConfig()
        {
            // A flag of y means an encrypted password was saved. It is decrypted and login begins
            // with no user action.
            if (ConfigurationSettings.AppSettings["isRemember"].Equals("y"))
            {
                try
                {
                    LoginData.password = Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(
                        ConfigurationSettings.AppSettings["password"]), null, DataProtectionScope.CurrentUser));
                }
                catch (Exception)
                {
                    // Decryption fails for any value not protected by this Windows user, so the
                    // user must then type the password by hand.
                    return;//不能解密的密码（如旧版本明文保存的）需重新输入
                }
                loginContorl(false);
                // Login_Load creates loginThread before calling this method, so Start has a thread
                // to run.
                loginThread.Start();//启动登录线程
            }
        }

        /*
         * 控制函数
         */
        private delegate void SetPos(int selected,
            UpgradeInfo upgradeInfo, RegDeviceInfo regDeviceInfo);

        /* 
         * 设置标签信息
         */
        private void SetTextMessage(int selected,
            UpgradeInfo upgradeInfo, RegDeviceInfo regDeviceInfo)
        {

            // Called from the pool and login threads. Invoke re-enters this method on the UI
            // thread and blocks the caller until the dialog or form work returns.
            if (this.InvokeRequired)
            {
                SetPos setpos = new SetPos(SetTextMessage);
                this.Invoke(setpos, new object[] { selected, upgradeInfo, regDeviceInfo });
            }
            else
            {
                switch (selected)
                {
                    case NOTCONN:
                        MessageBox.Show("\t连接不上服务器，请检查网络或联系管理员！\t");
                        break;
                    case UPGRADE://升级
                         // OK opens the download window with the upgrade data and hides this form.
                         // Cancel leaves the login form usable.
                         DialogResult result = MessageBox.Show("\t发现更新，确定更新？\t", "", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                           if (result == DialogResult.OK)
                            {
                                Download dl = new Download(upgradeInfo);
                                dl.Show();
                                this.Hide();
                            }
                        break;
                    case REGSUCCESS://注册成功
                        // Hands the device name and support phone to the main form. The login
                        // controls stay disabled because this form is hidden.
                        MainForm main = new MainForm(regDeviceInfo.regDeviceData.deviceName,regDeviceInfo.regDeviceData.supportTel);
                        this.Hide();
                        main.Show();
                        break;
                    case LOGINING:  //进行登录
                        label2.Text = "设备初始化中..";
                        break;
                    default:
                        // Shows the server message and re-enables the button and password box, so
                        // a retry can signal the parked thread.
                        MessageBox.Show("\t登录失败!\n" + regDeviceInfo.RegMsg);
                        loginContorl(true);
                        break;
                }
            }
        }

        /*
         * 是否连线互联网和版本更新
         */
        private void isConncetAndUpgrade(Object obj)
        {
            // Runs on a pool thread. When the device is online and no upgrade is offered, it does
            // nothing and login proceeds.
            if (HttpHandler.isConnect())
            {
                //获取升级信息
                UpgradeInfo upgradeInfo = HttpHandler.getUpgradeInfo(LoginData.loginId, clientVersion);
                if (upgradeInfo.result)
                {
                    SetTextMessage(Login.UPGRADE, upgradeInfo, null);
                    return;
                }
            }
            else
            {
                SetTextMessage(NOTCONN, null, null);//不能连接互联网
            }
        }

        /*
         * 进行登录
         */
        private void toLogin()
        {
            markLoginThread = false;
            //循环登录，直到登录成功或点退出为止
            while (loginFlag)
            {
                //获取注册的设备的信息
                RegDeviceInfo regDeviceInfo = HttpHandler.getRegDeviceInfo(LoginData.loginId, LoginData.password);
                // LOGINING only updates the label; REGSUCCESS then opens the main form and the
                // thread ends.
                if (regDeviceInfo.result)
                {
                    SetTextMessage(LOGINING, null, null);//登录中..
                    SetTextMessage(Login.REGSUCCESS, null, regDeviceInfo);
                    return;
                }
                else
                {
                    // 123 matches no constant, so SetTextMessage shows the failure. WaitOne then
                    // holds the thread until a retry or the window closes.
                    SetTextMessage(123, null, regDeviceInfo);
                    detailCollectedEvent.WaitOne();
                }
            }
        }

        /*
         * 登录时控制相关按钮
         */
        private void loginContorl(bool flag)
        {
            loginBtn.Enabled = flag;
            password.Enabled = flag;
            label2.Visible = !flag;//正在登录
        }

        /*
         * 复制设备号
         */
        private void label6_Click(object sender, EventArgs e)
        {
            // The clipboard can throw when another process holds it; the catch reports the
            // failure.
            try
            {
                Clipboard.Clear();
                Clipboard.SetText(deviceId.Text);
                MessageBox.Show("\t复制设备号成功！\t");
            }
            catch (Exception ex)
            {
                MessageBox.Show("\t复制失败!\t");
                Console.WriteLine(ex.ToString());
            }
        }

        /*
         * 输入密码回车相应
         */
        private void password_KeyUp(object sender, KeyEventArgs e)
        {
            if (Keys.Return == e.KeyCode)
            {
                if (markLoginThread)
                {
                    loginThread.Start();//启动登录线程
                    return;
                }
                detailCollectedEvent.Set();
            }
            
        }

        private void initLogin()
        {
            gsData = new GetAndSetData();
            // KeyPress is hooked here, not in the designer, so Enter in the password box triggers
            // login.
            password.KeyPress += new KeyPressEventHandler(password_KeyPress);
            

        }

        /*
         * 输入密码回车相应
         */
        private void password_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return. This path mirrors the button but leaves the
            // remembered-password setting unchanged.
            if ('\r' == e.KeyChar)
            {
                LoginData.password = password.Text;
                loginContorl(false);
                if (markLoginThread)
                {
                    loginThread.Start();//启动登录线程
                    markLoginThread = false;
                    return;
                }
                detailCollectedEvent.Set();
            }
        }

        /*
         * 复制设备号
        */
        private void label4_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.Clear();
                Clipboard.SetText(deviceId.Text);
                MessageBox.Show("\t复制设备号成功！\t");
            }
            catch (Exception ex)
            {
                MessageBox.Show("\t复制失败！\t");
                Console.WriteLine(ex.ToString());
            }
        }

        /*
         * 点击提示文字复制设备号
         */
        private void label6_Click_1(object sender, EventArgs e)
        {
            try
            {
                Clipboard.Clear();
                Clipboard.SetText(deviceId.Text);
                MessageBox.Show("\t复制设备号成功！\t");
            }
            catch (Exception ex)
            {
                MessageBox.Show("\t复制失败！\t");
                Console.WriteLine(ex.ToString());
            }
        }
    }
}
