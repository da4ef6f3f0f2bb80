/*
 * Read-only queries over the receivables and payables views and tables (v_应收应付记录, v_应收应付明细, the
 * 预收/预付 detail views, and the sale and purchase tickets) for the data class db_YingSF_rec. Nearly
 * every method builds its SQL by joining its string arguments into the query text and hands it to
 * dbFunction, which returns a DataSet or a scalar. FindBy_顾客ID is the only method that goes
 * through ParamSql with a bound parameter. The methods keep no state of their own and need no call
 * order. The decimal totals built on GetDataSet read the first cell of the first table and give
 * zero when the DataSet is null.
 */
using Frame;
using Frame.Database;
using System;
using System.Data;

namespace Parameters
{
	public partial class db_YingSF_rec : base_db
	{
		public DataSet SelectYingFuByCond(string str_SupplierID, bool IsShowAllPiao, string strCond)
		{
			// Leaves IsShowInit false, so rows whose 付款记录ID is not above zero are filtered out.
			return SelectYingFuByCond(str_SupplierID, IsShowAllPiao, false, strCond);
		}

		public DataSet SelectYingFuByCond(string str_SupplierID, bool IsShowAllPiao, bool IsShowInit, string strCond)
		{
			// strCond is placed right after the view name and before the table hint, not in the
			// WHERE clause. IsShowAllPiao false adds 票 <> 0, and IsShowInit false adds 付款记录ID > 0.
			// The supplier ID goes into the text unquoted, so it must be numeric text.
			return dbFunction.GetDataSet("SELECT *  FROM [v_应收应付记录]" + strCond + " WITH (NOLOCK)" + " WHERE 1=1 " + (IsShowAllPiao ? "" : " AND 票 <> 0 ") + (IsShowInit ? "" : " AND 付款记录ID > 0 ") + " AND 供应商ID =" + str_SupplierID);
		}

		public DataSet SelectYingShouByCond(string str_CustomerID, bool IsShowAllPiao, string strCond)
		{
			return SelectYingShouByCond(str_CustomerID, IsShowAllPiao, false, strCond);
		}

		public DataSet SelectYingShouByCond(string str_CustomerID, bool IsShowAllPiao, bool IsShowInit, string strCond)
		{
			// Same filters as the supplier overload, but matched on 顾客ID instead of 供应商ID.
			return dbFunction.GetDataSet("SELECT *  FROM [v_应收应付记录]" + strCond + " WITH (NOLOCK)" + " WHERE 1=1 " + (IsShowAllPiao ? "" : " AND 票 <> 0 ") + (IsShowInit ? "" : " AND 付款记录ID > 0 ") + " AND  顾客ID =" + str_CustomerID);
		}

