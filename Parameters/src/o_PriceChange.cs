/*
 * Turns the rows of a DataSet's first table into an array of o_PriceChange objects.
 * os_PriceChange.Mapping checks the input, sizes objs to the row count and hands each row to
 * o_PriceChange.Mapping. That method reads each column through a key from sys_PriceChange and
 * parses the cell's text into the matching property.
 */
using System;
using System.Data;

namespace Parameters
	{
	    public class o_PriceChange
		{
	        /// <summary>
	        /// An unset int or decimal field stays 0, a DateTime stays DateTime.MinValue and a
	        /// string stays "", because Mapping skips DBNull columns.
	        /// </summary>
	        private int _调价记录ID;
	        private int _商品ID;
	        private string _操作员 = "";
	        private DateTime _日期;
	        private DateTime _时间;
	        private decimal  _当时金额;
	        private decimal  _当时数量 = 0;
	        private decimal  _调前进价;
	        private decimal  _调后进价;
	        private string _备注 = "";

	        public int 调价记录ID
	        {
	            get { return _调价记录ID; }
	            set { _调价记录ID = value; }
	        }
	        
	        public int 商品ID
	        {
	            get { return _商品ID; }
	            set { _商品ID = value; }
	        }
	        
	        public string 操作员
	        {
	            get { return _操作员; }
	            set { _操作员 = value; }
	        }
	        
	        public DateTime 日期
	        {
	            get { return _日期; }
	            set { _日期 = value; }
	        }
	        
	        public DateTime 时间
	        {
	            get { return _时间; }
	            set { _时间 = value; }
	        }
	        
	        public decimal  当时金额
	        {
	            get { return _当时金额; }
	            set { _当时金额 = value; }
	        }
	        
	        public decimal  当时数量
	        {
	            get { return _当时数量; }
	            set { _当时数量 = value; }
	        }
	        
	        public decimal  调前进价
	        {
	            get { return _调前进价; }
	            set { _调前进价 = value; }
	        }
	        
	        public decimal  调后进价
	        {
	            get { return _调后进价; }
	            set { _调后进价 = value; }
	        }
	        
	        public string 备注
	        {
	            get { return _备注; }
	            set { _备注 = value; }
	        }
	        
			public o_PriceChange() 
				{
				}
	     	

			/// <summary>
			/// A column holding DBNull is skipped, so the property keeps whatever it held before.
			/// Calling Mapping again on the same object therefore leaves older values in place for
			/// null columns. Other values go through ToString and then Parse, so text that does not
			/// fit the target type throws, for example "3.5" given to int.Parse.
			/// </summary>
			public void Mapping(DataRow dr)
             {
               if (dr[sys_PriceChange.调价记录ID] != System.DBNull.Value)
                   this.调价记录ID = int.Parse(dr[sys_PriceChange.调价记录ID].ToString());

               if (dr[sys_PriceChange.商品ID] != System.DBNull.Value)
                   this.商品ID = int.Parse(dr[sys_PriceChange.商品ID].ToString());

               if (dr[sys_PriceChange.操作员] != System.DBNull.Value)
                   this.操作员 = dr[sys_PriceChange.操作员].ToString();

               // The DateTime is rebuilt from its text form, so parsing follows the current
               // culture's date format.
               if (dr[sys_PriceChange.日期] != System.DBNull.Value)
                   this.日期 = DateTime.Parse(dr[sys_PriceChange.日期].ToString());

               if (dr[sys_PriceChange.时间] != System.DBNull.Value)
                   this.时间 = DateTime.Parse(dr[sys_PriceChange.时间].ToString());

               if (dr[sys_PriceChange.当时金额] != System.DBNull.Value)
                   this.当时金额 = decimal.Parse(dr[sys_PriceChange.当时金额].ToString());

               if (dr[sys_PriceChange.当时数量] != System.DBNull.Value)
                   this.当时数量 = decimal.Parse(dr[sys_PriceChange.当时数量].ToString());

               if (dr[sys_PriceChange.调前进价] != System.DBNull.Value)
                   this.调前进价 = decimal.Parse(dr[sys_PriceChange.调前进价].ToString());

               if (dr[sys_PriceChange.调后进价] != System.DBNull.Value)
                   this.调后进价 = decimal.Parse(dr[sys_PriceChange.调后进价].ToString());

               if (dr[sys_PriceChange.备注] != System.DBNull.Value)
                   this.备注 = dr[sys_PriceChange.备注].ToString();
            }
	      }
	      
	      
	      public class os_PriceChange
	{
	    /// <summary>
	    /// Stays null until a Mapping call gets past all three checks.
	    /// </summary>
	    public o_PriceChange[] objs;//数组对象   
	    /// <summary>
	    /// Only a Mapping call that passes its checks sets this to true. A call that returns false
	    /// leaves both this flag and objs as they were.
	    /// </summary>
	    public bool isValid = false;//代表是否验证通过

    public os_PriceChange()
    {
    }
    
    /// <summary>
    /// Example: one table with 3 rows gives objs three entries, objs[i] built from row i, and
    /// returns true. A null DataSet, no tables or zero rows returns false.
    /// </summary>
    public bool Mapping(DataSet ds)
    {
        if (ds == null)
            return false;
        if (ds.Tables.Count < 1)
            return false;
        if (ds.Tables[0].Rows.Count < 1)
            return false;
        isValid = true;

        DataTable table = ds.Tables[0];
        // Each successful call replaces the array rather than adding to it.
        objs = new o_PriceChange[table.Rows.Count];
        for (int i = 0; i < table.Rows.Count; i++)
        {
            objs[i] = new o_PriceChange();
            objs[i].Mapping(table.Rows[i]);
        }
        return true;
    }
    }
}
