/*
 * Builds SQL text and runs it against the sales-order header table Piao_Out_Order and the related
 * views. Query methods append a caller-supplied condition fragment to a fixed base query and
 * return a DataSet. Insert and Update copy the fields of an o_Piao_Out_Order into a SqlBuilder,
 * and Update is keyed on 订单票ID. Delete and SelectByID read that ID from a string.
 */
using System;
using System.Linq;
using System.Data;
using Frame.Database;
using System.Data.SqlClient;
using Frame;
using Parameters;

namespace Parameters
{
	public class db_Piao_Out_Order: base_db
	{
		#region 扩展

		/// <summary>
		///根据条件查询票信息和票状态
		/// </summary>
		/// <param name="cond">条件</param>
		public DataSet SelectPiaoInfoByCond(string cond)
		{
			// 入库日期 is returned twice: in full as 入库时间, and through CONVERT style 108 as a
			// time-only hh:mi:ss string under the name 入库日期.
			string sql = "SELECT 出库单票,票号,入库日期 AS 入库时间,订货客户ID,供应商ID,仓库ID,CONVERT(varchar(12), 入库日期, 108) AS 入库日期,单位成本,dbo.fun_piao_状态(票号) as 票状态 FROM View_piao"+"                WHERE 作废=0  " ;

			// The base query already ends in "WHERE 作废=0", so cond must begin with a connector
			// such as " and ...".
			sql = sql + cond;

			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 含某商品的销售订单 (FrmQ_销售订单按商品汇总): 订单票带顾客资料, 数量 = 该商品的订单数量 - 已出库数量.
		/// str_经办人 为 " and ..." 形式, 可用 业务员 (订单经办人).
		/// </summary>
		public DataSet SelectPiaoInfoByCond商品ID(int 商品ID, string str_经办人)
		{
			// s holds the total ordered quantity of the product per order. o holds the quantity
			// already shipped through sales tickets linked to an order, which is 订单票ID <> 0.
			// coalesce turns orders with no shipment into 0 shipped, so 10 ordered and 4 shipped
			// gives 数量 6. The outer select v lets str_经办人 filter on the alias 业务员.
			string sql = @"select * from (select p.订单票ID, p.录入日期, p.交货日期, p.票号, c.顾客名称, p.顾客ID, c.顾客地址, c.联系电话, t.名称 as 顾客分类,
    s.数量 - coalesce(o.出库数量, 0) as 数量, p.品种数, p.订单金额, p.经办人 as 业务员, p.操作员, p.单据号, p.备注
  from (select 订单票ID, sum(数量) as 数量 from Soldalix_Out_Order where 商品ID = @p0 group by 订单票ID) s
    inner join Piao_Out_Order p on p.订单票ID = s.订单票ID
    left join 顾客表 c on c.顾客ID = p.顾客ID left join CustomerTree t on t.分类编号 = c.分类编号
    left join (select 销售票.订单票ID, sum(Soldalix_Out.数量) as 出库数量 from Soldalix_Out inner join 销售票 on 销售票.销售票ID = Soldalix_Out.销售票ID
        where Soldalix_Out.商品ID = @p0 and 销售票.订单票ID <> 0 group by 销售票.订单票ID) o on o.订单票ID = s.订单票ID) v
where 1=1 " + str_经办人 + " order by 订单票ID";
			// 商品ID is the single parameter value, and both subqueries refer to it as @p0.
			return ParamSql.GetDataSet(sql, 商品ID);
		}

		#endregion

		#region 扩展

