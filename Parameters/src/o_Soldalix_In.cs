/*
 * Holds one row's worth of values as typed fields, each exposed through a plain get/set property.
 * The constructor gives every field a neutral default: zero, an empty string or DateTime.MinValue.
 * Mapping then overwrites a field only when its column in the given DataRow is not DBNull, so null
 * columns keep those defaults. Numeric and date cells are converted by turning the cell into a
 * string and parsing that text with the current culture.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_Soldalix_In
    {        
   
        private int _入库帐ID;

        public int 入库帐ID
        {
            get { return _入库帐ID; }
            set { _入库帐ID = value; }
        }
        private int _入库票ID;

        public int 入库票ID
        {
            get { return _入库票ID; }
            set { _入库票ID = value; }
        }
        private int _商品ID;

        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        private int _序号;

        public int 序号
        {
            get { return _序号; }
            set { _序号 = value; }
        }
        private DateTime _时间;

        public DateTime 时间
        {
            get { return _时间; }
            set { _时间 = value; }
        }
        private decimal _数量;

        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }
        private decimal _进价;

        public decimal 进价
        {
            get { return _进价; }
            set { _进价 = value; }
        }
        private decimal _金额;

        public decimal 金额
        {
            get { return _金额; }
            set { _金额 = value; }
        }
        private string _批号;

        public string 批号
        {
            get { return _批号; }
            set { _批号 = value; }
        }
        private decimal _副数量;

        public decimal 副数量
        {
            get { return _副数量; }
            set { _副数量 = value; }
        }
        private string _序列号;

        public string 序列号
        {
            get { return _序列号; }
            set { _序列号 = value; }
        }
        private DateTime _有效期;

        public DateTime 有效期
        {
            get { return _有效期; }
            set { _有效期 = value; }
        }
        private string _帐备注;

        public string 帐备注
        {
            get { return _帐备注; }
            set { _帐备注 = value; }
        }
        private int _帐供应商ID;

        public int 帐供应商ID
        {
            get { return _帐供应商ID; }
            set { _帐供应商ID = value; }
        }


        /// <summary>
        /// These defaults are what Mapping leaves behind for DBNull columns. For example, a null
        /// 有效期 reads back as DateTime.MinValue and a null 批号 as "".
        /// </summary>
        public o_Soldalix_In()
        {
            _入库帐ID = 0;
            _入库票ID = 0;
            _商品ID = 0;
            _序号 = 0;
            _时间 = DateTime.MinValue;
            _数量 = 0;
            _进价 = 0 ;
            _金额 = 0;
            _批号 = "";
            _副数量 = 0;
            _序列号 = "";
            _有效期 = DateTime.MinValue;
            _帐备注 = "";
            _帐供应商ID = 0;
        }

       
        /// <summary>
        /// Every column named here must exist in the row's table, since the DataRow indexer throws
        /// ArgumentException for an unknown name. Fields are assigned in order, so a parse
        /// exception part way through leaves the earlier fields already set.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["入库帐ID"] != DBNull.Value)
            {
                // The cell's text must be a whole number. For example, a decimal cell whose text
                // is "3.00" makes int.Parse throw FormatException.
                this._入库帐ID = int.Parse(dr["入库帐ID"].ToString());
            }
            if (dr["入库票ID"] != DBNull.Value)
            {
                this._入库票ID = int.Parse(dr["入库票ID"].ToString());
            }
            if (dr["商品ID"] != DBNull.Value)
            {
                this._商品ID = int.Parse(dr["商品ID"].ToString());
            }
            if (dr["序号"] != DBNull.Value)
            {
                this._序号 = int.Parse(dr["序号"].ToString());
            }
            if (dr["时间"] != DBNull.Value)
            {
                // ToString and DateTime.Parse both follow the current culture, so the text
                // round-trips when both run under the same culture.
                this._时间 = DateTime.Parse(dr["时间"].ToString());
            }
            if (dr["数量"] != DBNull.Value)
            {
                this._数量 = decimal .Parse(dr["数量"].ToString());
            }
            if (dr["进价"] != DBNull.Value)
            {
                this._进价 = decimal.Parse(dr["进价"].ToString());
            }
            if (dr["金额"] != DBNull.Value)
            {
                this._金额 = decimal.Parse(dr["金额"].ToString());
            }
            if (dr["批号"] != DBNull.Value)
            {
                // String columns are copied as their text with no parsing, so a cell of any column
                // type is accepted.
                this._批号 = dr["批号"].ToString();
            }
            if (dr["副数量"] != DBNull.Value)
            {
                this._副数量 = decimal.Parse(dr["副数量"].ToString());
            }
            if (dr["序列号"] != DBNull.Value)
            {
                this._序列号 = dr["序列号"].ToString();
            }
            if (dr["有效期"] != DBNull.Value)
            {
                this._有效期 = DateTime.Parse(dr["有效期"].ToString());
            }
            if (dr["帐备注"] != DBNull.Value)
            {
                this._帐备注 = dr["帐备注"].ToString();
            }
            if (dr["帐供应商ID"] != DBNull.Value)
            {
                this._帐供应商ID = int.Parse(dr["帐供应商ID"].ToString());
            }
                    
            
        }
    }
}
