/*
 * Identifies the machine and manages its settings. getCpuId builds a device id from hardware data
 * read through WMI. initData copies the URL and camera settings from the app config into static
 * HttpData and MyTyep fields, and setConnectPathIp swaps in the alternate base path. saveSet
 * rewrites one appSettings entry on disk. initData must run before any request URL is built.
 */
using System;
using System.Management;
using System.Text.RegularExpressions;
using System.Xml;
using System.Configuration;


namespace SignIn
{
    class GetAndSetData
    {
        /*
         * 获取机器id
         */
        public string getCpuId()
        {
            string CpuId = "";
            string MacAddress = "";
            //Get MAC Address
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                ManagementObjectCollection moc = mc.GetInstances();
                // Each IP-enabled adapter overwrites the previous value, so the last one
                // enumerated supplies the MAC; if none is enabled, the id is just the processor
                // id.
                foreach (ManagementObject mo in moc)
                {
                    if ((bool)mo["IPEnabled"])
                    {
                        MacAddress = mo["MacAddress"].ToString();
                    }
                    mo.Dispose();
                }
                // Strips colons, so "00:1A:2B:3C:4D:5E" becomes "001A2B3C4D5E", which then
                // prefixes the processor id.
                MacAddress = Regex.Replace(MacAddress, "[:]", "");

                //Get CPU ID
                mc = new ManagementClass("Win32_Processor");
                moc = mc.GetInstances();

                foreach (ManagementObject mo in moc)
                {
                    CpuId = mo.Properties["ProcessorId"].Value.ToString();
                }
                return MacAddress + CpuId;
            }
            catch
            {
                // Any failure returns this fixed message instead of throwing, so callers always
                // get a string.
                return "获取设备号错误！";
            }
        }
        public void initData()
        {
            HttpData.httpBasePath = ConfigurationSettings.AppSettings["httpBasePath"];
            HttpData.httpConncetPath = ConfigurationSettings.AppSettings["httpConncetPath"];
            HttpData.httpUpgradePath = ConfigurationSettings.AppSettings["httpUpgradePath"];
            HttpData.httpRegPath = ConfigurationSettings.AppSettings["httpRegPath"];
            HttpData.httpVoucherPath = ConfigurationSettings.AppSettings["httpVoucherPath"];
            HttpData.httpConsumePath = ConfigurationSettings.AppSettings["httpConsumePath"];
            HttpData.httpRecordPath = ConfigurationSettings.AppSettings["httpRecordPath"];
            HttpData.httpCheckoutRecordPath = ConfigurationSettings.AppSettings["httpCheckoutRecordPath"];
            MyTyep.capName = ConfigurationSettings.AppSettings["capName"];
        }

        public static void setConnectPathIp()
        {
            HttpData.httpBasePath = ConfigurationSettings.AppSettings["httpBasePathIp"];
        }

        /*
         * 将设置数据保存到配置文件中
         */
        public static void saveSet(string key, string value)
        {
            XmlDocument xDoc = new XmlDocument();
            AppDomain CurrentAppDomain = AppDomain.CurrentDomain;
            xDoc.Load(CurrentAppDomain.SetupInformation.ConfigurationFile);
            // The key must already exist as an add element under appSettings; otherwise
            // SelectSingleNode returns null and this throws before anything is saved.
            xDoc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']").Attributes["value"].Value = value;
            xDoc.Save(CurrentAppDomain.SetupInformation.ConfigurationFile);
        }
    }
}
