/*
 * Builds a per-machine serial from a hardware code and checks serials. sUseCode fits the code to
 * eight hex digits, XORs it with a fixed-seed random value, appends a check suffix, and stores
 * encrypted forms in fenverel_Code.useNum and testSomething.uuu. Get_本机序列号 joins that serial with
 * the MAC address and program path, and checkNumber recomputes and compares a serial's check
 * suffix.
 */
using Common;
using Frame;
using System;

namespace MainSpace
{
    public static class Safety
    {
        /// <summary>
        /// 根据硬件功能码，生成用户序列号
        /// </summary>
        /// <param name="HardNumber">硬件功能码</param>
        public static string sUseCode(string HardNumber)
        {
            try
            {
                if (HardNumber == "")
                {//硬件信息为空，取新的硬件信息
                    HardNumber = fenverel_Code.GetNewHardNum();
                }
                // Example: "1A2B" becomes "1A2B00000000", and the next step trims it to
                // "1A2B0000".
                if (HardNumber.Length < 8)
                {
                    //硬件信息的长度不足8用“00000000”补足
                    HardNumber += "00000000";
                }
                if (HardNumber.Length > 8)
                {//硬件信息的长度大于8，则取其前8个字符
                    HardNumber = HardNumber.Substring(0, 8);
                }
                uint HexCheckCode;//存放硬件信息转成16进制的code
                string HardNum;//存放用户序列号的字符
                // A fixed seed makes ran.Next() repeat, so one hardware code always maps to one
                // serial.
                Random ran = new Random(safeSetting.checkCode);//实例化一个用特定种子生成伪随机数
                //将HardNumber转化成16进制
                HexCheckCode = Convert.ToUInt32(HardNumber, 16);
                //通过前面生成的ran值异或后返回一个整数
                HexCheckCode = HexCheckCode ^ (uint)ran.Next();
                HardNum = HexCheckCode.ToString();
                //调用工具类CommFun中的方法对字符串中的非16进制字符转成16进制字符串
                string codeSign = CommFun.ChkHexCode(HardNum);

                // A decimal value under five digits makes Insert throw, which returns the error
                // text below.
                HardNum = HardNum.Insert(5, "B") + "B" + codeSign;

                SymmetryCrypt crypt = new SymmetryCrypt("<CRYPT_KEY>");
                // Both encrypted forms are stored before the prefix is added, so they hold the
                // unprefixed serial.
                fenverel_Code.useNum = crypt.My_JiaMi(HardNum);
                testSomething.uuu = crypt.EncryptString(HardNum);

                HardNum = "<SERIAL_PREFIX>" + HardNum;
                //去掉前9位后返回
                return HardNum.Substring(9);
            }
            catch (Exception e)
            {
                SaveLog.Write_App("计算序列号时出错" + e.Message, true);
                return "故障代码01";
            }
        }

        /// <summary>
        /// 获取电脑特征码
        /// </summary>
        public static string Get_本机序列号()
        {
            string str_UseCode = sUseCode("");                        //用户序列号
            string str_Mac = GetDiskSN.GetNetCard_MacAddress();      //网卡的Mac值
            string str_AppPath = System.Windows.Forms.Application.ExecutablePath;   //本程序路径
            string[] mypp = { str_UseCode, "-", str_Mac, "-", str_AppPath };
            string str_all = string.Concat(mypp);
            str_all = str_all.ToLower();
            // The log is written only when the string is cut to 300 characters.
            if (str_all.Length > 300)
            {
                str_all = str_all.Substring(0, 300);
                SaveLog.Write_App("本机特征码：" + str_all, true);
            }
            return str_all;
        }

        /// <summary>
        /// 检查是否真实的序列号
        /// </summary> 
        public static bool checkNumber(string useCode)
        {
            try
            {
                // Input with fewer than three dash-separated parts, or a null input, throws and is
                // caught, so it returns false.
                string[] str3 = useCode.Split(new char[] { '-' });
                string enStr = CommFun.ChkHexCode(str3[0] + str3[1]);
                return enStr == str3[2];
            }
            catch
            {
                return false;
            }
        }
    }
}
