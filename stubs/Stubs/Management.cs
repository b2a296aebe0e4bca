// Stand-in for System.Management (WMI), which Mono only throws from. It answers the two classes the
// program asks for from this machine: Win32_NetworkAdapterConfiguration from /sys/class/net and
// Win32_Processor from /etc/machine-id.
using System;
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class PropertyData
    {
        public object Value { get; set; }
    }

    public class ManagementObject : IDisposable
    {
        public Dictionary<string, PropertyData> Properties { get; } = new Dictionary<string, PropertyData>();

        public object this[string propertyName]
        {
            get { return Properties[propertyName].Value; }
        }

        internal ManagementObject Set(string propertyName, object value)
        {
            Properties[propertyName] = new PropertyData { Value = value };
            return this;
        }

        public void Dispose()
        {
        }
    }

    public class ManagementObjectCollection : List<ManagementObject>
    {
    }

    public class ManagementClass
    {
        private readonly string path;

        public ManagementClass(string path)
        {
            this.path = path;
        }

        public ManagementObjectCollection GetInstances()
        {
            ManagementObjectCollection instances = new ManagementObjectCollection();
            switch (path)
            {
                case "Win32_NetworkAdapterConfiguration":
                    foreach (string dir in Directory.GetDirectories("/sys/class/net"))
                    {
                        if (Path.GetFileName(dir) == "lo") continue;
                        string mac = File.ReadAllText(Path.Combine(dir, "address")).Trim().ToUpperInvariant();
                        // IPEnabled here is true when the link's operstate reads "up", whereas WMI
                        // reports whether IP is bound to the adapter; the loopback device is
                        // skipped.
                        bool up = File.ReadAllText(Path.Combine(dir, "operstate")).Trim() == "up";
                        instances.Add(new ManagementObject().Set("MacAddress", mac).Set("IPEnabled", up));
                    }
                    break;
                case "Win32_Processor":
                    string id = File.ReadAllText("/etc/machine-id").Trim().Substring(0, 16).ToUpperInvariant();
                    instances.Add(new ManagementObject().Set("ProcessorId", id));
                    break;
                default:
                    // An unknown class throws NotSupportedException here, whereas WMI throws
                    // ManagementException.
                    throw new NotSupportedException(path);
            }
            return instances;
        }
    }
}
