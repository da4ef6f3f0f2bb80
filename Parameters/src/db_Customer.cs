/*
 * Builds SQL text for the customer table 顾客表 and several customer reports, then runs it through
 * dbFunction or ParamSql, returning a bool for writes and a DataSet for reads. Insert, Update and
 * their GetSQL_ twins fill a fresh SqlBuilder with the same field list from an o_Customer. The
 * GetSQL_ variants return that text without running it. Most other methods paste caller-supplied
 * conditions, ID lists, table names or numbers straight into the statement text, so callers must
 * pass fragments that are already valid SQL. Only Updata_顾客积分_累计消费金额_累计积分, Query_应收统计查询 and
 * Select_上次进货时间 send values through ParamSql placeholders @p0 and @p1.
 */
using System;
using System.Linq;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// Declares no fields of its own, and every method builds a new statement, so an instance
	/// carries no state from one call to the next.
	/// </summary>
	public class db_Customer :  base_db
	{
		#region 构造函数
		public db_Customer()
		{}
		#endregion

		#region 添加记录
        /// <summary>
        /// 新增记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Insert(o_Customer obj1)
		{
			// 顾客ID is not among the inserted fields; the Update methods use it only as the where
			// key. Keep this field list in step with GetSQL_Insert, the other Insert and both full
			// Update builders, so inserts and updates write the same columns.
			SqlBuilder sql = new SqlBuilder();
			sql.SetTableName("顾客表");
			sql.AddField("顾客名称", obj1.顾客名称);
			sql.AddField("拼音码", obj1.拼音码);
            sql.AddField("条码", obj1.条码);
            sql.AddField("证件号码", obj1.证件号码);
			sql.AddField("顾客类型ID", obj1.顾客类型ID );
            sql.AddField("所属区域", obj1.所属区域);
            sql.AddField("开户日期", obj1.开户日期);
			sql.AddField("联系电话", obj1.联系电话);
			sql.AddField("顾客地址", obj1.顾客地址);
			sql.AddField("积分", obj1.积分 );
			sql.AddField("期初应收额", obj1.期初应收额 );
            sql.AddField("期初已收额", obj1.期初已收额);
			sql.AddField("期初欠款额", obj1.期初欠款额 );
			sql.AddField("期初优惠额", obj1.期初优惠额 );
			sql.AddField("应收额", obj1.应收额 );
			sql.AddField("储值金额", obj1.储值金额 );
			sql.AddField("上次积分兑现", obj1.上次积分兑现);
			sql.AddField("上次兑现内容", obj1.上次兑现内容);
			sql.AddField("是否允许欠款", obj1.是否允许欠款 );
			sql.AddField("是否正式会员", obj1.是否正式会员 );
			sql.AddField("是否默认顾客", obj1.是否默认顾客 );
			sql.AddField("已停用", obj1.已停用 );
			sql.AddField("顾客备注", obj1.顾客备注);
			sql.AddField("预收款", obj1.预收款 );
			sql.AddField("期初预收额", obj1.期初预收额 );
			sql.AddField("分类编号", obj1.分类编号);
			sql.AddField("生日", obj1.生日 );
			sql.AddField("选定价格", obj1.选定价格);
            sql.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sql.AddField("默认业务员ID", obj1.默认业务员ID);
            sql.AddField("传真号", obj1.传真号);
            sql.AddField("Email", obj1.Email);
			sql.AddField("QQ", obj1.QQ);
            sql.AddField("联系方式2", obj1.联系方式2);
            sql.AddField("联系人", obj1.联系人);
            sql.AddField("欠款限额", obj1.欠款限额);
			sql.AddField("累计积分", obj1.累计积分 );
			sql.AddField("累计消费金额", obj1.累计消费金额 );
			// GetSql_Insert is called only after every AddField, so the generated statement
			// includes the table name and all fields added above.
			string str_sql = sql.GetSql_Insert();
			return dbFunction.ExecuteSQL(str_sql);
		}

		/// <summary>
		/// Returns the same insert statement as Insert without executing it, leaving the caller to
		/// decide when to run it.
		/// </summary>
		public string GetSQL_Insert(o_Customer obj1)
		{
			SqlBuilder sql = new SqlBuilder();
			sql.SetTableName("顾客表");
			sql.AddField("顾客名称", obj1.顾客名称);
			sql.AddField("拼音码", obj1.拼音码);
            sql.AddField("条码", obj1.条码);
            sql.AddField("证件号码", obj1.证件号码);
			sql.AddField("顾客类型ID", obj1.顾客类型ID );
            sql.AddField("所属区域", obj1.所属区域);
            sql.AddField("开户日期", obj1.开户日期);
			sql.AddField("联系电话", obj1.联系电话);
			sql.AddField("顾客地址", obj1.顾客地址);
			sql.AddField("积分", obj1.积分 );
			sql.AddField("期初应收额", obj1.期初应收额 );
            sql.AddField("期初已收额", obj1.期初已收额);
			sql.AddField("期初欠款额", obj1.期初欠款额 );
			sql.AddField("期初优惠额", obj1.期初优惠额 );
			sql.AddField("应收额", obj1.应收额 );
			sql.AddField("储值金额", obj1.储值金额 );
			sql.AddField("上次积分兑现", obj1.上次积分兑现);
			sql.AddField("上次兑现内容", obj1.上次兑现内容);
			sql.AddField("是否允许欠款", obj1.是否允许欠款 );
			sql.AddField("是否正式会员", obj1.是否正式会员 );
			sql.AddField("是否默认顾客", obj1.是否默认顾客 );
			sql.AddField("已停用", obj1.已停用 );
			sql.AddField("顾客备注", obj1.顾客备注);
			sql.AddField("预收款", obj1.预收款 );
			sql.AddField("期初预收额", obj1.期初预收额 );
			sql.AddField("分类编号", obj1.分类编号);
			sql.AddField("生日", obj1.生日 );
			sql.AddField("选定价格", obj1.选定价格);
            sql.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sql.AddField("默认业务员ID", obj1.默认业务员ID);
            sql.AddField("传真号", obj1.传真号);
            sql.AddField("Email", obj1.Email);
			sql.AddField("QQ", obj1.QQ);
            sql.AddField("联系方式2", obj1.联系方式2);
            sql.AddField("联系人", obj1.联系人);
            sql.AddField("欠款限额", obj1.欠款限额);
			sql.AddField("累计积分", obj1.累计积分 );
			sql.AddField("累计消费金额", obj1.累计消费金额 );
			return sql.GetSql_Insert();
		}

		/// <summary>
		/// autoID is passed by reference to the ExecuteSQL overload, which lets that overload write
		/// a value back into the caller's variable.
		/// </summary>
		public bool Insert(o_Customer obj1,ref int autoID)
		{
			SqlBuilder sql = new SqlBuilder();
			sql.SetTableName("顾客表");
			sql.AddField("顾客名称", obj1.顾客名称);
			sql.AddField("拼音码", obj1.拼音码);
            sql.AddField("条码", obj1.条码);
            sql.AddField("证件号码", obj1.证件号码);
			sql.AddField("顾客类型ID", obj1.顾客类型ID );
            sql.AddField("所属区域", obj1.所属区域);
            sql.AddField("开户日期", obj1.开户日期);
			sql.AddField("联系电话", obj1.联系电话);
			sql.AddField("顾客地址", obj1.顾客地址);
			sql.AddField("积分", obj1.积分 );
			sql.AddField("期初应收额", obj1.期初应收额 );
            sql.AddField("期初已收额", obj1.期初已收额);
			sql.AddField("期初欠款额", obj1.期初欠款额 );
			sql.AddField("期初优惠额", obj1.期初优惠额 );
			sql.AddField("应收额", obj1.应收额 );
			sql.AddField("储值金额", obj1.储值金额 );
			sql.AddField("上次积分兑现", obj1.上次积分兑现);
			sql.AddField("上次兑现内容", obj1.上次兑现内容);
			sql.AddField("是否允许欠款", obj1.是否允许欠款 );
			sql.AddField("是否正式会员", obj1.是否正式会员 );
			sql.AddField("是否默认顾客", obj1.是否默认顾客 );
			sql.AddField("已停用", obj1.已停用 );
			sql.AddField("顾客备注", obj1.顾客备注);
			sql.AddField("预收款", obj1.预收款 );
			sql.AddField("期初预收额", obj1.期初预收额 );
			sql.AddField("分类编号", obj1.分类编号);
			sql.AddField("生日", obj1.生日 );
			sql.AddField("选定价格", obj1.选定价格);
            sql.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sql.AddField("默认业务员ID", obj1.默认业务员ID);
            sql.AddField("传真号", obj1.传真号);
            sql.AddField("Email", obj1.Email);
			sql.AddField("QQ", obj1.QQ);
            sql.AddField("联系方式2", obj1.联系方式2);
            sql.AddField("联系人", obj1.联系人);
            sql.AddField("欠款限额", obj1.欠款限额);
			sql.AddField("累计积分", obj1.累计积分 );
			sql.AddField("累计消费金额", obj1.累计消费金额 );
			string str_sql = sql.GetSql_Insert();
			return dbFunction.ExecuteSQL(str_sql, ref autoID);
		}
		#endregion

		#region 修改记录
        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public bool Update(o_Customer obj1)
		{
			// Writes every listed column from obj1. Any column obj1 has not filled is overwritten
			// with whatever obj1 holds. Use Update(obj1, fieldList) to change only some columns.
			SqlBuilder sql = new SqlBuilder();
			sql.SetTableName("顾客表");

			sql.AddField("顾客名称", obj1.顾客名称);
			sql.AddField("拼音码", obj1.拼音码);
            sql.AddField("条码", obj1.条码);
            sql.AddField("证件号码", obj1.证件号码);
			sql.AddField("顾客类型ID", obj1.顾客类型ID);
            sql.AddField("所属区域", obj1.所属区域);
            sql.AddField("开户日期", obj1.开户日期);
			sql.AddField("联系电话", obj1.联系电话);
			sql.AddField("顾客地址", obj1.顾客地址);
			sql.AddField("积分", obj1.积分);
			sql.AddField("期初应收额", obj1.期初应收额);
            sql.AddField("期初已收额", obj1.期初已收额);
			sql.AddField("期初欠款额", obj1.期初欠款额);
			sql.AddField("期初优惠额", obj1.期初优惠额);
			sql.AddField("应收额", obj1.应收额);
			sql.AddField("储值金额", obj1.储值金额);
			sql.AddField("上次积分兑现", obj1.上次积分兑现);
			sql.AddField("上次兑现内容", obj1.上次兑现内容);
			sql.AddField("是否允许欠款", obj1.是否允许欠款 );
			sql.AddField("是否正式会员", obj1.是否正式会员 );
			sql.AddField("是否默认顾客", obj1.是否默认顾客 );
			sql.AddField("已停用", obj1.已停用 );
			sql.AddField("顾客备注", obj1.顾客备注);
			sql.AddField("预收款", obj1.预收款);
			sql.AddField("期初预收额", obj1.期初预收额 );
			sql.AddField("分类编号", obj1.分类编号);
			sql.AddField("生日", obj1.生日);
			sql.AddField("选定价格", obj1.选定价格);
            sql.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sql.AddField("默认业务员ID", obj1.默认业务员ID);
            sql.AddField("传真号", obj1.传真号); 
            sql.AddField("Email", obj1.Email);
			sql.AddField("QQ", obj1.QQ);
            sql.AddField("联系方式2", obj1.联系方式2);
            sql.AddField("联系人", obj1.联系人);
            sql.AddField("欠款限额", obj1.欠款限额);
			sql.AddField("累计积分", obj1.累计积分);
			sql.AddField("累计消费金额", obj1.累计消费金额);

			// The where key must be set before GetSql_Update; it limits the update to the one row
			// whose 顾客ID equals obj1.顾客ID.
			sql.SetUpdateWhere("顾客ID",obj1.顾客ID);
			string str_sql = sql.GetSql_Update();
			return dbFunction.ExecuteSQL(str_sql);
		}

		/// <summary>
		/// Returns the same full-column update that Update runs, without executing it.
		/// </summary>
		public string GetSQL_Update(o_Customer obj1)
		{
			SqlBuilder sql = new SqlBuilder();
			sql.SetTableName("顾客表");
			sql.AddField("顾客名称", obj1.顾客名称);
			sql.AddField("拼音码", obj1.拼音码);
            sql.AddField("条码", obj1.条码);
            sql.AddField("证件号码", obj1.证件号码);
			sql.AddField("顾客类型ID", obj1.顾客类型ID);
            sql.AddField("所属区域", obj1.所属区域);
            sql.AddField("开户日期", obj1.开户日期);
			sql.AddField("联系电话", obj1.联系电话);
			sql.AddField("顾客地址", obj1.顾客地址);
			sql.AddField("积分", obj1.积分);
			sql.AddField("期初应收额", obj1.期初应收额);
            sql.AddField("期初已收额", obj1.期初已收额);
			sql.AddField("期初欠款额", obj1.期初欠款额);
			sql.AddField("期初优惠额", obj1.期初优惠额);
			sql.AddField("应收额", obj1.应收额);
			sql.AddField("储值金额", obj1.储值金额);
			sql.AddField("上次积分兑现", obj1.上次积分兑现);
			sql.AddField("上次兑现内容", obj1.上次兑现内容);
			sql.AddField("是否允许欠款", obj1.是否允许欠款 );
			sql.AddField("是否正式会员", obj1.是否正式会员 );
			sql.AddField("是否默认顾客", obj1.是否默认顾客 );
			sql.AddField("已停用", obj1.已停用 );
			sql.AddField("顾客备注", obj1.顾客备注);
			sql.AddField("预收款", obj1.预收款);
			sql.AddField("期初预收额", obj1.期初预收额 );
			sql.AddField("分类编号", obj1.分类编号);
			sql.AddField("生日", obj1.生日);
			sql.AddField("选定价格", obj1.选定价格);
            sql.AddField("默认资产分类ID", obj1.默认资产分类ID);
            sql.AddField("默认业务员ID", obj1.默认业务员ID);
            sql.AddField("传真号", obj1.传真号); 
            sql.AddField("Email", obj1.Email);
			sql.AddField("QQ", obj1.QQ);
            sql.AddField("联系方式2", obj1.联系方式2);
            sql.AddField("联系人", obj1.联系人);
            sql.AddField("欠款限额", obj1.欠款限额);
			sql.AddField("累计积分", obj1.累计积分);
			sql.AddField("累计消费金额", obj1.累计消费金额);
			sql.SetUpdateWhere("顾客ID",obj1.顾客ID);
			return sql.GetSql_Update();
		}

		/// <summary>
		/// fieldList is a comma-separated list of names that serve as both column names and
		/// o_Customer property names. Each name is trimmed, and CommonX.ReturnPropertyResult reads
		/// its value. For example, "积分, 应收额" updates those two columns. If AddField returns false
		/// for any name, the method returns false before any SQL runs.
		/// </summary>
		public bool Update(o_Customer obj1, string fieldList)
		{
			SqlBuilder sql = new SqlBuilder();
			sql.SetTableName("顾客表");
			string[] fields = fieldList.Split(',');
			for(int i = 0; i < fields.Length; i ++)
			{
				if( sql.AddField(fields[i].Trim(), CommonX.ReturnPropertyResult(obj1, fields[i].Trim()) ) == false)
					return false ;
			}
			sql.SetUpdateWhere("顾客ID",obj1.顾客ID);
			string str_sql = sql.GetSql_Update();
			return dbFunction.ExecuteSQL(str_sql);
		}
		#endregion

		#region 按主键删除记录
        /// <summary>
        /// The ID is appended unquoted, so it must be numeric text: "12" gives "delete from 顾客表
        /// where 顾客ID = 12".
        /// </summary>
        public bool Delete(string str_顾客ID)
		{
			string sql = "";
			sql = "delete from 顾客表";
			sql = sql + " where 顾客ID = "+str_顾客ID;
			return dbFunction.ExecuteSQL(sql);
		}
		#endregion

		#region 获取删除的SQL
        /// <summary>
        /// Builds the same text as Delete but returns it instead of executing it.
        /// </summary>
        public string GetSQL_Delete(string str_顾客ID)
		{
            string sql = "";
			sql = "delete from 顾客表";
			sql = sql + " where 顾客ID = "+str_顾客ID;
			return sql;
		}
		#endregion

		#region 自定义方法

        public DataSet SelectAll()
        {
            string sql;
            sql = "select * from 顾客表";

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// str_顾客ID is appended unquoted, exactly as in Delete.
        /// </summary>
        public DataSet SelectByID(string str_顾客ID)
        {
            string sql = "select * from 顾客表";
            sql = sql + " where 顾客ID = " + str_顾客ID;

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// cond must not be null because Trim is called on it; a condition made only of whitespace
        /// is treated the same as an empty one.
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
            // An empty condition (CheckData.Get_全部顾客) reads every customer.
            string sql = "select * from 顾客表" + (cond.Trim() == "" ? "" : " where " + cond);

            return dbFunction.GetDataSet(sql);
        }
        /// <summary>
        /// Unlike SelectByCond there is no empty check, so cond must hold a real condition; an
        /// empty string leaves the statement ending in "where".
        /// </summary>
        public bool DeleteByCond(string cond)
        {
            string sql = "delete from 顾客表 where " + cond;

            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 顾客资料列表: 顾客及其顾客类型名称、分类名称, 列名与顾客列表的列一致。
        /// cond 为条件 (不带 where, 可用列表的列名, 可带 order by), str_top 为 " top 100 " 之类或 ""
        /// </summary>
        public DataSet GetList_DataSet(string cond, string str_top)
        {
            // The inner select exposes the joined names as 顾客类型 and 分类 and copies 最近消费日期 as
            // 最近销售日期. Wrapping it as v lets cond use those alias names. The left joins keep
            // customers with no type or category, giving null in those columns. There is no empty
            // check, so a caller with no filter needs something like "1=1". str_top " top 100 "
            // yields "select  top 100  * from (...)".
            string sql = "select " + str_top + " * from (select 顾客表.*, CustomerType.类型名称 as 顾客类型, CustomerTree.名称 as 分类, 顾客表.最近消费日期 as 最近销售日期"
                + " from 顾客表 left join CustomerType on 顾客表.顾客类型ID = CustomerType.顾客类型ID"
                + " left join CustomerTree on 顾客表.分类编号 = CustomerTree.分类编号) v where " + cond;
            return dbFunction.GetDataSet(sql);
        }

        public DataSet SelectCustomerByCond(string cond)
        {
            // Passes false, so no TOP limit from global_Set is applied.
            return SelectCustomerByCond(cond, false);
        }

        public DataSet SelectCustomerByCond_带最近销售日期(string cond, string str_top)
        {
            string sql;
            // The inner A1 finds each 顾客ID's highest 流水号 among rows with 是否作废 = 0. That row is
            // joined back to 销售主表 to pick up its 单据日期. TOP is applied after ordering those rows by
            // 单据日期 descending. The outer rows are ordered by 顾客ID descending.
            sql = " select * From 客户表 LEFT JOIN 客户类型 ON 客户表.客户类型ID = 客户类型.客户类型ID LEFT JOIN (SELECT TOP ({TOP}) 销售主表.顾客ID, 销售主表.流水号, 销售主表.单据日期 FROM  销售主表 INNER JOIN (SELECT 顾客ID, MAX(流水号) AS 流水号 FROM  销售主表 WHERE  是否作废 = 0 GROUP BY 顾客ID) A1 ON 销售主表.顾客ID = A1.顾客ID AND 销售主表.流水号 = A1.流水号 ORDER BY 单据日期 desc) 销售主表 ON 客户表.客户ID = 销售主表.顾客ID  where {COND} order by 顾客ID Desc ";
            sql = sql.Replace("{COND}", cond);
            // str_top replaces {TOP} inside TOP (...), so it must be a number: "50" keeps the 50
            // most recent latest-sale rows.
            sql = sql.Replace("{TOP}", str_top);
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 可以根据cond限定指定的客户,用于界面上快速搜索
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectCustomerByCond(string cond, bool is_只显示前N条记录)
        {
            string sql;
            // cond is spliced after "WHERE 1=1", so it must begin with a connector such as " AND
            // ..."; an empty cond selects every customer. It may use A1 or 客户类型 columns. The TOP
            // limit applies to the inner ID list.
            sql = "SELECT 顾客表.* From 顾客表 WHERE 顾客ID IN (SELECT {TOPN} 顾客ID FROM dbo.顾客表 A1 LEFT JOIN 客户类型 ON A1.顾客类型ID = 客户类型.客户类型ID WHERE 1=1 {COND})";
            sql = sql.Replace("{COND}", cond);

            if (is_只显示前N条记录)
            {
                // A configured count of 0 removes the placeholder and leaves no limit; 200
                // produces "SELECT TOP 200 顾客ID ...".
                sql = sql.Replace("{TOPN}", global_Set.i顾客供应商显示数量 == 0 ? "" : "TOP " + global_Set.i顾客供应商显示数量.ToString());
                if (sql.Contains("WHERE"))
                {
                    sql = sql + "";
                }
            }
            else
            {
                // The placeholder is cleared so no literal {TOPN} is left in the statement.
                sql = sql.Replace("{TOPN}", "");
            }

            return dbFunction.GetDataSet(sql);
        }

        public int SelectAllCount(string tableName)
        {
            // tableName is inserted as it is and must name an existing table or view.
            string sql = "Select Count(*) From " + tableName;

            return dbFunction.GetIntValue(sql);
        }


        public int SelectAllCount(string tableName, string str_where)
        {
            string sql;
            // The template has no where keyword, so str_where must carry its own, for example
            // "where 已停用 = 0"; an empty string counts every row.
            sql = "Select Count(*) From {TABLENAME} {WHERE}";
            sql = sql.Replace("{TABLENAME}", tableName);
            sql = sql.Replace("{WHERE}", str_where);
            return dbFunction.GetIntValue(sql);
        }

        /// <summary>
        /// 查询销售排行
        /// </summary>
        /// <param name="cond_票"></param>
        /// <param name="cond_顾客"></param>
        /// <returns></returns>
        public DataSet Select_销售排行(string cond_票, string cond_顾客, bool is_利润是否考虑优惠额)
        {
            // The two branches build the same statements; they differ only in the trailing ORDER
            // BY, and the DataView sort below replaces the row order anyway.
            string sql;

            sql = ""; 
            if (is_利润是否考虑优惠额)
            {
                // #temp gets one row per 流水号 of sales whose 顾客ID has no match in 客户表. In each
                // line's discount, when is第二优惠率折扣 = 1 the 优惠额 is replaced by 应收金额 * 第二优惠率 * 0.01,
                // rounded to 4 places: 应收金额 200 at rate 5 gives 10. 利润 subtracts that discount
                // from 实际进价*成交数量. 实收金额 subtracts it from 元*成交数量.
                sql = " CREATE TABLE [dbo].[#temp]([流水号] [nvarchar](50) NULL,[订单号] [nvarchar](50) NULL, [利润] [decimal](18, 2) NULL, [实收金额] [decimal](18, 2) NULL) ";
                sql = sql + " insert Into #temp select x1.流水号,订单号, x3.利润, x3.实收金额 From 销售主表 x1 Inner Join  ( select 流水号, sum(商品ID) as 商品ID, sum(实际进价*成交数量 - (case when is第二优惠率折扣 = 1 THEN round((x1.应收金额 * (x2.第二优惠率 * 0.01) ), 4) ELSE x2.优惠额 END)) as 利润  ,sum(x2.元 * x2.成交数量 - (case when is第二优惠率折扣 = 1 THEN round((x1.应收金额 * (x2.第二优惠率 * 0.01) ), 4) ELSE x2.优惠额 END)) as 实收金额  From 销售主表 x1 Inner Join  销售明细表 x2 ON x1.单据号 = x2.单据号 Left Join  客户表 ON x1.顾客ID = 客户表.客户ID WHERE  客户表.客户ID IS NULL  Group By 流水号 ) x3 ON x1.流水号= x3.流水号  ";
                sql = sql + " select *  ";
                sql = sql + " from 顾客表 inner join 销售主表 on 顾客表.顾客ID =销售主表.顾客ID LEFT JOIN #temp ON 销售主表.流水号 = #temp.流水号";
                // The two conditions are joined with nothing between them, so together they must
                // form one complete condition, with cond_顾客 starting with its own " and " when
                // both are used.
                sql = sql + " where {cond_票}{cond_顾客}";
                sql = sql + " ORDER BY 销售主表.单据号 DESC";
            }
            else
            {
                sql = " CREATE TABLE [dbo].[#temp]([流水号] [nvarchar](50) NULL,[订单号] [nvarchar](50) NULL, [利润] [decimal](18, 2) NULL, [实收金额] [decimal](18, 2) NULL) ";
                sql = sql + " insert Into #temp select x1.流水号,订单号, x3.利润, x3.实收金额 From 销售主表 x1 Inner Join  ( select 流水号, sum(商品ID) as 商品ID, sum(实际进价*成交数量 - (case when is第二优惠率折扣 = 1 THEN round((x1.应收金额 * (x2.第二优惠率 * 0.01) ), 4) ELSE x2.优惠额 END)) as 利润  ,sum(x2.元 * x2.成交数量 - (case when is第二优惠率折扣 = 1 THEN round((x1.应收金额 * (x2.第二优惠率 * 0.01) ), 4) ELSE x2.优惠额 END)) as 实收金额  From 销售主表 x1 Inner Join  销售明细表 x2 ON x1.单据号 = x2.单据号 Left Join  客户表 ON x1.顾客ID = 客户表.客户ID WHERE  客户表.客户ID IS NULL  Group By 流水号 ) x3 ON x1.流水号= x3.流水号  ";
                sql = sql + " select *  ";
                sql = sql + " from 顾客表 inner join 销售主表 on 顾客表.顾客ID =销售主表.顾客ID LEFT JOIN #temp ON 销售主表.流水号 = #temp.流水号";
                sql = sql + " where {cond_票}{cond_顾客}";
            }
            sql = sql.Replace("{cond_票}", cond_票);
            sql = sql.Replace("{cond_顾客}", cond_顾客);

            DataSet ds = dbFunction.GetDataSet(sql);
            // A null from GetDataSet is passed on to the caller as null.
            if (ds == null)
            {
                return null;
            }
            DataView dv = new DataView(ds.Tables[0]);
            // The result must contain a 金额 column, otherwise setting DataView.Sort throws. The
            // copied table becomes the only table of the returned DataSet, in descending 金额 order.
            dv.Sort = "金额 Desc";//限制排序方式为降序字段，这样就有序了
            DataSet dsResult = new DataSet();
            dsResult.Tables.Add(dv.ToTable());
            return dsResult;
        }

        /// <summary>
        /// 查询该顾客是否被使用过无法删除
        /// </summary>
        /// <param name="CustomerID"></param>
        /// <returns></returns>
        public bool QueryCustomer_Used(string CustomerID)
        {
            string sql = "";
            // CustomerID is appended unquoted; any matching 销售主表 row makes the method return true.
            sql = sql + " SELECT 顾客ID FROM 销售主表 WHERE 顾客ID = " + CustomerID;

            if (dbFunction.GetRecordCount(sql) > 0)
            {
                return true;
            }
            return false;

        }

        public bool Set_批量设定顾客类型(string CustomerIDs, int ID_顾客类型)
        {
            // CustomerIDs is a comma-separated list placed inside IN, e.g. "3,7,9".
            string sql = "update 顾客表 set 顾客类型ID ={顾客类型ID} where 顾客ID IN ({CustomerIDs})";
            sql = sql.Replace("{CustomerIDs}", CustomerIDs);
            sql = sql.Replace("{顾客类型ID}", ID_顾客类型.ToString());
            return dbFunction.ExecuteSQL(sql);
        }
        public bool Set_批量设定顾客分类树(string CustomerIDs, string str_分类编号)
        {
            string sql = "update 顾客表 set 分类编号='{分类编号}' where 顾客ID IN ({CustomerIDs})";
            sql = sql.Replace("{CustomerIDs}", CustomerIDs);
            // The code is wrapped in quotes with single quotes doubled: "A'1" becomes 'A''1'. A
            // null code removes the placeholder, giving 分类编号=''.
            sql = sql.Replace("{分类编号}", str_分类编号 == null ? null : str_分类编号.Replace("'", "''"));
            return dbFunction.ExecuteSQL(sql);
        }
        public bool update默认顾客ByID(o_Customer oc)
        {
            string sql;

            // The first statement clears the flag from every row currently holding oc's value, so
            // only oc's row keeps it after the second. Its result is ignored; the return value
            // reflects only the second statement. If the value is 0, the first statement changes
            // nothing.
            sql = "update 顾客表 set 是否默认顾客 =0 where 是否默认顾客 =" + oc.是否默认顾客.ToString();
            dbFunction.ExecuteSQL(sql);

            sql = "update 顾客表 set 是否默认顾客 =" + oc.是否默认顾客.ToString() + " where 顾客表.顾客ID = " + oc.顾客ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 更改积分
        /// </summary>
        /// <param name="str_积分"></param>
        /// <param name="str_顾客ID"></param>
        /// <returns></returns>
        public bool Updata_顾客积分_累计消费金额_累计积分(string str_积分, string str_顾客ID, string str_金额)
        {
            string sql;

            // The values are spliced as raw numeric text, so a negative str_积分 or str_金额 lowers
            // the totals.
            sql = " update 顾客表 set 累计积分=累计积分+ {积分} ,累计消费金额=累计消费金额+ {金额} where 顾客ID = {顾客ID}";
            sql = sql.Replace("{积分}", str_积分);
            sql = sql.Replace("{顾客ID}", str_顾客ID);
            sql = sql.Replace("{金额}", str_金额);

            //可用的积分同样加上(反审核时为负)
            return dbFunction.ExecuteSQL(sql) && ParamSql.ExecuteSQL("update 顾客表 set 积分=积分+@p0 where 顾客ID=@p1", DataType.decimal_from_obj(str_积分), str_顾客ID);
        }

        public bool Update_顾客(string cond_修改赋值, string str_顾客ID)
        {
            string sql;
            // cond_修改赋值 is the raw SET list, for example "积分 = 0, 已停用 = 1"; str_顾客ID is appended
            // unquoted.
            sql = "update 顾客表 set " + cond_修改赋值;
            sql = sql + " where 顾客表.顾客ID = " + str_顾客ID;

            return dbFunction.ExecuteSQL(sql);

        }

       /// <summary>
        /// 批量更新付款方式ID
        /// </summary>
        /// <param name="str_付付方式ID"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool update_付款方式(string str_付付方式ID, string ids)
        {
            string sql;
            // The five pieces concatenate to "update 顾客表 set 付款方式ID=2 where 顾客表.顾客ID in( 4,5)" for
            // arguments "2" and "4,5".
            string[] lines = new string[5];
            lines[0] = "update 顾客表 set 付款方式ID=";
            lines[1] = str_付付方式ID;
            lines[2] = " where 顾客表.顾客ID in( ";
            lines[3] = ids;
            lines[4] = ")";
            sql = string.Concat(lines);

            return dbFunction.ExecuteSQL(sql);
        }
        /// <summary>
        /// 批量更新业务员
        /// </summary>
        /// <param name="str_付付方式ID"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool update_业务员(string str_付付方式ID, string ids)
        {
            string sql;
            // Same shape as update_付款方式, but the value in str_付付方式ID is written to 默认业务员ID.
            string[] lines = new string[5];
            lines[0] = "update 顾客表 set 默认业务员ID=";
            lines[1] = str_付付方式ID;
            lines[2] = " where 顾客表.顾客ID in( ";
            lines[3] = ids;
            lines[4] = ")";
            sql = string.Concat(lines);

            return dbFunction.ExecuteSQL(sql);
        }

        public DataSet Query_应收统计查询(string str_开始时间, string str_结束时间)
        {
            // 期初余额 = 期初欠款额 + 开始前的销售 - 开始前的收款和优惠; 本期按销售票.日期 与 付款记录.日期 (收款, 未红冲) 统计
            string sql = @"select v.*, v.期初余额 + v.应收金额 - v.实收金额 - v.优惠金额 as 期末余额 from (
select 顾客表.顾客ID, 顾客表.顾客名称, CustomerType.类型名称 as 顾客类型, 顾客表.积分, 顾客表.联系电话, 顾客表.顾客地址, 顾客表.顾客备注, 顾客表.拼音码, 顾客表.条码,
    顾客表.期初欠款额
    + coalesce((select sum(销售金额) from 销售票 where 销售票.顾客ID = 顾客表.顾客ID and 销售票.日期 < @p0 and 销售票.票状态 = '票状态已审核'), 0)
    - coalesce((select sum(金额 + 优惠额) from 付款记录 where 付款记录.单位ID = 顾客表.顾客ID and 收款或付款 = '收款' and 已红冲 = 0 and 付款记录.日期 < @p0), 0) as 期初余额,
    coalesce((select sum(销售金额) from 销售票 where 销售票.顾客ID = 顾客表.顾客ID and 销售票.日期 >= @p0 and 销售票.日期 <= @p1 and 销售票.票状态 = '票状态已审核'), 0) as 应收金额,
    coalesce((select sum(金额) from 付款记录 where 付款记录.单位ID = 顾客表.顾客ID and 收款或付款 = '收款' and 已红冲 = 0 and 付款记录.日期 >= @p0 and 付款记录.日期 <= @p1), 0) as 实收金额,
    coalesce((select sum(优惠额) from 付款记录 where 付款记录.单位ID = 顾客表.顾客ID and 收款或付款 = '收款' and 已红冲 = 0 and 付款记录.日期 >= @p0 and 付款记录.日期 <= @p1), 0) as 优惠金额
from 顾客表 left join CustomerType on CustomerType.顾客类型ID = 顾客表.顾客类型ID) v
where v.期初余额 <> 0 or v.应收金额 <> 0 or v.实收金额 <> 0 or v.优惠金额 <> 0
order by v.顾客ID";
            // The two strings are bound positionally, the first to @p0 and the second to @p1.
            return ParamSql.GetDataSet(sql, str_开始时间, str_结束时间);
        }

        /// <summary>
        /// 统计客户期初单据期初余额
        /// </summary>
        /// <returns></returns>
        public DataSet SelectSum_顾客金额(string cond)
        {
            string sql = "";
            sql = sql + " ";
            // The statement is cond itself with a leading space, so the caller supplies the entire
            // query.
            sql = sql + cond;

            return dbFunction.GetDataSet(sql);
        }
		#endregion
        #region 生日/上次进货提醒
        /// <summary>有生日的顾客，出生日期 是生日的月日（MMdd 数字）；cond 是对 出生日期 的条件。</summary>
        public DataSet RefreshNowDate_Data(string cond)
        {
            // 出生日期 strips "-" from 生日, takes 4 characters from position 5 and casts them to int:
            // "1990-03-07" becomes "19900307", then "0307", then 307. Customers whose 生日 is null
            // or empty are excluded. cond has no empty check, is applied to t and may use 出生日期,
            // e.g. "出生日期 between 301 and 315".
            string sql = "select * from (select c.顾客ID, c.顾客名称, c.生日, c.联系电话, c.顾客地址, c.顾客备注, ct.类型名称 as 顾客类型, c.所属区域, c.积分, c.已停用, c.拼音码, c.条码,"
                + " cast(substr(replace(c.生日, '-', ''), 5, 4) as int) as 出生日期 from 顾客表 c left join CustomerType ct on ct.顾客类型ID = c.顾客类型ID"
                + " where coalesce(c.生日, '') <> '') t where " + cond + " order by 出生日期";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>在用顾客的上次销售时间，只列上次销售早于 str_截止日期（或从未销售）的；str_拼音码或条码 为空时不限。</summary>
        public DataSet Select_上次进货时间(string str_拼音码或条码, string str_截止日期)
        {
            // 上次销售时间 is the latest 销售票.日期 and is null for a customer with no sales, who is always
            // listed. 至今未发生交易天数 is returned as 0 for every row. Only rows with 已停用 = 0 are read.
            // An empty @p0 turns off the prefix match on 拼音码 or 条码. The first 10 characters of
            // 上次销售时间 must be strictly less than @p1.
            string sql = "select * from (select c.顾客ID, c.顾客名称, (select max(p.日期) from 销售票 p where p.顾客ID = c.顾客ID) as 上次销售时间, 0 as 至今未发生交易天数,"
                + " c.联系电话, c.顾客地址, c.顾客备注, ct.类型名称 as 顾客类型, c.所属区域, c.应收额 as 欠款金额, c.积分, c.生日, c.拼音码, c.条码"
                + " from 顾客表 c left join CustomerType ct on ct.顾客类型ID = c.顾客类型ID where c.已停用 = 0) t"
                + " where (@p0 = '' or 拼音码 like @p0 || '%' or 条码 like @p0 || '%') and (上次销售时间 is null or substr(上次销售时间, 1, 10) < @p1) order by 上次销售时间";
            // A null search text becomes "", which removes the 拼音码/条码 filter.
            return ParamSql.GetDataSet(sql, str_拼音码或条码 ?? "", str_截止日期);
        }
        #endregion
	}
}
