/*
 * Busy states are kept per machine: each says which function 本机号 has open and with which ticket,
 * and a row is identified by 本机号 together with 功能. o_BusyState maps a row column by column.
 * os_BusyState maps the first table of a result into an array. biz_BusyState builds a fresh
 * db_BusyState for each call and returns the first mapped row, or null.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>忙状态 访问库_忙状态 (db_BusyState)</summary>
    public class o_BusyState
    {
        public int 本机号 { get; set; } = 0;
        public string 功能 { get; set; } = "";
        public int 打开票ID { get; set; } = 0;

        /// <summary>Reads the columns of the same name; a missing or NULL column keeps the default.</summary>
        public void Mapping(DataRow dr)
        {
            // int.Parse reads the column's text, so a value that is not a whole number, such as
            // "3.5", throws FormatException instead of keeping the default.
            if (dr.Table.Columns.IndexOf("本机号") >= 0 && dr["本机号"] != DBNull.Value) this.本机号 = int.Parse(dr["本机号"].ToString());
            if (dr.Table.Columns.IndexOf("功能") >= 0 && dr["功能"] != DBNull.Value) this.功能 = dr["功能"].ToString();
            if (dr.Table.Columns.IndexOf("打开票ID") >= 0 && dr["打开票ID"] != DBNull.Value) this.打开票ID = int.Parse(dr["打开票ID"].ToString());
        }
    }

    public class os_BusyState
    {
        public o_BusyState[] objs;
        public bool isValid;

        public os_BusyState()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            // One element per row of table 0; a later successful call replaces the array.
            this.objs = new o_BusyState[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_BusyState();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>忙状态</summary>
    public class biz_BusyState
    {
        public static bool Add(o_BusyState obj1)
        {
            db_BusyState db = new db_BusyState();
            return db.Insert(obj1);
        }

        public static bool Modify(o_BusyState obj1)
        {
            db_BusyState db = new db_BusyState();
            return db.Update(obj1);
        }

        public static o_BusyState Query_oByID(string str_本机号, string str_功能)
        {
            db_BusyState db = new db_BusyState();
            os_BusyState os = new os_BusyState();
            // Both parts of the key are required. Even so, only the first mapped row is returned
            // if the select yields several.
            if (os.Mapping(db.SelectByID(str_本机号, str_功能)))
                return os.objs[0];
            else
                return null;
        }

        public static o_BusyState Query_oByCond(string cond)
        {
            db_BusyState db = new db_BusyState();
            os_BusyState os = new os_BusyState();
            // A condition matching several rows yields only the first; no match yields null.
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }
    }
}
