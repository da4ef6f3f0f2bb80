/*
 * Reads and writes rows of the Soldalix_InNew table by building SQL text and passing it to
 * dbFunction, which runs it and returns a DataSet or a success flag. Each insert and update method
 * copies the same 28 columns from an o_Soldalix_InNew object through a Frame.Database.SqlBuilder.
 * Rows are matched either by 入库帐ID or by 入库票ID, depending on the method. The GetSQL_ methods only
 * return the statement text, so callers can run it later or in a batch. Create_正式入库票明细 first
 * checks through biz_Soldalix_InNew that rows exist, and only then updates them.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
	public class db_Soldalix_InNew : base_db
	{
		public DataSet SelectBy_InPiaoID(string InPiaoID)
		{
			// Matches with LIKE '%…%', so any 入库票ID that contains the text is returned, not only
			// an exact match. Single quotes are doubled so the value stays inside the SQL string
			// literal, and null is treated as an empty string.
			string sql = @"SELECT * FROM Soldalix_InNew WHERE 入库票ID like '%" + (InPiaoID ?? "").Replace("'", "''") + "%'";
			return dbFunction.GetDataSet(sql, "Table", false);
		}

		public bool deleteBy_入库票ID(int 入库票ID)
		{
			// The int parameter is appended without quotes. Every row with that 入库票ID is deleted,
			// not just one row.
			string sql = @"delete from Soldalix_InNew where 入库票ID =" +入库票ID;
			return dbFunction.ExecuteSQL(sql);
		}
		/// <summary>
		/// 创建正式入库票明细
		/// </summary>
		/// <param name="InPiaoID"></param>
		/// <param name="帐供应商ID"></param>
		/// <returns></returns>
		public bool Create_正式入库票明细(String InPiaoID, int 帐供应商ID)
		{
			int 入库票ID;
			// Text that is not numeric, such as "abc", returns false before any query runs.
			if (!int.TryParse(InPiaoID, out 入库票ID)) { return false; }
			Parameters.os_Soldalix_InNew 的ArraySet = biz_Soldalix_InNew.Query_osByCond("入库票ID = " + 入库票ID);//查询结果
			// A null result from the query is treated as failure.
			if (的ArraySet == null) { return false; }
			String sql;
			// With zero matching rows the method returns false, so an update is only attempted for
			// a ticket that already has rows.
			if (的ArraySet.objs.Length >= 1)
			{
				sql = @"update Soldalix_InNew set 帐供应商ID = @帐供应商ID where ([入库票ID]) = " + 入库票ID;
				// The placeholder is swapped out as plain text rather than bound as a parameter.
				// For example, InPiaoID "57" and 帐供应商ID 3 give "update Soldalix_InNew set 帐供应商ID =
				// 3 where ([入库票ID]) = 57", which sets the value on every row of that ticket.
				sql = sql.Replace(@"@帐供应商ID", 帐供应商ID+"");
				
			}
			else
			{
				return false;
			}
			if(dbFunction.ExecuteSQL(sql) == false ) return false;
			return true;
		}
/// <summary>
		/// 按条件删除
		/// </summary>
		public bool DeleteByCond(string cond)
		{
			string sql = "delete from Soldalix_InNew";
			// cond must be a complete SQL boolean expression; it is appended after WHERE exactly
			// as given.
			sql += " where " + cond;
			
			return dbFunction.ExecuteSQL(sql);
		}
		public DataSet Select_重复录入新品(string cond)
		{
			// Rows come back ordered by 序号, so callers can compare entries in the order they were
			// entered.
			string sql = "SELECT * FROM Soldalix_InNew where " + cond + " order by 序号";
			return dbFunction.GetDataSet(sql);
		}

		public db_Soldalix_InNew()
		{
		}
		
		/// <summary>
		/// 添加
		/// </summary>
		public bool Insert(Parameters.o_Soldalix_InNew obj1)
		{
			// 入库帐ID is not among the fields, so its value comes from the database. The 28 fields
			// here must match the lists in GetSQL_Insert, the ref Insert, Update and
			// GetSQL_Update, or those methods will write different columns.
			Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
			sb.SetTableName("Soldalix_InNew");
			sb.AddField("入库票ID", obj1.入库票ID);
			sb.AddField("商品ID", obj1.商品ID);
			sb.AddField("序号", obj1.序号);
			sb.AddField("时间", obj1.时间);
			sb.AddField("数量", obj1.数量);
			sb.AddField("副数量", obj1.副数量);
			sb.AddField("进价", obj1.进价);
			sb.AddField("金额", obj1.金额);
			sb.AddField("品名", obj1.品名);
			sb.AddField("规格", obj1.规格);
			sb.AddField("单位", obj1.单位);
			sb.AddField("副单位", obj1.副单位);
			sb.AddField("零售价", obj1.零售价);
			sb.AddField("分类编号", obj1.分类编号);
			sb.AddField("条码", obj1.条码);
			sb.AddField("批号", obj1.批号);
			sb.AddField("备注", obj1.备注);
			sb.AddField("品牌", obj1.品牌);
			sb.AddField("序列号", obj1.序列号);
			sb.AddField("帐备注", obj1.帐备注);
			sb.AddField("有效期", obj1.有效期);
			sb.AddField("商家编码", obj1.商家编码);
			sb.AddField("预警下限", obj1.预警下限);
			sb.AddField("默认进价", obj1.默认进价);
			sb.AddField("参考售价1", obj1.参考售价1);
			sb.AddField("参考售价2", obj1.参考售价2);
			sb.AddField("参考售价3", obj1.参考售价3);
			sb.AddField("最低限价", obj1.最低限价);
			string sql = sb.GetSql_Insert();
			return dbFunction.ExecuteSQL(sql);
		}
			
		/// <summary>
		/// 添加，返回SQLstring
		/// </summary>
		public string GetSQL_Insert(Parameters.o_Soldalix_InNew obj1)
		{
			// Builds the same statement as Insert but does not run it.
			Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
			sb.SetTableName("Soldalix_InNew");
			sb.AddField("入库票ID", obj1.入库票ID);
			sb.AddField("商品ID", obj1.商品ID);
			sb.AddField("序号", obj1.序号);
			sb.AddField("时间", obj1.时间);
			sb.AddField("数量", obj1.数量);
			sb.AddField("副数量", obj1.副数量);
			sb.AddField("进价", obj1.进价);
			sb.AddField("金额", obj1.金额);
			sb.AddField("品名", obj1.品名);
			sb.AddField("规格", obj1.规格);
			sb.AddField("单位", obj1.单位);
			sb.AddField("副单位", obj1.副单位);
			sb.AddField("零售价", obj1.零售价);
			sb.AddField("分类编号", obj1.分类编号);
			sb.AddField("条码", obj1.条码);
			sb.AddField("批号", obj1.批号);
			sb.AddField("备注", obj1.备注);
			sb.AddField("品牌", obj1.品牌);
			sb.AddField("序列号", obj1.序列号);
			sb.AddField("帐备注", obj1.帐备注);
			sb.AddField("有效期", obj1.有效期);
			sb.AddField("商家编码", obj1.商家编码);
			sb.AddField("预警下限", obj1.预警下限);
			sb.AddField("默认进价", obj1.默认进价);
			sb.AddField("参考售价1", obj1.参考售价1);
			sb.AddField("参考售价2", obj1.参考售价2);
			sb.AddField("参考售价3", obj1.参考售价3);
			sb.AddField("最低限价", obj1.最低限价);
			return sb.GetSql_Insert();
		}
								
		/// <summary>
		/// 添加，返回智能自动编号
		/// </summary>	
		public bool Insert(Parameters.o_Soldalix_InNew obj1, ref int autoID)
		{
			Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
			sb.SetTableName("Soldalix_InNew");
			sb.AddField("入库票ID", obj1.入库票ID);
			sb.AddField("商品ID", obj1.商品ID);
			sb.AddField("序号", obj1.序号);
			sb.AddField("时间", obj1.时间);
			sb.AddField("数量", obj1.数量);
			sb.AddField("副数量", obj1.副数量);
			sb.AddField("进价", obj1.进价);
			sb.AddField("金额", obj1.金额);
			sb.AddField("品名", obj1.品名);
			sb.AddField("规格", obj1.规格);
			sb.AddField("单位", obj1.单位);
			sb.AddField("副单位", obj1.副单位);
			sb.AddField("零售价", obj1.零售价);
			sb.AddField("分类编号", obj1.分类编号);
			sb.AddField("条码", obj1.条码);
			sb.AddField("批号", obj1.批号);
			sb.AddField("备注", obj1.备注);
			sb.AddField("品牌", obj1.品牌);
			sb.AddField("序列号", obj1.序列号);
			sb.AddField("帐备注", obj1.帐备注);
			sb.AddField("有效期", obj1.有效期);
			sb.AddField("商家编码", obj1.商家编码);
			sb.AddField("预警下限", obj1.预警下限);
			sb.AddField("默认进价", obj1.默认进价);
			sb.AddField("参考售价1", obj1.参考售价1);
			sb.AddField("参考售价2", obj1.参考售价2);
			sb.AddField("参考售价3", obj1.参考售价3);
			sb.AddField("最低限价", obj1.最低限价);
			string sql = sb.GetSql_Insert();
			// Uses the ExecuteSQL overload that takes autoID by ref; that is the only way this
			// method hands the new row's key back to the caller.
			return dbFunction.ExecuteSQL(sql, ref autoID);
		}
								
				
		/// <summary>
		/// 更新
		/// </summary>
		public bool Update(Parameters.o_Soldalix_InNew obj1)
		{
			Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
			sb.SetTableName("Soldalix_InNew");
			sb.AddField("入库票ID", obj1.入库票ID);
			sb.AddField("商品ID", obj1.商品ID);
			sb.AddField("序号", obj1.序号);
			sb.AddField("时间", obj1.时间);
			sb.AddField("数量", obj1.数量);
			sb.AddField("副数量", obj1.副数量);
			sb.AddField("进价", obj1.进价);
			sb.AddField("金额", obj1.金额);
			sb.AddField("品名", obj1.品名);
			sb.AddField("规格", obj1.规格);
			sb.AddField("单位", obj1.单位);
			sb.AddField("副单位", obj1.副单位);
			sb.AddField("零售价", obj1.零售价);
			sb.AddField("分类编号", obj1.分类编号);
			sb.AddField("条码", obj1.条码);
			sb.AddField("批号", obj1.批号);
			sb.AddField("备注", obj1.备注);
			sb.AddField("品牌", obj1.品牌);
			sb.AddField("序列号", obj1.序列号);
			sb.AddField("帐备注", obj1.帐备注);
			sb.AddField("有效期", obj1.有效期);
			sb.AddField("商家编码", obj1.商家编码);
			sb.AddField("预警下限", obj1.预警下限);
			sb.AddField("默认进价", obj1.默认进价);
			sb.AddField("参考售价1", obj1.参考售价1);
			sb.AddField("参考售价2", obj1.参考售价2);
			sb.AddField("参考售价3", obj1.参考售价3);
			sb.AddField("最低限价", obj1.最低限价);
			// The row to update is picked by obj1.入库帐ID, so that value must be set; all other
			// columns are overwritten with obj1's values.
			sb.SetUpdateWhere("入库帐ID", obj1.入库帐ID);
			string sql = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// 更新，返回SQLstring
		/// </summary>
		public string GetSQL_Update(Parameters.o_Soldalix_InNew obj1)
		{
			Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
			sb.SetTableName("Soldalix_InNew");
			sb.AddField("入库票ID", obj1.入库票ID);
			sb.AddField("商品ID", obj1.商品ID);
			sb.AddField("序号", obj1.序号);
			sb.AddField("时间", obj1.时间);
			sb.AddField("数量", obj1.数量);
			sb.AddField("副数量", obj1.副数量);
			sb.AddField("进价", obj1.进价);
			sb.AddField("金额", obj1.金额);
			sb.AddField("品名", obj1.品名);
			sb.AddField("规格", obj1.规格);
			sb.AddField("单位", obj1.单位);
			sb.AddField("副单位", obj1.副单位);
			sb.AddField("零售价", obj1.零售价);
			sb.AddField("分类编号", obj1.分类编号);
			sb.AddField("条码", obj1.条码);
			sb.AddField("批号", obj1.批号);
			sb.AddField("备注", obj1.备注);
			sb.AddField("品牌", obj1.品牌);
			sb.AddField("序列号", obj1.序列号);
			sb.AddField("帐备注", obj1.帐备注);
			sb.AddField("有效期", obj1.有效期);
			sb.AddField("商家编码", obj1.商家编码);
			sb.AddField("预警下限", obj1.预警下限);
			sb.AddField("默认进价", obj1.默认进价);
			sb.AddField("参考售价1", obj1.参考售价1);
			sb.AddField("参考售价2", obj1.参考售价2);
			sb.AddField("参考售价3", obj1.参考售价3);
			sb.AddField("最低限价", obj1.最低限价);
			// Returns the same UPDATE as Update without running it.
			sb.SetUpdateWhere("入库帐ID", obj1.入库帐ID);
			return sb.GetSql_Update();
		}
				
		/// <summary>
		/// 更新（指定几个字段）
		/// </summary>
		public bool Update(Parameters.o_Soldalix_InNew obj1, string fieldList)
		{			
			Frame.Database.SqlBuilder sb = new Frame.Database.SqlBuilder();
			sb.SetTableName("Soldalix_InNew");
			
        	// fieldList holds comma-separated property names. For example, "数量, 金额" gives two
        	// entries, and each is trimmed before use.
        	string[] sp = fieldList.Split(',');

        	for (int i=0; i < sp.Length ; i++)
        	{
        		// Each column value is read from the obj1 property of the same name. If AddField
        		// rejects any entry, the method returns false and no SQL is run.
        		if (!sb.AddField(sp[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, sp[i].Trim())))
					return false;
        	}

			// Only the listed columns change; the row is picked by 入库帐ID as in the full Update.
			sb.SetUpdateWhere("入库帐ID", obj1.入库帐ID);
			string sql = sb.GetSql_Update();
			return dbFunction.ExecuteSQL(sql);
		}
				
		/// <summary>
		/// 按主键删除
		/// </summary>
		public bool Delete(string str_入库帐ID)
		{
			//类型Int32不可以为NUll或空字符串，无法在SQl语句中正确运行
			int 入库票ID;
			// Non-numeric input returns false without touching the database, unlike GetSQL_Delete
			// and SelectByID, which parse with int.Parse.
			if (!int.TryParse(str_入库帐ID, out 入库票ID)) return false;
			string sql = "delete from Soldalix_InNew";
			
			// The parsed value is matched against 入库帐ID, so at most the single row with that key
			// is deleted.
			sql += " where 入库帐ID = " + 入库票ID;
				
			return dbFunction.ExecuteSQL(sql);
		}
			
		/// <summary>
		/// 删除，返回SQLstring
		/// </summary>
		public string GetSQL_Delete(string str_入库帐ID)
		{
			//类型Int32不可以为NUll或空字符串，无法在SQl语句中正确运行
			string sql = "delete from Soldalix_InNew";
			// int.Parse throws FormatException on non-numeric text and ArgumentNullException on
			// null, instead of returning a flag.
			sql += " where 入库帐ID = " + int.Parse(str_入库帐ID);

			return sql;
		}
				

			
		/// <summary>
		/// 查询所有
		/// </summary>
		public DataSet SelectAll()
		{
			string sql = "";
			sql += " Select ";
			sql += " * from Soldalix_InNew";
			// Returns every row with no filter or ordering.
			return dbFunction.GetDataSet(sql);
		}
				
		/// <summary>
		/// 按主键查询
		/// </summary>
		public DataSet SelectByID(string str_入库帐ID)
		{
			string sql = "select * from Soldalix_InNew";
			// Like GetSQL_Delete, this throws on text that int.Parse cannot read.
			sql += " where 入库帐ID = " + int.Parse(str_入库帐ID);
						
			return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 查询（按指定条件与顺序）
		/// </summary>
		public DataSet SelectByCond(string cond)
		{
			// cond is used as given and may carry its own ORDER BY after the condition, as the
			// summary says.
			string sql = "select * from Soldalix_InNew where " + cond;
			return dbFunction.GetDataSet(sql);
		}
	}
}
