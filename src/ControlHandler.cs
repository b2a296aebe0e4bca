/*
 * Holds the sign-in form's controls so callers can fill, show and hide two result areas: the
 * voucher validation result and the consumption result with its print text.
 */
using System;
using System.Windows.Forms;

namespace SignIn
{
    class ControlHandler
    {
        private Label voucherTitle, consumeType, remaining, remark, labelResult, consumeTile, consumeMsg, printText, seated;
        private Button SignINBtn, printBtn;
        private GroupBox printBox;

        /// <summary>
        /// The parameters are positional and mostly Labels, in a different order from the field
        /// declarations, so a swapped argument still compiles and puts text in the wrong control.
        /// </summary>
        public ControlHandler(Label voucherTitle, Label consumeType, Label remaining, Label remark, Label labelResult, Button SignINBtn,
            Label consumeTile, Label consumeMsg, Label printText, GroupBox printBox, Button printBtn, Label seated)
        {
            this.voucherTitle = voucherTitle;
            this.consumeType = consumeType;
            this.remaining = remaining;
            this.remark = remark;
            this.labelResult = labelResult;
            this.SignINBtn = SignINBtn;
            this.consumeTile = consumeTile;
            this.consumeMsg = consumeMsg;
            this.printText = printText;
            this.printBox = printBox;
            this.printBtn = printBtn;
            this.seated = seated;
        }

        /*
         * 显示验证结果
         */
        public void setValidateText(String title, String consumeType, String remaining, String remark,
            String msg, String defaultConsumeNumber, String seated)
        {
            this.voucherTitle.Text = "标题：" + title;
            this.consumeType.Text = "消费类型：" + consumeType;
            // The remaining count and the default consumption share one label, e.g. "5" and "1"
            // give 剩余次数：5（默认消费：1）.
            this.remaining.Text = "剩余次数：" + remaining + "（默认消费：" + defaultConsumeNumber + "）";
            this.remark.Text = "备注：" + remark;
            this.seated.Text = "座位：" + seated;
            this.labelResult.Text = msg;
        }

        /// <summary>
        /// Toggles the validation labels and the sign-in button, but not labelResult, which keeps
        /// its current visibility.
        /// </summary>
        public void setValidateResultVisible(bool visible)
        {
            voucherTitle.Visible = visible;
            consumeType.Visible = visible;
            remaining.Visible = visible;
            remark.Visible = visible;
            seated.Visible = visible;
            SignINBtn.Visible = visible;
        }

        /*
         * 显示消费结果
         */
        public void setConsumeText(String title, String msg, String printText)
        {
            // Unlike setValidateText, values are shown as given, with no caption prefix.
            this.consumeTile.Text = title;
            this.consumeMsg.Text = msg;
            this.printText.Text = printText;
        }

        public void setConsumeResultVisible(bool visible)
        {
            // printBox and printBtn are toggled together with the two consume labels, but the
            // printText label is not toggled here.
            consumeTile.Visible = visible;
            consumeMsg.Visible = visible;
            printBox.Visible = visible;
            printBtn.Visible = visible;
        }
    }
}
