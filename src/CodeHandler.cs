/*
 * Gives audio feedback for success and failure, fills a ListView with consumption records fetched
 * over HTTP using the stored login, and reads an ID card through CVRSDK, returning a status code.
 */
using System;
using System.Windows.Forms;

namespace SignIn
{
    class CodeHandler
    {
        /// <summary>
        /// A short high tone (2000 Hz, 150 ms), easy to tell apart from the long low tone of
        /// failBeep.
        /// </summary>
        public void successBeep()
        {
            Console.Beep(2000, 150);
        }

        public void failBeep()
        {
            Console.Beep(400, 500);
        }

        /*
         * 查询记录并显示到列表，返回记录条数
         */
        public int setRecordInfo(ListView listView, string days)
        {
            listView.Items.Clear();
            // The fetched result replaces the static QueryRecord.recordInfo, which the loop below
            // then extends.
            QueryRecord.recordInfo = HttpHandler.getRecordInfo(LoginData.loginId, LoginData.password, days);
            foreach (RecordData record in QueryRecord.recordInfo.recordDataList)
            {
                ListViewItem temp = new ListViewItem();
                temp.Text = record.consumedTime;
                temp.SubItems.Add(record.voucherNo);
                temp.SubItems.Add(record.title);
                // The fourth column shows the item name on the CHECKOUT platform and the consumed
                // number on any other platform.
                temp.SubItems.Add(MyFlag.Platform == MyTyep.CHECKOUT ? record.ItemName : record.ConsumedNumber);
                listView.Items.Add(temp);
                // Each title and each non-null item name is added once, since Contains blocks
                // duplicates.
                if (!QueryRecord.recordInfo.meetingNameList.Contains(record.title))
                {
                    QueryRecord.recordInfo.meetingNameList.Add(record.title);
                }
                if (record.ItemName != null && !QueryRecord.recordInfo.ItemNameList.Contains(record.ItemName))
                {
                    QueryRecord.recordInfo.ItemNameList.Add(record.ItemName);
                }
            }
            return listView.Items.Count;
        }

        /*
         * 读身份证：0读取失败 1读取成功 2没有卡 4异常
         */
        public int readIDCard()
        {
            try
            {
                // Authentication runs before the read: if it fails the result is 2, a failed read
                // gives 0, and an exception gives 4.
                if (CVRSDK.CVR_Authenticate() != 1)
                {
                    return 2;
                }
                if (CVRSDK.CVR_Read_Content(4) != 1)
                {
                    return 0;
                }
                return 1;
            }
            catch (Exception)
            {
                return 4;
            }
        }
    }
}
