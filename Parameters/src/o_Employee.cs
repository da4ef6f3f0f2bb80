/*
 * Turns the rows of a DataTable into employee records: os_Employee.Mapping takes the first table
 * of a DataSet, allocates one o_Employee per row and lets each record fill itself from its row
 * through o_Employee.Mapping. The property initializers are the values a record keeps for any
 * column that the row lacks or holds as NULL, so a caller can map the result of a select that
 * returns only some columns. Nothing here touches the database; the DataSet comes from the caller.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>员工 (db_Employee)</summary>
    [Serializable]
    public class o_Employee
    {
        public int 员工ID { get; set; } = 0;
        public string 姓名 { get; set; } = "";
        public string 性别 { get; set; } = "";
        public string 职务 { get; set; } = "";
        public string 身份证号 { get; set; } = "";
        public string 联系电话 { get; set; } = "";
        public string 住址 { get; set; } = "";
        /// <summary>
        /// DateTime.MinValue stays here when the row has no usable 出生日期 column, since a DateTime
        /// property cannot hold null.
        /// </summary>
        public DateTime 出生日期 { get; set; } = DateTime.MinValue;
        public int 采购管理权 { get; set; } = 0;
        public int 销售管理权 { get; set; } = 0;
        public int 库存管理权 { get; set; } = 0;
        public decimal 提成比例 { get; set; } = 0m;
        public string 备注 { get; set; } = "";

        /// <summary>Reads the columns of the same name; a missing or NULL column keeps the default.</summary>
        public void Mapping(DataRow dr)
        {
            // Each line checks that the column exists and that its value is not DBNull before
            // reading. Numeric and date columns go through ToString and then Parse, so text that
            // does not parse, such as "12.5" for an int column, throws instead of keeping the
            // default.
            if (dr.Table.Columns.IndexOf("员工ID") >= 0 && dr["员工ID"] != DBNull.Value) this.员工ID = int.Parse(dr["员工ID"].ToString());
            if (dr.Table.Columns.IndexOf("姓名") >= 0 && dr["姓名"] != DBNull.Value) this.姓名 = dr["姓名"].ToString();
            if (dr.Table.Columns.IndexOf("性别") >= 0 && dr["性别"] != DBNull.Value) this.性别 = dr["性别"].ToString();
            if (dr.Table.Columns.IndexOf("职务") >= 0 && dr["职务"] != DBNull.Value) this.职务 = dr["职务"].ToString();
            if (dr.Table.Columns.IndexOf("身份证号") >= 0 && dr["身份证号"] != DBNull.Value) this.身份证号 = dr["身份证号"].ToString();
            if (dr.Table.Columns.IndexOf("联系电话") >= 0 && dr["联系电话"] != DBNull.Value) this.联系电话 = dr["联系电话"].ToString();
            if (dr.Table.Columns.IndexOf("住址") >= 0 && dr["住址"] != DBNull.Value) this.住址 = dr["住址"].ToString();
            if (dr.Table.Columns.IndexOf("出生日期") >= 0 && dr["出生日期"] != DBNull.Value) this.出生日期 = DateTime.Parse(dr["出生日期"].ToString());
            if (dr.Table.Columns.IndexOf("采购管理权") >= 0 && dr["采购管理权"] != DBNull.Value) this.采购管理权 = int.Parse(dr["采购管理权"].ToString());
            if (dr.Table.Columns.IndexOf("销售管理权") >= 0 && dr["销售管理权"] != DBNull.Value) this.销售管理权 = int.Parse(dr["销售管理权"].ToString());
            if (dr.Table.Columns.IndexOf("库存管理权") >= 0 && dr["库存管理权"] != DBNull.Value) this.库存管理权 = int.Parse(dr["库存管理权"].ToString());
            if (dr.Table.Columns.IndexOf("提成比例") >= 0 && dr["提成比例"] != DBNull.Value) this.提成比例 = decimal.Parse(dr["提成比例"].ToString());
            if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value) this.备注 = dr["备注"].ToString();
        }
    }

    public class os_Employee
    {
        public o_Employee[] objs;
        public bool isValid;

        public os_Employee()
        {
            this.isValid = false;
        }

        /// <summary>Returns false, leaving objs untouched, when there is no data set, no table or no row.</summary>
        public bool Mapping(DataSet ds)
        {
            // Only Tables[0] is read. A false return leaves isValid and objs as they were, so
            // after an earlier successful call isValid stays true and objs still holds the earlier
            // rows.
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count < 1) return false;
            this.isValid = true;
            DataTable table = ds.Tables[0];
            this.objs = new o_Employee[table.Rows.Count];
            for (int i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Employee();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }
    }
}
