/*
 * Records loyalty-point redemptions and adjustments in JiFen_DuiXian. db_JiFen_DuiXian builds
 * insert and update statements from one field list and deletes and selects by 兑现记录ID. For the list
 * view, SelectJiFenByCond splits each row's 消耗积分 into either an adjustment column or a redemption
 * column. biz_JiFen_DuiXian offers add, delete and a first-match query.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 JiFen_DuiXian 的数据层 (销售-积分兑现记录)</summary>
    public class db_JiFen_DuiXian : base_db
    {
        /// <summary>
        /// These ten columns are written by both Insert overloads and the full Update; 兑现记录ID is
        /// left out and serves only as the update key.
        /// </summary>
        private SqlBuilder Fill(o_JiFen_DuiXian obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("JiFen_DuiXian");
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("日期", obj1.日期);
            sb.AddField("消耗积分", obj1.消耗积分);
            sb.AddField("积分余额", obj1.积分余额);
            sb.AddField("兑现商品", obj1.兑现商品);
            sb.AddField("兑现商品ID", obj1.兑现商品ID);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("备注", obj1.备注);
            sb.AddField("积分兑现或积分调整", obj1.积分兑现或积分调整);
            sb.AddField("销售票ID", obj1.销售票ID);
            return sb;
        }

        public bool Insert(o_JiFen_DuiXian obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_JiFen_DuiXian obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_JiFen_DuiXian obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("兑现记录ID", obj1.兑现记录ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_JiFen_DuiXian obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("JiFen_DuiXian");
            // Names are trimmed and each one is both the column and the o_JiFen_DuiXian property
            // that is read. A name AddField rejects returns false before anything executes.
            foreach (string f in fieldList.Split(','))
            {
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("兑现记录ID", obj1.兑现记录ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_兑现记录ID)
        {
            return ParamSql.ExecuteSQL("delete from JiFen_DuiXian where 兑现记录ID=@p0", str_兑现记录ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from JiFen_DuiXian");
        }

        public DataSet SelectByID(string str_兑现记录ID)
        {
            return ParamSql.GetDataSet("select * from JiFen_DuiXian where 兑现记录ID=@p0", str_兑现记录ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from JiFen_DuiXian" + ParamSql.WhereCond(cond));
        }

        /// <summary>
        /// 积分记录列表(Frm_JiFen)：兑现了商品或抵了销售款的记为积分兑现(正数为用掉的积分)，其余为积分调整(带正负号)。
        /// cond 以 and 开头，表别名 A。
        /// </summary>
        public DataSet SelectJiFenByCond(string cond)
        {
            // A row counts as a redemption when 兑现商品 is non-empty or 销售票ID is positive. isnull
            // turns null into '' and 0, so rows with neither value fall to the adjustment side.
            const string 是兑现 = "(isnull(A.兑现商品,'')<>'' or isnull(A.销售票ID,0)>0)";
            // Exactly one of the two columns is non-zero per row. For example, 消耗积分 -50 on a row
            // with 兑现商品 set gives 积分调整 0 and 积分兑现 50, while the same value on a plain row gives
            // 积分调整 -50 and 积分兑现 0. where 1=1 keeps the statement valid when cond is empty, and
            // rows come back ascending by 兑现记录ID.
            return dbFunction.GetDataSet("select A.兑现记录ID, A.日期,"
                + " case when " + 是兑现 + " then 0 else A.消耗积分 end as 积分调整,"
                + " case when " + 是兑现 + " then -A.消耗积分 else 0 end as 积分兑现,"
                + " A.积分余额, A.兑现商品, A.操作员, A.备注 from JiFen_DuiXian A where 1=1 " + cond + " order by A.兑现记录ID");
        }
    }

    /// <summary>销售-积分兑现记录</summary>
    public class biz_JiFen_DuiXian
    {
        public static bool Add(o_JiFen_DuiXian obj1)
        {
            db_JiFen_DuiXian db = new db_JiFen_DuiXian();
            return db.Insert(obj1);
        }

        public static bool Delete(string id)
        {
            db_JiFen_DuiXian db = new db_JiFen_DuiXian();
            return db.Delete(id);
        }

        public static o_JiFen_DuiXian Query_oByCond(string cond)
        {
            db_JiFen_DuiXian db = new db_JiFen_DuiXian();
            os_JiFen_DuiXian os = new os_JiFen_DuiXian();
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }
    }
}
