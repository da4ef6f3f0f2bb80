/*
 * Holds one row's worth of values as private fields behind plain get/set properties, filled either
 * by hand or from an ADO.NET DataRow through Mapping. The constructor first puts every field at a
 * fixed default, and Mapping then overwrites only the fields whose matching column exists and
 * holds a non-null value. Anything Mapping skips keeps its earlier value, so calling Mapping on an
 * object that was already filled mixes the old and new rows.
 */
namespace Parameters
{
	public  class o_Soldalix_Out
	{		
		/// <summary>
		/// Each property has one backing field here, and its column in Mapping has the same name
		/// without the leading underscore.
		/// </summary>
		private int _销售帐ID;
		private int _销售票ID;
		private int _商品ID;
		private int _仓库ID;
		private int _序号;
		private System.DateTime _时间;
		private decimal  _数量;
		private decimal  _进价;
		private decimal  _卖价;
		private decimal  _成本金额;
		private decimal  _销售金额;
		private decimal  _利润;
		private string _批号;
		private string _是否积分;
		private decimal  _副数量;
		private int _赠品标志;
		private string _序列号;
		private string _帐备注;
		private System.DateTime _有效期;
		private int _帐供应商ID;
		private decimal  _折前售价;
		private int _退入仓库ID;
		private decimal  _折扣;
				
		public  int 销售帐ID
		{ 
			get { return _销售帐ID ;} 
			set { _销售帐ID = value ;} 
		}
		
		public  int 销售票ID
		{ 
			get { return _销售票ID ;} 
			set { _销售票ID = value ;} 
		}
		
		public  int 商品ID
		{ 
			get { return _商品ID ;} 
			set { _商品ID = value ;} 
		}
		
		public  int 仓库ID
		{ 
			get { return _仓库ID ;} 
			set { _仓库ID = value ;} 
		}
		
		public  int 序号
		{ 
			get { return _序号 ;} 
			set { _序号 = value ;} 
		}
		
		public  System.DateTime 时间
		{ 
			get { return _时间 ;} 
			set { _时间 = value ;} 
		}
		
		public  decimal  数量
		{ 
			get { return _数量 ;} 
			set { _数量 = value ;} 
		}
		
		public  decimal  进价
		{ 
			get { return _进价 ;} 
			set { _进价 = value ;} 
		}
		
		public  decimal  卖价
		{ 
			get { return _卖价 ;} 
			set { _卖价 = value ;} 
		}
		
		public  decimal  成本金额
		{ 
			get { return _成本金额 ;} 
			set { _成本金额 = value ;} 
		}
		
		public  decimal  销售金额
		{ 
			get { return _销售金额 ;} 
			set { _销售金额 = value ;} 
		}
		
		public  decimal  利润
		{ 
			get { return _利润 ;} 
			set { _利润 = value ;} 
		}
		
		public string 批号
		{ 
			get { return _批号 ;} 
			set { _批号 = value ;} 
		}
		
		public string 是否积分
		{ 
			get { return _是否积分 ;} 
			set { _是否积分 = value ;} 
		}
		
		public  decimal  副数量
		{ 
			get { return _副数量 ;} 
			set { _副数量 = value ;} 
		}
		
		public  int 赠品标志
		{ 
			get { return _赠品标志 ;} 
			set { _赠品标志 = value ;} 
		}
		
		public string 序列号
		{ 
			get { return _序列号 ;} 
			set { _序列号 = value ;} 
		}
		
		public string 帐备注
		{ 
			get { return _帐备注 ;} 
			set { _帐备注 = value ;} 
		}
		
		public System.DateTime 有效期
		{ 
			get { return _有效期 ;} 
			set { _有效期 = value ;} 
		}
		
		public  int 帐供应商ID
		{ 
			get { return _帐供应商ID ;} 
			set { _帐供应商ID = value ;} 
		}
		
		public  decimal  折前售价
		{ 
			get { return _折前售价 ;} 
			set { _折前售价 = value ;} 
		}
		
