/*
 * Holds nine values of one record as plain properties with fixed defaults, and fills them from an
 * ADO.NET DataRow through Mapping. A property is set only when the row's table has a column of
 * exactly that name and the cell is not DBNull, so absent or null columns keep the constructor
 * defaults. Each value is converted by turning the cell into a string and parsing that string
 * back.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_PanDian
    {
        private int _盘点ID;
        private DateTime _开始日期;
        private DateTime _完成日期;
        private decimal _差异数量;
        private decimal _差异金额;
        private int _盘点结束;
        private string _备注;
        private int _区分批号;
        private int _区分供应商;
        /// <summary>
        /// These defaults are what callers see for any column Mapping skips, so a zero or
        /// DateTime.MinValue cannot be told apart from a stored zero or minimum date.
        /// </summary>
        public o_PanDian()
        {
            this._盘点ID = 0;
            this._开始日期 = DateTime.MinValue;
            this._完成日期 = DateTime.MinValue;
            this._差异数量 = 0;
            this._差异金额 = 0;
            this._盘点结束 = 0;
            this._备注 = "";
            this._区分批号 = 0;
            this._区分供应商 = 0;

        }
        public int 盘点ID
        {
            get { return _盘点ID; }
            set { _盘点ID = value; }
        }
        public DateTime 开始日期
        {
            get { return _开始日期; }
            set { _开始日期 = value; }
        }
        public DateTime 完成日期
        {
            get { return _完成日期; }
            set { _完成日期 = value; }
        }
        public decimal 差异数量
        {
            get { return _差异数量; }
            set { _差异数量 = value; }
        }
        public decimal 差异金额
        {
            get { return _差异金额; }
            set { _差异金额 = value; }
        }
        public int 盘点结束
        {
            get { return _盘点结束; }
            set { _盘点结束 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }
        public int 区分批号
        {
            get { return _区分批号; }
            set { _区分批号 = value; }
        }
        public int 区分供应商
        {
            get { return _区分供应商; }
            set { _区分供应商 = value; }
        }

        /// <summary>
        /// IndexOf returns -1 for a missing column, which skips that field instead of letting the
        /// string indexer throw. Parsing uses the current culture, so a cell holding "abc" in an
        /// int column throws FormatException, and any fields assigned before it stay changed.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr.Table.Columns.IndexOf("盘点ID") >= 0)
            {
                // Without this check a null cell would become an empty string, which int.Parse
                // rejects.
                if (dr["盘点ID"] != DBNull.Value)
                    盘点ID = int.Parse(dr["盘点ID"].ToString());
            }
            if (dr.Table.Columns.IndexOf("开始日期") >= 0)
            {
                if (dr["开始日期"] != DBNull.Value)
                    开始日期 = DateTime.Parse(dr["开始日期"].ToString());
            }
            if (dr.Table.Columns.IndexOf("完成日期") >= 0)
            {
                if (dr["完成日期"] != DBNull.Value)
                    完成日期 = DateTime.Parse(dr["完成日期"].ToString());
            }
            if (dr.Table.Columns.IndexOf("差异数量") >= 0)
            {
                if (dr["差异数量"] != DBNull.Value)
                    差异数量 = decimal.Parse(dr["差异数量"].ToString());
            }
            if (dr.Table.Columns.IndexOf("差异金额") >= 0)
            {
                if (dr["差异金额"] != DBNull.Value)
                    差异金额 =decimal.Parse(dr["差异金额"].ToString());
            }
            if (dr.Table.Columns.IndexOf("盘点结束") >= 0)
            {
                if (dr["盘点结束"] != DBNull.Value)
                    盘点结束 = int.Parse(dr["盘点结束"].ToString());
            }
            // A DBNull here leaves 备注 as the empty-string default rather than null.
            if (dr.Table.Columns.IndexOf("备注") >= 0)
            {
                if (dr["备注"] != DBNull.Value)
                    备注 = dr["备注"].ToString();
            }
            if (dr.Table.Columns.IndexOf("区分批号") >= 0)
            {
                if (dr["区分批号"] != DBNull.Value)
                    区分批号 = int.Parse(dr["区分批号"].ToString());
            }
            if (dr.Table.Columns.IndexOf("区分供应商") >= 0)
            {
                if (dr["区分供应商"] != DBNull.Value)
                    区分供应商 = int.Parse(dr["区分供应商"].ToString());
            }
        }
    }
}
