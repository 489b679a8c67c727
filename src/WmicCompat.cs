/*
 * Answers only the query "diskdrive get SerialNumber" (exactly three arguments, any case) by
 * printing a header and then each drive's WMI serial number; any other arguments return exit code
 * 1 with no output.
 */
using System;
using System.Management;

internal class WmicCompat
{
    private static int Main(string[] args)
    {
        bool handled = args.Length == 3 && string.Equals(string.Join(" ", args), "diskdrive get SerialNumber", StringComparison.OrdinalIgnoreCase);
        int code = handled ? 0 : 1;
        if (code != 0)
        {
            return code;
        }
        Console.WriteLine("SerialNumber");
        using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_DiskDrive"))
        using (ManagementObjectCollection disks = searcher.Get())
        foreach (ManagementObject disk in disks)
        using (disk)
        {
            // Convert.ToString maps a null serial to an empty string, so Trim cannot throw.
            Console.WriteLine(Convert.ToString(disk["SerialNumber"]).Trim());
        }
        return 0;
    }
}
