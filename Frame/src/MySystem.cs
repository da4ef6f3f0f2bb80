/*
 * Machine-level helpers: a named mutex that tells whether another copy of the program is already
 * running, setting the local clock through kernel32, and reading free disk space, a volume serial
 * number, a network adapter's MAC address, and a physical disk's model and serial through WMI.
 * Each helper stands alone. GetHddInfo throws when no disk has the given index, while the
 * free-space, serial and MAC readers return 0 or an empty string when they find nothing.
 */
using System;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Frame
{
    /// <summary>
    /// 进程与系统时间
    /// </summary>
    public static class MySystem
    {
        private static Mutex _mutex;
        private static bool _isFirst;

        /// <summary>
        /// 本机已有另一个本程序在运行时返回提示信息, 否则返回 ""; 本进程第一次调用时占用进程锁
        /// </summary>
        public static string Is_软件进程已启动()
        {
            if (_mutex == null)
            {
                // The mutex is created once and requested as initially owned; _isFirst is true
                // only when this call created it. The static field keeps the mutex held for the
                // life of the process, so later calls repeat the first answer.
                _mutex = new Mutex(true, "VBPOS_MainExe", out _isFirst);
            }
            return _isFirst ? "" : "程序已经在运行，不能重复启动！";
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME
        {
            public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetLocalTime(ref SYSTEMTIME st);

        /// <summary>
        /// 设置本机时间 (需要系统权限; 失败返回 false)
        /// </summary>
        public static bool SetSystemTime(DateTime dt)
        {
            // The struct mirrors the Win32 SYSTEMTIME layout field by field, and SetLocalTime
            // reads it as local time.
            SYSTEMTIME st = new SYSTEMTIME
            {
                wYear = (ushort)dt.Year, wMonth = (ushort)dt.Month, wDayOfWeek = (ushort)dt.DayOfWeek, wDay = (ushort)dt.Day,
                wHour = (ushort)dt.Hour, wMinute = (ushort)dt.Minute, wSecond = (ushort)dt.Second, wMilliseconds = (ushort)dt.Millisecond
            };
            try
            {
                return SetLocalTime(ref st);
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>
    /// 磁盘空间、卷序列号与网卡地址
    /// </summary>
    public static class GetDiskSN
    {
        /// <summary>
        /// 磁盘剩余空间 (GB); 取不到时为 0
        /// </summary>
        public static long GetHardDiskFreeSpace(string str_HardDiskName)
        {
            try
            {
                // Integer division gives whole gigabytes, truncated: 5,000,000,000 free bytes
                // reports 4.
                return new DriveInfo(str_HardDiskName).AvailableFreeSpace / (1024L * 1024L * 1024L);
            }
            catch
            {
                return 0;
            }
        }

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool GetVolumeInformation(string lpRootPathName, StringBuilder lpVolumeNameBuffer, int nVolumeNameSize,
            out uint lpVolumeSerialNumber, out uint lpMaximumComponentLength, out uint lpFileSystemFlags, StringBuilder lpFileSystemNameBuffer, int nFileSystemNameSize);

        /// <summary>
        /// 卷序列号 (十六进制), 盘符为空时取 C 盘
        /// </summary>
        public static string GetDiskVolumeSN(string str_盘符)
        {
            // The drive letter is turned into a root path: "" gives C:\, and "D" or "D:" gives
            // D:\.
            string root = (str_盘符 == "" ? "C" : str_盘符.TrimEnd(':', '\\')) + ":\\";
            if (!GetVolumeInformation(root, new StringBuilder(256), 256, out uint sn, out uint _, out uint _, new StringBuilder(256), 256))
            {
                return "";
            }
            // Eight upper-case hex digits, zero-padded: 0x1A2B becomes 00001A2B.
            return sn.ToString("X8");
        }

        /// <summary>
        /// 第一块已启用的物理网卡的 MAC 地址
        /// </summary>
        public static string GetNetCard_MacAddress()
        {
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Loopback adapters are skipped. The first other adapter with a non-empty address
                // wins, in the order the system lists them.
                if (ni.NetworkInterfaceType == NetworkInterfaceType.Loopback) continue;
                string mac = ni.GetPhysicalAddress().ToString();
                if (mac != "") return mac;
            }
            return "";
        }
    }

    /// <summary>
    /// 物理硬盘信息 (WMI Win32_DiskDrive)
    /// </summary>
    public static class AtapiDevice
    {
        public class HardDiskInfo
        {
            public string ModuleNumber = "";
            public string SerialNumber = "";
        }

        /// <summary>
        /// 第 driveIndex 块物理硬盘的型号和序列号; 没有该硬盘时抛异常
        /// </summary>
        public static HardDiskInfo GetHddInfo(int driveIndex)
        {
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT Model, SerialNumber FROM Win32_DiskDrive WHERE Index = " + driveIndex))
            {
                foreach (ManagementObject mo in searcher.Get())
                {
                    // Only the first match is used, and prefixing "" turns a null WMI property
                    // into an empty string.
                    return new HardDiskInfo { ModuleNumber = "" + mo["Model"], SerialNumber = "" + mo["SerialNumber"] };
                }
            }
            // Reached only when the query returned no disk with that index.
            throw new ArgumentOutOfRangeException("driveIndex");
        }
    }
}
