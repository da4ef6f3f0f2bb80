/*
 * Reads and writes rows of the YingSF_rec_detail table, each keyed by 明细ID and holding 付款记录ID,
 * 关联票ID, 修改金额 and 修改优惠额. Insert and Update build their statements through SqlBuilder from an
 * o_YingSF_rec_detail, while the delete and select methods put the SQL text together themselves.
 * Every statement runs through the dbFunction inherited from base_db, and the class keeps no state
 * between calls. SelectYingSF_detailByCond reads from a view or a service table instead, chosen by
 * a kind string.
 */
using System;
using System.Linq;
using System.Data;
using Frame.Database;


namespace Parameters
{
    public class db_YingSF_rec_detail : base_db
    {

        /// <summary>
        /// 数据访问类
        /// </summary>
        public db_YingSF_rec_detail()
            : base()
        { 
            
        }

        /// <summary>
        /// 添加一條數據入數據庫
        /// </summary>
        /// <param name="obj1">添加信息的对象</param>
        /// <returns>是否操作成功</returns>
        public bool Insert(o_YingSF_rec_detail obj1)
        {
            // 明细ID is not among the fields added here, so this method never supplies the key
            // value.
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("YingSF_rec_detail");
            sb.AddField("付款记录ID", obj1.付款记录ID);
            sb.AddField("修改金额", obj1.修改金额);
            sb.AddField("修改优惠额", obj1.修改优惠额);
            sb.AddField("关联票ID", obj1.关联票ID);
            string sql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 更新數據表指定數據
        /// </summary>
        /// <param name="obj1">更新信息的对象</param>
        /// <returns>是否操作成功</returns>
        public bool Update(o_YingSF_rec_detail obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("YingSF_rec_detail");
            sb.AddField("付款记录ID", obj1.付款记录ID);
            sb.AddField("修改金额", obj1.修改金额);
            sb.AddField("修改优惠额", obj1.修改优惠额);
            sb.AddField("关联票ID", obj1.关联票ID);
            // The same four columns as Insert are written, and 明细ID only picks the row; a 明细ID
            // that matches no row changes nothing.
            sb.SetUpdateWhere("明细ID", obj1.明细ID);
            string sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 刪除指定數據
        /// </summary>
        /// <param name="str_明细ID">主键值</param>
        /// <returns>删除记录操作成功与否的标志 true 成功 false 失败</returns>
        public bool Delete(string str_明细ID)
        {
            String strSQL = "delete from YingSF_rec_detail";
            int id;
            // A null or non-integer key returns false without touching the database; "12" gives
            // "delete from YingSF_rec_detail where 明细ID =12".
            if (!int.TryParse(str_明细ID, out id))
            {
                return false;
            }
            strSQL = strSQL + " where 明细ID =" + id.ToString();
            return dbFunction.ExecuteSQL(strSQL);
        }

        /// <summary>
        /// 获得所有记录集
        /// </summary>
        /// <returns>含记录集的DataSet对象</returns>
        public DataSet SelectAll()
        {
            // Rows come back with the highest 明细ID first.
            String strSQL = " Select * From YingSF_rec_detail" + " Order By 明细ID Desc  ";
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// 据输入的KEY值查询记录集
        /// </summary>
        /// <param name="str_明细ID">查询主键值</param>
        /// <returns>含对应记录的DataSet对象</returns>
        public DataSet SelectByID(String str_明细ID)
        {
            String strSQL = "select * from YingSF_rec_detail";
            int id;
            if (!int.TryParse(str_明细ID, out id))
            {
                // Unlike Delete, a bad key yields null rather than an empty DataSet, so callers
                // must check for null.
                return null;
            }
            strSQL = strSQL + " where 明细ID =" + id.ToString();
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// 返回匹配输入条件格式的记录
        /// </summary>
        /// <param name="cond">输入的格式如”where id=23”的SQL WHERE语句</param>
        /// <returns>含对应记录的DataSet对象</returns>
        public DataSet SelectByCond(String cond)
        {
            // cond is appended as written after a space, so it must carry its own "where" keyword;
            // an empty cond returns every row, unordered.
            String strSQL = "select * from YingSF_rec_detail " + cond;
            return dbFunction.GetDataSet(strSQL);
        }

        /// <summary>
        /// (自定义函数) 定YingSF_ID 訪問YingSF_rec_detail
        /// </summary>
        /// <param name="YingSF_ID">YingSF_ID</param>
        /// <param name="SF">SF</param>
        /// <returns>含对应记录的DataSet对象</returns>
        public DataSet SelectYingSF_detailByCond(int YingSF_ID, string SF)
        {
            String strSQL = "";
            // 收款单/付款单, the record kinds FrmD_YingSF_PiaoDetail shows: the bills the record (付款记录ID) covers.
            if (SF == "收款单" || SF == "付款单") //应收
            {
                strSQL = "select * from v_YingSF_rec_detail where 付款记录ID = {0}";
            }
            else if (SF == "S") //售后
            {
                // This branch reads Service_rec_detail by YingSF_ID instead of the view by 付款记录ID,
                // and any SF other than these three values returns null without a query.
                strSQL = "select * from Service_rec_detail where YingSF_ID ='{0}'";
            }
            else
            {
                return null;
            }
            // The "{0}" token is swapped by Replace, not string.Format, so the service query keeps
            // its quotes: YingSF_ID 57 with SF "S" gives "where YingSF_ID ='57'", while 收款单 gives
            // "where 付款记录ID = 57".
            strSQL = strSQL.Replace("{0}", YingSF_ID.ToString());
            return dbFunction.GetDataSet(strSQL);
        }
    }

}
