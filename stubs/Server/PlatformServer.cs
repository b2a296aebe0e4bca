// Stand-in for the platform's web API: the paths that App.config names, answered from a JSON data
// file (devices, vouchers, the upgrade entry) with the fields that the client's HttpHandler reads.
// Consumptions are kept in memory while it runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace SignIn.Server
{
    public class PlatformServer
    {
        private readonly string dataFolder;
        private readonly JObject data;
        private readonly List<JObject> records = new List<JObject>();
        private readonly HttpListener listener = new HttpListener();

        public PlatformServer(string dataFile)
        {
            dataFolder = Path.GetDirectoryName(Path.GetFullPath(dataFile));
            data = JObject.Parse(File.ReadAllText(dataFile));
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread thread = new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Serve(context));
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve(HttpListenerContext context)
        {
            byte[] body;
            try
            {
                string path = context.Request.Url.AbsolutePath;
                if (path.StartsWith("/download/"))
                {
                    string file = Path.Combine(dataFolder, Path.GetFileName(Uri.UnescapeDataString(path.Substring(10))));
                    body = File.ReadAllBytes(file);
                    context.Response.ContentType = "application/octet-stream";
                }
                else
                {
                    string answer = Answer(path, context.Request.QueryString, context.Request.Url.Authority);
                    body = Encoding.UTF8.GetBytes(answer);
                    context.Response.ContentType = "application/json; charset=utf-8";
                }
            }
            catch (FileNotFoundException)
            {
                context.Response.StatusCode = 404;
                body = new byte[0];
            }
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private string Answer(string path, System.Collections.Specialized.NameValueCollection query, string authority)
        {
            lock (records)
            {
                switch (path)
                {
                    case "/api/connect":
                        return "YES";
                    case "/api/upgrade":
                        return Upgrade(query["client_version"], authority).ToString();
                    case "/api/register":
                        return Register(query["device_id"], query["password"]).ToString();
                    case "/api/voucher":
                        return Voucher(query).ToString();
                    case "/api/consume":
                        return Consume(query).ToString();
                    case "/api/records":
                    case "/api/checkout_records":
                        return Records(query["device_id"], query["password"], query["days"]).ToString();
                    default:
                        return Fail("未知的请求：" + path).ToString();
                }
            }
        }

        private static JObject Fail(string msg)
        {
            return new JObject { ["result"] = false, ["msg"] = msg };
        }

        private static JObject Success(string msg, JToken data)
        {
            return new JObject { ["result"] = true, ["msg"] = msg, ["data"] = data };
        }

        private JObject Upgrade(string clientVersion, string authority)
        {
            JObject upgrade = (JObject)data["upgrade"];
            decimal client;
            if (!decimal.TryParse(clientVersion, NumberStyles.Number, CultureInfo.InvariantCulture, out client)
                || decimal.Parse((string)upgrade["version"], CultureInfo.InvariantCulture) <= client)
            {
                return Fail("已是最新版本");
            }
            return Success((string)upgrade["msg"], new JObject
            {
                ["Version"] = upgrade["version"],
                ["DownloadFiles"] = "http://" + authority + "/download/" + Uri.EscapeDataString((string)upgrade["file"])
            });
        }

        // The device with that number and password, or null with the reason in msg.
        private JObject Device(string deviceId, string password, out string msg)
        {
            JObject device = data["devices"].Children<JObject>().FirstOrDefault(d => (string)d["id"] == deviceId);
            msg = device == null ? "设备未绑定：" + deviceId : (string)device["password"] != password ? "密码错误" : null;
            return msg == null ? device : null;
        }

        private JObject Register(string deviceId, string password)
        {
            string msg;
            JObject device = Device(deviceId, password, out msg);
            if (device == null) return Fail(msg);
            return Success("登录成功", new JObject
            {
                ["DeviceName"] = device["name"],
                ["Version"] = data["upgrade"]["version"],
                ["SupportTel"] = device["supportTel"],
                ["Configuration"] = new JObject { ["Platform"] = device["platform"] }
            });
        }

        // The voucher with that number that still has uses left, or null with the reason in msg.
        private JObject FindVoucher(string voucherNo, out string msg)
        {
            JObject voucher = data["vouchers"].Children<JObject>().FirstOrDefault(v => (string)v["no"] == voucherNo);
            msg = voucher == null ? "凭证不存在：" + voucherNo : (int)voucher["remaining"] <= 0 ? "凭证已使用完" : null;
            return msg == null ? voucher : null;
        }

        private static JArray Items(JObject voucher)
        {
            return (JArray)voucher["items"] ?? new JArray();
        }

        private JObject Voucher(System.Collections.Specialized.NameValueCollection query)
        {
            string msg;
            JObject device = Device(query["device_id"], query["password"], out msg);
            JObject voucher = device == null ? null : FindVoucher(query["voucher_no"], out msg);
            if (voucher == null) return Fail(msg);
            JObject answer = new JObject
            {
                ["ConsumeType"] = voucher["consumeType"],
                ["Remaining"] = voucher["remaining"],
                ["Title"] = voucher["title"],
                ["Remark"] = voucher["remark"],
                ["DefaultConsumeNumber"] = voucher["defaultConsumeNumber"]
            };
            if ((string)device["platform"] == "checkout")
            {
                answer["Seat"] = voucher["seat"];
                answer["MeetingItems"] = Items(voucher);
            }
            return Success("验证成功", answer);
        }

        private JObject Consume(System.Collections.Specialized.NameValueCollection query)
        {
            string msg;
            JObject device = Device(query["device_id"], query["password"], out msg);
            JObject voucher = device == null ? null : FindVoucher(query["voucher_no"], out msg);
            if (voucher == null) return Fail(msg);
            int number;
            if (!int.TryParse(query["consume_number"], out number) || number <= 0)
                return Fail("消费数量无效：" + query["consume_number"]);
            if (number > (int)voucher["remaining"])
                return Fail("消费数量超过剩余次数（剩余 " + voucher["remaining"] + "）");
            JToken item = null;
            if ((string)device["platform"] == "checkout")
            {
                item = Items(voucher).FirstOrDefault(i => (string)i["id"] == query["meeting_item_id"]);
                if (item == null) return Fail("该凭证没有此项目：" + query["meeting_item_id"]);
            }
            voucher["remaining"] = (int)voucher["remaining"] - number;
            records.Add(new JObject
            {
                ["device"] = device["id"],
                ["ConsumedTime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
                ["Title"] = voucher["title"],
                ["VoucherNo"] = voucher["no"],
                ["ItemName"] = item == null ? "" : item["name"],
                ["ConsumedNumber"] = number.ToString()
            });
            JObject answer = new JObject
            {
                ["ConsumedNumber"] = number,
                ["Title"] = voucher["title"],
                ["ConsumeType"] = voucher["consumeType"],
                ["Remaining"] = voucher["remaining"],
                ["PrintText"] = voucher["printText"],
                ["PrintType"] = voucher["printType"],
                ["VoiceText"] = voucher["voiceText"],
                ["VoiceFlag"] = (bool)voucher["voiceFlag"]
            };
            if ((string)voucher["printType"] == "2")
            {
                answer["Address"] = voucher["address"];
                answer["No"] = voucher["studentNo"];
                answer["Name"] = voucher["name"];
                answer["Workat"] = voucher["workat"];
                answer["MeetingTime"] = voucher["meetingTime"];
            }
            return Success("消费成功", answer);
        }

        private JObject Records(string deviceId, string password, string days)
        {
            string msg;
            JObject device = Device(deviceId, password, out msg);
            int dayCount;
            if (device == null) return Fail(msg);
            if (!int.TryParse(days, out dayCount) || dayCount <= 0) return Fail("天数无效：" + days);
            // ConsumedTime sorts as text, so the day it starts with bounds the range.
            string since = DateTime.Today.AddDays(1 - dayCount).ToString("yyyy-MM-dd");
            bool checkout = (string)device["platform"] == "checkout";
            JArray list = new JArray();
            foreach (JObject record in records.Where(r => (string)r["device"] == deviceId && string.CompareOrdinal((string)r["ConsumedTime"], since) >= 0))
            {
                JObject row = new JObject
                {
                    ["ConsumedTime"] = record["ConsumedTime"],
                    ["Title"] = record["Title"],
                    ["VoucherNo"] = record["VoucherNo"]
                };
                if (checkout) row["ItemName"] = record["ItemName"];
                else row["ConsumedNumber"] = record["ConsumedNumber"];
                list.Add(row);
            }
            return Success("查询成功", list);
        }
    }
}