		public  int 退入仓库ID
		{ 
			get { return _退入仓库ID ;} 
			set { _退入仓库ID = value ;} 
		}
		
		public  decimal  折扣
		{ 
			get { return _折扣 ;} 
			set { _折扣 = value ;} 
		}
		
				
		/// <summary>
		/// Sets the defaults that Mapping leaves in place for missing or DBNull columns: 0 for
		/// numbers, DateTime.MinValue for dates and the empty string for text.
		/// </summary>
		public o_Soldalix_Out()
		{ 
			_销售帐ID=0;
			_销售票ID=0;
			_商品ID=0;
			_仓库ID=0;
			_序号=0;
			_时间=System.DateTime.MinValue;
			_数量=0;
			_进价=0;
			_卖价=0;
			_成本金额=0;
			_销售金额=0;
			_利润=0;
			// Text fields start as "" rather than null, so a getter on an unmapped text property
			// returns an empty string.
			_批号="";
			_是否积分="";
			_副数量=0;
			_赠品标志=0;
			_序列号="";
			_帐备注="";
			_有效期=System.DateTime.MinValue;
			_帐供应商ID=0;
			_折前售价=0;
			_退入仓库ID=0;
			_折扣=0;
		}
		
		/// <summary>
		/// Copies columns of dr into the fields in declaration order, reading each value through
		/// ToString and then parsing it for the field's type. A column that is absent or DBNull
		/// leaves its field unchanged. If a parse throws, the exception leaves Mapping, and the
		/// fields already assigned keep their new values. Fields after the failing one keep their
		/// old values.
		/// </summary>
		public void Mapping(System.Data.DataRow dr)
		{
						// The IndexOf check comes before the indexer because dr["name"] throws for
						// a column the table does not have. The index is used only for this
						// existence test.
						int _销售帐ID_index=dr.Table.Columns.IndexOf("销售帐ID");
			
			if(_销售帐ID_index>=0)
			if	(dr["销售帐ID"]!=System.DBNull.Value)	
			{_销售帐ID= int.Parse( dr["销售帐ID"].ToString());}

			
			int _销售票ID_index=dr.Table.Columns.IndexOf("销售票ID");
			
			if(_销售票ID_index>=0)
			if	(dr["销售票ID"]!=System.DBNull.Value)	
			{_销售票ID= int.Parse( dr["销售票ID"].ToString());}

			
			int _商品ID_index=dr.Table.Columns.IndexOf("商品ID");
			
			if(_商品ID_index>=0)
			if	(dr["商品ID"]!=System.DBNull.Value)	
			{_商品ID= int.Parse( dr["商品ID"].ToString());}

			
			int _仓库ID_index=dr.Table.Columns.IndexOf("仓库ID");
			
			if(_仓库ID_index>=0)
			if	(dr["仓库ID"]!=System.DBNull.Value)	
			{_仓库ID= int.Parse( dr["仓库ID"].ToString());}

			
			int _序号_index=dr.Table.Columns.IndexOf("序号");
			
			if(_序号_index>=0)
			if	(dr["序号"]!=System.DBNull.Value)	
			{_序号= int.Parse( dr["序号"].ToString());}

			
			int _时间_index=dr.Table.Columns.IndexOf("时间");
			
			if(_时间_index>=0)
			if	(dr["时间"]!=System.DBNull.Value)	
			{_时间= System.DateTime.Parse( dr["时间"].ToString());}

			
			int _数量_index=dr.Table.Columns.IndexOf("数量");
			
			if(_数量_index>=0)
			if	(dr["数量"]!=System.DBNull.Value)	
			{_数量= decimal.Parse( dr["数量"].ToString());}

			
			int _进价_index=dr.Table.Columns.IndexOf("进价");
			
			if(_进价_index>=0)
			if	(dr["进价"]!=System.DBNull.Value)	
			{_进价= decimal.Parse( dr["进价"].ToString());}

			
			int _卖价_index=dr.Table.Columns.IndexOf("卖价");
			
			if(_卖价_index>=0)
			if	(dr["卖价"]!=System.DBNull.Value)	
			{_卖价= decimal.Parse( dr["卖价"].ToString());}

			
			int _成本金额_index=dr.Table.Columns.IndexOf("成本金额");
			
			if(_成本金额_index>=0)
			if	(dr["成本金额"]!=System.DBNull.Value)	
			{_成本金额= decimal.Parse( dr["成本金额"].ToString());}

			
			int _销售金额_index=dr.Table.Columns.IndexOf("销售金额");
			
			if(_销售金额_index>=0)
			if	(dr["销售金额"]!=System.DBNull.Value)	
			{_销售金额= decimal.Parse( dr["销售金额"].ToString());}

			
			int _利润_index=dr.Table.Columns.IndexOf("利润");
			
			if(_利润_index>=0)
			if	(dr["利润"]!=System.DBNull.Value)	
			{_利润= decimal.Parse( dr["利润"].ToString());}

			
			int _批号_index=dr.Table.Columns.IndexOf("批号");
			
			if(_批号_index>=0)
			if	(dr["批号"]!=System.DBNull.Value)	
			{_批号= dr["批号"].ToString();}

			
			int _是否积分_index=dr.Table.Columns.IndexOf("是否积分");
			
			if(_是否积分_index>=0)
			if	(dr["是否积分"]!=System.DBNull.Value)	
			{_是否积分= dr["是否积分"].ToString();}

			
			int _副数量_index=dr.Table.Columns.IndexOf("副数量");
			
			if(_副数量_index>=0)
			if	(dr["副数量"]!=System.DBNull.Value)	
			{_副数量= decimal.Parse( dr["副数量"].ToString());}

			
			int _赠品标志_index=dr.Table.Columns.IndexOf("赠品标志");
			
			if(_赠品标志_index>=0)
			if	(dr["赠品标志"]!=System.DBNull.Value)	
			{_赠品标志= int.Parse( dr["赠品标志"].ToString());}

			
			int _序列号_index=dr.Table.Columns.IndexOf("序列号");
			
			if(_序列号_index>=0)
			if	(dr["序列号"]!=System.DBNull.Value)	
			{_序列号= dr["序列号"].ToString();}

			
			int _帐备注_index=dr.Table.Columns.IndexOf("帐备注");
			
			if(_帐备注_index>=0)
			if	(dr["帐备注"]!=System.DBNull.Value)	
			{_帐备注= dr["帐备注"].ToString();}

			
			int _有效期_index=dr.Table.Columns.IndexOf("有效期");
			
			// Like 时间, this field stays at DateTime.MinValue when the column is missing or DBNull.
			if(_有效期_index>=0)
			if	(dr["有效期"]!=System.DBNull.Value)	
			{_有效期= System.DateTime.Parse( dr["有效期"].ToString());}

			
			int _帐供应商ID_index=dr.Table.Columns.IndexOf("帐供应商ID");
			
			if(_帐供应商ID_index>=0)
			if	(dr["帐供应商ID"]!=System.DBNull.Value)	
			{_帐供应商ID= int.Parse( dr["帐供应商ID"].ToString());}

			
			int _折前售价_index=dr.Table.Columns.IndexOf("折前售价");
			
			if(_折前售价_index>=0)
			if	(dr["折前售价"]!=System.DBNull.Value)	
			{_折前售价= decimal.Parse( dr["折前售价"].ToString());}

			
			int _退入仓库ID_index=dr.Table.Columns.IndexOf("退入仓库ID");
			
			if(_退入仓库ID_index>=0)
			if	(dr["退入仓库ID"]!=System.DBNull.Value)	
			{_退入仓库ID= int.Parse( dr["退入仓库ID"].ToString());}

			
			int _折扣_index=dr.Table.Columns.IndexOf("折扣");
			
			// This is the last column read; after it, every field either holds its parsed value or
			// whatever it held before the call.
			if(_折扣_index>=0)
			if	(dr["折扣"]!=System.DBNull.Value)	
			{_折扣= decimal.Parse( dr["折扣"].ToString());}

		}
	}
}
