/*
 * Provides data access for the Soldalix_Change table. Each call builds one SQL string, either
 * through Frame.Database.SqlBuilder or by concatenation, and hands it to the shared
 * base_db.dbFunction, which returns a bool for writes and a DataSet for reads. Rows are keyed by
 * 转换帐ID, which Update, Delete and SelectByID use in their where clause, while both inserts leave
 * it out. The class keeps no state of its own, so its methods can be called in any order. The
 * later queries also read V_Soldalix, V_PzcfVsBybh, V_PzhbVsCzph and V_限价换品.
 */
using System;
using System.Data;

namespace Parameters
{ 
    public class db_Soldalix_Change : Frame.Database.base_db
    { 
        public db_Soldalix_Change() : base()
        { 
        }

        #region public bool Insert(o_Soldalix_Change obj1)
        /// <summary>
        /// Maps the eight value columns of obj1 onto an insert; obj1.转换帐ID is not added, so its
        /// value is ignored here.
        /// </summary>
        public bool Insert(o_Soldalix_Change obj1)
        {
            Frame.Database.SqlBuilder sq = new Frame.Database.SqlBuilder(); 

            sq.SetTableName("Soldalix_Change");
            sq.AddField("转换票ID",obj1.转换票ID); 
            sq.AddField("商品ID",obj1.商品ID); 
            sq.AddField("仓库ID",obj1.仓库ID); 
            sq.AddField("数量",obj1.数量); 
            sq.AddField("单价",obj1.单价); 
            sq.AddField("金额",obj1.金额); 
            sq.AddField("批号",obj1.批号); 
            sq.AddField("帐供应商ID",obj1.帐供应商ID);
 
            string sql = sq.GetSql_Insert(); 
        	return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region public bool Insert(o_Soldalix_Change obj1,ref int autoID)
        /// <summary>
        /// Builds the same insert as the overload above, but passes autoID by reference so
        /// ExecuteSQL can write a value back into the caller's variable.
        /// </summary>
        public bool Insert(o_Soldalix_Change obj1,ref int autoID)
        {
            Frame.Database.SqlBuilder sq = new Frame.Database.SqlBuilder(); 

            sq.SetTableName("Soldalix_Change");
            sq.AddField("转换票ID",obj1.转换票ID); 
            sq.AddField("商品ID",obj1.商品ID); 
            sq.AddField("仓库ID",obj1.仓库ID); 
            sq.AddField("数量",obj1.数量); 
            sq.AddField("单价",obj1.单价); 
            sq.AddField("金额",obj1.金额); 
            sq.AddField("批号",obj1.批号); 
            sq.AddField("帐供应商ID",obj1.帐供应商ID);
 
            string sql = sq.GetSql_Insert(); 
			return Frame.Database.base_db.dbFunction.ExecuteSQL(sql,ref autoID);
        }
        #endregion

        #region public bool Update(o_Soldalix_Change obj1)
        public bool Update(o_Soldalix_Change obj1)
        {
			Frame.Database.SqlBuilder sq = new Frame.Database.SqlBuilder(); 
            
            sq.SetTableName("Soldalix_Change");
            sq.AddField("转换票ID",obj1.转换票ID);
            sq.AddField("商品ID",obj1.商品ID);
            sq.AddField("仓库ID",obj1.仓库ID);
            sq.AddField("数量",obj1.数量);
            sq.AddField("单价",obj1.单价);
            sq.AddField("金额",obj1.金额); 
            sq.AddField("批号",obj1.批号);
            sq.AddField("帐供应商ID",obj1.帐供应商ID);
 
            // The where clause uses obj1.转换帐ID, so obj1 must carry the key of an existing row; all
            // eight value columns are overwritten, including any the caller left at default
            // values.
            sq.SetUpdateWhere("转换帐ID",obj1.转换帐ID);
            string sql = sq.GetSql_Update();
            return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region public bool Update(o_Soldalix_Change obj1,string fieldList)
        /// <summary>
        /// Updates only the columns named in fieldList, a comma-separated list whose trimmed
        /// entries serve both as column names and as the property names read from obj1 through
        /// ReturnPropertyResult; for example "数量, 单价" sets just those two columns.
        /// </summary>
        public bool Update(o_Soldalix_Change obj1,string fieldList)
        {
			Frame.Database.SqlBuilder sq = new Frame.Database.SqlBuilder(); 
            
			string[] field;

			sq.SetTableName("Soldalix_Change");

			field = fieldList.Split(',');
			for (int i=0;i<field.Length;i++)
			{
				// If SqlBuilder rejects any field, the method returns false before any SQL is
				// built or run, so a partially built update is never executed.
				if (sq.AddField(field[i].Trim(),Frame.CommonX.ReturnPropertyResult(obj1,field[i].Trim()))==false)
					return false;
			}

			sq.SetUpdateWhere("转换帐ID",obj1.转换帐ID);

            string sql = sq.GetSql_Update();
            return Frame.Database.base_db.dbFunction.ExecuteSQL(sql);
        }
        #endregion

        #region public bool Delete(string str_转换帐ID)
        public bool Delete(string str_转换帐ID)
        {
            string sql;
            int id;

            // A non-numeric id returns false without touching the database, and only the parsed
            // integer is placed in the delete text.
            if (!int.TryParse(str_转换帐ID, out id))
                return false;

            sql = "delete from Soldalix_Change";

            sql = sql + "  where Soldalix_Change.转换帐ID="+id;


            return Frame.Database.base_db.dbFunction.ExecuteSQL(sql); 
        }
        #endregion

        #region public System.Data.DataSet SelectAll()
        public System.Data.DataSet SelectAll()
        {
			string sql;

			sql = "select * from Soldalix_Change";

			// Rows come back ordered by 转换帐ID.
			sql = sql + " order by Soldalix_Change.转换帐ID";

            System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);

          	return ds; 
        }
        #endregion

        #region public System.Data.DataSet SelectByID(string str_转换帐ID)
        public System.Data.DataSet SelectByID(string str_转换帐ID)
        {
            int id;

            // Unlike Delete, this method signals a bad id with null rather than false, so callers
            // must null-check the result.
            if (!int.TryParse(str_转换帐ID, out id))
                return null;

            string sql = "select * from Soldalix_Change";

			sql = sql + "  where Soldalix_Change.转换帐ID="+id;
            
            System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);

            return ds;
        }
        #endregion
        
