/*
 * Builds an identifier string from the first physical medium reported by WMI by joining its
 * trimmed serial number and device ID with a hyphen. It also binds two entry points to functions
 * exported by a native library.
 */
using System;
using System.Management;

namespace Frame
{
    public static class GetDiskNumber
    {
        [System.Runtime.InteropServices.DllImport("Project2.dll")]
        public static extern string getHD_Number();
        [System.Runtime.InteropServices.DllImport("Project2.dll")]
        public static extern string getCPU();
        public static string GetHdId_WMI()
        {
            string HdId = null;

            ManagementObjectSearcher searcher = new
                ManagementObjectSearcher();
            // Asks Win32_PhysicalMedia for only the SerialNumber and DeviceID properties, with an
            // empty condition so that no medium is filtered out.
            searcher.Query = new SelectQuery(("Win32_PhysicalMedia"), "", new string[] { ("SerialNumber"), "DeviceID" });
            ManagementObjectCollection col = searcher.Get();
            ManagementObjectCollection.ManagementObjectEnumerator QueryObjectEnum = col.GetEnumerator();
            // Only the first result is read, and any later media are ignored.
            QueryObjectEnum.MoveNext();
            ManagementBaseObject QueryObj = QueryObjectEnum.Current;
            HdId = QueryObj.Properties["SerialNumber"].Value.ToString().Trim();

            // Both parts are trimmed before joining, so a serial of " X1 " and a device ID of "D0"
            // give "X1-D0".
            HdId = HdId + "-" + QueryObj.Properties["DeviceID"].Value.ToString().Trim();
            return HdId;
        }
    }
}
