/*
 * Holds one stock-in line in memory: IDs linking it to a stock-in ledger and ticket, a product,
 * its quantities and prices, and descriptive text. The constructor gives every field a zero,
 * empty-string or DateTime.MinValue default, so a fresh object holds no null strings. Mapping then
 * copies values from a DataRow one column at a time. It overwrites a field only when the row's
 * table has that column and the cell is not DBNull. Callers read and change the results through
 * the properties. The usual order is to construct the object and then call Mapping. Any field the
 * row does not supply keeps its default or whatever was set before.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Parameters
{
	/// <summary>
	/// SoldalixNew 的摘要说明。
	/// 实现将数据表ZhangNew相关数据从DataRow装载进内存
	/// </summary>
	public class o_Soldalix_InNew
	{
		/// <summary>
		/// _入库帐ID and _入库票ID stay 0 until Mapping finds a matching non-null column, so a 0 here can
		/// mean the row did not carry the ID.
		/// </summary>
		private int _入库帐ID; 
		private int _入库票ID;
		/// <summary>
		/// _商品ID is loaded the same way and stays 0 when its column is absent or null.
		/// </summary>
		private int _商品ID;
		/// <summary>
		/// _序号 is filled only from the row. Nothing in this type numbers lines itself.
		/// </summary>
		private int _序号;
		/// <summary>
		/// Defaults to DateTime.MinValue. Callers can compare against that value to see whether the
		/// row supplied a time.
		/// </summary>
		private DateTime _时间;
		/// <summary>
		/// _数量 and _副数量 are decimal and hold exactly the value parsed from the column's text, so a
		/// quantity such as 2.5 keeps its fraction.
		/// </summary>
		private decimal _数量;
		private decimal _副数量;
		private decimal _进价;
		/// <summary>
		/// _金额 is loaded as stored. Mapping does not derive it from _数量 and _进价, so the three can
		/// disagree if the source row does.
		/// </summary>
		private decimal _金额;
		/// <summary>
		/// The string fields start as "" in the constructor. Mapping replaces them only with the
		/// text of a non-null cell, so after loading they are null only if a caller sets null
		/// through a property.
		/// </summary>
		private string _品名;
		private string _规格;
		private string _单位;
		private string _副单位;
		private decimal _零售价;
		private string _分类编号;
		private string _条码;
		private string _批号;
		private string _备注;
		private string _品牌;
		private string _序列号;
		private string _帐备注;
		/// <summary>
		/// _有效期 follows the same rule as _时间: DateTime.MinValue until a non-null column value is
		/// parsed.
		/// </summary>
		private System.DateTime _有效期;
		private string _商家编码;
		/// <summary>
		/// _预警下限 through _最低限价 are independent decimals, each loaded from a column of the same
		/// name. No ordering between them, such as minimum below reference price, is checked here.
		/// </summary>
		private decimal _预警下限;
		private decimal _默认进价;
		private decimal _参考售价1;
		private decimal _参考售价2;
		private decimal _参考售价3;
		private decimal _最低限价;

        
        /// <summary>
        /// Each accessor carries MethodImplOptions.NoInlining, which tells the JIT to keep the
        /// getter and setter as real method calls instead of inlining them. Apart from that, every
        /// property here is a plain read or write of its backing field, with no validation.
        /// </summary>
        public int 入库帐ID
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _入库帐ID ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _入库帐ID = value; }
		}
        public int 入库票ID
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _入库票ID ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _入库票ID = value; }
		}
        public int 商品ID
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _商品ID ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _商品ID = value; }
		}
        public int 序号
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _序号 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _序号 = value; }
		}
        /// <summary>
        /// 时间 returns DateTime.MinValue when neither Mapping nor a caller has set it.
        /// </summary>
        public DateTime 时间
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _时间 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _时间 = value; }
		}
        public decimal 数量
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _数量 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _数量 = value; }
		}
        public decimal 副数量
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _副数量 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _副数量 = value; }
		}
        public decimal 进价
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _进价 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _进价 = value; }
		}
        public decimal 金额
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _金额 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _金额 = value; }
		}
        /// <summary>
        /// The string properties accept any value, including null, even though the constructor and
        /// Mapping never store null.
        /// </summary>
        public string 品名
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _品名 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _品名 = value; }
		}
        public string 规格
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _规格 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _规格 = value; }
		}
        public string 单位
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _单位 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _单位 = value; }
		}
        public string 副单位
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _副单位 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _副单位 = value; }
		}
        public decimal 零售价
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _零售价 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _零售价 = value; }
		}
        public string 分类编号
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _分类编号 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _分类编号 = value; }
		}
        public string 条码
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _条码 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _条码 = value; }
		}
        public string 批号
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _批号 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _批号 = value; }
		}
        public string 备注
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _备注 ; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _备注 = value; }
		}
        public string 品牌
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _品牌; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _品牌 = value; }
        }
        public string 序列号
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _序列号; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _序列号 = value; }
        }
        public string 帐备注
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _帐备注; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _帐备注 = value; }
        }

        /// <summary>
        /// 有效期 returns DateTime.MinValue when no non-null 有效期 column was loaded.
        /// </summary>
        public System.DateTime 有效期
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _有效期; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _有效期 = value; }
        }

        public  string  商家编码
		{
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _商家编码; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _商家编码 = value; }
		}

        public decimal 预警下限
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _预警下限; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _预警下限 = value; }
        }

        public decimal 默认进价
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _默认进价; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _默认进价 = value; }
        }

        /// <summary>
        /// 参考售价1, 参考售价2 and 参考售价3 map to three separate columns and are never filled from one
        /// another.
        /// </summary>
        public decimal 参考售价1
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _参考售价1; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _参考售价1 = value; }
        }

        public decimal 参考售价2
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _参考售价2; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _参考售价2 = value; }
        }

        public decimal 参考售价3
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _参考售价3; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _参考售价3 = value; }
        }

        public decimal 最低限价
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return _最低限价; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { _最低限价 = value; }
        }


        #region Constructors
            /// <summary>
            /// Sets every field to a known default so that Mapping can leave absent or null columns
            /// untouched and the object still reads as zero, empty or DateTime.MinValue.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public o_Soldalix_InNew() 
		{
			_入库帐ID = 0;
			_入库票ID = 0;
			_商品ID = 0;
			_序号 = 0;
			// DateTime.MinValue, not DateTime.Now, is the default, so an unloaded time can be told
			// apart from a real one.
			_时间 = DateTime.MinValue;
			_数量 = 0;
			_副数量 = 0;//2011年7月12日 加副数量
			_进价 = 0;
			_金额 = 0;
			_品名 = "";
			_规格 = "";
			_单位 = "";
			_副单位 = "";
			_零售价 = 0;
			_分类编号 = "";
			_条码 = "";
			_批号 = "";
			_备注 = "";
			_品牌 = "";
			_序列号 = "";
            _帐备注 = "";
            // _有效期 uses the same DateTime.MinValue default as _时间.
            _有效期 = DateTime.MinValue;
            _商家编码 = "";
            _预警下限 = 0;
            _默认进价 = 0;
            _参考售价1 = 0;
            _参考售价2 = 0;
            _参考售价3 = 0;
            _最低限价 = 0;
        }
        #endregion
        #region 装载数据[Mapping(DataRow dr)]
        /// <param name="dr" type="System.Data.DataRow">
        /// <para>
        /// 被装载的数据行
        /// </para>
        /// </param>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Mapping(DataRow dr) 
		{
			// iIndex is reused for each column and only its sign matters. The method never resets
			// fields, so calling Mapping a second time with another row keeps values from the
			// first row wherever the second lacks the column or holds DBNull.
			int iIndex ;

			// DataColumnCollection.IndexOf returns -1 for a missing column. This lets rows from
			// queries that select only some columns load without an exception, while indexing dr
			// by an unknown name would throw. A null dr fails here with NullReferenceException
			// before any field changes.
			iIndex = dr.Table.Columns.IndexOf("入库帐ID");
			if (iIndex >=0)
			{
				// The DBNull test keeps the default instead of parsing. The integer is read by
				// turning the cell into text and calling int.Parse. A cell whose text is "12.0"
				// therefore throws FormatException, and a value beyond Int32 range throws
				// OverflowException. In both cases the fields after this one are not loaded.
				if (dr["入库帐ID"] != DBNull.Value)
					_入库帐ID = int.Parse(dr["入库帐ID"].ToString()); 
			}

			iIndex = dr.Table.Columns.IndexOf("入库票ID");
			if (iIndex >=0)
			{
				if (dr["入库票ID"] != DBNull.Value)
					_入库票ID = int.Parse(dr["入库票ID"].ToString()); 
			}

			iIndex = dr.Table.Columns.IndexOf("商品ID");
			if (iIndex >=0)
			{
				if (dr["商品ID"] != DBNull.Value)
					_商品ID = int.Parse(dr["商品ID"].ToString()); 
			}

			iIndex = dr.Table.Columns.IndexOf("序号");
			if (iIndex >=0)
			{
				if (dr["序号"] != DBNull.Value)
					_序号 = int.Parse(dr["序号"].ToString()); 
			}

			// 时间 goes through ToString and DateTime.Parse, both using the current culture. A
			// stored 12:00:00.750 becomes "12:00:00"-style text under the default format, so it
			// loads as 12:00:00 and loses the milliseconds.
			iIndex = dr.Table.Columns.IndexOf("时间");
			if (iIndex >=0)
			{
				if (dr["时间"] != DBNull.Value)
					_时间 = DateTime.Parse(dr["时间"].ToString()); 
			}

			// decimal.Parse reads the cell's text under the current culture. A stored 3.50 prints
			// as "3.50" and comes back as 3.50m with its scale kept. Text that does not parse
			// throws and stops the load at this column.
			iIndex = dr.Table.Columns.IndexOf("数量");
			if (iIndex >=0)
			{
				if (dr["数量"] != DBNull.Value)
					_数量 = decimal.Parse(dr["数量"].ToString()); 
			}

			iIndex = dr.Table.Columns.IndexOf("副数量");
			if (iIndex >= 0)
			{
				if (dr["副数量"] != DBNull.Value)
					_副数量 = decimal.Parse(dr["副数量"].ToString());
			}

			// 进价 is parsed like 数量. A parse failure here leaves 进价 and every later field at its
			// previous value.
			iIndex = dr.Table.Columns.IndexOf("进价");
			if (iIndex >=0)
			{
				if (dr["进价"] != DBNull.Value)
					_进价 = decimal.Parse(dr["进价"].ToString()); 
			}

			iIndex = dr.Table.Columns.IndexOf("金额");
			if (iIndex >=0)
			{
				if (dr["金额"] != DBNull.Value)
					_金额 = decimal.Parse(dr["金额"].ToString()); 
			}

			// For text fields, any non-null cell is turned into text with ToString. A numeric cell
			// in a text column still loads, for example 42 becomes "42".
			iIndex = dr.Table.Columns.IndexOf("品名");
			if (iIndex >=0)
			{
				if (dr["品名"] != DBNull.Value)
					_品名 = dr["品名"].ToString(); 
			}

			iIndex = dr.Table.Columns.IndexOf("规格");
			if (iIndex >=0)
			{
				if (dr["规格"] != DBNull.Value)
					_规格 = dr["规格"].ToString(); 
			}

			iIndex = dr.Table.Columns.IndexOf("单位");
			if (iIndex >=0)
			{
				if (dr["单位"] != DBNull.Value)
					_单位 = dr["单位"].ToString(); 
			}

			iIndex = dr.Table.Columns.IndexOf("副单位");
			if (iIndex >=0)
			{
				if (dr["副单位"] != DBNull.Value)
					_副单位 = dr["副单位"].ToString(); 
			}

			// 零售价 is parsed like the other decimals and is separate from the 参考售价 columns loaded
			// later.
			iIndex = dr.Table.Columns.IndexOf("零售价");
			if (iIndex >=0)
			{
				if (dr["零售价"] != DBNull.Value)
					_零售价 = decimal.Parse(dr["零售价"].ToString()); 
			}

			// 分类编号 and 条码 are kept as text, so leading zeros such as "007" survive.
			iIndex = dr.Table.Columns.IndexOf("分类编号");
			if (iIndex >=0)
			{
				if (dr["分类编号"] != DBNull.Value)
					_分类编号 = dr["分类编号"].ToString(); 
			}

			iIndex = dr.Table.Columns.IndexOf("条码");
			if (iIndex >=0)
			{
				if (dr["条码"] != DBNull.Value)
					_条码 = dr["条码"].ToString(); 
			}

			// 批号 and 序列号 are copied verbatim with no trimming or format check.
			iIndex = dr.Table.Columns.IndexOf("批号");
			if (iIndex >=0)
			{
				if (dr["批号"] != DBNull.Value)
					_批号 = dr["批号"].ToString(); 
			}

			iIndex = dr.Table.Columns.IndexOf("备注");
			if (iIndex >=0)
			{
				if (dr["备注"] != DBNull.Value)
					_备注 = dr["备注"].ToString(); 
			}

			iIndex = dr.Table.Columns.IndexOf("品牌");
			if (iIndex >=0)
			{
				if (dr["品牌"] != DBNull.Value)
					_品牌 = dr["品牌"].ToString(); 
			}

			iIndex = dr.Table.Columns.IndexOf("序列号");
			if (iIndex >=0)
			{
				if (dr["序列号"] != DBNull.Value)
					_序列号 = dr["序列号"].ToString(); 
			}

            // 帐备注 maps to its own column and is never taken from 备注.
            iIndex = dr.Table.Columns.IndexOf("帐备注");
            if (iIndex >= 0)
            {
                if (dr["帐备注"] != DBNull.Value)
                    _帐备注 = dr["帐备注"].ToString();
            }

            // 有效期 is parsed from the cell's current-culture text like 时间, so the same precision
            // and culture rules apply.
            iIndex = dr.Table.Columns.IndexOf("有效期");
            if (iIndex >= 0)
            {
                if (dr["有效期"] != DBNull.Value)
                    _有效期 = DateTime.Parse(dr["有效期"].ToString());
            }

            // 商家编码 is stored as text even when the column holds digits only.
            iIndex = dr.Table.Columns.IndexOf("商家编码");
            if (iIndex >= 0)
            {
                if (dr["商家编码"] != DBNull.Value)
                    _商家编码 = dr["商家编码"].ToString();
            }

            // 预警下限 is parsed as decimal. A null cell leaves 0, which cannot be told apart from a
            // stored 0.
            iIndex = dr.Table.Columns.IndexOf("预警下限");
            if (iIndex >= 0)
            {
                if (dr["预警下限"] != DBNull.Value)
                    _预警下限 = decimal.Parse(dr["预警下限"].ToString());
            }

            // 默认进价 is loaded independently of 进价. Neither value fills in for the other when one is
            // missing.
            iIndex = dr.Table.Columns.IndexOf("默认进价");
            if (iIndex >= 0)
            {
                if (dr["默认进价"] != DBNull.Value)
                    _默认进价 = decimal.Parse(dr["默认进价"].ToString());
            }

            // Each 参考售价 column is parsed separately. A missing 参考售价2 column does not stop 参考售价3
            // from loading.
            iIndex = dr.Table.Columns.IndexOf("参考售价1");
            if (iIndex >= 0)
            {
                if (dr["参考售价1"] != DBNull.Value)
                    _参考售价1 = decimal.Parse(dr["参考售价1"].ToString());
            }

            iIndex = dr.Table.Columns.IndexOf("参考售价2");
            if (iIndex >= 0)
            {
                if (dr["参考售价2"] != DBNull.Value)
                    _参考售价2 = decimal.Parse(dr["参考售价2"].ToString());
            }

            iIndex = dr.Table.Columns.IndexOf("参考售价3");
            if (iIndex >= 0)
            {
                if (dr["参考售价3"] != DBNull.Value)
                    _参考售价3 = decimal.Parse(dr["参考售价3"].ToString());
            }

            // 最低限价 is the last column read. After this the method returns with no check across
            // fields, so any consistency between prices and quantities is left to the caller.
            iIndex = dr.Table.Columns.IndexOf("最低限价");
            if (iIndex >= 0)
            {
                if (dr["最低限价"] != DBNull.Value)
                    _最低限价 = decimal.Parse(dr["最低限价"].ToString());
            }

        }



        #endregion

    }
}
