/*
 * Sends text or raw bytes to a port such as LPT1 through Win32 file calls, and checks whether a
 * file is held open by another process. Open stores the handle from CreateFile in a field that
 * both Write overloads and Close then use, so Open must come first and Close last. isUsed does not
 * use that field. It opens its own handle with _lopen and closes it again. When the native entry
 * point or DLL is missing, it instead tries a managed FileStream open.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace Frame
{
    /// <summary>
    /// LPT口通信类
    /// </summary>
    public class LPTControl
    {
        #region 声明
        /// <summary>
        /// Flags combined for _lopen in isUsed: read-write access that does not deny sharing to
        /// other openers.
        /// </summary>
        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 0x40;
        /// <summary>
        /// The -1 value that _lopen returns on failure; isUsed compares its probe handle against
        /// it.
        /// </summary>
        public readonly IntPtr HFILE_ERROR = new IntPtr(-1);

        /// <summary>
        /// Passed by reference to WriteFile; each Write call creates a fresh, zeroed instance.
        /// </summary>
        struct OVERLAPPED
        {
            int Internal;
            int InternalHigh;
            int Offset;
            int OffSetHigh;
            int hEvent;
        }

        /// <summary>
        /// Handle from the last Open call; -1 means CreateFile failed, and both Write overloads
        /// throw in that case.
        /// </summary>
        int iHandle;

        [DllImport("Kernel32.dll")]
        private static extern Int32 CreateFile(string lpFileName, UInt32 dwDesiredAccess, Int32 dwShareMode, Int32 lpSecurityAttributes, Int32 dwCreationDisposition, Int32 dwFlagsAndAttributes, Int32 hTemplateFile);

        [DllImport("Kernel32.dll")]
        private static extern bool WriteFile(int hFile, byte[] lpBuffer,
            int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, ref OVERLAPPED lpOverlapped);

        [DllImport("Kernel32.dll")]
        private static extern bool CloseHandle(int hObject);

        [DllImport("Kernel32.dll", EntryPoint = "_lopen")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);

        [DllImport("Kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);

        [DllImport("Kernel32.dll", EntryPoint = "GetShortPathName",
         CharSet = CharSet.Auto)]
        public static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)]   string path,
         [MarshalAs(UnmanagedType.LPTStr)]    System.Text.StringBuilder shortPath, int shortPathLength);

        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        public LPTControl()
        {
            HFILE_ERROR = new IntPtr(-1);
        }

        #region 方法

        /// <summary>
        /// 给端口设置一些操作的权限
        /// </summary>
        /// <param name="PortName">端口名称，如"LPT1"</param>
        /// <returns>返回是否操作端口成功</returns>
        public bool Open(string PortName)
        {
            // Per the Win32 CreateFile contract, 0x40000000 requests write access, share mode 0
            // denies other openers, and disposition 3 opens only an existing device or file, so an
            // absent port gives -1.
            iHandle = LPTControl.CreateFile(PortName, 0x40000000, 0, 0, 3, 0, 0);

            if (iHandle != -1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 写入前判断，如果成功就写入
        /// </summary>
        /// <param name="Mystring">要写入的字符串</param>
        /// <returns>返回写入操作的状态</returns>
        public bool Write(string Mystring)
        {
            int nNumberOfBytesWritten = 0;
            LPTControl.OVERLAPPED tmp = new LPTControl.OVERLAPPED();
            byte[] bytInfo;

            if (iHandle == -1)
                throw new Exception("端口操作失败");
            else
            {
                // The text becomes bytes through the system default code page; the result is
                // WriteFile's success flag, and the byte count written is discarded.
                bytInfo = System.Text.Encoding.Default.GetBytes(Mystring);
                return LPTControl.WriteFile(iHandle, bytInfo, bytInfo.Length, ref nNumberOfBytesWritten, ref tmp);
            }
        }

        /// <summary>
        /// 写入前判断，如果成功就写入
        /// </summary>
        /// <param name="mybyte">要写入的字节</param>
        /// <returns>返回写入操作的状态</returns>
        public bool Write(byte[] mybyte)
        {
            // Same as the string overload, but the bytes go out unchanged with no encoding step.
            int nNumberOfBytesWritten = 0;
            LPTControl.OVERLAPPED tmp = new LPTControl.OVERLAPPED();

            if (iHandle == -1)
                throw new Exception("端口操作失败");
            else
                return LPTControl.WriteFile(iHandle, mybyte, mybyte.Length, ref nNumberOfBytesWritten, ref tmp);
        }
        
        /// <summary>
        /// 关闭端口操作句柄
        /// </summary>
        /// <returns>返回是否操作成功的状态</returns>
        public bool Close()
        {
            // Releases the handle stored by Open through the int overload of CloseHandle.
            return LPTControl.CloseHandle(iHandle);
        }

        /// <summary>
        /// 检查指定的文件是否已被其他进程打开
        /// </summary>
        /// <param name="vFileName">文件名</param>
        /// <returns>文件是否已被打开</returns>
        public bool isUsed(string vFileName)
        {
            // A file that does not exist is reported as not in use.
            if (File.Exists(vFileName))
            {
                IntPtr vHandle;
                try
                {
                    vHandle = _lopen(vFileName, OF_READWRITE | OF_SHARE_DENY_NONE);
                }
                catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
                {
                    // 没有kernel32(如Mono): 以同样的读写、不拒绝共享方式打开试探
                    try
                    {
                        // Read-write access with read-write sharing mirrors the _lopen flags, so
                        // the file counts as used only if another holder blocks this open and it
                        // throws.
                        File.Open(vFileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite).Close();
                        return false;
                    }
                    catch (Exception)
                    {
                        return true;
                    }
                }

                // A failed _lopen is taken to mean another process holds the file.
                if (vHandle == HFILE_ERROR)
                {
                    return true;
                }

                // Releases the probe handle so the check itself does not leave the file open.
                CloseHandle(vHandle);

                return false;
            }

            return false;
        }
        #endregion
    }
}
