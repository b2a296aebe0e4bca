/*
 * Device registration reply. Login reads result and RegMsg, and passes deviceName and supportTel
 * to the main form.
 */
using System;

namespace SignIn
{
    class RegDeviceInfo
    {
        public bool result;
        public String RegMsg;
        public RegDeviceData regDeviceData = new RegDeviceData();
    }

    class RegDeviceData
    {
        public String deviceName;
        public String version;
        public String supportTel;
    }
}
