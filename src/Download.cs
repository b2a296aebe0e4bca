/*
 * Update window: shows the new version and message, starts an asynchronous download once the form
 * is shown, tracks progress on the bar and reports success or error in stateLabel.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace SignIn
{
    public partial class Download : Form
    {
        private UpgradeInfo upgradeInfo;
        private string savePath;    //下载文件保存路径

        public Download(UpgradeInfo upgradeInfo)
        {
            InitializeComponent();
            this.upgradeInfo = upgradeInfo;
            versionLabel.Text = "新版本：" + upgradeInfo.upgradeData.version;
            msgLabel.Text = upgradeInfo.UpMsg;
        }

        /*
         * 窗口显示后开始下载
         */
        private void Download_Shown(object sender, EventArgs e)
        {
            Uri url = new Uri(upgradeInfo.upgradeData.downloadUrl);
            // The file name comes from the URL path and goes into the application directory, e.g.
            // .../update/SignIn.zip becomes BaseDirectory\SignIn.zip.
            savePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(url.LocalPath));
            WebClient client = new WebClient();
            client.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
            client.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
            client.DownloadFileAsync(url, savePath);
        }

        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            // ProgressPercentage runs from 0 to 100, which matches the bar's default range.
            progressBar1.Value = e.ProgressPercentage;
        }

        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // On error the bar stays where it stopped and only the message is shown.
            if (e.Error != null)
            {
                stateLabel.Text = "下载失败：" + e.Error.Message;
                return;
            }
            progressBar1.Value = 100;
            stateLabel.Text = "下载完成，文件已保存到：\n" + savePath;
        }

        /*
         * 关闭下载窗口退出程序
         */
        private void Download_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any close, even during a download or after a failure, ends the process instead of
            // returning to a caller.
            Process.GetCurrentProcess().Kill();//关闭程序所有进程
        }
    }
}
