/*
 * Holds one row of a record as typed fields. The constructor sets every field to a zero,
 * empty-string or DateTime.MinValue default, and Mapping then overwrites each field whose column
 * in a given DataRow is not DBNull. Integer, decimal and date cells are converted by turning the
 * cell into text with ToString and parsing that text back. Each value is exposed through a plain
 * get/set property over its private field.
 */
using System;

namespace Parameters
{
	public class o_JiFen_DuiXian
	{
		/// <summary>
		/// These defaults are what stay for any column that Mapping finds DBNull, so a null 顾客ID
		/// reads as 0 and a null 日期 as DateTime.MinValue.
		/// </summary>
		public o_JiFen_DuiXian()
		{
			this._兑现记录ID = 0;
			this._顾客ID = 0;
			this._日期 = DateTime.MinValue;
			this._消耗积分 = 0;
			this._积分余额 = 0;
			this._兑现商品 = "";
			this._兑现商品ID = 0;
			this._操作员 = "";
			this._备注 = "";
			this._积分兑现或积分调整 = "";
			this._销售票ID = 0;
		}

		/// <summary>
		/// Each of the eleven columns is looked up by name, so a DataRow missing any of them throws
		/// from the indexer. A non-null cell whose text does not parse throws FormatException, and
		/// the fields mapped before it stay set.
		/// </summary>
		public void Mapping(System.Data.DataRow dr)
		{
			if(dr["兑现记录ID"] != System.DBNull.Value )
			{
				this._兑现记录ID = int.Parse(dr["兑现记录ID"].ToString());
			}

			if(dr["顾客ID"] != System.DBNull.Value )
			{
				this._顾客ID = int.Parse(dr["顾客ID"].ToString());
			}

			if(dr["日期"] != System.DBNull.Value )
			{
				// The cell is formatted and reparsed under the current culture, so a date survives
				// only if both steps use the same culture.
				this._日期 = DateTime.Parse(dr["日期"].ToString());
			}

			if(dr["消耗积分"] != System.DBNull.Value )
			{
				// For example, a cell of 12.50 becomes the text "12.50" and parses back to 12.50m
				// under a culture whose decimal separator is a period.
				this._消耗积分 = decimal.Parse(dr["消耗积分"].ToString());
			}

			if(dr["积分余额"] != System.DBNull.Value )
			{
				this._积分余额 = decimal.Parse(dr["积分余额"].ToString());
			}

			if(dr["兑现商品"] != System.DBNull.Value )
			{
				this._兑现商品 = dr["兑现商品"].ToString();
			}

			if(dr["兑现商品ID"] != System.DBNull.Value )
			{
				this._兑现商品ID = int.Parse(dr["兑现商品ID"].ToString());
			}

			if(dr["操作员"] != System.DBNull.Value )
			{
				this._操作员 = dr["操作员"].ToString();
			}

			if(dr["备注"] != System.DBNull.Value )
			{
				this._备注 = dr["备注"].ToString();
			}

			if(dr["积分兑现或积分调整"] != System.DBNull.Value )
			{
				this._积分兑现或积分调整 = dr["积分兑现或积分调整"].ToString();
			}

			if(dr["销售票ID"] != System.DBNull.Value )
			{
				this._销售票ID = int.Parse(dr["销售票ID"].ToString());
			}

		}

		#region "fields and properties"

		private int _兑现记录ID;
		public int 兑现记录ID
		{
			set{ this._兑现记录ID=value;}
			get{return this._兑现记录ID;}
		}
		private int _顾客ID;
		public int 顾客ID
		{
			set{ this._顾客ID=value;}
			get{return this._顾客ID;}
		}
		private DateTime _日期;
		public DateTime 日期
		{
			set{ this._日期=value;}
			get{return this._日期;}
		}
		private decimal _消耗积分;
		public decimal 消耗积分
		{
			set{ this._消耗积分=value;}
			get{return this._消耗积分;}
		}
		private decimal _积分余额;
		public decimal 积分余额
		{
			set{ this._积分余额=value;}
			get{return this._积分余额;}
		}
		private string _兑现商品;
		public string 兑现商品
		{
			set{ this._兑现商品=value;}
			get{return this._兑现商品;}
		}
		private int _兑现商品ID;
		public int 兑现商品ID
		{
			set{ this._兑现商品ID=value;}
			get{return this._兑现商品ID;}
		}
		private string _操作员;
		public string 操作员
		{
			set{ this._操作员=value;}
			get{return this._操作员;}
		}
		private string _备注;
		public string 备注
		{
			set{ this._备注=value;}
			get{return this._备注;}
		}
		private string _积分兑现或积分调整;
		public string 积分兑现或积分调整
		{
			set{ this._积分兑现或积分调整=value;}
			get{return this._积分兑现或积分调整;}
		}
		private int _销售票ID;
		public int 销售票ID
		{
			set{ this._销售票ID=value;}
			get{return this._销售票ID;}
		}
		#endregion "fields and properties"
	}
}
