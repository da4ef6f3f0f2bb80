/*
 * Holds one asset record as plain properties and fills them from a DataRow matched by column name.
 * The collection type in os_Finance_ZiChan builds one instance per row and calls Mapping on it.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace Parameters
{
    public class o_Finance_ZiChan
    {
        private int _资产分类ID;
        private string _资产类别;
        private string _名称;
        private decimal _金额;
        private string _图片编号;
        private string _备注;
        private int _停用;

        public int 资产分类ID { get => _资产分类ID; set => _资产分类ID = value; }
        public string 资产类别 { get => _资产类别; set => _资产类别 = value; }
        public string 名称 { get => _名称; set => _名称 = value; }
        public decimal 金额 { get => _金额; set => _金额 = value; }
        public string 图片编号 { get => _图片编号; set => _图片编号 = value; }
        public string 备注 { get => _备注; set => _备注 = value; }
        public int 停用 { get => _停用; set => _停用 = value; }

        /// <summary>
        /// Starts every field at zero or an empty string, so a field whose column is absent or null
        /// keeps a non-null default.
        /// </summary>
        public o_Finance_ZiChan()
        {
            _资产分类ID = 0;
            _资产类别 = "";
            _名称 = "";
            _金额 = 0;
            _图片编号 = "";
            _备注 = "";
            _停用 = 0;
        }

        /// <summary>
        /// Overwrites a field only when its column exists in the row's table and the value is not
        /// DBNull; any other field keeps its current value.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            int n;
            // Parses from the text form, so non-integer text such as "2.5" throws FormatException.
            n = dr.Table.Columns.IndexOf("资产分类ID"); if (n >= 0 && dr["资产分类ID"] != System.DBNull.Value) _资产分类ID = int.Parse(dr["资产分类ID"].ToString());
            // Fills 资产类别 from the column named 资产分类, not from a column with the property's own
            // name.
            n = dr.Table.Columns.IndexOf("资产分类"); if (n >= 0 && dr["资产分类"] != System.DBNull.Value) _资产类别 = dr["资产分类"].ToString();
            n = dr.Table.Columns.IndexOf("名称"); if (n >= 0 && dr["名称"] != System.DBNull.Value) _名称 = dr["名称"].ToString();
            // Converts to text and parses back with the current culture's number format.
            n = dr.Table.Columns.IndexOf("金额"); if (n >= 0 && dr["金额"] != System.DBNull.Value) _金额 = decimal.Parse(dr["金额"].ToString());
            n = dr.Table.Columns.IndexOf("图片编号"); if (n >= 0 && dr["图片编号"] != System.DBNull.Value) _图片编号 = dr["图片编号"].ToString();
            n = dr.Table.Columns.IndexOf("备注"); if (n >= 0 && dr["备注"] != System.DBNull.Value) _备注 = dr["备注"].ToString();
            n = dr.Table.Columns.IndexOf("停用"); if (n >= 0 && dr["停用"] != System.DBNull.Value) _停用 = int.Parse(dr["停用"].ToString());

        }

    }


}
