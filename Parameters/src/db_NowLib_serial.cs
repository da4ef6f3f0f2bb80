/*
 * Reads and writes rows of 商品序列号表 through dbFunction and ParamSql. Query methods build SQL text by
 * substitution or concatenation and return a DataSet. Write methods return the executor's bool,
 * and Delete and b_Modify_serial also check the affected row count. Insert, Update and their
 * GetSQL_ twins build the same statements through SqlBuilder, but the twins only return the text.
 * SerialState supplies the text stored in 状态.
 */
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
	/// <summary>商品序列号表.状态 written by db_NowLib_serial.b_Modify_serial (the member name is the stored text)</summary>
	public enum SerialState
	{
		已过期
	}

	public class db_NowLib_serial : base_db
	{
		public DataSet query_序列号管理(string top, string cond)
		{
			// top and cond go into the text as given, unlike query_序列号管理_商品, which parses top.
			string str = "select top {top} * from 商品序列号表 where {cond}";
			str = str.Replace("{top}", top);
			str = str.Replace("{cond}", cond);
			return dbFunction.GetDataSet(str);
		}

		/// <summary>
		/// 序列号管理 (FrmQ_序列号管理): 序列号带商品、分类和仓库名称. top 为空时不限行数; cond 为不带 where 的条件,
		/// 可用 品名、规格、品牌、商品类别 (分类编号)、商品编码 (商品ID).
		/// </summary>
		public DataSet query_序列号管理_商品(string top, string cond)
		{
			// int.Parse makes a non-numeric top throw, so top "50" gives "select top 50 * from
			// (...)". The inner join drops serials with no zyh_商品资料 row, while the left joins keep
			// them with null 分类 or 仓库. cond and the ordering run against derived table v, so they
			// can use the aliases 商品编码, 售价 and 商品类别.
			string str = "select " + (top == "" ? "" : "top " + int.Parse(top) + " ") + @"* from (select s.*, s.商品ID as 商品编码, g.品名, g.规格, g.单位, g.品牌,
    g.零售价 as 售价, g.分类编号 as 商品类别, t.名称 as 分类, Lib.仓库名称 as 仓库
  from 商品序列号表 s inner join zyh_商品资料 g on g.商品ID = s.商品ID left join GoodsType t on t.分类编号 = g.分类编号
    left join Lib on Lib.仓库ID = s.仓库ID) as v where " + cond + " order by 序列号";
			return dbFunction.GetDataSet(str);
		}

		/// <summary>
		/// 把在库的序列号改为 state 状态 (强制停用); 序列号不在库时不改, 返回 false.
		/// </summary>
		public bool b_Modify_serial(string str_序列号, SerialState state)
		{
			// The enum member name is stored, for example "已过期". The 状态=@p2 filter with
			// g_常量.int_In leaves serials that are not in stock untouched, and isModiZero then
			// turns a zero-row update into false. && skips the flag when ExecuteSQL fails.
			return ParamSql.ExecuteSQL("update 商品序列号表 set 状态=@p0 where 序列号=@p1 and 状态=@p2", state.ToString(), str_序列号, g_常量.int_In)
				&& !dbFunction.isModiZero;
		}

		public decimal Select_商品序列号数(string str_商品ID)
		{
			string sQL = "select count(*) from 商品序列号表 where 商品ID='{商品ID}'";
			// A null id becomes an empty string, and quotes are doubled, so "A'1" is sent as
			// 'A''1'.
			sQL = sQL.Replace("{商品ID}", (str_商品ID ?? "").Replace("'", "''"));
			DataSet dataSet = dbFunction.GetDataSet(sQL);
			if (dataSet != null)
			{
				return DataType.decimal_from_obj(dataSet.Tables[0].Rows[0][0]);
			}
			// Returns 0 when GetDataSet returns null, as well as when the count is zero.
			return 0m;
		}

		public bool Delete(string str_序列号)
		{
			int rowAffected = 0;
			string str = " delete ";
			str += " from 商品序列号表";
			str = str + " where 序列号='" + (str_序列号 ?? "").Replace("'", "''") + "'";
			bool result = dbFunction.ExecuteSQL_GetRowCount(str, ref rowAffected);
			// A delete that runs but matches no serial returns false.
			if (rowAffected < 1)
			{
				return false;
			}
			return result;
		}

		public bool DeleteBy商品ID(string str_商品ID)
		{
			string cmdText = " delete ";
			cmdText += " from 商品序列号表";
			cmdText = cmdText + " where 商品ID='" + (str_商品ID ?? "").Replace("'", "''") + "'";
			// Affected rows are not checked here, unlike in Delete.
			return dbFunction.ExecuteSQL(cmdText);
		}

		public string GetSQL_Delete(string str_序列号)
		{
			string str = " delete ";
			str += " from 商品序列号表";
			// Gives the same text Delete runs, without executing it.
			return str + " where 序列号='" + (str_序列号 ?? "").Replace("'", "''") + "'";
		}

		public bool update进价from库存()
		{
			string sql = " UPDATE 商品序列号表 ";
			sql += " SET 商品序列号表.进价 = dbo.商品进价库存表.进价 ";
			sql += " FROM  商品序列号表 INNER JOIN 商品进价库存表 ON 商品序列号表.商品ID = 商品进价库存表.商品ID AND 商品序列号表.仓库ID = 商品进价库存表.仓库ID ";
			// Only serials whose 进价 is 0 or null get the cost of the 商品进价库存表 row with the same
			// 商品ID and 仓库ID. Serials with no such row keep their value.
			sql += " where  商品序列号表.进价=0 or 商品序列号表.进价 is null";

			return dbFunction.ExecuteSQL(sql);
		}

		public db_NowLib_serial()
		{
		}

		public bool Insert(o_NowLib_serial obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("商品序列号表");
			// Insert, GetSQL_Insert and both Update methods list these six columns in the same
			// order, so a new column must be added to each.
			sqlBuilder.AddField("序列号", obj1.序列号);
			sqlBuilder.AddField("商品ID", obj1.商品ID);
			sqlBuilder.AddField("仓库ID", obj1.仓库ID);
			sqlBuilder.AddField("状态", obj1.状态);
			sqlBuilder.AddField("进价", obj1.进价);
			sqlBuilder.AddField("备注", obj1.备注);
			string sQL_Insert = sqlBuilder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sQL_Insert);
		}

		public string GetSQL_Insert(o_NowLib_serial obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("商品序列号表");
			sqlBuilder.AddField("序列号", obj1.序列号);
			sqlBuilder.AddField("商品ID", obj1.商品ID);
			sqlBuilder.AddField("仓库ID", obj1.仓库ID);
			sqlBuilder.AddField("状态", obj1.状态);
			sqlBuilder.AddField("进价", obj1.进价);
			sqlBuilder.AddField("备注", obj1.备注);
			return sqlBuilder.GetSql_Insert();
		}

		public bool Insert(o_NowLib_serial obj1, ref int autoID)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("商品序列号表");
			sqlBuilder.AddField("序列号", obj1.序列号);
			sqlBuilder.AddField("商品ID", obj1.商品ID);
			sqlBuilder.AddField("仓库ID", obj1.仓库ID);
			sqlBuilder.AddField("状态", obj1.状态);
			sqlBuilder.AddField("进价", obj1.进价);
			sqlBuilder.AddField("备注", obj1.备注);
			string sQL_Insert = sqlBuilder.GetSql_Insert();
			return dbFunction.ExecuteSQL(sQL_Insert, ref autoID);
		}

		public bool Update(o_NowLib_serial obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("商品序列号表");
			sqlBuilder.AddField("序列号", obj1.序列号);
			sqlBuilder.AddField("商品ID", obj1.商品ID);
			sqlBuilder.AddField("仓库ID", obj1.仓库ID);
			sqlBuilder.AddField("状态", obj1.状态);
			sqlBuilder.AddField("进价", obj1.进价);
			sqlBuilder.AddField("备注", obj1.备注);
			// The key is the same 序列号 written above, so this method cannot change a row's serial
			// number.
			sqlBuilder.SetUpdateWhere("序列号", obj1.序列号);
			string sql_Update = sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql_Update);
		}

		public string GetSQL_Update(o_NowLib_serial obj1)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("商品序列号表");
			sqlBuilder.AddField("序列号", obj1.序列号);
			sqlBuilder.AddField("商品ID", obj1.商品ID);
			sqlBuilder.AddField("仓库ID", obj1.仓库ID);
			sqlBuilder.AddField("状态", obj1.状态);
			sqlBuilder.AddField("进价", obj1.进价);
			sqlBuilder.AddField("备注", obj1.备注);
			sqlBuilder.SetUpdateWhere("序列号", obj1.序列号);
			return sqlBuilder.GetSql_Update();
		}

		public bool Update(o_NowLib_serial obj1, string fieldList)
		{
			SqlBuilder sqlBuilder = new SqlBuilder();
			sqlBuilder.SetTableName("商品序列号表");
			string[] fields = fieldList.Split(',');
			for (int i = 0; i < fields.Length; i++)
			{
				// Each comma-separated name is trimmed and read from obj1 by name, so "进价, 备注"
				// updates just those columns. The first name AddField rejects returns false before
				// any SQL runs.
				if (!sqlBuilder.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
				{
					return false;
				}
			}
			sqlBuilder.SetUpdateWhere("序列号", obj1.序列号);
			string sql_Update = sqlBuilder.GetSql_Update();
			return dbFunction.ExecuteSQL(sql_Update);
		}

		public DataSet SelectAll()
		{
			string cmdText = " select ";
			cmdText += " 序列号,商品ID,状态,仓库ID,进价,备注";
			cmdText += " from 商品序列号表";
			return dbFunction.GetDataSet(cmdText);
		}

		public DataSet SelectByID(string str_序列号)
		{
			string cmdText = " select 序列号,商品ID,状态,仓库ID,进价,备注 from 商品序列号表";
			// The same quoting as Delete applies, and an empty DataSet means no serial matched.
			cmdText = cmdText + " where 序列号='" + (str_序列号 ?? "").Replace("'", "''") + "'";
			return dbFunction.GetDataSet(cmdText);
		}

		public DataSet SelectByCond(string cond)
		{
			// cond follows where as given and must hold only the condition.
			string cmdText = " select 序列号,商品ID,状态,仓库ID,进价,备注 from 商品序列号表 where " + cond;
			return dbFunction.GetDataSet(cmdText);
		}
	}
}