		public DataSet SelectYingSFByCond(string cond, string yingSF)
		{
			string sql = "";
			string str_应收应付;
			// Only "应收" or "应付" yields a query: "应收" selects 应收应付标志 '1' and "应付" selects '-1'. A
			// null or any other value returns null without touching the database.
			if ((str_应收应付 = yingSF) != null)
			{
				if (!(str_应收应付 == "应收"))
				{
					if (str_应收应付 == "应付")
					{
						sql = "SELECT * FROM [v_应收应付记录]" + " WITH (NOLOCK)" + " WHERE 应收应付标志='-1' AND 类型='记录'";
					}
					else
					{
						return null;
					}
				}
				else
				{
					sql = "SELECT * FROM [v_应收应付记录]" + " WITH (NOLOCK)" + " WHERE 应收应付标志='1' AND 类型='记录'";
				}
			}
			else
			{
				return null;
			}
			// cond is appended as-is after the fixed WHERE, so it must bring its own leading space
			// and AND, or an ORDER BY.
			sql += cond;
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectYuSFByCond(string cond, string yuSF)
		{
			string sql = "";
			string str_预收预付;
			// "预收" picks v_预收款明细 and "预付" picks v_预付款明细, in both cases leaving out rows whose 类型
			// is '支出'. Any other value, including null, returns null.
			if ((str_预收预付 = yuSF) != null)
			{
				if (!(str_预收预付 == "预收"))
				{
					if (str_预收预付 == "预付")
					{
						sql = "[v_预付款明细]" + " WITH (NOLOCK)" + " WHERE 类型<>'支出' ";
					}
					else
					{
						return null;
					}
				}
				else
				{
					sql = "[v_预收款明细]" + " WITH (NOLOCK)" + " WHERE 类型<>'支出' ";
				}
			}
			else
			{
				return null;
			}
			// As in SelectYingSFByCond, cond is appended directly after the WHERE condition.
			sql += cond;
			return dbFunction.GetDataSet(sql);
		}

		public DateTime SelectMaxPiaoDate(string strPiaoIDs, string strYingSF)
		{
			string sql = string.Empty;
			// "应收" matches strPiaoIDs against 销售票ID and "应付" matches it against 完税凭证ID. strPiaoIDs
			// follows IN directly, so it must be a parenthesised list such as "(3,5)".
			if (strYingSF == "应收")
			{
				sql = "SELECT MAX(Case When 单据日期 IS NULL Then 日期 When 日期 IS NULL Then 单据日期 When 日期 With Then 单据日期 With 单据日期 Less Then 日期 Scope 日期 Scope End) FROM [v_应收应付明细]" + " WITH (NOLOCK)" + " WHERE 销售票ID IN " + strPiaoIDs;
			}
			else
			{
				if (strYingSF == "应付")
				{
					sql = "SELECT MAX(Case When 单据日期 IS NULL Then 日期 When 日期 IS NULL Then 单据日期 When 日期 With Then 单据日期 With 单据日期 Less Then 日期 Scope 日期 Scope End) FROM [v_应收应付明细]" + " WITH (NOLOCK)" + " WHERE 完税凭证ID IN " + strPiaoIDs;
				}
			}
			return dbFunction.GetDateTimeValue(sql);
		}

		public DataSet SelectLaiWangRecord_In(string strCond)
		{
			string sql = "SELECT * FROM [v_往来记录_预收采购]" + " WITH (NOLOCK)";
			// A whitespace-only or empty strCond adds no WHERE. A null strCond throws on Trim.
			if (("" + strCond.Trim()) != "")
			{
				sql = sql + " WHERE " + strCond;
			}
			return dbFunction.GetDataSet(sql);
		}

		public DataSet Select_预付往来记录(string strCond)
		{
			string sql = string.Empty;
			// Unions one opening row, labelled '当期前' and dated global_Set.install_Date, with the
			// detail rows. The opening row's 应结额 and 金额余额 are the summed 预收款, and its 应结额 falls
			// back to 0 through IsNull. strCond is appended to both halves, so it filters the
			// opening sum and the details alike. It must start with its own AND.
			sql = " SELECT '当期前' AS 类型,0 as 预收ID,1 as 单据类型, '" + global_Set.install_Date + "' AS 日期,'' AS 单据号,IsNull(Money(2,SUM(预收款)),0) AS 应结额,0 AS 收付款,Money(2,SUM(预收款))  AS 金额余额 FROM [v_预付款明细]  WHERE 类型<>'支出' " + strCond + "  UNION ALL  SELECT 类型,预收ID,单据类型,日期,单据号,Money(2,预收款) AS 应结额,Money(2,收款) AS 收付款,Money(2,状态) AS 金额余额 FROM [v_预付款明细]  WHERE  类型<>'支出' " + strCond + "  ORDER BY 类型,日期,预收ID";
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectLaiWangRecord_Out(string strCond)
		{
			string sql = " SELECT * FROM [v_往来记录_预收销售]" + " WITH (NOLOCK)";
			if (("" + strCond.Trim()) != "")
			{
				// Same optional WHERE rule as SelectLaiWangRecord_In.
				sql = sql + " WHERE " + strCond;
			}
			return dbFunction.GetDataSet(sql);
		}

		public DataSet Select_预收往来记录(string strCond)
		{
			string sql = string.Empty;
			// Same two-part layout as Select_预付往来记录, read from v_预收款明细.
			sql = "SELECT '当期前' AS 类型,0 as 预收ID,1 as 单据类型, '" + global_Set.install_Date + "' AS 日期,'' AS 单据号,IsNull(Money(2,SUM(预收款)),0) AS 应结额,0 AS 收付款,Money(2,SUM(预收款))  AS 金额余额 FROM [v_预收款明细]  WHERE 类型<>'支出' " + strCond + "  UNION ALL  SELECT 类型,预收ID,单据类型,日期,单据号,Money(2,预收款) AS 应结额,Money(2,收款) AS 收付款,Money(2,状态) AS 金额余额 FROM [v_预收款明细]  WHERE  类型<>'支出' " + strCond + "  ORDER BY 类型,日期,预收ID";
			return dbFunction.GetDataSet(sql);
		}

		public decimal Select_预收款(string str_顾客ID)
		{
			// GROUP BY 顾客ID collapses the customer's rows into one, so the first cell of the first
			// table holds the customer's 预收款 less 分摊.
			string sql = "SELECT  SUM(CASE WHEN 类型 = '预收款' THEN (预收款-分摊) ELSE (预收款-分摊) END) FROM v_预收款明细  WHERE  顾客ID= " + str_顾客ID + " GROUP BY 顾客ID";
			DataSet ds = dbFunction.GetDataSet(sql);
			decimal result;
			if (ds != null)
			{
				// decimal_from_obj converts the raw cell. A null DataSet gives zero.
				result = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
			}
			else
			{
				result = new decimal(0);
			}
			return result;
		}

		public decimal Select_预付款(string str_供应商ID)
		{
			// Counts only rows with 类型 '预付款' for the supplier.
			string sql = "SELECT  SUM(预收款-分摊)   FROM v_预付款明细  WHERE 类型 = '预付款' AND  供应商ID= " + str_供应商ID + " GROUP BY 供应商ID";
			DataSet ds = dbFunction.GetDataSet(sql);
			decimal result;
			if (ds != null)
			{
				result = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
			}
			else
			{
				result = new decimal(0);
			}
			return result;
		}

		public DataSet SelectPiaoDetail(string strCond, bool IsIn)
		{
			string sql = string.Empty;
			sql = sql + "SELECT [v_应收应付明细].*, 0  AS 明细数 FROM [v_应收应付明细]" + " WITH (NOLOCK)";
			if (!IsIn)
			{
				sql = " SELECT [v_应收应付明细].*, 0  AS 明细数 FROM [v_应收应付明细]" + " WITH (NOLOCK)";
			}
			// The condition is added only when it is non-blank.
			if (("" + strCond.Trim()) != "")
			{
				sql = sql + " WHERE " + strCond;
			}
			return dbFunction.GetDataSet(sql);
		}

		public decimal Select_顾客应收额(string str_顾客ID)
		{
			decimal result = new decimal(0);
			// Sums 未付款 over the customer's '记录' rows. IsNull makes an all-null sum read 0.
			string sql = "SELECT  Isnull(SUM(未付款),0) FROM v_应收应付记录  WHERE  类型='记录' AND  顾客ID= " + str_顾客ID + " GROUP BY 顾客ID";
			DataSet ds = dbFunction.GetDataSet(sql);
			if (ds != null)
			{
				result = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
			}
			return result;
		}

		public decimal Select_顾客应收额2(string str_顾客ID)
		{
			decimal result = new decimal(0);
			string sql = "SELECT  Isnull(SUM(未付款),0) FROM v_应收应付记录  WHERE  类型='记录' AND  顾客ID= " + str_顾客ID + " GROUP BY 供应商ID";
			DataSet ds = dbFunction.GetDataSet(sql);
			if (ds != null)
			{
				result = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
			}
			return result;
		}

		public decimal Select_供应商应付额(string str_供应商ID)
		{
			decimal result = new decimal(0);
			// Sums 未付款 over the supplier's '记录' rows. The result stays 0 when the DataSet is null.
			string sql = "SELECT  Isnull(SUM(未付款),0)  FROM v_应收应付记录  WHERE  类型='记录' AND 供应商ID= " + str_供应商ID + " GROUP BY 供应商ID";
			DataSet ds = dbFunction.GetDataSet(sql);
			if (ds != null)
			{
				result = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
			}
			return result;
		}

		public decimal Select_供应商应付额2(string str_供应商ID)
		{
			decimal result = new decimal(0);
			string sql = "SELECT  Isnull(SUM(未付款),0)  FROM v_应收应付记录  WHERE  类型='记录' AND 供应商ID= " + str_供应商ID + " GROUP BY 供应商ID";
			DataSet ds = dbFunction.GetDataSet(sql);
			if (ds != null)
			{
				result = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0][0]);
			}
			return result;
		}

