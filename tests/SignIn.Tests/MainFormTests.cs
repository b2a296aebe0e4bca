using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SignIn.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void DefaultPlatformConsumesTheTypedCountAfterValidating()
        {
            Platform.LoginAs("TEST-DEFAULT");
            // The count is taken before the form opens, so the final check holds whatever earlier
            // tests used up.
            int before = int.Parse(Platform.Remaining("100000000001"));
            VoucherInfo voucher = HttpHandler.getVoucherInfo(LoginData.loginId, LoginData.password, "100000000001");
            using (MainForm main = Platform.NewMainForm())
            using (ValidateAndQueryForm form = new ValidateAndQueryForm(voucher, "100000000001", main, Platform.Field<PrintService>(main, "ps")))
            {
                // The form opens with "2" in the count box, and the test overwrites it with "3".
                Assert.Equal("2", Platform.Field<TextBox>(form, "EditCNum").Text);
                Platform.Field<TextBox>(form, "EditCNum").Text = "3";
                Platform.Call(form, "SignINBtn_Click", null, EventArgs.Empty);
                Assert.Equal("核销完成", form.Text);
                // The dialog's title and print label change once the consume succeeds.
                Assert.Equal("小票", Platform.Field<Label>(form, "printText").Text);
            }
            // The drop is the typed 3, not the prefilled 2: for example, 10 remaining becomes 7.
            Assert.Equal((before - 3).ToString(), Platform.Remaining("100000000001"));
        }

        [Fact]
        public void ConsumeRefusesBadCountsAndUnknownOrUsedVouchers()
        {
            Platform.LoginAs("TEST-DEFAULT");
            // A count far over what is left is refused with a message containing "超过", and a count
            // of 0 with one containing "无效".
            Assert.Contains("超过", HttpHandler.getConsumeInfo(LoginData.loginId, LoginData.password, "100000000001", "100000").consumeMsg);
            Assert.Contains("无效", HttpHandler.getConsumeInfo(LoginData.loginId, LoginData.password, "100000000001", "0").consumeMsg);
            // Voucher 100000000009 is used up, and "999" is unknown, so its result is false.
            Assert.Equal("凭证已使用完", HttpHandler.getVoucherInfo(LoginData.loginId, LoginData.password, "100000000009").voucherMsg);
            Assert.False(HttpHandler.getVoucherInfo(LoginData.loginId, LoginData.password, "999").result);
            Platform.LoginAs("TEST-CHECKOUT");
            // With meetId "3" the server refuses this checkout voucher, whereas
            // HistoryListsTodaysRecordsAndFillsTheFilters consumes the same voucher with meetId
            // "1".
            MyFlag.meetId = "3";
            Assert.False(HttpHandler.getConsumeInfo(LoginData.loginId, LoginData.password, "2000000000000001", "1").result);
        }

        [Fact]
        public void CheckoutSignsAgainstTheChosenItemAndRemembersIt()
        {
            Platform.LoginAs("TEST-CHECKOUT");
            int before = int.Parse(Platform.Remaining("2000000000000001"));
            using (MainForm main = Platform.NewMainForm())
            {
                Platform.Field<TextBox>(main, "voucherNo").Text = "2000000000000001";
                // toValidate fills comboBoxMItem with the voucher's items, in the order 上午 then
                // 晚宴.
                Platform.Call(main, "toValidate");
                ComboBox items = Platform.Field<ComboBox>(main, "comboBoxMItem");
                Assert.Equal(new object[] { "上午", "晚宴" }, new object[] { items.Items[0], items.Items[1] });
                items.SelectedIndex = 1;
                // Ticking checkBoxRMeeting before tocheckout makes the sign-in remember the chosen
                // item through MyFlag.rememberMeet.
                Platform.Field<CheckBox>(main, "checkBoxRMeeting").Checked = true;
                Platform.Call(main, "tocheckout", new object[0]);
                Assert.Equal("签到状态：签到成功。", Platform.Field<Label>(main, "signState").Text);
                Assert.True(MyFlag.rememberMeet);

                // button4_Click clears the remembered flag.
                Platform.Call(main, "button4_Click", null, EventArgs.Empty);
                Assert.False(MyFlag.rememberMeet);
            }
            Assert.Equal((before - 1).ToString(), Platform.Remaining("2000000000000001"));
            // Choosing index 1 left MyFlag.meetId at "2", and clearing rememberMeet does not reset
            // it.
            Assert.Equal("2", MyFlag.meetId);

            using (MainForm main = Platform.NewMainForm())
            {
                Platform.Field<TextBox>(main, "voucherNo").Text = "100000000001";
                Platform.Call(main, "toValidate");
                // A DEFAULT-style 12-digit voucher under a CHECKOUT login leaves panelCheckout
                // hidden. Platform.Shown is used because Visible reads false on a form that was
                // never shown.
                Assert.False(Platform.Shown(Platform.Field<Panel>(main, "panelCheckout")));
            }
        }

        [Fact]
        public void QuickModeSignsAScannedCodeAtOnce()
        {
            Platform.LoginAs("TEST-DEFAULT");
            int before = int.Parse(Platform.Remaining("100000000001"));
            using (MainForm main = Platform.NewMainForm())
            {
                Platform.Field<RadioButton>(main, "quickMode").Checked = true;
                // In quick mode, SetLbText consumes at once with no dialog.
                Platform.Call(main, "SetLbText", "100000000001");
                Assert.Equal("验证状态：消费成功", Platform.Field<Label>(main, "signState").Text);
                // A used-up voucher puts the server's message into signState instead.
                Platform.Call(main, "SetLbText", "100000000009");
                Assert.Equal("验证状态：凭证已使用完", Platform.Field<Label>(main, "signState").Text);
            }
            // Only the first scan touches 100000000001, yet the count drops by 2, the same count
            // the validate dialog prefills.
            Assert.Equal((before - 2).ToString(), Platform.Remaining("100000000001"));

            Platform.LoginAs("TEST-CHECKOUT");
            // Cleared so that this sign-in does not rest on an item another test left remembered.
            MyFlag.rememberMeet = false;
            using (MainForm main = Platform.NewMainForm())
            {
                Platform.Field<RadioButton>(main, "quickMode").Checked = true;
                Platform.Call(main, "SetLbText", "2000000000000002");
                Assert.Equal("签到状态：签到成功。", Platform.Field<Label>(main, "signState").Text);
            }
        }

        [Fact]
        public void ScannerGunKeystrokesFillTheVoucherBox()
        {
            Platform.LoginAs("TEST-DEFAULT");
            using (MainForm main = Platform.NewMainForm())
            {
                // Each key must be reported as handled. The shifted key leaves no character, the
                // digits build "120", and Enter ends the scan and sets ScanDeviceState.
                foreach (Keys key in new[] { Keys.Shift | Keys.D8, Keys.D1, Keys.D2, Keys.D0, Keys.Enter })
                {
                    // ProcessCmdKey gets an empty Message; only the key value matters here.
                    Message msg = new Message();
                    Assert.True((bool)Platform.Call(main, "ProcessCmdKey", msg, key));
                }
                Assert.Equal("120", Platform.Field<TextBox>(main, "voucherNo").Text);
                Assert.Equal("扫描状态：二维码扫描成功", Platform.Field<Label>(main, "ScanDeviceState").Text);
            }
        }

        [Fact]
        public void HistoryListsTodaysRecordsAndFillsTheFilters()
        {
            Platform.LoginAs("TEST-CHECKOUT");
            // Consuming one checkout voucher with meetId "1" makes sure today's history has at
            // least one row.
            MyFlag.meetId = "1";
            Assert.True(HttpHandler.getConsumeInfo(LoginData.loginId, LoginData.password, "2000000000000001", "1").result);
            using (MainForm main = Platform.NewMainForm())
            {
                // Choosing the first day range loads the records into listView1 and fills the
                // filter boxes.
                Platform.Field<ComboBox>(main, "selectDays").SelectedIndex = 0;
                ListView list = Platform.Field<ListView>(main, "listView1");
                Assert.NotEqual(0, list.Items.Count);
                // For a CHECKOUT login the fourth column is the sign-in item, the meeting and item
                // filters are shown, and CPNum counts the rows.
                Assert.Equal("签到项目", list.Columns[3].Text);
                Assert.True(Platform.Shown(Platform.Field<ComboBox>(main, "meetingList")));
                Assert.True(Platform.Shown(Platform.Field<ComboBox>(main, "ItemList")));
                Assert.Equal("人次：" + list.Items.Count, Platform.Field<Label>(main, "CPNum").Text);
                Assert.Contains("上午", QueryRecord.recordInfo.ItemNameList);
                Assert.Contains("会议券", Platform.Field<ComboBox>(main, "meetingList").Items.Cast<string>());

                // Picking 上午 in ItemList keeps only the rows whose fourth column reads 上午.
                Platform.Field<ComboBox>(main, "ItemList").SelectedItem = "上午";
                Assert.All(list.Items.Cast<ListViewItem>(), row => Assert.Equal("上午", row.SubItems[3].Text));
            }
            Platform.LoginAs("TEST-DEFAULT");
            using (MainForm main = Platform.NewMainForm())
            {
                // For a DEFAULT login the fourth column is the consumed count, and the meeting
                // filter stays hidden.
                Assert.Equal("消费数量", Platform.Field<ListView>(main, "listView1").Columns[3].Text);
                Assert.False(Platform.Shown(Platform.Field<ComboBox>(main, "meetingList")));
            }
            ListView defaultList = new ListView();
            // setRecordInfo with "7" returns the number of records it loaded, and for DEFAULT it
            // collects no item names.
            int count = new CodeHandler().setRecordInfo(defaultList, "7");
            Assert.Equal(count, QueryRecord.recordInfo.recordDataList.Count);
            Assert.Empty(QueryRecord.recordInfo.ItemNameList);
        }

        [Fact]
        public void ClosingWritesEachSettingFromItsOwnValueAndForgetsThePassword()
        {
            Platform.LoginAs("TEST-DEFAULT");
            try
            {
                using (MainForm main = Platform.NewMainForm())
                {
                    // Each setting gets a value its neighbours do not share (true, false, false,
                    // 77, 5), so a key written from another key's value would fail one of the
                    // checks.
                    PrintPageInfo.showWLine1 = true;
                    PrintPageInfo.showWLine2 = false;
                    PrintPageInfo.showHLine1 = false;
                    PrintPageInfo.QRX = 77;
                    PrintPageInfo.hLine2X = 5;
                    Platform.SetConfig("isRemember", "y");
                    // The forget-password click must turn isRemember from "y" to "n".
                    Platform.Call(main, "btnForgetPwd_Click", null, EventArgs.Empty);
                    Platform.Call(main, "savaSet");
                }
                Platform.ReloadConfig();
                // A new PrintService loads the layout from the reloaded settings back into
                // PrintPageInfo, so the checks below see what savaSet wrote.
                new PrintService();
                Assert.True(PrintPageInfo.showWLine1);
                Assert.False(PrintPageInfo.showWLine2);
                Assert.False(PrintPageInfo.showHLine1);
                Assert.Equal(77, PrintPageInfo.QRX);
                Assert.Equal(5, PrintPageInfo.hLine2X);
                Assert.Equal("n", System.Configuration.ConfigurationManager.AppSettings["isRemember"]);
            }
            finally
            {
                // Puts back the keys this test changed; the booleans it set to false are left as
                // saved.
                Platform.SetConfig("showWLine2", "y");
                Platform.SetConfig("QRX", "60");
                Platform.SetConfig("hLine2X", "0");
            }
        }
    }
}
