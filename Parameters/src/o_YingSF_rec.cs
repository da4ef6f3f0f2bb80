/*
 * Holds one record of sixteen values in private fields, exposed through plain get/set properties,
 * and fills those fields from a System.Data.DataRow. The constructor first sets every field to 0,
 * an empty string or DateTime.MinValue. Mapping then overwrites only the fields whose same-named
 * column exists in the row's table and holds a non-DBNull value. Mapping never resets anything, so
 * a field keeps its earlier value when its column is missing or null. A caller who reuses one
 * instance for several rows therefore carries values over from earlier rows.
 */
using System;
using System.Data;

namespace Parameters
{
	public class o_YingSF_rec
    {

        #region  字段

        /// <summary>
        /// Each backing field matches the column of the same name read in Mapping. The properties
        /// add no checks, so any value, including a null string, can be stored through them.
        /// </summary>
        private int _付款记录ID;

        private int _单位ID;

        private string _收款或付款;

        private string _来源;

        private string _单据号;

        private DateTime _日期;

        private decimal _金额;

        private decimal _优惠额;

        private string _付款方式;

        private string _付款人;

        private string _收款人;

        private string _操作员;

        private int _已红冲;

        private string _备注;

        private string _作废人员;

        private DateTime _作废时间;

        #endregion


        #region  属性


		public int 付款记录ID
		{
			get
			{
				return this._付款记录ID;
			}
			set
			{
				this._付款记录ID = value;
			}
		}






		public int 单位ID
		{
			get
			{
				return this._单位ID;		  
			}
			set
			{
				this._单位ID = value;
			}
		}

		public string 收款或付款
		{
			get
			{
				return this._收款或付款;
			}
			set
			{
				this._收款或付款 = value;
			}
		}




		public string 来源
		{
			get
			{
				return this._来源;
			}
			set
			{
				this._来源 = value;
			}
		}

		public string 单据号
		{
			get
			{
				return this._单据号;
			}
			set
			{
				this._单据号 = value;
			}
		}

		public DateTime 日期
		{
			get
			{
				return this._日期;
			}
			set
			{
				this._日期 = value;
			}
		}

		public decimal 金额
		{
			get
			{
				return this._金额;
			}
			set
			{
				this._金额 = value;
			}
		}

		public decimal 优惠额
		{
			get
			{
				return this._优惠额;
			}
			set
			{
				this._优惠额 = value;
			}
		}

		public string 付款方式
		{
			get
			{
				return this._付款方式;
			}
			set
			{
				this._付款方式 = value;
			}
		}

		public string 付款人
		{
			get
			{
				return this._付款人;
			}
			set
			{
				this._付款人 = value;
			}
		}

		public string 收款人
		{
			get
			{
				return this._收款人;
			}
			set
			{
				this._收款人 = value;
			}
		}

		public string 操作员
		{
			get
			{
				return this._操作员;
			}
			set
			{
				this._操作员 = value;
			}
		}

		public int 已红冲
		{
			get
			{
				return this._已红冲;
			}
			set
			{
				this._已红冲 = value;
			}
		}

		public string 备注
		{
			get
			{
				return this._备注;
			}
			set
			{
				this._备注 = value;
			}
		}

		public string 作废人员
		{
			get
			{
				return this._作废人员;
			}
			set
			{
				this._作废人员 = value;
			}
		}

		public DateTime 作废时间
		{
			get
			{
				return this._作废时间;
			}
			set
			{
				this._作废时间 = value;
			}
		}

        #endregion

        /// <summary>
        /// Because of these defaults, a record that was never mapped, or was mapped from a row
        /// lacking some columns, reads 0, "" or DateTime.MinValue for those fields rather than
        /// null.
        /// </summary>
        public o_YingSF_rec()
        {
            _付款记录ID = 0;
            _单位ID = 0;
            _收款或付款 = "";
            _来源 = "";
            _单据号 = "";
            // DateTime cannot be null, so DateTime.MinValue is what 日期 and 作废时间 read until a row
            // supplies a value.
            _日期 = DateTime.MinValue;
            _金额 = 0;
            _优惠额 = 0;
            _付款方式 = "";
            _付款人 = "";
            _收款人 = "";
            _操作员 = "";
            _已红冲 = 0;
            _备注 = "";
            _作废人员 = "";
            _作废时间 = DateTime.MinValue;
        
        }

