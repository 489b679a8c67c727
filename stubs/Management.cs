// Stand-in for WMI, which only Windows has: drives are the entries of /sys/block (or
// $SYSFS_BLOCK) with a device folder, SerialNumber their device/serial.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace System.Management;

public class ManagementObjectSearcher : IDisposable
{
    public ManagementObjectSearcher(string query)
    {
    }

    public ManagementObjectCollection Get()
    {
        ManagementObjectCollection disks = new ManagementObjectCollection();
        string root = Environment.GetEnvironmentVariable("SYSFS_BLOCK") ?? "/sys/block";
        foreach (string entry in Directory.GetDirectories(root).Where(e => Directory.Exists(e + "/device")).Order())
        {
            string serial = entry + "/device/serial";
            disks.Add(new ManagementObject { ["SerialNumber"] = File.Exists(serial) ? File.ReadAllText(serial) : null });
        }
        return disks;
    }

    public void Dispose()
    {
    }
}

public class ManagementObjectCollection : List<ManagementObject>, IDisposable
{
    public void Dispose()
    {
    }
}

public class ManagementObject : Dictionary<string, object>, IDisposable
{
    public void Dispose()
    {
    }
}
