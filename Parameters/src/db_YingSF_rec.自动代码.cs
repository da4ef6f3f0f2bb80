/*
 * Builds SQL for the 付款记录 table from o_YingSF_rec objects and either runs it through dbFunction or
 * returns it as text. Each insert or update method fills a new SqlBuilder with the same fifteen
 * columns, so no state is shared between calls except dbFunction. The GetSQL_ methods return the
 * text of their executing counterparts, so the column lists must stay identical across all five
 * full-row methods. Updates and deletes find the row by 付款记录ID, which is never written as a
 * column.
 */
using Frame;
using Frame.Database;
using System;
using System.Data;

namespace Parameters
{
	/// <summary>
	/// 付款记录DB自动代码
	/// </summary>
	public partial class db_YingSF_rec : base_db
	{
		public db_YingSF_rec()
		{
		}

		/// <summary>
		/// 不能把付款记录表THIS对象传进去来调GetInsertCommand方法
		/// </summary>
		public bool Insert(o_YingSF_rec obj1)
		{
			// Each column is added by name with the matching property of obj1; 付款记录ID is not among
			// them, so the insert does not set the key.
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("付款记录");
			sqlBuilder.AddField("单位ID", obj1.单位ID);
			sqlBuilder.AddField("来源", obj1.来源);
			sqlBuilder.AddField("单据号", obj1.单据号);
			sqlBuilder.AddField("付款人", obj1.付款人);
			sqlBuilder.AddField("收款人", obj1.收款人);
			sqlBuilder.AddField("操作员", obj1.操作员);
			sqlBuilder.AddField("日期", obj1.日期);
			sqlBuilder.AddField("金额", obj1.金额);
			sqlBuilder.AddField("优惠额", obj1.优惠额);
			sqlBuilder.AddField("收款或付款", obj1.收款或付款);
			sqlBuilder.AddField("付款方式", obj1.付款方式);
			sqlBuilder.AddField("已红冲", obj1.已红冲);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.AddField("作废人员", obj1.作废人员);
			sqlBuilder.AddField("作废时间", obj1.作废时间);
			string sql_Insert = sqlBuilder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql_Insert);
		}

		/// <summary>
		/// Builds the same INSERT text as Insert(obj1) but does not run it.
		/// </summary>
		public string GetSQL_Insert(o_YingSF_rec obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("付款记录");
			sqlBuilder.AddField("单位ID", obj1.单位ID);
			sqlBuilder.AddField("来源", obj1.来源);
			sqlBuilder.AddField("单据号", obj1.单据号);
			sqlBuilder.AddField("付款人", obj1.付款人);
			sqlBuilder.AddField("收款人", obj1.收款人);
			sqlBuilder.AddField("操作员", obj1.操作员);
			sqlBuilder.AddField("日期", obj1.日期);
			sqlBuilder.AddField("金额", obj1.金额);
			sqlBuilder.AddField("优惠额", obj1.优惠额);
			sqlBuilder.AddField("收款或付款", obj1.收款或付款);
			sqlBuilder.AddField("付款方式", obj1.付款方式);
			sqlBuilder.AddField("已红冲", obj1.已红冲);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.AddField("作废人员", obj1.作废人员);
			sqlBuilder.AddField("作废时间", obj1.作废时间);
			return sqlBuilder.GetSql_Insert();
		}

