/*
 * Reads and writes rows of the 费用记录 expense table through SqlBuilder and the inherited dbFunction.
 * Every builder-based method gets its table name from a field the constructor fills in. Each one
 * adds the same fourteen columns from an o_FinanceRecord, then either runs the generated SQL or
 * returns it as text. Updates and deletes target one row by 费用记录ID. SelectAll and SelectByID read
 * the view_费用记录 view instead of the table. A new column has to be added by hand to all five
 * methods that list the fields.
 */
using System;
using System.Data;
using Frame.Database;//使用数据库类
using System.Runtime.CompilerServices;

namespace Parameters
{
	///<summary> 
	///FinanceRecord数据库类
	///</summary> 
    public partial class db_FinanceRecord : base_db
	{
		/// <summary>
		/// Only the SqlBuilder-based methods read this; the delete and select statements name the
		/// table or view literally.
		/// </summary>
		private string tableName;	//表名

		#region 构造函数

		public db_FinanceRecord():base()	//调用基方法
		{
			// Set once here and never changed, so every builder in this class writes to the same
			// table.
			this.tableName = "费用记录";
		}

		#endregion

		#region 数据库操作方法
		
		#region 增

		/// <summary>
		/// Runs the insert at once and returns dbFunction's success flag. 费用记录ID is not in the
		/// field list, which matches the ref overload that reads it back as the auto-number.
		/// </summary>
		public bool Insert(o_FinanceRecord obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);

			sb.AddField("资产分类ID", obj1.资产分类ID);
			sb.AddField("收入或支出", obj1.收入或支出);
			sb.AddField("日期", obj1.日期);
			sb.AddField("金额", obj1.金额);
			sb.AddField("余额", obj1.余额);
			sb.AddField("经营分类ID", obj1.经营分类ID);
			sb.AddField("经办人", obj1.经办人);
			sb.AddField("操作员", obj1.操作员);
			sb.AddField("已作废", obj1.已作废);
			sb.AddField("备注", obj1.备注);
			sb.AddField("自动记录", obj1.自动记录);
			sb.AddField("付款记录ID", obj1.付款记录ID);
			sb.AddField("移动支付交易号", obj1.移动支付交易号);
			sb.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

			string strSql = sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(strSql);
		}

		
		/// <summary>
		/// 获取插入记录的SQL语句
		/// </summary>
		/// <param name="obj1">插入的记录</param>
		/// <returns>生成的SQL语句</returns>
		public string GetSQL_Insert(o_FinanceRecord obj1)
		{
			// Builds the same insert as Insert but executes nothing, leaving it to the caller to
			// decide when the returned text is run.
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);

			sb.AddField("资产分类ID", obj1.资产分类ID);
			sb.AddField("收入或支出", obj1.收入或支出);
			sb.AddField("日期", obj1.日期);
			sb.AddField("金额", obj1.金额);
			sb.AddField("余额", obj1.余额);
			sb.AddField("经营分类ID", obj1.经营分类ID);
			sb.AddField("经办人", obj1.经办人);
			sb.AddField("操作员", obj1.操作员);
			sb.AddField("已作废", obj1.已作废);
			sb.AddField("备注", obj1.备注);
			sb.AddField("自动记录", obj1.自动记录);
			sb.AddField("付款记录ID", obj1.付款记录ID);
			sb.AddField("移动支付交易号", obj1.移动支付交易号);
			sb.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