        /// <summary>
        /// Copies matching columns by name, and each copy has two guards. Columns.IndexOf returns
        /// -1 when the table lacks the column, and the DBNull check skips null cells. Numbers and
        /// dates are converted with ToString and then Parse, so they are read in the current
        /// culture. Text that does not parse raises FormatException partway through, and the fields
        /// assigned before it keep their new values. For example, a row whose table has only 单位ID =
        /// 7 and 金额 = DBNull sets _单位ID to 7 and leaves _金额 unchanged.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            int i;
            // i is only compared with zero; each cell is read by column name, not by this index.
            if (dr.Table.Columns.IndexOf("付款记录ID")>=0)
                if (dr["付款记录ID"]!=DBNull.Value)
                    _付款记录ID = int.Parse(dr["付款记录ID"].ToString());


            i = dr.Table.Columns.IndexOf("单位ID");
            if (i >= 0)
                if (dr["单位ID"] != DBNull.Value)
                    _单位ID = int.Parse(dr["单位ID"].ToString());


            i = dr.Table.Columns.IndexOf("收款或付款");
            if (i>=0)
                if (dr["收款或付款"] != DBNull.Value)
                    _收款或付款 = dr["收款或付款"].ToString();


            i = dr.Table.Columns.IndexOf("来源");
            if (i >= 0)
                if (dr["来源"] != DBNull.Value)
                    _来源 = dr["来源"].ToString();

            i = dr.Table.Columns.IndexOf("单据号");
            if (i>=0)                
            if (dr["单据号"] != DBNull.Value)
                _单据号 = dr["单据号"].ToString();

            i = dr.Table.Columns.IndexOf("日期");
            if (i >= 0)
                if (dr["日期"] != DBNull.Value)
                    _日期 = DateTime.Parse(dr["日期"].ToString());


            // The decimal goes through its text form, so a cell holding 12.50 gives "12.50", which
            // parses back to 12.50. The int fields are read the same way, so int.Parse throws on
            // text such as "1.0".
            i = dr.Table.Columns.IndexOf("金额");
            if (i >= 0)
                if (dr["金额"] != DBNull.Value)
                    _金额 = decimal.Parse(dr["金额"].ToString());


            i = dr.Table.Columns.IndexOf("优惠额");
            if (i >= 0)
                if (dr["优惠额"] != DBNull.Value)
                    _优惠额 = decimal.Parse(dr["优惠额"].ToString());


            i = dr.Table.Columns.IndexOf("付款方式");
            if (i >= 0)
                if (dr["付款方式"] != DBNull.Value)
                    _付款方式 = dr["付款方式"].ToString();

            i = dr.Table.Columns.IndexOf("付款人");
            if (i >= 0)
                if (dr["付款人"] != DBNull.Value)
                    _付款人 = dr["付款人"].ToString();

            i = dr.Table.Columns.IndexOf("收款人");
            if (i >= 0)
                if (dr["收款人"] != DBNull.Value)
                    _收款人 = dr["收款人"].ToString();

            i = dr.Table.Columns.IndexOf("操作员");
            if (i >= 0)
                if (dr["操作员"] != DBNull.Value)
                    _操作员 = dr["操作员"].ToString();

            i = dr.Table.Columns.IndexOf("已红冲");
            if (i >= 0)
                if (dr["已红冲"] != DBNull.Value)
                    _已红冲 = int.Parse(dr["已红冲"].ToString());

            i = dr.Table.Columns.IndexOf("备注");
            if (i >= 0)
                if (dr["备注"] != DBNull.Value)
                    _备注 = dr["备注"].ToString();

            i = dr.Table.Columns.IndexOf("作废人员");
            if (i >= 0)
                if (dr["作废人员"] != DBNull.Value)
                    _作废人员 = dr["作废人员"].ToString();

            // This is the last step. 作废时间 stays at its earlier value unless the row carries a
            // non-null value that DateTime.Parse accepts.
            i = dr.Table.Columns.IndexOf("作废时间");
            if (i >= 0)
                if (dr["作废时间"] != DBNull.Value)
                    _作废时间 = DateTime.Parse(dr["作废时间"].ToString());
        }



	}
}
