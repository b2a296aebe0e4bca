/*
 * Talks to the sign-in server over HTTP GET: each query method joins HttpData's base path, an
 * endpoint path and query values, fetches the body through getHttpData, parses it as a JSON object
 * with result, msg and data, and copies the fields it needs into a new result object. Shared
 * static state links the calls: getRegDeviceInfo sets MyFlag.Platform, which later decides what
 * getVoucherInfo parses and which record endpoint getRecordInfo uses, and getConsumeInfo sends
 * MyFlag.meetId. isConnect may switch HttpData.httpBasePath for every later request.
 */
using System;
using System.Text;
using Newtonsoft.Json.Linq;
using System.Net;
using Newtonsoft.Json;

namespace SignIn
{
    class HttpHandler
    {
        /*
         * 通过url获取Http数据
         */
        public static String getHttpData(String url)
        {
            // Only a WebException becomes the failure JSON below; any other exception passes to
            // the caller.
            try
            {
                WebClient client = new WebClient();
                client.Headers.Add("User-Agent",
                    "Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 5.1; YINUOINFO API; JALLAZO)");
                client.Credentials = CredentialCache.DefaultCredentials;

                // The body is read as raw bytes and decoded as UTF-8 whatever charset the server
                // declares.
                byte[] buffer = client.DownloadData(url); 
                return System.Text.Encoding.UTF8.GetString(buffer);
            }
            catch (WebException webException)
            {
                //以失败的应答返回，调用者按result为false处理并显示msg
                return new JObject { { "result", false }, { "msg", "get Http Data Fail" + webException.Message } }.ToString();
            }
        }