		/// <summary>
		/// 不能把付款记录表THIS对象传进去来调GetInsertCommand方法
		/// </summary>
		public bool Insert(o_YingSF_rec obj1, ref int autoID)
		{
			// Same fifteen columns as Insert(obj1); autoID is passed by ref to ExecuteSQL, so any
			// value that call assigns reaches the caller.
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("付款记录");
			sqlBuilder.AddField("单位ID", obj1.单位ID);
			sqlBuilder.AddField("来源", obj1.来源);
			sqlBuilder.AddField("单据号", obj1.单据号);
			sqlBuilder.AddField("付款人", obj1.付款人);
			sqlBuilder.AddField("收款人", obj1.收款人);
			sqlBuilder.AddField("操作员", obj1.操作员);
			sqlBuilder.AddField("日期", obj1.日期);
			sqlBuilder.AddField("金额", obj1.金额);
			sqlBuilder.AddField("优惠额", obj1.优惠额);
			sqlBuilder.AddField("收款或付款", obj1.收款或付款);
			sqlBuilder.AddField("付款方式", obj1.付款方式);
			sqlBuilder.AddField("已红冲", obj1.已红冲);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.AddField("作废人员", obj1.作废人员);
			sqlBuilder.AddField("作废时间", obj1.作废时间);
			string sql_Insert = sqlBuilder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql_Insert, ref autoID);
		}

		/// <summary>
		/// 不能把付款记录表THIS对象传进去来调GetUpdateCommand方法
		/// </summary>
		public bool Update(o_YingSF_rec obj1)
		{
			// Every listed column is set to whatever obj1 holds, including fields the caller never
			// changed; 付款记录ID is used only in the WHERE clause.
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("付款记录");
			sqlBuilder.AddField("单位ID", obj1.单位ID);
			sqlBuilder.AddField("来源", obj1.来源);
			sqlBuilder.AddField("单据号", obj1.单据号);
			sqlBuilder.AddField("付款人", obj1.付款人);
			sqlBuilder.AddField("收款人", obj1.收款人);
			sqlBuilder.AddField("操作员", obj1.操作员);
			sqlBuilder.AddField("日期", obj1.日期);
			sqlBuilder.AddField("金额", obj1.金额);
			sqlBuilder.AddField("优惠额", obj1.优惠额);
			sqlBuilder.AddField("收款或付款", obj1.收款或付款);
			sqlBuilder.AddField("付款方式", obj1.付款方式);
			sqlBuilder.AddField("已红冲", obj1.已红冲);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.AddField("作废人员", obj1.作废人员);
			sqlBuilder.AddField("作废时间", obj1.作废时间);
			sqlBuilder.SetUpdateWhere("付款记录ID", obj1.付款记录ID);
			string sql_Update = sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql_Update);
		}

		/// <summary>
		/// Text-only counterpart of Update(obj1), with the same columns and the same WHERE key.
		/// </summary>
		public string GetSQL_Update(o_YingSF_rec obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("付款记录");
			sqlBuilder.AddField("单位ID", obj1.单位ID);
			sqlBuilder.AddField("来源", obj1.来源);
			sqlBuilder.AddField("单据号", obj1.单据号);
			sqlBuilder.AddField("付款人", obj1.付款人);
			sqlBuilder.AddField("收款人", obj1.收款人);
			sqlBuilder.AddField("操作员", obj1.操作员);
			sqlBuilder.AddField("日期", obj1.日期);
			sqlBuilder.AddField("金额", obj1.金额);
			sqlBuilder.AddField("优惠额", obj1.优惠额);
			sqlBuilder.AddField("收款或付款", obj1.收款或付款);
			sqlBuilder.AddField("付款方式", obj1.付款方式);
			sqlBuilder.AddField("已红冲", obj1.已红冲);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.AddField("作废人员", obj1.作废人员);
			sqlBuilder.AddField("作废时间", obj1.作废时间);
			sqlBuilder.SetUpdateWhere("付款记录ID", obj1.付款记录ID);
			return sqlBuilder.GetSql_Update();
		}

		/// <summary>
		/// 不能把付款记录表THIS对象传进去来调GetUpdateCommand方法
		/// </summary>
		public bool Update(o_YingSF_rec obj1, string fieldList)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("付款记录");
			// fieldList is comma separated and each entry is trimmed, so "金额, 备注" updates just
			// those two columns.
			string[] fields = fieldList.Split(',');
			for (int i = 0; i < fields.Length; i++)
			{
				// Each name serves as both the column and the property read from obj1, so the two
				// names must match; if AddField reports false, the method returns false before any
				// SQL runs.
				if (!sqlBuilder.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
				{
					return false;
				}
			}
			sqlBuilder.SetUpdateWhere("付款记录ID", obj1.付款记录ID);
			string sql_Update = sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql_Update);
		}

		public bool Delete(string str_付款记录ID)
		{
			string sql = "DELETE FROM 付款记录";
			long id;
			// A non-numeric id such as "12a" returns false without a database call; "12" produces
			// DELETE FROM 付款记录 WHERE 付款记录ID=12.
			if (!long.TryParse(str_付款记录ID, out id))
			{
				return false;
			}
			return dbFunction.ExecuteSQL(sql += " WHERE 付款记录ID=" + id.ToString());
		}

		public string GetSQL_Delete(string str_付款记录ID)
		{
			string sql = "DELETE FROM 付款记录";
			// Unlike Delete, long.Parse throws on non-numeric or out-of-range input instead of
			// returning a flag.
			return sql + " WHERE 付款记录ID=" + long.Parse(str_付款记录ID).ToString();
		}

		public DataSet SelectAll()
		{
			string sql = "SELECT * FROM 付款记录";
			// Rows come back with the highest 付款记录ID first.
			sql += " ORDER BY 付款记录ID DESC";
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByID(string str_付款记录ID)
		{
			string sql = "SELECT * FROM 付款记录";
			// The round trip through long rewrites the id in plain digits, so " 7" becomes 7, and
			// text that is not a number throws.
			sql = sql + " WHERE 付款记录ID=" + long.Parse(str_付款记录ID).ToString();
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByCond(string cond)
		{
			string sql = "SELECT * FROM 付款记录";
			// cond is appended right after the table name with no separator, so it must begin with
			// a space and its own keyword, e.g. " WHERE 单位ID=3"; an empty cond returns the whole
			// table unordered.
			return dbFunction.GetDataSet(sql += cond);
		}
	}
}
