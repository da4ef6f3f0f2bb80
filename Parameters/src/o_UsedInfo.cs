using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>功能使用频率 UsedInfo (db_UsedInfo)</summary>
    public class o_UsedInfo
    {
        public string 日期 { get; set; } = "";
        public string 模块名称 { get; set; } = "";
        public int 频率 { get; set; } = 0;

        /// <summary>Reads the columns of the same name; a missing or NULL column keeps the default.</summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("日期") >= 0 && dr["日期"] != DBNull.Value) this.日期 = dr["日期"].ToString();
            if (dr.Table.Columns.IndexOf("模块名称") >= 0 && dr["模块名称"] != DBNull.Value) this.模块名称 = dr["模块名称"].ToString();
            if (dr.Table.Columns.IndexOf("频率") >= 0 && dr["频率"] != DBNull.Value) this.频率 = int.Parse(dr["频率"].ToString());
        }
    }

    public class os_UsedInfo
    {
        public o_UsedInfo[] objs;
        public bool isValid;

        public os_UsedInfo()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            this.objs = new o_UsedInfo[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_UsedInfo();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }
}