        /*
         * 验证设备是否联通网络
         */
        public static bool isConnect()
        {

            // The connect endpoint must return exactly the text YES; the failure JSON from
            // getHttpData never matches.
            if (getHttpData(HttpData.httpBasePath + HttpData.httpConncetPath).Equals("YES"))
            {
                return true;
            }
            else
            {
                // The alternate base path stays in HttpData.httpBasePath even if the retry fails,
                // so all later requests use it.
                GetAndSetData.setConnectPathIp();
                if (getHttpData(HttpData.httpBasePath + HttpData.httpConncetPath).Equals("YES"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /*
         * 获取升级信息
         */
        public static UpgradeInfo getUpgradeInfo(String deviceId, String clientVersion)
        {
            UpgradeInfo upgradeInfo = new UpgradeInfo();

            // The endpoint path is joined directly before deviceId, so the configured path must
            // end where the device id value belongs.
            String url = HttpData.httpBasePath + HttpData.httpUpgradePath +
                 deviceId + "&device_type=qr_ft&client_version=" + clientVersion;
            String json = getHttpData(url);
            JObject jo = (JObject)JsonConvert.DeserializeObject(json);
            upgradeInfo.result = (bool)jo["result"];
            // On failure only result is set; msg and the version data keep their defaults.
            if (upgradeInfo.result)
            {
                upgradeInfo.upgradeData.version = jo["data"]["Version"].ToString();
                upgradeInfo.upgradeData.downloadUrl = jo["data"]["DownloadFiles"].ToString();
                upgradeInfo.UpMsg = jo["msg"].ToString();
            }
            return upgradeInfo;
        }

        /*
         * 获取注册设备信息
         */
        public static RegDeviceInfo getRegDeviceInfo(String deviceId, String password)
        {
            RegDeviceInfo regDeviceInfo = new RegDeviceInfo();

            String url = HttpData.httpBasePath + HttpData.httpRegPath +
                           deviceId + "&device_type=qr_ft&password=" + password;
            String json = HttpHandler.getHttpData(url);

            JObject jo = (JObject)JsonConvert.DeserializeObject(json);
            regDeviceInfo.result = (bool)jo["result"];
            // Unlike the upgrade query, msg is read before result is checked, so a failure message
            // reaches the caller.
            regDeviceInfo.RegMsg = jo["msg"].ToString();
            if (regDeviceInfo.result)
            {
                // Only a Platform value equal to "checkout" selects CHECKOUT; any other value sets
                // DEFAULT. MyFlag.Platform changes only after a successful registration.
                if (jo["data"]["Configuration"]["Platform"].ToString().CompareTo("checkout") == 0)
                {
                    MyFlag.Platform = MyTyep.CHECKOUT;
                }
                else
                {
                    MyFlag.Platform = MyTyep.DEFAULT;
                }
                regDeviceInfo.regDeviceData.deviceName = jo["data"]["DeviceName"].ToString();
                regDeviceInfo.regDeviceData.version = jo["data"]["Version"].ToString();
                regDeviceInfo.regDeviceData.supportTel = jo["data"]["SupportTel"].ToString();
            }
            return regDeviceInfo;
        }


        /*
         * 获取凭证相关信息
         */
        public static VoucherInfo getVoucherInfo(String deviceId, String password, String voucherNo)
        {
           VoucherInfo voucherInfo= new VoucherInfo();

         // Everything, including a null voucherNo, runs inside this try; any exception is printed
         // to the console and the partly filled voucherInfo is returned.
         try
            {
            String inputType=null;
            // The input type is chosen by length alone: 11 or 18 characters gives idcard, 12 or 16
            // gives ecode, anything else rfid; for example, a 10-character card number is sent as
            // rfid.
            if (voucherNo.Length==11||voucherNo.Length==18)
            {
               inputType="idcard";
            }
            else if (voucherNo.Length == 16 || voucherNo.Length == 12)
            {
                inputType = "ecode";
            }
            else
            {
               inputType="rfid"; 
            }
            String url = HttpData.httpBasePath + HttpData.httpVoucherPath +
                            deviceId + "&password=" + password +
                            "&input_type=" + inputType + "&voucher_no=" + voucherNo;
            String json = HttpHandler.getHttpData(url);
            JObject jo = (JObject)JsonConvert.DeserializeObject(json);

            voucherInfo.result = (bool)jo["result"];
            voucherInfo.voucherMsg = jo["msg"].ToString();
            if (voucherInfo.result)
            {
                voucherInfo.voucherData.consumeType = jo["data"]["ConsumeType"].ToString();
                voucherInfo.voucherData.remaining = jo["data"]["Remaining"].ToString();
                voucherInfo.voucherData.title = jo["data"]["Title"].ToString();
                voucherInfo.voucherData.remark = jo["data"]["Remark"].ToString();
                voucherInfo.voucherData.defaultConsumeNumber = jo["data"]["DefaultConsumeNumber"].ToString();
                
                // Only the checkout platform reads a seat and a meeting list; on DEFAULT nothing
                // more is read.
                switch (MyFlag.Platform)
                {
                    case MyTyep.CHECKOUT:
                        voucherInfo.voucherData.seated = jo["data"]["Seat"].ToString();
                         JArray jNodes = (JArray)jo["data"]["MeetingItems"];
                        // Each MeetingItems entry becomes a Meeting with its id and name, added in
                        // the order the server sent them.
                        for (int i = 0; i < jNodes.Count; i++)
                        {
                            Meeting me = new Meeting();
                            me.meetId = jNodes[i]["id"].ToString();
                            me.meetName = jNodes[i]["name"].ToString();
                            voucherInfo.voucherData.meetingList.Add(me);
                        }
                        break;
                }
            }
        }
        catch(Exception e){
            Console.WriteLine(e.ToString());
                                 }
            return voucherInfo;
        }

        /*
         * 获取消费相关的信息
         */
        public static ConsumeInfo getConsumeInfo(String deviceId, String password, String voucherNo, String consumeNum)
        {
            ConsumeInfo consumeInfo = new ConsumeInfo();

            // MyFlag.meetId is appended as it stands; when it is null, string concatenation leaves
            // meeting_item_id empty.
            String url = HttpData.httpBasePath + HttpData.httpConsumePath +
                          deviceId + "&password=" + password +
                          "&voucher_no=" + voucherNo + "&consume_number=" + consumeNum +
                          "&meeting_item_id=" + MyFlag.meetId;
            // Any failure, such as a parse error or a missing field, is swallowed silently; fields
            // assigned before it stay set and the rest keep their defaults.
            try
            {
                String json = HttpHandler.getHttpData(url);
                JObject jo = (JObject)JsonConvert.DeserializeObject(json);

                consumeInfo.result = (bool)jo["result"];
                consumeInfo.consumeMsg = jo["msg"].ToString();
                if (consumeInfo.result)
                {
                    consumeInfo.consumeData.consumedNumber = jo["data"]["ConsumedNumber"].ToString();
                    consumeInfo.consumeData.consumeTitle = jo["data"]["Title"].ToString();
                    consumeInfo.consumeData.consumeType = jo["data"]["ConsumeType"].ToString();
                    consumeInfo.consumeData.remaining = jo["data"]["Remaining"].ToString();
                    consumeInfo.consumeData.printText = jo["data"]["PrintText"].ToString();
                    consumeInfo.consumeData.printType = jo["data"]["PrintType"].ToString();
                    consumeInfo.consumeData.VoiceText = jo["data"]["VoiceText"].ToString();
                    // Address, No, Name, Workat and MeetingTime are read only when the print type
                    // is "2".
                    if (consumeInfo.consumeData.printType.Equals("2"))
                    {
                        consumeInfo.consumeData.addr=jo["data"]["Address"].ToString();
                        consumeInfo.consumeData.sNo=jo["data"]["No"].ToString();
                        consumeInfo.consumeData.sName=jo["data"]["Name"].ToString();
                        consumeInfo.consumeData.dwName = jo["data"]["Workat"].ToString();
                        consumeInfo.consumeData.MeetingTime = jo["data"]["MeetingTime"].ToString();                    
                    }
                    // VoiceFlag is read for every successful consume, whatever the print type; a
                    // non-boolean value throws into the empty catch.
                    consumeInfo.consumeData.VoiceFlag = (bool)jo["data"]["VoiceFlag"];
                }
            }
            catch (Exception)
            {
            }
            return consumeInfo;
        }

        /*
         * 获取记录相关的信息
         */
        public static RecordInfo getRecordInfo(String deviceId, String password,String days)
        {
            RecordInfo recordInfo = new RecordInfo();
            String url="";
            
            // The record endpoint follows the platform set at registration; checkout and default
            // use different config paths but the same query values.
            switch (MyFlag.Platform)
            {
                case MyTyep.CHECKOUT:
                    url = HttpData.httpBasePath + HttpData.httpCheckoutRecordPath +
                            deviceId + "&password=" + password + "&days=" + days;
                    break;
                case MyTyep.DEFAULT:
                    url = HttpData.httpBasePath + HttpData.httpRecordPath +
                            deviceId + "&password=" + password + "&days=" + days;
                    break;
            }
            
            // Unlike the voucher and consume queries, this method has no try, so parse errors or
            // missing fields reach the caller.
            String json = HttpHandler.getHttpData(url);
            JObject jo = (JObject)JsonConvert.DeserializeObject(json);
            
            recordInfo.result = (bool)jo["result"];
            recordInfo.msg = jo["msg"].ToString();
            if (recordInfo.result)
            {
                JArray jNodes = (JArray)jo["data"];
                for (int i = 0; i < jNodes.Count; i++)
                {
                    RecordData rd = new RecordData();
                    rd.consumedTime = jNodes[i]["ConsumedTime"].ToString();
                    rd.title = jNodes[i]["Title"].ToString();
                    rd.voucherNo = jNodes[i]["VoucherNo"].ToString();
                    // Each record gets ItemName on the checkout platform and ConsumedNumber on the
                    // default one; the other field is left unset.
                    switch (MyFlag.Platform)
                    {
                        case MyTyep.CHECKOUT:
                            rd.ItemName = jNodes[i]["ItemName"].ToString();
                            break;
                        case MyTyep.DEFAULT:
                            rd.ConsumedNumber = jNodes[i]["ConsumedNumber"].ToString();
                            break;
                    }
                    recordInfo.recordDataList.Add(rd);
                }
            }
            return recordInfo;
        }
    }
}
