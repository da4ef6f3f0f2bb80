namespace Frame.Database
{
    /// <summary>
    /// 所有 db_ 数据类的基类: 共用一个数据库连接 dbFunction (由 DBConnect 的构造函数登记)
    /// </summary>
    public class base_db
    {
        public static DBConnect dbFunction = new DBConnect();

        /// <summary>商品资料的表名</summary>
        public readonly string _strTableName_Goods = "zyh_商品资料";

        /// <summary>设置本数据类所操作的表名</summary>
        public void SetTableName(string strTableName)
        {
            Table = strTableName;
        }

        /// <summary>
        /// 数据类所操作的表名、主键及表的中文名 (由 db_ 类的构造函数填写)
        /// </summary>
        public string Table = "";
        public string PrimaryKey = "";
        public string m_str表中文名 = "";

        public static void SetDBConnect(DBConnect dbConnect)
        {
            dbFunction = dbConnect;
        }

        /// <summary>
        /// 共用连接改连到另一个数据库
        /// </summary>
        public static bool changeDatabase(string sDataBase)
        {
            dbFunction.conMsg.sIniDataBase = sDataBase;
            return dbFunction.IniConnect(dbFunction.conMsg);
        }

        /// <summary>
        /// 把内存中的全局设置保存到数据库 (SYSSET)
        /// </summary>
        public static bool SaveValueToSetting()
        {
            return global_Set.SaveAll_ServerSetting();
        }

        /// <summary>
        /// 从数据库 (SYSSET) 重新载入全局设置到内存
        /// </summary>
        public static bool AddSetToRAM()
        {
            return global_Set.LoadAll_ServerSetting();
        }
    }
}
