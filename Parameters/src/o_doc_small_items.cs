/*
 * Loads, stores and queries entries of the doc_small_items table and of the customer category
 * tree. The db_ classes run SQL and return DataSets, the os_ classes turn the first table of a
 * DataSet into an array of row objects, and the biz_ classes chain the two behind static methods.
 * Each biz_ call creates a new db_ object, so none of these types keeps state between calls.
 * DeleteTypeAndCustomer is the only method that groups statements in a transaction, which it opens
 * on the shared base_db.dbFunction.
 */
using System;
using System.Data;
using Frame.Database;
using System.Windows.Forms;
using Parameters;

namespace Parameters
{
    /// <summary>
    /// Holds one doc_small_items row; the column 小资料类型 is exposed as 类别.
    /// </summary>
    public class o_doc_small_items
    {
        /// <summary>
        /// MainID is the key that Update and Delete match on; Insert does not write it.
        /// </summary>
        private int _MainID;
        private string _类别;
        private string _名称;
        private int _序号;
        private string _备注;

        public int MainID
        {
            get { return _MainID; }
            set { _MainID = value; }
        }

        public string 类别
        {
            get { return _类别; }
            set { _类别 = value; }
        }

        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }

        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }

        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }



        /// <summary>
        /// 构造
        /// </summary>
        public o_doc_small_items()
        {
            // These defaults stay in place for any column that Mapping finds to be DBNull, so null
            // text reads as "" and null numbers read as 0.
            _MainID = 0;
            _类别 = "";
            _名称 = "";
            _序号 = 0;
            _备注 = "";
        }

        /// <summary>
        /// DataRow映射返回map类
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            // Every column must exist in the row, because the DataRow indexer throws on an unknown
            // column name.
            if (dr["MainID"] != System.DBNull.Value)
            {
                // The value is read back as text and parsed, so a non-integer value throws
                // FormatException and stops the mapping midway.
                _MainID = (int.Parse(dr["MainID"].ToString()));
            }
            if (dr["小资料类型"] != System.DBNull.Value)
            {

                // The column name and the property name differ here, unlike the other fields.
                _类别 = dr["小资料类型"].ToString();
            }
            if (dr["名称"] != System.DBNull.Value)
            {

                _名称 = dr["名称"].ToString();
            }
            if (dr["序号"] != System.DBNull.Value)
            {
                _序号 = (int.Parse(dr["序号"].ToString()));
            }
            if (dr["备注"] != System.DBNull.Value)
            {

                _备注 = dr["备注"].ToString();
            }
        }

    }

    /// <summary>
    /// os-doc_small_items返回对象,可返回多个map对象
    /// </summary>
    public class os_doc_small_items
    {
        /// <summary>
        /// objs stays null until Mapping succeeds, so read it only after Mapping returns true or
        /// isValid is true.
        /// </summary>
        public o_doc_small_items[] objs;
        public bool isValid;//是否有效

        public os_doc_small_items()
        {
            isValid = false;
        }

        /// <summary>
        /// DataSet映射返回map对象
        /// </summary>
        public bool Mapping(System.Data.DataSet ds)
        {
            // A null DataSet, one with no tables or a first table with no rows all return false,
            // leaving isValid false and objs null.
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            // Only the first table is mapped, and any further tables are ignored.
            System.Data.DataTable dt = ds.Tables[0];
            if (dt.Rows.Count < 1)
            {
                return false;
            }
            isValid = true;

            // The array keeps the DataSet's row order, so for SelectByCond and QueryByClass
            // objs[0] has the lowest 序号.
            objs = new o_doc_small_items[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_doc_small_items();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;

        }
    }

    /// <summary>
    /// 窗口的操作类型
    /// </summary>
    public class PubConstant
    {
        /// <summary>
        /// These two strings name the window's operation mode, add or edit.
        /// </summary>
        public const string c_str_Add = "新增";
        public const string c_str_Edit = "修改";
    }

    /// <summary>
    /// 数据表 doc_small_items (常用小资料: 单位、品牌、摘要等, 按 小资料类型 分组) 的数据层
    /// </summary>
    public class db_doc_small_items : base_db
    {
        public bool Insert(o_doc_small_items obj1)
        {
            // Values bind by position: 类别, 名称, 序号 and 备注 go to @p0 to @p3 in the order they are
            // passed.
            return ParamSql.ExecuteSQL("insert into doc_small_items (小资料类型, 名称, 序号, 备注) values (@p0, @p1, @p2, @p3)",
                obj1.类别, obj1.名称, obj1.序号, obj1.备注);
        }

        public bool Update(o_doc_small_items obj1)
        {
            // MainID is passed fifth to fill @p4 in the WHERE clause; the four value columns keep
            // the same order as in Insert.
            return ParamSql.ExecuteSQL("update doc_small_items set 小资料类型=@p0, 名称=@p1, 序号=@p2, 备注=@p3 where MainID=@p4",
                obj1.类别, obj1.名称, obj1.序号, obj1.备注, obj1.MainID);
        }

        public bool Delete(string str_MainID)
        {
            return ParamSql.ExecuteSQL("delete from doc_small_items where MainID=@p0", str_MainID);
        }

        public DataSet SelectByID(string str_MainID)
        {
            return ParamSql.GetDataSet("select * from doc_small_items where MainID=@p0", str_MainID);
        }

        /// <summary>cond is a bare condition (no WHERE); empty selects every row. Sorted by 序号.</summary>
        public DataSet SelectByCond(string cond)
        {
            // Unlike the other queries, cond is pasted into the SQL text instead of being bound.
            // Sorting on MainID after 序号 fixes the order of rows that share the same 序号.
            return dbFunction.GetDataSet("select * from doc_small_items" + ParamSql.WhereCond(cond) + " order by 序号, MainID");
        }
    }

    public class biz_doc_small_items
    {
        public static bool Add(o_doc_small_items obj1)
        {
            // Each call builds a new db_ object and returns its bool result unchanged.
            return new db_doc_small_items().Insert(obj1);
        }

        public static bool Modify(o_doc_small_items obj1)
        {
            return new db_doc_small_items().Update(obj1);
        }

        public static bool Delete(string str_MainID)
        {
            return new db_doc_small_items().Delete(str_MainID);
        }

        public static o_doc_small_items Query_oByID(string str_MainID)
        {
            os_doc_small_items os = new os_doc_small_items();
            // Returns the first mapped row, or null when no row has that MainID.
            return os.Mapping(new db_doc_small_items().SelectByID(str_MainID)) ? os.objs[0] : null;
        }

        public static o_doc_small_items Query_oByCond(string cond)
        {
            os_doc_small_items os = new os_doc_small_items();
            // Only the first row of the sorted result is returned, that is, the lowest 序号 and then
            // the lowest MainID, or null when nothing matches.
            return os.Mapping(new db_doc_small_items().SelectByCond(cond)) ? os.objs[0] : null;
        }

        /// <summary>
        /// 一类小资料 (小资料类型) 的全部条目; 没有时 isValid 为 false
        /// </summary>
        public static os_doc_small_items QueryByClass(string str_小资料类型)
        {
            os_doc_small_items os = new os_doc_small_items();
            // The method never returns null; when the class has no entries the caller gets an
            // object whose isValid is false.
            os.Mapping(ParamSql.GetDataSet("select * from doc_small_items where 小资料类型=@p0 order by 序号, MainID", str_小资料类型));
            return os;
        }
    }

    public class biz_CustomerTree
    {
        /// <summary>
        /// 删除分类与客户
        /// </summary>
        public static bool DeleteTypeAndCustomer(string str_分类编号)
        {
            // The transaction goes on the shared dbFunction, so both deletes below commit or roll
            // back together.
            base_db.dbFunction.BeginTransaction();
            try
            {
                // Single quotes are doubled because DeleteByCond takes a raw condition string; a
                // null id becomes an empty string.
                string safeId = (str_分类编号 ?? "").Replace("'", "''");
                db_CustomerTree db = new db_CustomerTree();//分类
                // The customers in the category are deleted before the category row itself.
                if (!new db_Customer().DeleteByCond("分类编号='" + safeId + "'"))
                {
                    throw new Exception("删除客户信息失败!");
                }
                // This delete binds the original id as a parameter instead of the escaped text.
                if (!ParamSql.ExecuteSQL("delete from CustomerTree where 分类编号=@p0", str_分类编号))
                {
                    throw new Exception("删除分类失败1!");
                }
                base_db.dbFunction.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, whether thrown here or by the calls above, rolls back both deletes
                // and ends in a false return instead of an exception.
                base_db.dbFunction.RollBack(ex);
                return false;
            }
        }

        /// <summary>
        /// 根据数据视图得到o
        /// </summary>
        public static os_CustomerTree Query_osByDataView(DataView dv)
        {
            // A null result means the view could not be mapped, so a caller cannot tell this apart
            // from other failures.
            os_CustomerTree os = new os_CustomerTree();
            bool bl_ok = os.Mapping(dv);
            if (!bl_ok)
            {
                return null;
            }
            return os;
        }

        //------------------------------------------------------------------------//
        public biz_CustomerTree()
        {
        }
        public static bool Add(o_CustomerTree obj1)
        {
            db_CustomerTree d1 = new db_CustomerTree();
            return d1.Insert(obj1);
        }
        /// <summary>
        /// This overload also returns the new key through autoID.
        /// </summary>
        public static bool Add(o_CustomerTree obj1, ref int autoID)
        {
            db_CustomerTree d1 = new db_CustomerTree();
            return d1.Insert(obj1, ref autoID);
        }
        public static bool Modify(o_CustomerTree obj1)
        {
            db_CustomerTree d1 = new db_CustomerTree();
            return d1.Update(obj1);
        }
        public static bool Modify(o_CustomerTree obj1, string fieldList)
        {
            db_CustomerTree d1 = new db_CustomerTree();
            return d1.Update(obj1, fieldList);
        }
        public static bool Delete(string str_分类ID)
        {
            db_CustomerTree d1 = new db_CustomerTree();
            return d1.Delete(str_分类ID);
        }
        public static os_CustomerTree QueryAll()
        {
            db_CustomerTree d1 = new db_CustomerTree();
            DataSet ds1 = d1.SelectAll();
            os_CustomerTree o1 = new os_CustomerTree();
            bool bl_r = o1.Mapping(ds1);
            if (!bl_r)
            {
                return null;
            }
            return o1;
        }
        public static o_CustomerTree Query_oByID(string str_分类ID)
        {
            db_CustomerTree d1 = new db_CustomerTree();
            DataSet ds1 = d1.SelectByID(str_分类ID);
            os_CustomerTree o1 = new os_CustomerTree();
            bool bl_r = o1.Mapping(ds1);
            if (!bl_r)
            {
                return null;
            }
            // Returns only the first mapped row, or null when the id matches nothing.
            return o1.objs[0];
        }
        public static o_CustomerTree Query_oByCond(string cond)
        {
            db_CustomerTree d1 = new db_CustomerTree();
            DataSet ds1 = d1.SelectByCond(cond);
            os_CustomerTree o1 = new os_CustomerTree();
            bool bl_r = o1.Mapping(ds1);
            if (!bl_r)
            {
                return null;
            }
            return o1.objs[0];
        }
        /// <summary>
        /// Unlike QueryByClass, the CustomerTree queries return null when there are no rows, so
        /// callers must check for null instead of isValid.
        /// </summary>
        public static os_CustomerTree Query_osByCond(string cond)
        {
            db_CustomerTree d1 = new db_CustomerTree();
            DataSet ds1 = d1.SelectByCond(cond);
            os_CustomerTree o1 = new os_CustomerTree();
            bool bl_r = o1.Mapping(ds1);
            if (!bl_r)
            {
                return null;
            }
            return o1;
        }

    }
}
