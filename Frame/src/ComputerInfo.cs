/*
 * Gathers hardware identification strings through WMI queries when an instance is constructed and
 * stores them in public string fields. The constructor calls one private or public helper per
 * field, and most of them go through GetWMI_Key, which reads one property from the first instance
 * of a WMI class. A query that fails with ManagementException is logged through SaveLog and yields
 * an empty string, so an empty field can mean either no data or a failed query.
 */
using System;
using System.Windows.Forms;
using System.Management;
using System.Net.NetworkInformation;

namespace Frame
{
    //硬件信息
    /// <summary>
    /// 硬件信息
    /// </summary>
    public class ComputerInfo
    {

        #region 字段
        /// <summary>
        /// CPU信息
        /// </summary>
        public string CpuID;

        /// <summary>
        /// Mac地址
        /// </summary>
        public string MacAddress;

        /// <summary>
        /// 磁盘型号
        /// </summary>
        public string DiskModel;
       
        /// <summary>
        /// 物理内存
        /// </summary>
        public string TotalPhysicalMemory;

        /// <summary>
        /// 磁盘序列号
        /// </summary>
        public string DiskSn;

        /// <summary>
        /// 主板信息
        /// </summary>
        public string BaseBoard;
        #endregion

        //函数 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ComputerInfo()
        {
            // CpuID receives a literal text, not a WMI value; each following field runs its own
            // query, and BaseBoard can run up to three.
            CpuID = "CPU-ID";
            MacAddress = GetMacAddress();
            DiskModel = GetDiskID();
            TotalPhysicalMemory = GetTotalPhysicalMemory();
            DiskSn = GetDiskSn();
            BaseBoard = GetBaseBoard(); ;
        }

        /// <summary>
        /// 方法功能说明
        /// 根据参数提供的类名和属性名，利用WMI检索并返回取得的结果。
        /// 例如，如果参数分别提供了 "Win32_Processor" 与 "UniqueID" ，则可以返回CPU的ID。
        /// </summary>
        /// <returns>返回根据指定类名和属性名得到的检索结果</returns>
        private string GetWMI_Key(string ClassName, string ItemName)
        {
            string strKey;

            try
            {
                // The WQL query selects every instance of the class, but only the first is used
                // below.
                ManagementObjectSearcher searcher = new
                    ManagementObjectSearcher("SELECT * FROM " + ClassName);
                // Returning inside the loop reads just the first instance, e.g. the first of
                // several disk drives; Convert.ToString turns a null property into an empty
                // string.
                foreach (ManagementObject share in searcher.Get())
                {
                    strKey = Convert.ToString(share.GetPropertyValue(ItemName)).Trim();
                    return strKey;
                }
                // This is reached only when the query returns no instances.
                strKey = "";
            }
            catch (ManagementException ex)
            {
                // Only ManagementException is caught here; other exception types propagate to the
                // caller, including the constructor.
                SaveLog.Write_App(ClassName + ",读QL取<" + ItemName + "> <" + ex.Message, true);
                strKey = "";
            }
            return strKey;
        }


        /// <summary>
        /// 方法功能说明
        /// 返回CPU的ID。
        /// </summary>
        /// <returns>CPU的ID</returns>
        private string GetCpuID()
        {
            return GetWMI_Key("Win32_Processor", "UniqueId");
        }

        /// <summary>
        /// 方法功能说明
        /// 返回主板系列号。
        /// </summary>
        /// <returns>主板系列号</returns>
        private string GetBaseBoard()
        {
            string strTmp = GetWMI_Key("Win32_BaseBoard", "Product");
            // This is a fallback chain: if Product is empty, SerialNumber is tried, then the
            // computer system Model; if all three are empty, "" is returned.
            if (strTmp == "")
            {
                strTmp = GetWMI_Key("Win32_BaseBoard", "SerialNumber");
            }
            if (strTmp == "")
            {
                strTmp = GetWMI_Key("Win32_ComputerSystem", "Model");
            }
            return strTmp;
        }
        //硬盘型号      同一批次的硬盘的此特征码相同      C#获取硬盘序列号
        /// <summary>
        /// 硬盘型号
        /// </summary>
        /// <returns>硬盘型号</returns>
        public string GetDiskID()
        {
            return GetWMI_Key("Win32_DiskDrive", "Model");
        }
        //硬盘序列号    每个硬盘都有唯一的序列号
        /// <summary>
        /// 硬盘序列号
        /// </summary>
        /// <returns>硬盘序列号</returns>
        public string GetDiskSn()
        {
            return GetWMI_Key("Win32_DiskDrive", "SerialNumber");
        }
        
        /// <summary>
        /// 方法功能说明
        /// 取得内存的大小。
        /// </summary>
        /// <returns>内存大小</returns>
        private string GetTotalPhysicalMemory()
        {
            // WMI reports this value as a byte count, which is returned here as text.
            return GetWMI_Key("Win32_ComputerSystem", "TotalPhysicalMemory"); 
        }
 

        //Mac地址      Mac地址是以太网通讯的身份地址码，此特征码具备唯一性      C#获取Mac地址
        /// <summary>
        /// 方法功能说明
        /// 取得Mac地址
        /// </summary>
        /// <returns>MAC地址</returns>
        private string GetMacAddress()
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
                foreach (ManagementObject share in searcher.Get())
                {
                    // Adapter configurations without IP enabled are skipped; the first enabled one
                    // supplies the address.
                    if ((bool)share["IPEnabled"])
                    {
                        string strMac = share["MacAddress"].ToString().Trim();
                        return strMac;
                    }
                }

                // No IP-enabled adapter gives the same empty result as a failed query.
                return "";

            }
            catch (ManagementException ex)
            {
                SaveLog.Write_App("取得Mac地址时发生异常。错误原因：" + ex.Message, true);
                return "";
            }
        }

    } //硬件信息类
}
