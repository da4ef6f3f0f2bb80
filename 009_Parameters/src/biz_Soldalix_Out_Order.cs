using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>数据表 Soldalix_Out_Order 的数据层 (销售-销售订单明细)</summary>
    public class db_Soldalix_Out_Order : base_db
    {
        private SqlBuilder Fill(o_Soldalix_Out_Order obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out_Order");
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("售价", obj1.售价);
            sb.AddField("帐备注", obj1.帐备注);
            sb.AddField("折扣", obj1.折扣);
            return sb;
        }

        public bool Insert(o_Soldalix_Out_Order obj1)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert());
        }

        public bool Insert(o_Soldalix_Out_Order obj1, ref int autoID)
        {
            return dbFunction.ExecuteSQL(Fill(obj1).GetSql_Insert(), ref autoID);
        }

        public bool Update(o_Soldalix_Out_Order obj1)
        {
            SqlBuilder sb = Fill(obj1);
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        /// <summary>Writes only the named properties (comma-separated).</summary>
        public bool Update(o_Soldalix_Out_Order obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("Soldalix_Out_Order");
            foreach (string f in fieldList.Split(','))
            {
                if (!sb.AddField(f.Trim(), Frame.CommonX.ReturnPropertyResult(obj1, f.Trim()))) return false;
            }
            sb.SetUpdateWhere("订单帐ID", obj1.订单帐ID);
            return dbFunction.ExecuteSQL(sb.GetSql_Update());
        }

        public bool Delete(string str_订单帐ID)
        {
            return ParamSql.ExecuteSQL("delete from Soldalix_Out_Order where 订单帐ID=@p0", str_订单帐ID);
        }

        public DataSet SelectAll()
        {
            return dbFunction.GetDataSet("select * from Soldalix_Out_Order");
        }

        public DataSet SelectByID(string str_订单帐ID)
        {
            return ParamSql.GetDataSet("select * from Soldalix_Out_Order where 订单帐ID=@p0", str_订单帐ID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row.</summary>
        public DataSet SelectByCond(string cond)
        {
            return dbFunction.GetDataSet("select * from Soldalix_Out_Order" + ParamSql.WhereCond(cond));
        }

        /// <summary>cond is a bare condition (no WHERE).</summary>
        public bool DeleteByCond(string cond)
        {
            return dbFunction.ExecuteSQL("delete from Soldalix_Out_Order where " + cond);
        }
    }

    /// <summary>销售-销售订单明细</summary>
    public class biz_Soldalix_Out_Order
    {
        public static bool Add(o_Soldalix_Out_Order obj1)
        {
            db_Soldalix_Out_Order db = new db_Soldalix_Out_Order();
            return db.Insert(obj1);
        }

        public static os_Soldalix_Out_Order Query_osByCond(string cond)
        {
            db_Soldalix_Out_Order db = new db_Soldalix_Out_Order();
            os_Soldalix_Out_Order os = new os_Soldalix_Out_Order();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
