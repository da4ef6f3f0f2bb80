/*
 * Turns the rows of the first table in an ADO.NET DataSet into typed record objects, one per row.
 * os_Piao_Change.Mapping first checks that the DataSet has at least one table and that the table
 * has at least one row. It then sets isValid, sizes objs to the row count and calls
 * o_Piao_Change.Mapping on each row in order. Each record starts from its constructor defaults,
 * and a column overwrites its field only when the cell is not DBNull. The row's column names must
 * match the Chinese names used in the indexers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Security.Permissions;
namespace Parameters
{
    public class o_Piao_Change
    {
        #region 私有变量
        private int _转换票ID;
        private int _商品ID;
        private int _仓库ID;
        private string _拆分或合并;
        private DateTime _日期;
        private DateTime _时间;
        private string _票号;
        private string _操作员;
        private string _经办人;
        private decimal _数量;
        private decimal _单价;
        private decimal _金额;
        private string _批号;
        private string _备注;
        private int _票供应商ID;
        #endregion

        #region 属性
        public int 转换票ID { get { return _转换票ID; } set { _转换票ID = value; } }
        public int 商品ID { get { return _商品ID; } set { _商品ID = value; } }
        public int 仓库ID { get { return _仓库ID; } set { _仓库ID = value; } }
        public string 拆分或合并 { get { return _拆分或合并; } set { _拆分或合并 = value; } }
        public DateTime 日期 { get { return _日期; } set { _日期 = value; } }
        public DateTime 时间 { get { return _时间; } set { _时间 = value; } }
        public string 票号 { get { return _票号; } set { _票号 = value; } }
        public string 操作员 { get { return _操作员; } set { _操作员 = value; } }
        public string 经办人 { get { return _经办人; } set { _经办人 = value; } }
        public decimal 数量 { get { return _数量; } set { _数量 = value; } }
        public decimal 单价 { get { return _单价; } set { _单价 = value; } }
        public decimal 金额 { get { return _金额; } set { _金额 = value; } }
        public string 批号 { get { return _批号; } set { _批号 = value; } }
        public string 备注 { get { return _备注; } set { _备注 = value; } }
        public int 票供应商ID { get { return _票供应商ID; } set { _票供应商ID = value; } }

        #endregion


        /// <summary>
        /// 构造函数
        /// 给各项赋初始化的值，如果是日期不能给null,将不能通过验证。
        /// </summary>
        public o_Piao_Change()
        {
            // These defaults are what a field keeps when its column is DBNull in Mapping, so a
            // null date reads back as DateTime.MinValue rather than null.
            _转换票ID = 0;
            _商品ID = 0;
            _仓库ID = 0;
            _拆分或合并 = "";
            _日期 = DateTime.MinValue;
            _时间 = DateTime.MinValue;
            _票号 = "";
            _操作员 = "";
            _经办人 = "";
            _数量 = 0;
            _单价 = 0;
            _金额 = 0;
            _批号 = "";
            _备注 = "";
            _票供应商ID = 0;
        }
        /// <summary>
        /// 映射方法
        /// 作用：将数据行的各列的值赋到私有变量
        /// </summary>
        /// <param name="dr">数据行</param>
        public void Mapping(DataRow dr)
        {
            // Each cell is turned into a string and then parsed, so a cell holding 12 becomes "12"
            // and then 12. Text that is not a number makes Parse throw a FormatException, and a
            // column missing from the row makes the DataRow indexer throw.
            if (dr["转换票ID"] != System.DBNull.Value) { _转换票ID = Int32.Parse(dr["转换票ID"].ToString()); }
            if (dr["商品ID"] != System.DBNull.Value) { _商品ID = Int32.Parse(dr["商品ID"].ToString()); }
            if (dr["仓库ID"] != System.DBNull.Value) { _仓库ID = Int32.Parse(dr["仓库ID"].ToString()); }
            if (dr["拆分或合并"] != System.DBNull.Value) { _拆分或合并 = dr["拆分或合并"].ToString(); }
            // ToString and DateTime.Parse both use the current thread culture, so the round trip
            // relies on that culture staying the same between the two calls.
            if (dr["日期"] != System.DBNull.Value) { _日期 = DateTime.Parse(dr["日期"].ToString()); }
            if (dr["时间"] != System.DBNull.Value) { _时间 = DateTime.Parse(dr["时间"].ToString()); }
            if (dr["票号"] != System.DBNull.Value) { _票号 = dr["票号"].ToString(); }
            if (dr["操作员"] != System.DBNull.Value) { _操作员 = dr["操作员"].ToString(); }
            if (dr["经办人"] != System.DBNull.Value) { _经办人 = dr["经办人"].ToString(); }
            if (dr["数量"] != System.DBNull.Value) { _数量 = Decimal.Parse(dr["数量"].ToString()); }
            if (dr["单价"] != System.DBNull.Value) { _单价 = Decimal.Parse(dr["单价"].ToString()); }
            // 金额 is copied as stored; nothing here checks it against 数量 times 单价.
            if (dr["金额"] != System.DBNull.Value) { _金额 = Decimal.Parse(dr["金额"].ToString()); }
            if (dr["批号"] != System.DBNull.Value) { _批号 = dr["批号"].ToString(); }
            if (dr["备注"] != System.DBNull.Value) { _备注 = dr["备注"].ToString(); }
            if (dr["票供应商ID"] != System.DBNull.Value) { _票供应商ID = Int32.Parse(dr["票供应商ID"].ToString()); }
        }
    }


    /// <summary>
    /// os_Piao_Change 主表集合对象
    /// </summary>
    public class os_Piao_Change
    {
        /// <summary>
        /// 主表对象数组
        /// </summary>
        public o_Piao_Change[] objs;

        /// <summary>
        /// 是否有效的数据集
        /// 如果数据集为空，行数小于1，都属于无效
        /// </summary>
        public bool isValid;

        /// <summary>
        /// 构造函数
        /// 将isValid初始化为false
        /// </summary>
        public os_Piao_Change()
        {
            isValid = false;
        }

        /// <summary>
        /// 根据数据集的结果设置对象
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <returns>数据集有效时返回true</returns>
        public bool Mapping(DataSet ds)
        {
            // Any early false leaves isValid and objs unchanged, so on a fresh instance isValid
            // stays false and objs stays null.
            if (ds == null)
                return false;
            if (ds.Tables.Count < 1)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            // Only Tables[0] is read, and any further tables are ignored.
            isValid = true;
            DataTable dt = ds.Tables[0];
            // The array length equals the row count, so 3 rows give objs[0] to objs[2], and each
            // index matches its row index.
            objs = new o_Piao_Change[dt.Rows.Count];
            int i;
            for (i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_Piao_Change();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
