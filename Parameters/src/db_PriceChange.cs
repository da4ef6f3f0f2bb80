/*
 * Reads and writes rows of the 调价记录 table for o_PriceChange objects. Inserts and updates build
 * their SQL with SqlBuilder; deletes and selects join strings directly. Each method then hands the
 * SQL to dbFunction and returns its bool result or DataSet. The methods keep no state between
 * calls and need no order.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    public class db_PriceChange:base_db
    {
        #region base

        /// <summary>
        /// cond is appended straight after the table name, so it must bring its own "where" or
        /// "order by" text; an empty cond returns every row.
        /// </summary>
        public DataSet Select_cond(string cond)
        {
            string sql = "Select * from 调价记录 "+cond;
            return dbFunction.GetDataSet(sql);
        }
        #endregion

        #region base

        public db_PriceChange()
        {
        }
        #endregion

        #region Insert

        /// <summary>
        /// Writes all nine data columns, but not 调价记录ID.
        /// </summary>
        public bool Insert(o_PriceChange obj1)
        {
            SqlBuilder SB = new SqlBuilder();
            SB.SetTableName("调价记录");

            SB.AddField("操作员", obj1.操作员);
            SB.AddField("日期", obj1.日期);
            SB.AddField("时间", obj1.时间);
            SB.AddField("调前进价", obj1.调前进价);
            SB.AddField("调后进价", obj1.调后进价);
            SB.AddField("当时数量", obj1.当时数量);
            SB.AddField("当时金额", obj1.当时金额);
            SB.AddField("备注", obj1.备注);
            SB.AddField("商品ID", obj1.商品ID);

	    string sql;
	    sql = SB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// Same columns as the plain Insert, but calls the ExecuteSQL overload that also takes
        /// autoID by reference.
        /// </summary>
        public bool Insert(o_PriceChange obj1,ref int autoID)
        {
            SqlBuilder SB = new SqlBuilder();
            SB.SetTableName("调价记录");

            SB.AddField("操作员", obj1.操作员);
            SB.AddField("日期", obj1.日期);
            SB.AddField("时间", obj1.时间);
            SB.AddField("调前进价", obj1.调前进价);
            SB.AddField("调后进价", obj1.调后进价);
            SB.AddField("当时数量", obj1.当时数量);
            SB.AddField("当时金额", obj1.当时金额);
            SB.AddField("备注", obj1.备注);
            SB.AddField("商品ID", obj1.商品ID);
	    string sql;
	    sql = SB.GetSql_Insert();
            return dbFunction.ExecuteSQL(sql,ref autoID);
        }
        #endregion

        #region Update

        //修改
        public bool Update(o_PriceChange obj1)
        {
            SqlBuilder SB=new SqlBuilder();
            SB.SetTableName("调价记录");

            SB.AddField("操作员" ,obj1.操作员);
            SB.AddField("日期" ,obj1.日期);
            SB.AddField("时间" ,obj1.时间);
            SB.AddField("调前进价" ,obj1.调前进价);
            SB.AddField("调后进价" ,obj1.调后进价);
            SB.AddField("当时数量" ,obj1.当时数量);
            SB.AddField("当时金额" ,obj1.当时金额);
            SB.AddField("备注" ,obj1.备注);
            SB.AddField("商品ID" ,obj1.商品ID);
            // Only the row whose 调价记录ID equals the object's ID is changed, and every listed column
            // is overwritten.
            SB.SetUpdateWhere("调价记录ID" ,obj1.调价记录ID );

	    string sql;
	    sql = SB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }

        //只修改指定的字段 
        public bool Update(o_PriceChange obj1 ,string fieldList)
        {
            SqlBuilder SB=new SqlBuilder();
            SB.SetTableName("调价记录");

            // A list such as "日期, 备注" gives two names, and Trim removes the space before 备注.
            string[] fieldArray=fieldList.Split(',');
            for(int pos=0;pos<fieldArray.Length ;pos++)
            {
                // Each column's value is read from the property of the same name; if AddField
                // rejects a field, the method returns false and runs no SQL.
                if(!SB.AddField(fieldArray[pos].Trim(),CommonX.ReturnPropertyResult(obj1,fieldArray[pos].Trim())))
                    return false;
            }
            SB.SetUpdateWhere("调价记录ID" ,obj1.调价记录ID );

            string sql;
	        sql = SB.GetSql_Update();
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region Delete

        public bool Delete(string str_调价记录ID)
        {
            string sql;
            int id;

           	sql="delete from 调价记录";
            // Text that is not an integer ends the call with false before any SQL is sent.
            if(!int.TryParse(str_调价记录ID, out id))
                return false;
            sql=sql+" where 调价记录ID="+id;
            return dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region SELECT

		public DataSet SelectAll()
		{
			string sql;

           	sql="select 调价记录.* from 调价记录";
			sql=sql+" ORDER BY 调价记录ID";
			return dbFunction.GetDataSet(sql);
		}

		//ID查询记录
		public DataSet SelectByID(string str_调价记录ID)
	    {	
			string sql="SELECT 调价记录.* FROM 调价记录";
            int id;
            // The TryParse result is ignored, so unparsable input leaves id at 0 and the query
            // filters on 调价记录ID=0.
            int.TryParse(str_调价记录ID, out id);

           	sql=sql+" where 调价记录ID="+id;

			return dbFunction.GetDataSet(sql);
		}
		/// <summary>
		/// Unlike Select_cond, "where" is supplied here, so cond is only the condition.
		/// </summary>
		public DataSet SelectByCond(string cond)
	    {	
			string sql = "select 调价记录.* from 调价记录 where " + cond;

			return dbFunction.GetDataSet(sql);
		}
		#endregion
	}
}
