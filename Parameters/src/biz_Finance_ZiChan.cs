/*
 * Static facade over db_Finance_ZiChan for the Finance_ZiChan table. Each call creates a fresh
 * db_Finance_ZiChan and runs one insert, update, delete or select. The query methods hand the
 * resulting DataSet to a new os_Finance_ZiChan, and its Mapping result decides whether the method
 * returns the collection, its first object, or null. The two payment lookups skip that path: they
 * read 资产分类ID directly by 名称 through a parameterized query and fall back to 0.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>资产分类 (资金帐户)</summary>
    public class biz_Finance_ZiChan
    {
        public static bool Add(o_Finance_ZiChan obj1)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            return db.Insert(obj1);
        }

        public static bool Modify(o_Finance_ZiChan obj1)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            return db.Update(obj1);
        }

        public static bool Delete(string id)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            return db.Delete(id);
        }

        public static os_Finance_ZiChan QueryAll()
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            if (os.Mapping(db.SelectAll()))
                return os;
            else
                return null;
        }

        public static o_Finance_ZiChan Query_oByID(string id)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            // Only the first mapped row is returned. A null result covers both an unknown ID and a
            // failed Mapping, so callers cannot tell them apart.
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static o_Finance_ZiChan Query_oByCond(string cond)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            // When cond matches several rows, only objs[0] comes back and the rest are dropped.
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Finance_ZiChan Query_osByCond(string cond)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }

        /// <summary>收微信支付的资产账户 (名称为付款方式 "微信支付") 的资产分类ID; 没有时为 0</summary>
        public static int Get_微信支付资产分类ID()
        {
            return Get_资产分类ID(PayMentString.to_微信支付);
        }

        /// <summary>收支付宝支付的资产账户 (名称为付款方式 "支付宝支付") 的资产分类ID; 没有时为 0</summary>
        public static int Get_支付宝资产分类ID()
        {
            return Get_资产分类ID(PayMentString.to_支付宝支付);
        }

        private static int Get_资产分类ID(string str_名称)
        {
            DataSet ds = ParamSql.GetDataSet("select 资产分类ID from Finance_ZiChan where 名称=@p0", str_名称);
            // A null DataSet or an empty first table gives 0, so callers must read 0 as "no such
            // account". Otherwise the first row's first column is converted; a row holding 7
            // yields 7, and among same-named rows the first one returned wins.
            return ds == null || ds.Tables[0].Rows.Count == 0 ? 0 : Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }
    }
}