        #region public System.Data.DataSet SelectByCond(string cond)
            public System.Data.DataSet SelectByCond(string cond)
            {
                // cond is inserted verbatim after where, so it must be a complete SQL condition;
                // an empty string leaves the statement ending in where.
                string sql = "select * from Soldalix_Change where "+cond ;

                System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);

                return ds;
            }
        #endregion

        #region --------------------------------------------
        #region public System.Data.DataSet SelectSoldalix_ByCond(string cond)
            public System.Data.DataSet SelectSoldalix_ByCond(string cond)
            {
                string sql = "select * from V_Soldalix where "+cond ;

                System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);

                return ds;
            }
        #endregion

        #region public System.Data.DataSet SelectSoldalix_拆分合并信息(string cond)
            public System.Data.DataSet SelectSoldalix_拆分合并信息(string cond)
            {
                string sql;
				
				// Wraps two branches in the derived table TT so that the caller's cond at the end
				// filters their combined rows as one set. The first branch exposes 拆分票ID as 转换票ID
				// and the second exposes 合并票ID as 转换票ID, giving both branches the same column
				// list.
				sql = " Select * from (";

				sql = sql + " Select ";
				sql = sql + " V_PzcfVsBybh.转拆合ID 转拆合ID,";
				sql = sql + " V_PzcfVsBybh.拆分票ID 转换票ID,";
				sql = sql + " V_PzcfVsBybh.转拆合型(+) 转拆合型,";
				sql = sql + " V_PzcfVsBybh.生产时间(+) 生产时间,";
				sql = sql + " V_PzcfVsBybh.转拆合备注(+) 转拆合备注,";
				sql = sql + " A.商品ID,A.仓库ID,";
				sql = sql + " A.数量,A.单价,A.金额,A.批号,A.帐供应商ID,A.转换帐ID ";
				sql = sql + " from V_PzcfVsBybh,";
				sql = sql + " (Select * from Soldalix_Change ";
				// Both branches restrict A to 转换帐ID values found in Soldalix rows whose 供应商ID is
				// 2.
				sql = sql + " Where 转换帐ID in (Select 转换帐ID from Soldalix Where 供应商ID =2)";
				sql = sql + " ) A";
				// The (+) marker on the view column is Oracle outer-join syntax, so rows of A are
				// kept even when the view has no matching row.
				sql = sql + " Where V_PzcfVsBybh.拆分票ID (+)>";
				sql = sql + " A.转换票ID";
				// Union All keeps duplicates, so a row of A that matches in both branches appears
				// twice.
				sql = sql + " Union All ";
				sql = sql + " Select ";
				sql = sql + " V_PzhbVsCzph.转拆合ID 转拆合ID,";
				sql = sql + " V_PzhbVsCzph.合并票ID 转换票ID,";
				sql = sql + " V_PzhbVsCzph.转拆合型 转拆合型,";
				sql = sql + " V_PzhbVsCzph.生产时间 生产时间,";
				sql = sql + " V_PzhbVsCzph.转拆合备注 转拆合备注,";
				sql = sql + " A.商品ID,A.仓库ID,";
				sql = sql + " A.数量,A.单价,A.金额,A.批号,A.帐供应商ID,A.转换帐ID ";
				sql = sql + " from V_PzhbVsCzph,";
				sql = sql + " (Select * from Soldalix_Change ";
				sql = sql + " Where 转换帐ID in (Select 转换帐ID from Soldalix Where 供应商ID =2)";
				sql = sql + " ) A";
				sql = sql + " Where V_PzhbVsCzph.源材票ID (+)>";
				sql = sql + " A.转换票ID";
				sql = sql + ")TT ";

                sql = sql +" where  " +cond ;

                System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);

                return ds;
            }
        #endregion

		#region public int Select_供应商ID(string str_转换票ID)
		/// <summary>
		/// Returns the first nonzero 帐供应商ID recorded for the given 转换票ID. It returns 0 when the id
		/// is not an integer, the DataSet is null or no row matches, so 0 also means not found.
		/// </summary>
		public int Select_供应商ID(string str_转换票ID)
		{
			string sql;
			int id;

			if (!int.TryParse(str_转换票ID, out id))
				return 0;
		
			sql = " Select 帐供应商ID from Soldalix_Change";
			sql = sql + " Where Soldalix_Change.转换票ID=" + id;
			sql = sql + " and Soldalix_Change.帐供应商ID <> 0";

			System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);
		
			// ds==null is tested first, so Tables[0] is never read from a null set.
			if (ds==null || ds.Tables[0].Rows.Count==0)
			{
				return 0;
			}
			else
			{
				// Only the first row is read; if several rows share this 转换票ID, the result depends
				// on the order in which the database returns them.
				return Frame.DataType.int_from_obj(ds.Tables[0].Rows[0]["帐供应商ID"]);
			}
		}
		#endregion
        #endregion
        
        #region public System.Data.DataSet SelectZhang明细_ByCond(string cond)
        public System.Data.DataSet SelectZhang明细_ByCond(string cond)
        {

            string sql;

            // cond is appended directly after an opening parenthesis, so the caller must supply
            // the argument list of V_限价换品 and the closing parenthesis itself.
            sql = " Select * FROM V_限价换品(" + cond;

            System.Data.DataSet ds = Frame.Database.base_db.dbFunction.GetDataSet(sql);

            return ds;
        }
        #endregion
    }
}
