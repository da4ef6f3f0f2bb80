/*
 * Reads and writes stock-in ledger rows in the YS_入库帐 table and the View_YS_入库帐 view by building
 * SQL text and handing it to dbFunction for execution. Hand-written queries wrap every string
 * value in single quotes after passing it through ToSqlText. Insert and update statements are
 * instead assembled field by field with SqlBuilder. Update and Delete locate a row by its 入库帐ID.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Frame.Database;
using Frame;

namespace Parameters
{
	public class db_Soldalix_In:Frame.Database.base_db
	{
		//测试票是否已超过六个月
		public bool isOverMonthSix(DateTime dtNow)
		{
			// Both thresholds gate the result together. It is false while the first query's day
			// difference is under 180, and otherwise true only when the largest month difference
			// exceeds 120.
			int intMonth=180;
			int intMonth1=120;
			string strSQL="select DATEDIFF(dd,时间,getdate()) as  差天数   from View_YS_入库帐";
			int intCount=dbFunction.GetIntValue(strSQL);
			if(intCount<intMonth)
				return false;
			// isnull turns an empty view's NULL max into 0, so an empty view yields false.
			strSQL="select isnull(max(DATEDIFF(month,时间,getdate())),0) from View_YS_入库帐";
			int intCount1=dbFunction.GetIntValue(strSQL);
			if(intCount1>intMonth1)
				return true;
			return false;
		}

		public DataSet SelectBy_InPiaoID(string InPiaoID)
		{
			string strSQL="select * from View_YS_入库帐";
			strSQL+=" where 票ID = '"+ToSqlText(InPiaoID)+"'";
			strSQL+=" order by 序号";
			return dbFunction.GetDataSet(strSQL,"YS_入库帐",false);
		}

		public bool DeleteByCond(string cond)
		{
			string strSQL="delete from YS_入库帐";
			strSQL+=" where "+cond;
			return dbFunction.ExecuteSQL(strSQL);
		}

		public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
		{
			string strSql="SELECT * FROM View_YS_入库帐 where 入库帐ID = '"+ToSqlText(InPiaoID) +"' ORDER BY 序号";

			return dbFunction.GetDataSet(strSql);
		}

		public int  GetAllCount()
		{
			string strSql = "select COUNT(*) from YS_入库帐";
			return dbFunction.GetIntValue(strSql);
		}

		/// <summary>
		/// 获取某个商品的票ID
		/// </summary>
		/// <param name="Type">Type 1为查询商品名，类型2是查询品名</param>
		public DataSet GetPiaoIDs(string Name,string Type)
		{
			// A Type other than "1", "2" or "3" adds no where clause, so distinct 票ID values
			// across the whole view are returned.
			string strSql="select distinct 票ID From View_YS_入库帐 ";
			if (Type=="1")
			{
				strSql=strSql+" where 商品名='"+ToSqlText(Name)+"'";
			}
			else if(Type=="2")
			{
				strSql=strSql+" where 品名='"+ToSqlText(Name)+"'";
			}
            if(Type=="3")
            {
                strSql=strSql+" where 通用名='"+ToSqlText(Name)+"'";
            }
			return dbFunction.GetDataSet(strSql);
		}

        /// <summary>
        /// 获得指定商品的最近一次的进价,注意这个进价是出厂价
        /// </summary>
        public decimal Get_入库价格_最新进价(int int_商品ID)
        {
            // The row with the latest 时间 wins, with ties broken by the larger 入库帐ID. The value
            // returned is 进价 divided by 出厂价 for that row.
            string strSql =
                "select top 1 进价/出厂价 from YS_入库帐"
                 + " where " + Biz_Common.get_采购入库过滤条件()
                 + " and 商品ID=" + int_商品ID.ToString()
                 + " order by 时间 desc, 入库帐ID desc";

            return dbFunction.GetDecimalValue(strSql);
        }

        /// <summary>
        /// 验证票的供应商是否有不符
        /// </summary>
        public DataSet Select_票张供应商不符(string str_票ID, string str_票供应商ID)
        {
            string strSql = "select * from YS_入库帐 ";
            strSql += " where 票ID='" + ToSqlText(str_票ID) + "'";
            strSql += " and 帐供应商ID='" + ToSqlText(str_票供应商ID) + "'";

            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 深度拷贝入库账明细
        /// </summary>
        public bool Copy_Add_帐明细(string str_new票ID, string str_Old票ID, string str_时间, int int_正负值)
        {
            // This copies every row of the old ticket under the new 票ID and the given 时间, keeping
            // 序号, price, batch and supplier. 数量, 副数量 and 金额 are multiplied by int_正负值, so -1 turns
            // a quantity of 5 into -5 to build a reversing copy.
            string strSql = "insert into YS_入库帐(票ID,序号,商品ID,时间,批号,数量,副数量,进价,金额,序列号,帐备注,帐供应商ID,有效期)";
            strSql += " select '" + ToSqlText(str_new票ID) + "',序号,商品ID,'" + ToSqlText(str_时间) + "',";
            strSql += " 批号,数量*" + int_正负值 + ",副数量*" + int_正负值 + ",进价,金额*" + int_正负值 + ",序列号,帐备注,帐供应商ID,有效期";
            strSql += " from YS_入库帐 where 票ID='" + ToSqlText(str_Old票ID) + "'";

            return dbFunction.ExecuteSQL(strSql);
        }

        //取流通情况
        public DataSet Select_流通情况_By序列号(string str_序列号)
        {
            string strSql = "select * from v_YS_流通情况";
            strSql += " where 序列号='" + ToSqlText(str_序列号) + "' ";
            return dbFunction.GetDataSet(strSql);
        }

		public bool Insert(o_Soldalix_In obj1)
		{
			SqlBuilder sb=new SqlBuilder();
			sb.SetTableName("YS_入库帐");
			sb.AddField("入库票ID",obj1.入库票ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("序号",obj1.序号);
			sb.AddField("时间",obj1.时间);
			sb.AddField("数量",obj1.数量);
			sb.AddField("进价",obj1.进价);
			sb.AddField("金额",obj1.金额);
			sb.AddField("批号",obj1.批号);
			sb.AddField("副数量",obj1.副数量);
			sb.AddField("序列号",obj1.序列号);
			sb.AddField("有效期",obj1.有效期);
			sb.AddField("帐备注",obj1.帐备注);
			sb.AddField("帐供应商ID",obj1.帐供应商ID);
			string strSQL=sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(strSQL);
		}

		/// <summary>
		/// This matches the first Insert except that autoID is passed by reference to ExecuteSQL,
		/// so the caller sees any value it writes there.
		/// </summary>
		public bool Insert(o_Soldalix_In obj1,ref int autoID)
		{
			SqlBuilder sb=new SqlBuilder();
			sb.SetTableName("YS_入库帐");
			sb.AddField("入库票ID",obj1.入库票ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("序号",obj1.序号);
			sb.AddField("时间",obj1.时间);
			sb.AddField("数量",obj1.数量);
			sb.AddField("进价",obj1.进价);
			sb.AddField("金额",obj1.金额);
			sb.AddField("批号",obj1.批号);
			sb.AddField("副数量",obj1.副数量);
			sb.AddField("序列号",obj1.序列号);
			sb.AddField("有效期",obj1.有效期);
			sb.AddField("帐备注",obj1.帐备注);
			sb.AddField("帐供应商ID",obj1.帐供应商ID);
			string strSQL=sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(strSQL,ref autoID);
		}

		public bool Update(o_Soldalix_In obj1)
		{
			SqlBuilder sb=new SqlBuilder();
			sb.SetTableName("YS_入库帐");
			sb.AddField("入库票ID",obj1.入库票ID);
			sb.AddField("商品ID",obj1.商品ID);
			sb.AddField("序号",obj1.序号);
			sb.AddField("时间",obj1.时间);
			sb.AddField("数量",obj1.数量);
			sb.AddField("进价",obj1.进价);
			sb.AddField("金额",obj1.金额);
			sb.AddField("批号",obj1.批号);
			sb.AddField("副数量",obj1.副数量);
			sb.AddField("序列号",obj1.序列号);
			sb.AddField("有效期",obj1.有效期);
			sb.AddField("帐备注",obj1.帐备注);
			sb.AddField("帐供应商ID",obj1.帐供应商ID);
			sb.SetUpdateWhere("入库帐ID",obj1.入库帐ID);
			string strSQL=sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strSQL);
		}

		public bool Update(o_Soldalix_In obj1,string fieldList)
		{
			SqlBuilder sb=new SqlBuilder();
			sb.SetTableName("YS_入库帐");
			// Each comma-separated name is trimmed and used both as the column name and as the
			// property read from obj1. For example, "数量, 金额" updates exactly those two columns.
			string[] fields=fieldList.Split(new char[]{','});
			for(int i=0;i<fields.Length;i++)
			{
				// The method stops at the first field AddField rejects and returns false without
				// running any SQL.
				if(!sb.AddField(fields[i].Trim(),CommonX.ReturnPropertyResult(obj1,fields[i].Trim())))
					return false;
			}
			// Whichever field list is given, only the row whose 入库帐ID matches obj1 is targeted.
			sb.SetUpdateWhere("入库帐ID",obj1.入库帐ID);
			string strSQL=sb.GetSql_Update();
			return dbFunction.ExecuteSQL(strSQL);
		}

		public bool Delete(string str_入库帐ID)
		{
			string strSQL="delete from YS_入库帐";
			strSQL+=" where 入库帐ID='"+ToSqlText(str_入库帐ID)+"'";
			return dbFunction.ExecuteSQL(strSQL);
		}

		public DataSet SelectAll()
		{
			string strSQL="select * from ";
			strSQL+="YS_入库帐";
			strSQL+=" order by 入库帐ID";
			return dbFunction.GetDataSet(strSQL);
		}

		public DataSet SelectByID(string str_入库帐ID)
		{
			string strSQL="select * from YS_入库帐";
			strSQL+=" where 入库帐ID='"+ToSqlText(str_入库帐ID)+"'";
			return dbFunction.GetDataSet(strSQL);
		}

		public DataSet SelectByCond(string cond)
		{
			string strSQL="select * from YS_入库帐 where "+cond;
			return dbFunction.GetDataSet(strSQL);
		}

		private static string ToSqlText(string value)
		{
			if(value==null)
				return null;
			// Doubling each quote keeps the value inside its SQL string literal, so O'Neil becomes
			// O''Neil. A null input returns null, and concatenating null in C# adds nothing, which
			// makes the test compare against ''.
			return value.Replace("'","''");
		}
	}
}
