/*
 * Holds one row's values as typed fields behind plain get/set properties and fills them from a
 * DataRow. The constructor gives every field a neutral default, and Mapping overwrites only the
 * fields whose columns hold a value, so defaults survive for null columns. Number and date columns
 * are turned into text and parsed back, and both steps use the current culture.
 */
using System;

using System.Data;
namespace Parameters
{
    public class o_Soldalix_To
    {
        private int _调库帐ID;
        private int _调库票ID;
        private int _商品ID;
        private int _序号;
        private DateTime _时间;
        private decimal _数量;
        private decimal _进价;
        private decimal _金额;
        private string _批号;
        private decimal _副数量;
        private string _序列号;
        private int _帐供应商ID;

        #region ---> 调库帐ID <---

        public int 调库帐ID
        {
            get { return this._调库帐ID; }
            set { this._调库帐ID = value; }
        }

        #endregion

        #region ---> 调库票ID <---

        public int 调库票ID
        {
            get { return this._调库票ID; }
            set { this._调库票ID = value; }
        }

        #endregion

        #region ---> 商品ID <---

        public int 商品ID
        {
            get { return this._商品ID; }
            set { this._商品ID = value; }
        }

        #endregion

        #region ---> 序号 <---

        public int 序号
        {
            get { return this._序号; }
            set { this._序号 = value; }
        }

        #endregion

        #region ---> 时间 <---

        public DateTime 时间
        {
            get { return this._时间; }
            set { this._时间 = value; }
        }

        #endregion

        #region ---> 数量 <---

        public decimal 数量
        {
            get { return this._数量; }
            set { this._数量 = value; }
        }

        #endregion

        #region ---> 进价 <---

        public decimal 进价
        {
            get { return this._进价; }
            set { this._进价 = value; }
        }

        #endregion

        #region ---> 金额 <---

        public decimal 金额
        {
            get { return this._金额; }
            set { this._金额 = value; }
        }

        #endregion

        #region ---> 批号 <---

        public string 批号
        {
            get { return this._批号; }
            set { this._批号 = value; }
        }

        #endregion

        #region ---> 副数量 <---

        public decimal 副数量
        {
            get { return this._副数量; }
            set { this._副数量 = value; }
        }

        #endregion

        #region ---> 序列号 <---

        public string 序列号
        {
            get { return this._序列号; }
            set { this._序列号 = value; }
        }

        #endregion

        #region ---> 供应商ID <---

        public int 帐供应商ID
        {
            get { return this._帐供应商ID; }
            set { this._帐供应商ID = value; }
        }

        #endregion
        
        #region -----> o_Soldalix_To <-----

        /// <summary>
        /// Value fields would start at zero anyway, but the string fields would otherwise be null,
        /// so after this a new instance returns an empty string for 批号 and 序列号.
        /// </summary>
        public o_Soldalix_To()
        {
            _调库帐ID = 0;
            _调库票ID = 0;
            _商品ID = 0;
            _序号 = 0;
            // DateTime.MinValue marks "no time set", and it stays that way when the 时间 column is
            // DBNull.
            _时间 = DateTime.MinValue;
            _数量 = 0;
            _进价 = 0;
            _金额 = 0;
            _批号 = string.Empty;
            _副数量 = 0;
            _序列号 = string.Empty;
            _帐供应商ID = 0;
            
        }

        #endregion

        #region -----> Mapping <-----

        /// <summary>
        /// Columns are read by their Soldalix_To names (db_Soldalix_To selects them as they are), and a
        /// missing column makes the row indexer throw. A DBNull column is skipped, so its field keeps its current value
        /// rather than being reset.
        /// </summary>
        public void Mapping( DataRow dr)
        {
            // Reference inequality is enough here because DBNull.Value is the single DBNull
            // instance. For example, a null 调库帐ID column on a new object leaves _调库帐ID at 0.
            if (dr[("调库帐ID")] != (System.DBNull.Value))
            {
                // The text form must be a plain integer. An integer column holding 12 gives "12"
                // and parses, but a decimal 12.0 gives "12.0" and int.Parse throws a
                // FormatException, which stops the mapping partway and leaves the earlier fields
                // already set.
                this._调库帐ID = int.Parse(dr[("调库帐ID")].ToString());
            }
            if (dr[("调库票ID")] != (System.DBNull.Value))
            {
                this._调库票ID = int.Parse(dr[("调库票ID")].ToString());
            }
            if (dr[("商品ID")] != (System.DBNull.Value))
            {
                this._商品ID = int.Parse(dr[("商品ID")].ToString());
            }
            if (dr[("序号") ] != (System.DBNull.Value)) 
            {
                this._序号 = int.Parse(dr[("序号")].ToString());
            }
            if (dr[("时间")] != (System.DBNull.Value))
            {
                // The default DateTime text has whole seconds only, so any fraction of a second in
                // the column is not carried into _时间.
                this._时间 = DateTime.Parse(dr[("时间")].ToString());
            }
            if (dr[("数量")] != (System.DBNull.Value))
            {
                // decimal.Parse keeps the scale written in the text, so "3.50" maps to 3.50 and
                // not 3.5.
                this._数量 = decimal.Parse(dr[("数量")].ToString());
            }
            if (dr[("进价")] != (System.DBNull.Value))
            {
                this._进价 = decimal.Parse(dr[("进价")].ToString());
            }
            if (dr[("金额")] != (System.DBNull.Value))
            {
                this._金额 = decimal.Parse(dr[("金额")].ToString());
            }
            if (dr[("批号")] != (System.DBNull.Value))
            {
                // Any column type is accepted here, since a non-string value is stored as its
                // ToString text.
                this._批号 = dr[("批号")].ToString();
            }
            if (dr[("副数量")] != (System.DBNull.Value))
            {
                this._副数量 = decimal.Parse(dr[("副数量")].ToString());
            }
            if (dr[("序列号")] != (System.DBNull.Value))
            {
                this._序列号 = dr[("序列号")].ToString();
            }
            if (dr[("帐供应商ID")] != (System.DBNull.Value))
            {
                this._帐供应商ID = int.Parse(dr[("帐供应商ID")].ToString());
            }
        }

        #endregion

    }
}
