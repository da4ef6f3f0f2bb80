/*
 * Keeps POS settings in memory, persists single named values, and round-trips objects through
 * Base64 text. class_POS设置_不需保存 only holds fields with defaults and has no save method. stringDB
 * and intDB save through IniSetting.SaveGlobalSet, while stringFile and intFile write into
 * Pos.ini. All four save under the "POS机" section and report the outcome as a bool instead of
 * throwing. SerializeObj turns objects into Base64 strings with BinaryFormatter and back.
 * safeSetting returns values chosen from the global_Set edition and database flags.
 */
using System;
using System.IO;

namespace Frame
{
    /// <summary>
    /// Only holds values in memory: nothing in this class reads or writes them, so callers must
    /// copy them into or out of storage themselves.
    /// </summary>
    public class class_POS设置_不需保存
    {
        public string sMoneyBoxPort; //钱箱设置
        public string sCustomerDisplayPort; //客户显示（串口）
        public int iAutoUnLockMoneyBox; //自动钱箱控制

        public string sReportStyle; //报表的样式设置 
        public string sReportTitle1;
        public string sReportTitle2;
        public string sReportFootnote1; //脚注
        public string sReportFootnote2;
        public int iPrintPiaoWithPay; //打印小票

        public string Pos_OutLib; //POS机出货库
        public bool Pos_OutLib_Fixed; //是否固定出货库  仅在POS机模式下有效


        public string PosKey; //Pos机绑定触屏机组合键
        /// <summary>
        /// Sets every string to empty so readers never meet null; both int flags start at 1 and
        /// Pos_OutLib_Fixed starts true.
        /// </summary>
        public class_POS设置_不需保存()
        {
            sMoneyBoxPort = "";
            sCustomerDisplayPort = "";
            iAutoUnLockMoneyBox = 1;

            sReportStyle = "";
            sReportTitle1 = "";
            sReportTitle2 = "";
            sReportFootnote1 = "";
            sReportFootnote2 = "";
            iPrintPiaoWithPay = 1;

            Pos_OutLib = "";
            Pos_OutLib_Fixed = true;

            PosKey = "";
        }
    }

    public class stringDB
    {
        /// <summary>
        /// The setting name is stored privately and only the value is public, so callers change
        /// value and then call Save.
        /// </summary>
        public string value = "";
        String _saveName = "";
        public stringDB(string saveName, string defaultValue)
        {
            _saveName = saveName;
            value = defaultValue;
        }
        /// <summary>
        /// Returns whatever SaveGlobalSet reports. The in-memory value is kept even when saving
        /// fails, so a false result leaves memory and storage out of step.
        /// </summary>
        public bool Save()
        {
            if (IniSetting.SaveGlobalSet("POS机", _saveName, value))
                return true;
            return false;
        }
    }
    public class intDB
    {
        public int value;
        String _saveName = "";
        public intDB(string saveName, int defaultValue)
        {
            _saveName = saveName;
            value = defaultValue;
        }
        /// <summary>
        /// Uses the same "POS机" section as stringDB, so a saveName used by both types would write
        /// to the same key.
        /// </summary>
        public bool Save()
        {
            if (IniSetting.SaveGlobalSet("POS机", _saveName, value))
                return true;
            return false;
        }
    }

    public class stringFile
    {
        public string value = "";
        String _saveName = "";
        public stringFile(string saveName, string defaultValue)
        {
            _saveName = saveName;
            value = defaultValue;
        }
        public bool Save()
        {
            // A fresh IniFiles is built on every call, so nothing is cached between saves; these
            // keys live in Pos.ini, apart from the ones SaveGlobalSet writes.
            IniFiles ini = new IniFiles("Pos.ini");
            try
            {
                ini.WriteString("POS机", _saveName, value);
                return true;
            }
            catch
            {
                // Any exception from the write becomes false and the exception itself is
                // discarded.
                return false;
            }
        }
    }
    public class intFile
    {
        public int value;
        String _saveName = "";
        public intFile(string saveName, int defaultValue)
        {
            _saveName = saveName;
            value = defaultValue;
        }
        public bool Save()
        {
            // Mirrors stringFile.Save but writes through WriteInteger, so the key is stored as a
            // number.
            IniFiles ini = new IniFiles("Pos.ini");
            try
            {
                ini.WriteInteger("POS机", _saveName, value);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    public class SerializeObj
    {
        public SerializeObj()
        {
        }

        /// <summary>
        /// 将一个对象序列化为一个string字符串
        /// </summary>
        /// <typeparam name="T">对象的类型</typeparam>
        /// <param name="obj">对象实体</param>
        /// <returns>返回一个string字符串</returns>
        public static string Serialize<T>(T obj)
        {
            try
            {
                // The object graph is written into a memory stream, and its bytes are turned into
                // Base64 so the result can be stored as text. Any failure, such as an
                // unserializable type, returns "" instead.
                System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                MemoryStream seriallizedData = new MemoryStream();
                formatter.Serialize(seriallizedData, obj);
                byte[] b = seriallizedData.ToArray();
                return System.Convert.ToBase64String(b);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T">对象类型</typeparam>
        /// <param name="obj">对象</param>
        /// <param name="str">要反序列的String参数</param>
        /// <returns>返回一个反序列化过的对象</returns>
        public static T Desrialize<T>(T obj, string str)
        {
            try
            {
                // The incoming obj is overwritten before any work, so its value never matters: on
                // bad Base64, a stream error or a failed cast the method returns default(T).
                obj = default(T);
                byte[] btArray = Convert.FromBase64String(str);
                System.IO.MemoryStream stream = new System.IO.MemoryStream(btArray);
                System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // If the stored object is not a T, the cast throws InvalidCastException, which the
                // empty catch turns into default(T).
                obj = (T)formatter.Deserialize(stream);
                stream.Close();
            }
            catch (Exception)
            {

            }
            
            return obj;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T">对应类型</typeparam>
        /// <param name="str_Obj">String字符串</param>
        /// <returns>返回一个反序列化过的对象</returns>
        public static T Desrialize<T>(string str_Obj)
        {
            T obj;
            // Same steps as the other overload but with no dummy argument; the caller supplies T
            // explicitly, as in Desrialize<Foo>(text).
            obj = default(T);
            try
            {
                byte[] btArray = Convert.FromBase64String(str_Obj);
                MemoryStream stream = new MemoryStream(btArray);
                System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                obj = (T)formatter.Deserialize(stream);
                stream.Close();
            }
            catch (Exception)
            {

            }

            return obj;
        }
    }
    

    public static class safeSetting
    {
        /// <summary>
        /// The edition check comes first, so when the edition is ver_精简版 its value wins even if
        /// isAccessDatabase is also true.
        /// </summary>
        public static int xor_add
        {
            get
            {
                if (global_Set.en_版本名称 == en_软件版本.ver_精简版) return 121;
                else if (global_Set.isAccessDatabase) return 122;
                else return 0;
            }
        }

        /// <summary>
        /// Picks its character in the same order as xor_add, so both properties always follow the
        /// same branch.
        /// </summary>
        public static char dog_UserPinChar
        {
            get
            {
                if (global_Set.en_版本名称 == en_软件版本.ver_精简版) return '9';
                else if (global_Set.isAccessDatabase) return 'F';
                else return 'E';
            }
        }

        /// <summary>
        /// Readonly, so it is set once in the static constructor and cannot change afterwards.
        /// </summary>
        public static readonly int checkCode;
        static safeSetting()
        {
            checkCode = 39;
        }
    }
}
