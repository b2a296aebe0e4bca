/*
 * Upgrade check reply. A true result makes Login offer a download window built from this object.
 */
using System;

namespace SignIn
{
    public class UpgradeInfo
    {
        public bool result;
        public String UpMsg;
        public UpgradeData upgradeData = new UpgradeData();
    }

    public class UpgradeData
    {
        public String version;
        public String downloadUrl;
    }
}
