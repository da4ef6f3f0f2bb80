/*
 * Holds one row of a stock table as typed fields and fills them from a DataRow by column name. The
 * constructor gives every field a default of 0, an empty string or DateTime.MinValue. Mapping then
 * overwrites only the columns that are not DBNull, so a null column keeps its default. Numeric and
 * date columns pass through ToString and then int.Parse, Decimal.Parse or DateTime.Parse, and
 * string columns are copied as text. A missing column or an unparsable value throws partway
 * through, and the fields mapped before it stay set.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 库存表:SVA-记录不同库存的数量和价格
    /// </summary>
    public class o_NowLib
    {
        int _库存ID;
        public  int 库存ID
        {
            get { return this._库存ID; }
            set { this._库存ID = value; }
        }

        int _商品ID;
        public  int 商品ID
        {
            get { return this._商品ID; }
            set { this._商品ID = value; }
        }

        int _仓库ID;
        public  int 仓库ID
        {
            get { return this._仓库ID; }
            set { this._仓库ID = value; }
        }

        string _批号;
        public  string 批号
        {
            get { return this._批号; }
            set { this._批号 = value; }
        }

        decimal _进价;
        public  decimal 进价
        {
            get { return this._进价; }
            set { this._进价 = value; }
        }

        decimal _数量;
        public  decimal 数量
        {
            get { return this._数量; }
            set { this._数量 = value; }
        }

        DateTime _入库日期;
        public  DateTime 入库日期
        {
            get { return this._入库日期; }
            set { this._入库日期 = value; }
        }

        DateTime _销完日期;
        public  DateTime 销完日期
        {
            get { return this._销完日期; }
            set { this._销完日期 = value; }
        }

        string _备注;
        public  string 备注
        {
            get { return this._备注; }
            set { this._备注 = value; }
        }

        decimal _副数量;
        public  decimal 副数量
        {
            get { return this._副数量; }
            set { this._副数量 = value; }
        }

        string _序列号;
        public  string 序列号
        {
            get { return this._序列号; }
            set { this._序列号 = value; }
        }

        DateTime _有效期;
        public  DateTime 有效期
        {
            get { return this._有效期; }
            set { this._有效期 = value; }
        }

        int _供应商ID;
        public  int 供应商ID
        {
            get { return this._供应商ID; }
            set { this._供应商ID = value; }
        }

        /// <summary>
        /// 
        /// 默认构造函数
        /// 
        /// </summary>
        public o_NowLib()
        {
            // These defaults are what Mapping leaves in place for DBNull columns; for example, a
            // row with a null 销完日期 yields DateTime.MinValue, which callers can test for instead of
            // null.
            this._库存ID = 0;
            this._商品ID = 0;
            this._仓库ID = 0;
            // String fields start as an empty string rather than null, so 批号, 备注 and 序列号 can be
            // read straight after construction without a null check.
            this._批号 = "";
            this._进价 = 0;
            this._数量 = 0;
            this._入库日期 = DateTime.MinValue;
            this._销完日期 = DateTime.MinValue;
            this._备注 = "";
            this._副数量 = 0;
            this._序列号 = "";
            this._有效期 = DateTime.MinValue;
            this._供应商ID = 0;
        }

        /// <summary>
        /// 
        /// 从数据行映射库存表:SVA-记录不同库存的数量和价格
        /// 参数：dr 数据行
        /// 
        /// </summary>
        public void Mapping( DataRow dr )
        {
            // Each column is checked against DBNull before parsing, because
            // DBNull.Value.ToString() returns an empty string and int.Parse would throw a
            // FormatException on it.
            if ( dr[ "库存ID" ] != DBNull.Value ) {
                // Going through ToString lets the column hold an integer or numeric text; for
                // example, 42 becomes "42" and then 42, while a value such as "3.5" throws.
                this._库存ID  = int.Parse( dr[ "库存ID" ].ToString() );
            }

            if ( dr[ "商品ID" ] != DBNull.Value ) {
                this._商品ID  = int.Parse( dr[ "商品ID" ].ToString() );
            }

            if ( dr[ "仓库ID" ] != DBNull.Value ) {
                this._仓库ID  = int.Parse( dr[ "仓库ID" ].ToString() );
            }

            if ( dr[ "批号" ] != DBNull.Value ) {
                // Text columns are taken as the value's ToString result, so a non-string column
                // type is also accepted here.
                this._批号 = dr[ "批号" ].ToString() ;
            }

            if ( dr[ "进价" ] != DBNull.Value ) {
                // Decimal.Parse uses the current culture, so "12.50" reads as 12.50 only where '.'
                // is the decimal separator.
                this._进价  = Decimal.Parse( dr[ "进价" ].ToString() );
            }

            if ( dr[ "数量" ] != DBNull.Value ) {
                this._数量  = Decimal.Parse( dr[ "数量" ].ToString() );
            }

            if ( dr[ "入库日期" ] != DBNull.Value ) {
                // The date is formatted and re-parsed with the current culture, which round-trips
                // as long as both steps run under the same culture.
                this._入库日期  = DateTime.Parse( dr[ "入库日期" ].ToString() );
            }

            if ( dr[ "销完日期" ] != DBNull.Value ) {
                this._销完日期  = DateTime.Parse( dr[ "销完日期" ].ToString() );
            }

            if ( dr[ "备注" ] != DBNull.Value ) {
                this._备注  = dr[ "备注" ].ToString() ;
            }

            if ( dr[ "副数量" ] != DBNull.Value ) {
                this._副数量  = Decimal.Parse( dr[ "副数量" ].ToString() );
            }

            if ( dr[ "序列号" ] != DBNull.Value ) {
                this._序列号 = dr[ "序列号" ].ToString() ;
            }

            if ( dr[ "有效期" ] != DBNull.Value ) {
                this._有效期  = DateTime.Parse( dr[ "有效期" ].ToString() );
            }

            if ( dr[ "供应商ID" ] != DBNull.Value ) {
                // Columns are read in a fixed order, so a failure on one column leaves every later
                // column at its previous value.
                this._供应商ID  = int.Parse( dr[ "供应商ID" ].ToString() );
            }

            return ;
        }

    }
}
