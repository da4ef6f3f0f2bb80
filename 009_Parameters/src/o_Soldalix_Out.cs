namespace Parameters
{
	/// <summary>
	/// One sales ledger line. Every field starts at a defined value, so a row that lacks some
	/// columns still yields a usable record.
	/// </summary>
	public  class o_Soldalix_Out
	{		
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
		/// Zero, the empty string and DateTime.MinValue stand for "not set". Strings start empty
		/// rather than null, and Mapping overwrites only fields whose column is present and
		/// non-null.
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
		/// Copies columns of dr into the fields by fixed column name. A missing column or a DBNull
		/// value leaves the field as it was, so reusing an object across rows keeps values from an
		/// earlier row. Each value passes through its text form and is parsed in the current
		/// culture. If the text does not parse, Parse throws: fields mapped before that point are
		/// already overwritten, and later ones stay unchanged.
		/// </summary>
		public void Mapping(System.Data.DataRow dr)
		{
						// IndexOf returns -1 for an absent column. The check is needed because
						// indexing a DataRow by a missing name throws.
						int _销售帐ID_index=dr.Table.Columns.IndexOf("AccOutID");
			
			if(_销售帐ID_index>=0)
			if	(dr["AccOutID"]!=System.DBNull.Value)	
			{_销售帐ID= int.Parse( dr["AccOutID"].ToString());}

			
			int _销售票ID_index=dr.Table.Columns.IndexOf("TicketOutID");
			
			if(_销售票ID_index>=0)
			if	(dr["TicketOutID"]!=System.DBNull.Value)	
			{_销售票ID= int.Parse( dr["TicketOutID"].ToString());}

			
			int _商品ID_index=dr.Table.Columns.IndexOf("GoodsID");
			
			if(_商品ID_index>=0)
			if	(dr["GoodsID"]!=System.DBNull.Value)	
			{_商品ID= int.Parse( dr["GoodsID"].ToString());}

			
			int _仓库ID_index=dr.Table.Columns.IndexOf("StorageID");
			
			if(_仓库ID_index>=0)
			if	(dr["StorageID"]!=System.DBNull.Value)	
			{_仓库ID= int.Parse( dr["StorageID"].ToString());}

			
			int _序号_index=dr.Table.Columns.IndexOf("SN");
			
			if(_序号_index>=0)
			if	(dr["SN"]!=System.DBNull.Value)	
			{_序号= int.Parse( dr["SN"].ToString());}

			
			// Going through ToString and Parse keeps only whole seconds, so 10:15:30.750 comes
			// back as 10:15:30.
			int _时间_index=dr.Table.Columns.IndexOf("ODATE");
			
			if(_时间_index>=0)
			if	(dr["ODATE"]!=System.DBNull.Value)	
			{_时间= System.DateTime.Parse( dr["ODATE"].ToString());}

			
			// Decimal fields accept fractional text, so a quantity of 2.5 is kept. The int fields
			// need whole-number text such as "3", and "3.0" throws.
			int _数量_index=dr.Table.Columns.IndexOf("CNT");
			
			if(_数量_index>=0)
			if	(dr["CNT"]!=System.DBNull.Value)	
			{_数量= decimal.Parse( dr["CNT"].ToString());}

			
			int _进价_index=dr.Table.Columns.IndexOf("InPrice");
			
			if(_进价_index>=0)
			if	(dr["InPrice"]!=System.DBNull.Value)	
			{_进价= decimal.Parse( dr["InPrice"].ToString());}

			
			int _卖价_index=dr.Table.Columns.IndexOf("OutPrice");
			
			if(_卖价_index>=0)
			if	(dr["OutPrice"]!=System.DBNull.Value)	
			{_卖价= decimal.Parse( dr["OutPrice"].ToString());}

			
			int _成本金额_index=dr.Table.Columns.IndexOf("JPrice");
			
			if(_成本金额_index>=0)
			if	(dr["JPrice"]!=System.DBNull.Value)	
			{_成本金额= decimal.Parse( dr["JPrice"].ToString());}

			
			int _销售金额_index=dr.Table.Columns.IndexOf("SPrice");
			
			if(_销售金额_index>=0)
			if	(dr["SPrice"]!=System.DBNull.Value)	
			{_销售金额= decimal.Parse( dr["SPrice"].ToString());}

			
			int _利润_index=dr.Table.Columns.IndexOf("PRORE");
			
			if(_利润_index>=0)
			if	(dr["PRORE"]!=System.DBNull.Value)	
			{_利润= decimal.Parse( dr["PRORE"].ToString());}

			
			int _批号_index=dr.Table.Columns.IndexOf("Lot");
			
			if(_批号_index>=0)
			if	(dr["Lot"]!=System.DBNull.Value)	
			{_批号= dr["Lot"].ToString();}

			
			int _是否积分_index=dr.Table.Columns.IndexOf("PreferNeedDeduct");
			
			if(_是否积分_index>=0)
			if	(dr["PreferNeedDeduct"]!=System.DBNull.Value)	
			{_是否积分= dr["PreferNeedDeduct"].ToString();}

			
			int _副数量_index=dr.Table.Columns.IndexOf("SecondCnt");
			
			if(_副数量_index>=0)
			if	(dr["SecondCnt"]!=System.DBNull.Value)	
			{_副数量= decimal.Parse( dr["SecondCnt"].ToString());}

			
			int _赠品标志_index=dr.Table.Columns.IndexOf("AF");
			
			if(_赠品标志_index>=0)
			if	(dr["AF"]!=System.DBNull.Value)	
			{_赠品标志= int.Parse( dr["AF"].ToString());}

			
			int _序列号_index=dr.Table.Columns.IndexOf("SerialCode");
			
			if(_序列号_index>=0)
			if	(dr["SerialCode"]!=System.DBNull.Value)	
			{_序列号= dr["SerialCode"].ToString();}

			
			int _帐备注_index=dr.Table.Columns.IndexOf("DocContent");
			
			if(_帐备注_index>=0)
			if	(dr["DocContent"]!=System.DBNull.Value)	
			{_帐备注= dr["DocContent"].ToString();}

			
			int _有效期_index=dr.Table.Columns.IndexOf("ValidDate");
			
			if(_有效期_index>=0)
			if	(dr["ValidDate"]!=System.DBNull.Value)	
			{_有效期= System.DateTime.Parse( dr["ValidDate"].ToString());}

			
			int _帐供应商ID_index=dr.Table.Columns.IndexOf("SupplyID");
			
			if(_帐供应商ID_index>=0)
			if	(dr["SupplyID"]!=System.DBNull.Value)	
			{_帐供应商ID= int.Parse( dr["SupplyID"].ToString());}

			
			int _折前售价_index=dr.Table.Columns.IndexOf("PrimeOutPrice");
			
			if(_折前售价_index>=0)
			if	(dr["PrimeOutPrice"]!=System.DBNull.Value)	
			{_折前售价= decimal.Parse( dr["PrimeOutPrice"].ToString());}

			
			int _退入仓库ID_index=dr.Table.Columns.IndexOf("RetStorage");
			
			if(_退入仓库ID_index>=0)
			if	(dr["RetStorage"]!=System.DBNull.Value)	
			{_退入仓库ID= int.Parse( dr["RetStorage"].ToString());}

			
			int _折扣_index=dr.Table.Columns.IndexOf("Brand3AddCost");
			
			if(_折扣_index>=0)
			if	(dr["Brand3AddCost"]!=System.DBNull.Value)	
			{_折扣= decimal.Parse( dr["Brand3AddCost"].ToString());}

		}
	}
}
