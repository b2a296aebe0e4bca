/*
 * Keeps string values under a fixed per-user registry key and its child key, and checks a
 * machine-wide key for a named child key. Two writers store the given string under different value
 * names in the same child key, and GetRegValue reads a value from the parent key and then from the
 * child. Errors are handled differently: the first writer and the reader show a message box, and
 * the source writer ignores failures silently.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;


namespace RenbeNor.handler
{
    public class RegisterUtil
    {

        /// <summary>
        /// 判断是否已经存在项
        /// </summary>
        /// <param name="dirName"></param>
        /// <returns></returns>
        public static bool RegeditDirIsExist(string dirName)
        {
            var localMachine = Registry.LocalMachine;
            RegistryKey registryKey;
            string path = "software\\microsoft\\windows\\currentVersion\\搜索";
            // Opened read-only: write access on a machine-wide key throws for a non-elevated user.
            registryKey = localMachine.OpenSubKey(path);
            // A missing key gives false rather than an exception.
            if (registryKey == null)
            {
                return false;
            }
            var subKeyNames = registryKey.GetSubKeyNames();
            // The names are already copied into the array, so the key can be closed before the
            // loop runs.
            registryKey.Close();
            if (subKeyNames == null)
            {
                return false;
            }
            foreach (var item in subKeyNames)
            {
                // The match ignores case, so "ABC" matches a subkey named "abc". A null dirName
                // throws here, but only when at least one subkey exists.
                if (item.ToLower() == dirName.ToLower())
                {
                    return true;
                }
            }
            return false;

        }
        public static void WriteRegName(string deviceSid)
        {
            try
            {
                RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
                // CreateSubKey opens the key if it already exists, so repeated writes reuse the
                // same keys and overwrite the value.
                RegistryKey software = key.CreateSubKey("yinuoinfo");
                RegistryKey skey = software.CreateSubKey("deviceid");
                skey.SetValue("yinuodevice", deviceSid);
                skey.Close();
                software.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        public static void WriteRegSourceName(string deviceSid)
        {
            // Any failure here is swallowed with no message, unlike WriteRegName.
            try
            {
                RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
                RegistryKey software = key.CreateSubKey("yinuoinfo");
                RegistryKey skey = software.CreateSubKey("deviceid");
                skey.SetValue("yinuosource", deviceSid);
                skey.Close();
                software.Close();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// 读取静态字符串
        /// </summary>
        /// <param name="regName">要读的字符串名称</param>
        /// <returns></returns>
        public static string GetRegValue(string regName)
        {
            string rValue = "";
            try
            {
                RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
                // Reading also uses CreateSubKey, so a read creates both keys if they are absent.
                RegistryKey software = key.CreateSubKey("yinuoinfo");
                RegistryKey skey = software.CreateSubKey("deviceid");

                // A value that is not a string fails this cast, and the catch block then returns
                // "".
                rValue = (string)software.GetValue(regName);
                if (rValue == null)
                {
                    string[] valuenames = skey.GetValueNames();
                    // regName is read from the child key once for each String-kind value present.
                    // It returns as soon as that read is non-empty, so a child key with no
                    // String-kind values leaves rValue null.
                    foreach (string valuename in valuenames)
                    {
                        RegistryValueKind regValueKind = skey.GetValueKind(valuename);

                        switch (regValueKind)
                        {
                            case RegistryValueKind.String:
                                rValue = (string)skey.GetValue(regName);
                                if (rValue != null && rValue.Length > 0)
                                {
                                    skey.Close();
                                    software.Close();
                                    return rValue;
                                }
                                break;
                        }
                    }
                }
                skey.Close();
                software.Close();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return "";
            }
            
            // The result is null when neither key yields the value, and "" when the stored string
            // is empty.
            return rValue;
        }
        


    }
}