            return sb.GetSql_Insert();
		}

		/// <summary>
		/// 添加记录并返回插入后的自动编号码（自动编号码字段必须为'费用记录ID'）
		/// </summary>
		/// <param name="obj1">要添加的记录</param>
		/// <param name="autoID">输出：自动编号的值</param>
		/// <returns>操作是否成功</returns>
		public bool Insert(o_FinanceRecord obj1,ref int autoID)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);

			sb.AddField("资产分类ID", obj1.资产分类ID);
			sb.AddField("收入或支出", obj1.收入或支出);
			sb.AddField("日期", obj1.日期);
			sb.AddField("金额", obj1.金额);
			sb.AddField("余额", obj1.余额);
			sb.AddField("经营分类ID", obj1.经营分类ID);
			sb.AddField("经办人", obj1.经办人);
			sb.AddField("操作员", obj1.操作员);
			sb.AddField("已作废", obj1.已作废);
			sb.AddField("备注", obj1.备注);
			sb.AddField("自动记录", obj1.自动记录);
			sb.AddField("付款记录ID", obj1.付款记录ID);
			sb.AddField("移动支付交易号", obj1.移动支付交易号);
			sb.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

			string strSql = sb.GetSql_Insert();
			// The ref overload of ExecuteSQL fills autoID with the new 费用记录ID after the insert
			// succeeds.
			return dbFunction.ExecuteSQL(strSql,ref autoID);
		}

		#endregion

		#region 改

		/// <summary>
		/// 根据费用记录ID修改记录
		/// </summary>
		/// <param name="obj1">要修改的记录</param>
		/// <returns>操作是否成功</returns>
		public bool Update(o_FinanceRecord obj1)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);

			sb.AddField("资产分类ID", obj1.资产分类ID);
			sb.AddField("收入或支出", obj1.收入或支出);
			sb.AddField("日期", obj1.日期);
			sb.AddField("金额", obj1.金额);
			sb.AddField("余额", obj1.余额);
			sb.AddField("经营分类ID", obj1.经营分类ID);
			sb.AddField("经办人", obj1.经办人);
			sb.AddField("操作员", obj1.操作员);
			sb.AddField("已作废", obj1.已作废);
			sb.AddField("备注", obj1.备注);
			sb.AddField("自动记录", obj1.自动记录);
			sb.AddField("付款记录ID", obj1.付款记录ID);
			sb.AddField("移动支付交易号", obj1.移动支付交易号);
			sb.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

			// The key goes into the WHERE clause, not the SET list, so this update never changes
			// 费用记录ID itself.
			sb.SetUpdateWhere("费用记录ID",obj1.费用记录ID);			
			
			string strSql = sb.GetSql_Update();			
			return dbFunction.ExecuteSQL(strSql);
		}

		/// <summary>
		/// 获取修改记录的SQL语句
		/// </summary>
		/// <param name="obj1">要修改的记录</param>
		/// <returns>生成的SQL语句</returns>
		public string GetSQL_Update(o_FinanceRecord obj1)
		{
			// Produces the same statement as Update but only returns its text.
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);
			
			sb.AddField("资产分类ID", obj1.资产分类ID);
			sb.AddField("收入或支出", obj1.收入或支出);
			sb.AddField("日期", obj1.日期);
			sb.AddField("金额", obj1.金额);
			sb.AddField("余额", obj1.余额);
			sb.AddField("经营分类ID", obj1.经营分类ID);
			sb.AddField("经办人", obj1.经办人);
			sb.AddField("操作员", obj1.操作员);
			sb.AddField("已作废", obj1.已作废);
			sb.AddField("备注", obj1.备注);
			sb.AddField("自动记录", obj1.自动记录);
			sb.AddField("付款记录ID", obj1.付款记录ID);
			sb.AddField("移动支付交易号", obj1.移动支付交易号);
			sb.AddField("移动支付商户订单号", obj1.移动支付商户订单号);

			sb.SetUpdateWhere("费用记录ID",obj1.费用记录ID);

            return sb.GetSql_Update();
		}

		/// <summary>
		/// 按制定字段修改记录
		/// </summary>
		/// <param name="obj1">要修改的记录</param>
		/// <param name="fieldList">要修改的字段列表, 用逗号分开</param>
		/// <returns>操作是否成功</returns>
		public bool Update(o_FinanceRecord obj1, string fieldList)
		{
			SqlBuilder sb = new SqlBuilder();
			sb.SetTableName(tableName);

			// For example, "金额, 备注" splits into "金额" and " 备注", which Trim turns into 金额 and 备注.
			// Each value is read from the obj1 property of that same name, so every field name
			// must also be a property name.
			string[] arrField = fieldList.Split(new char[]{','});
			for (int i = 0; i<arrField.Length; i++)
			{
				// Returning here happens before any SQL is built or run, so a bad name anywhere in
				// the list leaves the database untouched.
				if (!sb.AddField(arrField[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, arrField[i].Trim())))
				{
					//如果字段名有错误, 直接退出
					return false;
				}
			}

			sb.SetUpdateWhere("费用记录ID", obj1.费用记录ID);
			string strSql = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strSql);
		}
		#endregion
		
		#region 删

		/// <summary>
		/// 根据费用记录ID删除记录
		/// </summary>
		/// <param name="str_费用记录ID">要删除的记录的费用记录ID</param>
		/// <returns>操作是否成功</returns>
		public bool Delete(string str_费用记录ID)
		{
			string sqlstr;
			sqlstr = "delete from `费用记录`";
			
			long id_费用记录ID;
			// TryParse leaves 0 when the text is not a whole number. For example, "abc" gives
			// "delete from `费用记录` where 费用记录ID =0". Only the parsed long, never the raw text,
			// reaches the SQL.
			long.TryParse(str_费用记录ID, out id_费用记录ID);
			sqlstr += " where 费用记录ID =" + id_费用记录ID + "";
			
			return dbFunction.ExecuteSQL(sqlstr);
		}

		/// <summary>
		/// 获取删除记录的SQL语句
		/// </summary>
		/// <param name="str_费用记录ID">要删除的记录的费用记录ID</param>
		/// <returns>生成的SQL语句</returns>
		public string GetSQL_Delete(string str_费用记录ID)
		{
			string sqlstr;
			sqlstr = "delete from `费用记录`";
			
			long id_费用记录ID;
			// Uses the same parse and default of 0 as Delete, but only returns the text.
			long.TryParse(str_费用记录ID, out id_费用记录ID);
			sqlstr += " where 费用记录ID =" + id_费用记录ID + "";
			
			return sqlstr;
		}
		#endregion

		#region 查

		/// <summary>
		/// 查询全部记录
		/// </summary>
		/// <returns>结果DataSet</returns>
		public DataSet SelectAll()
		{
			//要执行的SQL语句
			string sqlstr ="";
			
            // Reads the view rather than the table, so the result has whatever columns view_费用记录
            // exposes.
            sqlstr = "select * from `view_费用记录`"; 

			//读取记录
			return dbFunction.GetDataSet(sqlstr);
		}

		/// <summary>
		/// 根据费用记录ID查询记录
		/// </summary>
		/// <param name="str_费用记录ID">费用记录ID</param>
		/// <returns>结果DataSet</returns>
		public DataSet SelectByID(string str_费用记录ID)
		{
			//要执行的SQL语句
			string sqlstr = "select * from `view_费用记录`";
			
			//添加where 条件
			long id_费用记录ID;
			// Parses the same way as Delete, so text that is not a number queries 费用记录ID =0.
			long.TryParse(str_费用记录ID, out id_费用记录ID);
			sqlstr += " where 费用记录ID =" + id_费用记录ID + "";

			//读取记录
			return dbFunction.GetDataSet(sqlstr);
		}

		/// <summary>
		/// 根据数组给定的条件查询记录
		/// </summary>
		/// <param name="cond">条件语句, 例如:"name='tom' and xingbie='0' "</param>
		/// <returns>结果DataSet</returns>
		public DataSet SelectByCond(string cond)
		{
			//要执行的SQL语句
			string sqlstr = "select * from `费用记录` where "+cond;
			
			//读取记录
			return dbFunction.GetDataSet(sqlstr);
		}
		#endregion

		#endregion
	}
}
