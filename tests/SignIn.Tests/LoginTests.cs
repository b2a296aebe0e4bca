using System;
using System.Configuration;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using RenbeNor.handler;
using Xunit;

namespace SignIn.Tests
{
    public class LoginTests
    {
        [Fact]
        public void DeviceNumberIsThisMachinesMacAndProcessorId()
        {
            // 28 hex digits is 12 from a MAC address with its separators removed plus the
            // 16-character ProcessorId that the Management stub cuts from /etc/machine-id.
            Assert.Matches(new Regex("^[0-9A-F]{28}$"), new GetAndSetData().getCpuId());
        }

        [Fact]
        public void LoginSetsThePlatformAndAWrongPasswordGetsTheServersMessage()
        {
            RegDeviceInfo info = Platform.LoginAs("TEST-CHECKOUT");
            // The device name and support number come from the server's data for TEST-CHECKOUT,
            // and the login also sets MyFlag.Platform to CHECKOUT.
            Assert.True(info.result);
            Assert.Equal("测试签到机", info.regDeviceData.deviceName);
            Assert.Equal("120", info.regDeviceData.supportTel);
            Assert.Equal(MyTyep.CHECKOUT, MyFlag.Platform);

            // A second login as another device switches MyFlag.Platform back to DEFAULT, so the
            // flag is set on every login and not just the first.
            Assert.True(Platform.LoginAs("TEST-DEFAULT").result);
            Assert.Equal(MyTyep.DEFAULT, MyFlag.Platform);

            // A wrong password still gets a reply, with result false and the server's own message
            // in RegMsg. An unbound device fails even with the right password.
            RegDeviceInfo wrong = HttpHandler.getRegDeviceInfo("TEST-DEFAULT", "nope");
            Assert.False(wrong.result);
            Assert.Equal("密码错误", wrong.RegMsg);
            Assert.False(HttpHandler.getRegDeviceInfo("UNBOUND", "pw").result);

            // Nothing listens on loopback port 1, so the request itself fails and RegMsg carries
            // the client's "get Http Data Fail" prefix. The broken base path stays until the next
            // LoginAs.
            HttpData.httpBasePath = "http://127.0.0.1:1/";
            RegDeviceInfo unreachable = HttpHandler.getRegDeviceInfo("TEST-DEFAULT", "pw");
            Assert.False(unreachable.result);
            Assert.StartsWith("get Http Data Fail", unreachable.RegMsg);
        }

        [Fact]
        public void RememberedPasswordIsStoredEncryptedAndReadAtTheNextStart()
        {
            // loginThread is swapped for a thread with an empty body before each click, so nothing
            // it starts logs in for real.
            FieldInfo loginThread = typeof(Login).GetField("loginThread", BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                using (Login login = new Login())
                {
                    Platform.Field<TextBox>(login, "password").Text = "pw";
                    Platform.Field<CheckBox>(login, "isRemember").Checked = true;
                    loginThread.SetValue(login, new Thread(() => { }));
                    Platform.Call(login, "loginBtn_Click", null, EventArgs.Empty);
                }
                // The settings are read again as the next start would read them. They must say "y"
                // and must not hold "pw" in plain form.
                Platform.ReloadConfig();
                Assert.Equal("y", ConfigurationManager.AppSettings["isRemember"]);
                Assert.DoesNotContain("pw", ConfigurationManager.AppSettings["password"]);

                LoginData.password = null;
                using (Login login = new Login())
                {
                    loginThread.SetValue(login, new Thread(() => { }));
                    Platform.Call(login, "isRememberConfig");
                }
                Assert.Equal("pw", LoginData.password);

                // A plain "pw" written straight into the settings is not taken as a remembered
                // password: LoginData.password stays null and the box stays editable.
                Platform.SetConfig("password", "pw");
                LoginData.password = null;
                using (Login login = new Login())
                {
                    Platform.Call(login, "isRememberConfig");
                    Assert.True(Platform.Field<TextBox>(login, "password").Enabled);
                }
                Assert.Null(LoginData.password);
            }
            finally
            {
                // Reset so that later Login instances find nothing remembered.
                Platform.SetConfig("isRemember", "n");
                Platform.SetConfig("password", "");
            }
        }

        [Fact]
        public void ConnectionFallsBackToTheIpAddress()
        {
            string saved = ConfigurationManager.AppSettings["httpBasePathIp"];
            try
            {
                // The host-name path points at dead port 1 and the IP fallback at the live server.
                // isConnect succeeds and switches httpBasePath to the IP form.
                Platform.SetConfig("httpBasePathIp", "http://127.0.0.1:" + Platform.Port + "/");
                HttpData.httpBasePath = "http://localhost:1/";
                Assert.True(HttpHandler.isConnect());
                Assert.Equal("http://127.0.0.1:" + Platform.Port + "/", HttpData.httpBasePath);

                // With both addresses dead, isConnect reports false.
                Platform.SetConfig("httpBasePathIp", "http://127.0.0.1:1/");
                HttpData.httpBasePath = "http://localhost:1/";
                Assert.False(HttpHandler.isConnect());
            }
            finally
            {
                Platform.SetConfig("httpBasePathIp", saved);
            }
        }

        [Fact]
        public void UpgradeIsOfferedOnlyToAnOlderClientAndItsFileDownloads()
        {
            Platform.LoginAs("TEST-DEFAULT");
            // Client 1.03 is older than the server's 1.05, so an upgrade is offered. Its
            // downloadUrl must actually serve content containing "upgrade" in quotes.
            UpgradeInfo upgrade = HttpHandler.getUpgradeInfo("TEST-DEFAULT", "1.03");
            Assert.True(upgrade.result);
            Assert.Equal("1.05", upgrade.upgradeData.version);
            Assert.Contains("\"upgrade\"", new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(upgrade.upgradeData.downloadUrl));
            // A client already at 1.05 is offered nothing.
            Assert.False(HttpHandler.getUpgradeInfo("TEST-DEFAULT", "1.05").result);
        }

        [Fact]
        public void RegistryKeepsTheDeviceId()
        {
            // The id written by WriteRegName is read back under the value name "yinuodevice".
            RegisterUtil.WriteRegName("DEVICE-42");
            Assert.Equal("DEVICE-42", RegisterUtil.GetRegValue("yinuodevice"));
        }
    }
}
