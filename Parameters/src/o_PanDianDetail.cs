/*
 * Holds one row of inventory-count detail data as typed fields, with a public property over each
 * private field. The constructor sets zero and empty-string defaults. Mapping then copies values
 * from a DataRow, overwriting only the fields whose column exists and is not DBNull. A field the
 * row lacks keeps its default or whatever was assigned before, so the object can be built from
 * queries that return only some of the columns.
 */
using System;
using System.Data;
using System.Windows;
namespace Parameters
{
    public class o_PanDianDetail
    {
        private int _盘点明细ID;
        private int _盘点批ID;
        private int _商品ID;
        private string _批号;
        private decimal _库存数量;
        private decimal _盘点数量;
        private decimal _差异数量;
        private string _操作员;
        private int _供应商ID;
        /// <summary>
        /// Neither the constructor nor Mapping sets this field, so it stays false unless the caller
        /// assigns 是否清空.
        /// </summary>
        private bool _是否清空;
        public int 盘点明细ID
        {
            get { return _盘点明细ID; }
            set { _盘点明细ID = value; }
        }

        public int 盘点批ID
        {
            get { return _盘点批ID; }
            set { _盘点批ID = value; }
        }
        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        public decimal 库存数量
        {
            get { return _库存数量; }
            set { _库存数量 = value; }
        }
        public decimal 盘点数量
        {
            get { return _盘点数量; }
            set { _盘点数量 = value; }
        }
        public decimal 差异数量
        {
            get { return _差异数量; }
            set { _差异数量 = value; }
        }
        public string 操作员
        {
            get { return _操作员; }
            set { _操作员 = value; }
        }
        public int 供应商ID
        {
            get { return _供应商ID; }
            set { _供应商ID = value; }
        }

        /// <summary>
        /// Strings start as "" rather than null, so callers reading 批号 or 操作员 before or after a
        /// partial Mapping never get null.
        /// </summary>
        public o_PanDianDetail()
        {

            _盘点明细ID = 0;
            _盘点批ID = 0;
            _商品ID = 0;
            _批号 = "";
            _库存数量 = 0;
            _盘点数量 = 0;
            _差异数量 = 0;
            _操作员 = "";
            _供应商ID = 0;
        }

        /// <summary>
        /// Each column is checked first: IndexOf returns -1 for an absent column, and that column
        /// is skipped. A DBNull value is also skipped. Numbers are parsed from their ToString text
        /// under the current culture, so a decimal 12.50 becomes "12.50" and then 12.50m. Text that
        /// does not parse throws and stops the mapping partway, leaving earlier fields already
        /// overwritten.
        /// </summary>
        public void Mapping(DataRow dr)
        {

            if (dr.Table.Columns.IndexOf("盘点明细ID") >= 0) if (dr["盘点明细ID"] != System.DBNull.Value) _盘点明细ID = int.Parse(dr["盘点明细ID"].ToString());
            if (dr.Table.Columns.IndexOf("盘点批ID") >= 0) if (dr["盘点批ID"] != System.DBNull.Value) _盘点批ID = int.Parse(dr["盘点批ID"].ToString());
            if (dr.Table.Columns.IndexOf("商品ID") >= 0) if (dr["商品ID"] != System.DBNull.Value) _商品ID = int.Parse(dr["商品ID"].ToString());
            if (dr.Table.Columns.IndexOf("批号") >= 0) if (dr["批号"] != System.DBNull.Value) _批号 = dr["批号"].ToString();
            if (dr.Table.Columns.IndexOf("库存数量") >= 0) if (dr["库存数量"] != System.DBNull.Value) _库存数量 = decimal.Parse(dr["库存数量"].ToString());
            if (dr.Table.Columns.IndexOf("盘点数量") >= 0) if (dr["盘点数量"] != System.DBNull.Value) _盘点数量 = decimal.Parse(dr["盘点数量"].ToString());
            // 差异数量 is taken as stored in the row and is not computed from 库存数量 and 盘点数量.
            if (dr.Table.Columns.IndexOf("差异数量") >= 0) if (dr["差异数量"] != System.DBNull.Value) _差异数量 = decimal.Parse(dr["差异数量"].ToString());
            if (dr.Table.Columns.IndexOf("操作员") >= 0) if (dr["操作员"] != System.DBNull.Value) _操作员 = dr["操作员"].ToString();
            if (dr.Table.Columns.IndexOf("供应商ID") >= 0) if (dr["供应商ID"] != System.DBNull.Value) _供应商ID = int.Parse(dr["供应商ID"].ToString());

        }
        public bool 是否清空
        {
            get { return _是否清空; }
            set { _是否清空 = value; }
        }

    }
}
