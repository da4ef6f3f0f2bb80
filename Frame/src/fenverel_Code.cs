/*
 * Decides whether the program is licensed and builds a hardware fingerprint string. fenverelCode
 * decrypts useNum and uses one of its fields to seed a random generator. It accepts the
 * registration code only if the code's second field equals the generator's next value. On a
 * mismatch or any exception it falls back to fenverelDog, which checks a hardware key through
 * DogFunction. GetNewHardNum picks the first usable serial from several sources, records in
 * _ErrCode which fallback it used, and passes the result through FormatDiskSn.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Windows.Forms;

namespace Frame
{
    public static class fenverel_Code
    {
        /// <summary>
        /// Encrypted text that fenverelCode decrypts with the "FPC" key; after splitting on '-' it
        /// must have at least two fields, and the second must parse as an integer.
        /// </summary>
        public static string useNum = "";
        public static bool _testOk = true;
        public static bool _曾经测试 = false;

        public static string _ErrCode = "ELR18";
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool fenverelCode()//激活码验证
        {
            if (global_Set.reg_type == "非法客户端")
            {
                return true;
            }


            try
            {

                SymmetryCrypt DES = new SymmetryCrypt("FPC");

                string CodeBackRobot = DES.My_JieMi(useNum);

                string useCode = global_Set.reg_code;
                string[] codeInfo0 = CodeBackRobot.Split('-');
                // The same stored field and xor_add always give the same seed, so the check below
                // accepts only one value, which lies in 10000–99998 because the upper bound of
                // Next is exclusive.
                int intTime = (Convert.ToInt32(codeInfo0[1]) ^ 785138) + safeSetting.xor_add;
                Random ran = new Random(intTime);
                string[] codeInfo = useCode.Split('-');
                // A missing '-' in either string, or a non-numeric field, throws and is routed to
                // the catch below.
                if (codeInfo[1] == ran.Next(10000, 99999).ToString())
                {
                    return true;
                }

                else
                {
                    return fenverelDog();   //狗键兼容

                }
            }
            catch
            {
                return fenverelDog();   //狗键兼容
            }

        }




        #region 狗键兼容代码


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool fenverelDog()//加密狗验证
        {
            try
            {
                // FindDog returns a count; zero or negative means no key is present.
                if (DogFunction.FindDog() < 1)
                {
                    return false;
                }

                if (DogFunction.OpenDog())
                {
                    if (DogFunction.Check_UserPin())
                    {


                        String htmlHardNum = DogFunction.GetDog_HardNum();
                        // Reads as many characters as the hardware number has, starting at offset
                        // 899 of the key's storage.
                        string dogNum36 = DogFunction.ReadDog(899, htmlHardNum.Length);

                        DogFunction.CloseDog();

                        if (dogNum36.StartsWith("LRI-"))
                        {
                            return false;
                        }

                        // Drops a five-character prefix before the exact comparison with the key's
                        // hardware number.
                        dogNum36 = dogNum36.Remove(0, 5);
                        return dogNum36 == htmlHardNum;


                    }
                    else
                    {
                        DogFunction.CloseDog();
                        return false;
                    }
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                return false;
            }
        }

        #endregion



        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetNewHardNum()  //后期的硬件码机制
        {

            string _m_id = "";
            string _hdid = "";
            string value = "";

            try
            {
                _m_id = (AtapiDevice.GetHddInfo(0).SerialNumber).Trim();   //获取硬盘序列号
            }
            catch
            {
            }

            try
            {
                _hdid = (GetDiskNumber.getHD_Number()).Trim();   //获取硬盘序列号
            }
            catch
            {
            }

            value = "";

            // Each serial is used only if it has more than four characters after trimming.
            // Otherwise the next source is tried: the ATA drive serial, then GetDiskNumber's disk
            // serial, then the CPU serial, then the volume serial.
            if (_m_id.Length > 4)
            {
                value = _m_id;
            }
            else if (_hdid.Length > 4)
            {
                value = _hdid;
            }
            else
            {
                try
                {
                    value = (GetDiskNumber.getCPU()).Trim();//获取CPU序列号
                    // _ErrCode is changed only on these fallback paths; when a disk serial is
                    // accepted it keeps its earlier value.
                    _ErrCode = "ELRM";
                }
                catch
                {
                }
                try
                {
                    if (value.Length < 5)
                    {
                        value = GetDiskSN.GetDiskVolumeSN("");//获取C盘的序列号
                        _ErrCode = "ELRD";
                    }
                }
                catch
                {
                }
            }

            if (value.Length < 5)
            {
                value = "";
                _ErrCode = "ELRP";
            }
            // An empty value gives an empty result.
            return FormatDiskSn(value);//此处实现 取得硬件码的功能
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static string FormatDiskSn(object DiskSn)
        {
            char value = (char)0;
            string str2 = "";
            string sn = ((string)DiskSn).Trim().ToUpper();
            for (int num = 0; num < sn.Length; num++)
            {
                value = sn[num];
                // Maps each character into 0–9 and A–F. Characters below '0' become '0', and
                // characters between '9' and 'A' become '9'. Letters G–P and Q–Z are shifted down
                // to '0'–'9'. For example, "XK-7" becomes '7' (88−33), '4' (75−23), '0' and '7',
                // giving "7407".
                if ((value > '9') && (value < 'A'))
                {
                    value = '9';
                }
                if (value < '0')
                {
                    value = '0';
                }
                if (value > 'Z')
                {
                    value = 'Z';
                }
                if (value > 'P')
                {
                    value = (char)(value - '!');
                }
                if (value > 'F')
                {
                    value = (char)(value - '\x0017');
                }
                str2 = str2 + ((object)(value));
            }
            return str2.Replace(" ", "");
        }


    }

}
