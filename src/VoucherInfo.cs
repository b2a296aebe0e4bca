/*
 * Voucher lookup reply with a success flag, a message and nested data. The data holds type,
 * remaining count, title, remark, default consume number, seating, and a list of meetings as id
 * and name pairs.
 */
using System;
using System.Collections.Generic;

namespace SignIn
{
    public class VoucherInfo
    {
        public bool result;
        public String voucherMsg;
        public VoucherData voucherData = new VoucherData();
    }

    public class VoucherData
    {
        public String consumeType;
        public String remaining;
        public String title;
        public String remark;
        public List<Meeting> meetingList = new List<Meeting>();
        public String defaultConsumeNumber;
        public String seated;
    }

    public class Meeting
    {
        public String meetId;
        public String meetName;
    }
}