		public DataSet Select_供应商应付明细(string str_供应商ID)
		{
			string sql = "SELECT *,未付款 as 未收款  FROM v_应收应付记录";
			sql = sql + " WHERE  类型='记录' AND  供应商ID =  " + str_供应商ID;
			return dbFunction.GetDataSet(sql);
		}

		public DataSet Select_供应商应付明细2(string str_供应商ID)
		{
			// Exposes the negated paid amount as 未收款. For example, a row with 已付款 150 shows 未收款
			// -150.
			string sql = "SELECT *,-已付款 as 未收款 FROM [v_应收应付记录]";
			sql = sql + " WHERE 类型='记录' and 供应商ID =  " + str_供应商ID;
			return dbFunction.GetDataSet(sql);
		}

		public DataSet Select_顾客应收明细(string str_顾客ID)
		{
			string sql = "SELECT *  FROM [v_应收应付记录]";
			sql = sql + " WHERE 类型='记录' and  顾客ID =  " + str_顾客ID;
			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 顾客往来明细 (FrmQ_查询异常应收): the customer's bills and payment records of v_应收应付记录 by date, with the
		/// columns the screen adds up row by row (金额 + 增加 - 减少 - 已冲运费, into 序号). A bill's amount less what it
		/// has been paid (减少) and discounted (已冲运费) is what it still owes; a payment row takes its own amount back
		/// off, as it is counted on its bills. The last 序号 is the debt on the bills.
		/// </summary>
		public DataSet FindBy_顾客ID(string str_顾客ID)
		{
			// The customer ID is converted with strToInt and bound as @p0 rather than joined into
			// the SQL text.
			return ParamSql.GetDataSet("SELECT *, 0 AS 增加, 已付款 AS 减少, CASE WHEN 付款记录ID = 0 THEN 优惠额 ELSE 0 END AS 已冲运费, 0.0 AS 序号"
				+ " FROM v_应收应付记录 WHERE 类型 = '记录' AND 顾客ID = @p0 ORDER BY 日期", Frame.DataType.strToInt(str_顾客ID));
		}

		public DataSet Select_顾客应收明细2(string str_顾客ID)
		{
			// Rows flagged 1 report 未付款 as 未收款, and all other rows report -已付款. For example, a row
			// flagged -1 with 已付款 200 gets 未收款 -200.
			string sql = "SELECT *,(CASE 应收应付标志 WHEN 1 THEN 未付款  ELSE (-已付款) END)  AS 未收款 FROM v_应收应付记录";
			sql = sql + " WHERE 类型='记录' and  顾客ID =  " + str_顾客ID;
			return dbFunction.GetDataSet(sql);
		}

		public DataSet Select_应收应付记录(string cond)
		{
			// 未结金额 is returned twice, as 未付款 and as 未付金额. cond follows the view name directly, so
			// it must include its own WHERE.
			return dbFunction.GetDataSet("SELECT *,未结金额 AS 未付款,未结金额 AS 未付金额  FROM [v_应收应付记录]" + cond);
		}

		public decimal Select_销售使用预收款额(string cond)
		{
			// cond follows the view name directly, so it must carry its own WHERE.
			string sql = "SELECT SUM(使用预收款) FROM [v_销售票]";
			sql += cond;
			return dbFunction.GetDecimalValue(sql);
		}

		public int Select_Detail数目(string str_付款记录ID)
		{
			// Counts the detail rows that belong to one payment record.
			string sql = "Select COUNT(*) FROM 应收应付明细 WHERE 付款记录ID=";
			return dbFunction.GetRecordCount(sql += str_付款记录ID);
		}

		public string Select_Out票号By付款记录ID(string str_付款记录ID)
		{
			// Takes the smallest 销售票ID among the payment record's detail rows and returns that
			// ticket's 票号.
			string sql = "SELECT 票号 FROM 销售票 WHERE 销售票ID=(SELECT MIN(销售票ID) FROM 应收应付明细 WHERE 付款记录ID= ";
			return dbFunction.GetStringValue(sql += str_付款记录ID + ")");
		}

		public string Select_In票号By付款记录ID(string str_付款记录ID)
		{
			// Same lookup as the sale version, using 完税凭证ID and the 完税凭证 table.
			string sql = "SELECT 票号 FROM 完税凭证 WHERE 完税凭证ID=(SELECT MIN(完税凭证ID) FROM 应收应付明细 WHERE 付款记录ID= ";
			return dbFunction.GetStringValue(sql += str_付款记录ID + ")");
		}

		public DataSet SelectPiaoDetailBy供应商(string strCond)
		{
			string sql = string.Empty;
			sql = "SELECT v_应收应付明细.* FROM v_应收应付明细";
			if (("" + strCond.Trim()) != "")
			{
				sql = sql + " WHERE " + strCond;
			}
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectPiaoDetailBy顾客(string strCond)
		{
			string sql = string.Empty;
			// 采购票ID is also returned under the name 销售票ID.
			sql = "SELECT v_应收应付明细.*,0 as 明细数, 采购票ID As 销售票ID FROM v_应收应付明细";
			if (("" + strCond.Trim()) != "")
			{
				sql = sql + " WHERE " + strCond;
			}
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectPiaoDetailBy多销售票(string str_多票ID)
		{
			string sql = "SELECT 应收应付明细.*,采购票ID as 销售票ID FROM 应收应付明细";
			// Finds the 多销售票ID of the given sale ticket, then returns every detail row sharing it,
			// ordered by 销售票ID.
			return dbFunction.GetDataSet(sql += "WHERE 多销售票ID =(SELECT 多销售票ID from 销售票 WHERE 销售票ID = " + str_多票ID + ") ORDER BY 销售票ID");
		}

		public DataSet SelectPiaoDetailBy多采购票(string str_多票ID)
		{
			string sql = "SELECT 应收应付明细.*,采购票ID as 销售票ID FROM 应收应付明细";
			// Purchase counterpart: returns the detail rows sharing the ticket's 多采购票ID, ordered
			// by 采购票ID.
			return dbFunction.GetDataSet(sql += "WHERE 多采购票ID =(SELECT 多采购票ID from 采购票 WHERE 采购票ID = " + str_多票ID + ") ORDER BY 采购票ID");
		}

		public DataSet Select_重复打印(string cond)
		{
			string sql = "SELECT * FROM [v_重复打印]";
			return dbFunction.GetDataSet(sql += cond);
		}

		public bool is_移动支付销售票(int int_销售票ID)
		{
			string sql;
			// IsNull folds a NULL 支付流水号 to '', so only tickets carrying a transaction number
			// produce a row. A non-null DataSet is taken to mean a matching row.
			sql = "SELECT 1 FROM [销售票] WITH (NOLOCK) WHERE IsNull(支付流水号,'') <> '' AND 销售票ID=" + int_销售票ID.ToString();
			return dbFunction.GetDataSet(sql) != null;
		}

		public DataSet Select_收银报表(DateTime dt)
		{
			string sql;
			string str;
			sql = "SELECT * FROM [收银报表] with(nolock)";
			// Turns dt into whole-day bounds from 00:00:00 to 23:59:59 on its yyyy-MM-dd date. Any
			// time-of-day part of dt is ignored.
			str = dt.ToString("yyyy-MM-dd");
			sql = sql + " WHERE 日期 >= '" + str + " 00:00:00' AND 日期 <= '" + str + " 23:59:59'";
			return dbFunction.GetDataSet(sql);
		}
	}
}
