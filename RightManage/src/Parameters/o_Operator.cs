/*
 * Turns rows of an ADO.NET DataSet into operator records. o_Operator holds twelve fields with
 * default values, and its Mapping copies each non-DBNull column of a DataRow into the matching
 * field, parsing the number and date columns from their string form. os_Operator.Mapping reads
 * only the first table, builds one o_Operator per row in row order, and sets isValid. Callers
 * check the return value or isValid before reading objs, which stays null until a mapping
 * succeeds.
 */
using System;
using Parameters;
using System.Data;

namespace Parameters
{
    public class o_Operator
    {
        int _操作员ID;
        int _科室ID;
        string _输入码;
        string _权限类别;
        string _姓名;
        string _性别;
        DateTime _有效日期;
        string _联系方式;
        string _密码;
        string _是否停用;
        decimal _销售优惠限额;
        string _备注;

        public int 操作员ID { get { return _操作员ID; } set { _操作员ID = value; } }
        public int 科室ID { get { return _科室ID; } set { _科室ID = value; } }
        public string 输入码 { get { return _输入码; } set { _输入码 = value; } }
        public string 权限类别 { get { return _权限类别; } set { _权限类别 = value; } }
        public string 姓名 { get { return _姓名; } set { _姓名 = value; } }
        public string 性别 { get { return _性别; } set { _性别 = value; } }
        public DateTime 有效日期 { get { return _有效日期; } set { _有效日期 = value; } }
        public string 联系方式 { get { return _联系方式; } set { _联系方式 = value; } }
        public string 密码 { get { return _密码; } set { _密码 = value; } }
        public string 是否停用 { get { return _是否停用; } set { _是否停用 = value; } }
        public decimal 销售优惠限额 { get { return _销售优惠限额; } set { _销售优惠限额 = value; } }
        public string 备注 { get { return _备注; } set { _备注 = value; } }

        /// <summary>
        /// These defaults remain for any column that is DBNull, so a null 有效日期 reads back as
        /// DateTime.MinValue.
        /// </summary>
        public o_Operator()
        {
            _操作员ID = 0;
            _科室ID = 0;
            _输入码 = "";
            _权限类别 = "";
            _姓名 = "";
            _性别 = "";
            _有效日期 = DateTime.MinValue;
            _联系方式 = "";
            _密码 = "";
            _是否停用 = "";
            _销售优惠限额 = 0;
            _备注 = "";
        }

        /// <summary>
        /// Every column named here must exist in the row's table, or the DataRow indexer throws. A
        /// DBNull column leaves its field unchanged. The int, decimal and DateTime columns are
        /// parsed from ToString text using the current culture, so text that cannot be parsed
        /// throws a FormatException.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["操作员ID"] != DBNull.Value)
                _操作员ID = int.Parse(dr["操作员ID"].ToString());
            if (dr["科室ID"] != DBNull.Value)
                _科室ID = int.Parse(dr["科室ID"].ToString());
            if (dr["输入码"] != DBNull.Value)
                _输入码 = dr["输入码"].ToString();
            if (dr["权限类别"] != DBNull.Value)
                _权限类别 = dr["权限类别"].ToString();
            if (dr["姓名"] != DBNull.Value)
                _姓名 = dr["姓名"].ToString();
            if (dr["性别"] != DBNull.Value)
                _性别 = dr["性别"].ToString();
            if (dr["有效日期"] != DBNull.Value)
                _有效日期 = DateTime.Parse(dr["有效日期"].ToString());
            if (dr["联系方式"] != DBNull.Value)
                _联系方式 = dr["联系方式"].ToString();
            if (dr["密码"] != DBNull.Value)
                _密码 = dr["密码"].ToString();
            if (dr["是否停用"] != DBNull.Value)
                _是否停用 = dr["是否停用"].ToString();
            if (dr["销售优惠限额"] != DBNull.Value)
                _销售优惠限额 = decimal.Parse(dr["销售优惠限额"].ToString());
            if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }

    public class os_Operator
    {
        public o_Operator[] objs;
        /// <summary>
        /// Set to true only by a successful Mapping. A later failed call does not reset it or objs.
        /// </summary>
        public bool isValid;

        public os_Operator()
        {
            this.isValid = false;
        }

        public bool Mapping(System.Data.DataSet ds)
        {
            System.Data.DataTable dataTable;

            // A null set, a set with no tables, or an empty first table returns false before any
            // state changes.
            if (ds == null) return false;
            if (ds.Tables.Count < 1) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;

            this.isValid = true;
            dataTable = ds.Tables[0];
            // The array has one slot per row, so a three-row table fills objs[0] to objs[2] in row
            // order.
            this.objs = new o_Operator[dataTable.Rows.Count];
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                this.objs[i] = new o_Operator();
                this.objs[i].Mapping(dataTable.Rows[i]);
            }

            return true;
        }
    }
}
