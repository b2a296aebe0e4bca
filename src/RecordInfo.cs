/*
 * Holds a record query reply: a success flag, a message, a list of consumption records, and name
 * lists for meetings and items. All three lists start empty.
 */
using System;
using System.Collections.Generic;

namespace SignIn
{
    class RecordInfo
    {
        public bool result;
        public String msg;
        public List<RecordData> recordDataList = new List<RecordData>();
        public List<String> meetingNameList = new List<string>();
        public List<String> ItemNameList = new List<string>();
    }

    class RecordData
    {
        public String consumedTime;
        public String voucherNo;
        public String title;
        public String ItemName;
        public String ConsumedNumber;
    }
}
