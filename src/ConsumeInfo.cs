/*
 * Holds a consume reply: a success flag, a message and nested ConsumeData. The nested fields carry
 * consume type, counts, print and voice text, a card name and preset sample values for meeting
 * sign-in. VoiceFlag starts true and VoiceText starts empty.
 */
using System;

namespace SignIn
{
    public class ConsumeInfo
    {
        public bool result;
        public String consumeMsg;
        public ConsumeData consumeData = new ConsumeData();
    }

    public class ConsumeData
    {
        public String consumeType;
        public String remaining;
        public String consumedNumber;
        public String consumeTitle= "2013 示例开发者测试交流心得会议";
        public String printText;
        public String printType;
        public String VoiceText="";
        public bool VoiceFlag=true;
        public String cardName;
        //会添会议签到新增
        public String addr="成都";
        public String sNo="12345";
        public String sName="王示例";
        public String dwName="示例单位";
        public String MeetingTime="2013-12-17";
    }
}