		/// <summary>
		///根据条件查询票信息和票状态
		/// </summary>
		/// <param name="cond">条件</param>
		public DataSet selectPiaoSoldalixByCond(string cond)
		{
			// The lines of this program's sales orders (View_Soldalix_Out_Order); cond is " and ..." on D_Soldalix_out.
			string sql = " SELECT * FROM View_Soldalix_Out_Order D_Soldalix_out WHERE 1=1 ";

			// cond is appended after "WHERE 1=1", so it must begin with " and".
			sql = sql + cond;

			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// Returns the scalar value of dbo.fun_piao_OutOrderCount() as an int.
		/// </summary>
		public int Select_空票() {
			string sql = "select dbo.fun_piao_OutOrderCount()";

			return dbFunction.GetIntValue(sql);
		}

		#endregion

		#region 扩展

		/// <summary>
		/// 根据条件返回销售和促销记录
		/// </summary>
		/// <param name="cond">条件语句</param>
		public DataSet SelectPiao_销售订单管理(string cond)
		{
			string sql = " SELECT * FROM [View_Piao_销售订单管理] WHERE 1=1 ";
			sql = sql + cond;

			return dbFunction.GetDataSet(sql);
		}

		#endregion
		
		#region 构造方法

		public db_Piao_Out_Order():base()
		{
		}
		#endregion

		#region 数据操作方法
		/// <summary>
		/// Writes every mapped column except 订单票ID. That column is not in the field list.
		/// </summary>
		public bool Insert(o_Piao_Out_Order obj1)
		{
			SqlBuilder ss=null;
			if(true)
			{
				ss=new SqlBuilder();
				ss.SetTableName("Piao_Out_Order");
				ss.AddField("顾客ID",obj1.顾客ID);
				ss.AddField("票号",obj1.票号);
				ss.AddField("交货日期",obj1.交货日期);
				ss.AddField("录入日期",obj1.录入日期);
				ss.AddField("经办人",obj1.经办人);
				ss.AddField("强制仓库ID",obj1.强制仓库ID);
				ss.AddField("品种数",obj1.品种数);
				ss.AddField("订单金额",obj1.订单金额);
				ss.AddField("操作员",obj1.操作员);
				ss.AddField("备注",obj1.备注);
				ss.AddField("状态",obj1.状态);
				ss.AddField("单据号",obj1.单据号);
			
				string sql=ss.GetSql_Insert();
				return dbFunction.ExecuteSQL(sql);
			}
		}
		/// <summary>
		/// Same column list as the other Insert. autoID receives the identity value reported by
		/// dbFunction.ExecuteSQL.
		/// </summary>
		public bool Insert(o_Piao_Out_Order obj1,ref int autoID)
		{
			SqlBuilder ss=null;
			if(true)
			{
				ss=new SqlBuilder();
				ss.SetTableName("Piao_Out_Order");
				ss.AddField("顾客ID",obj1.顾客ID);
				ss.AddField("票号",obj1.票号);
				ss.AddField("交货日期",obj1.交货日期);
				ss.AddField("录入日期",obj1.录入日期);
				ss.AddField("经办人",obj1.经办人);
				ss.AddField("强制仓库ID",obj1.强制仓库ID);
				ss.AddField("品种数",obj1.品种数);
				ss.AddField("订单金额",obj1.订单金额);
				ss.AddField("操作员",obj1.操作员);
				ss.AddField("备注",obj1.备注);
				ss.AddField("状态",obj1.状态);
				ss.AddField("单据号",obj1.单据号);
			
				string sql=ss.GetSql_Insert();
				return dbFunction.ExecuteSQL(sql,ref autoID);
			}
		}

		/// <summary>
		/// Overwrites all twelve mapped columns of the row whose 订单票ID matches. The key itself is
		/// not written.
		/// </summary>
		public bool Update(o_Piao_Out_Order obj1)
		{
			SqlBuilder ss=null;
			if(true)
			{
				ss=new SqlBuilder();
				ss.SetTableName("Piao_Out_Order");
				ss.AddField("顾客ID",obj1.顾客ID);
				ss.AddField("票号",obj1.票号);
				ss.AddField("交货日期",obj1.交货日期);
				ss.AddField("录入日期",obj1.录入日期);
				ss.AddField("经办人",obj1.经办人);
				ss.AddField("强制仓库ID",obj1.强制仓库ID);
				ss.AddField("品种数",obj1.品种数);
				ss.AddField("订单金额",obj1.订单金额);
				ss.AddField("操作员",obj1.操作员);
				ss.AddField("备注",obj1.备注);
				ss.AddField("状态",obj1.状态);
				ss.AddField("单据号",obj1.单据号);
			
				ss.SetUpdateWhere("订单票ID",obj1.订单票ID);
				string sql=ss.GetSql_Update();
				return dbFunction.ExecuteSQL(sql);
			}
		}

		/// <summary>
		/// fieldList is a comma-separated list of names. Each name is used both as the column name
		/// and as the property read from obj1.
		/// </summary>
		public bool Update(o_Piao_Out_Order obj1, string fieldList)
		{
			SqlBuilder ss=null;
			if(true)
			{
				ss=new SqlBuilder();
				ss.SetTableName("Piao_Out_Order");
				string[] fieldListArray = fieldList.Split(',');
				for (int i=0;i<fieldListArray.Length ;i++)
				{
				    // If AddField rejects any name, the method returns false before any SQL is
				    // built or run.
				    if (!ss.AddField(fieldListArray[i].Trim(),CommonX.ReturnPropertyResult(obj1,fieldListArray[i].Trim())))
					{
						return false;
					}
				}   
			
				ss.SetUpdateWhere("订单票ID",obj1.订单票ID);
				string sql=ss.GetSql_Update();
				return dbFunction.ExecuteSQL(sql);
			}
		}

		/// <summary>
		/// A string that does not parse as an int returns false without touching the database.
		/// </summary>
		public bool Delete(string str_订单票ID)
		{
			string sql;
			sql="delete from Piao_Out_Order";
			int 订单票ID;
			if (!int.TryParse(str_订单票ID, out 订单票ID))
			{
				return false;
			}
			sql= sql + " where 订单票ID=" + 订单票ID;
			return dbFunction.ExecuteSQL(sql);
		}
		#endregion

		#region 数据操作方法

		/// <summary>
		/// 查询所有数据
		/// </summary>
		public DataSet SelectAll()
		{
			string sql;

			sql="select * from Piao_Out_Order";
					
			sql = sql + " order by 订单票ID ";
			return dbFunction.GetDataSet(sql);
		}
		/// <summary>
		/// 根据ID查询数据
		/// </summary>
		/// <param name="str_订单票ID">订单票ID</param>
		public DataSet SelectByID(string str_订单票ID)
		{
			string sql = "select * from Piao_Out_Order";
			int 订单票ID;
			// A failed parse leaves 订单票ID at 0, so the query then looks for 订单票ID=0.
			int.TryParse(str_订单票ID, out 订单票ID);
			sql = sql + " where 订单票ID=" + 订单票ID;
			return dbFunction.GetDataSet(sql);
		}

		public DataSet SelectByCond(string cond)
		{
			// cond is concatenated directly after "flag=0" with no space, so it must start with "
			// and".
			string sql = "select * from Piao_Out_Order where flag=0" + cond;
			return dbFunction.GetDataSet(sql);
		}
		#endregion
	}
}
