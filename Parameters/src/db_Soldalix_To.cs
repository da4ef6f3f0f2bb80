/*
 * Reads and writes rows of the Soldalix_To table, where each row is one line of a 调库票 and is keyed
 * by 调库帐ID. Insert and Update load the object's columns into a SqlBuilder and pass the generated
 * statement to dbFunction. Deletes and queries are built as plain strings, and each ID argument
 * goes through ToSqlID first. The methods share no state, so they can be called in any order.
 */
using Frame;
using Frame.Database;
using System.Data;

namespace Parameters
{
	public class db_Soldalix_To : base_db
	{
		//构造函数
		public db_Soldalix_To()
		{
		}

		/// <summary>
		/// 插入数据
		/// </summary>
		/// <param name="obj1">要插入的商品对像</param>
		/// <returns>成功返回ture</returns>
		public bool Insert(o_Soldalix_To obj1)
		{
			// 调库帐ID is left out of the column list, while Update uses it only to pick the row.
			SqlBuilder user1 = new SqlBuilder();
			user1.SetTableName("Soldalix_To");

			user1.AddField("调库票ID",obj1.调库票ID);
			user1.AddField("商品ID", obj1.商品ID);
			user1.AddField("序号",obj1.序号);
			user1.AddField("时间",obj1.时间);
			user1.AddField("数量",obj1.数量);
			user1.AddField("进价",obj1.进价);
			user1.AddField("金额",obj1.金额);
			user1.AddField("批号",obj1.批号);
			user1.AddField("副数量",obj1.副数量);
			user1.AddField("序列号",obj1.序列号);
			user1.AddField("帐供应商ID",obj1.帐供应商ID);
			
			string sql=user1.GetSql_Insert();

			return dbFunction.ExecuteSQL(sql);
		}
		/// <summary>
		/// 插入数据
		/// </summary>
		/// <param name="obj1">要插入的商品对像</param>
		/// <param name="autoID">自动增ID</param>
		/// <returns>成功返回ture</returns>
		public bool Insert(o_Soldalix_To obj1,ref int autoID)
		{
			SqlBuilder user1 = new SqlBuilder();
			user1.SetTableName("Soldalix_To");

			user1.AddField("调库票ID",obj1.调库票ID);
			user1.AddField("商品ID", obj1.商品ID);
			user1.AddField("序号",obj1.序号);
			user1.AddField("时间",obj1.时间);
			user1.AddField("数量",obj1.数量);
			user1.AddField("进价",obj1.进价);
			user1.AddField("金额",obj1.金额);
			user1.AddField("批号",obj1.批号);
			user1.AddField("副数量",obj1.副数量);
			user1.AddField("序列号",obj1.序列号);
			user1.AddField("帐供应商ID",obj1.帐供应商ID);
			
			string sql=user1.GetSql_Insert();

			// The ref overload of ExecuteSQL hands the new row's ID back to the caller through
			// autoID.
			return dbFunction.ExecuteSQL(sql,ref autoID);
		}

		/// <summary>
		/// 更新数据
		/// </summary>
		/// <param name="obj1">要更新的对像</param>
		/// <returns>成功返回ture</returns>
		public bool Update(o_Soldalix_To obj1)
		{
			SqlBuilder user1 = new SqlBuilder();
			user1.SetTableName("Soldalix_To");

			user1.AddField("调库票ID",obj1.调库票ID);
			user1.AddField("商品ID", obj1.商品ID);
			user1.AddField("序号",obj1.序号);
			user1.AddField("时间",obj1.时间);
			user1.AddField("数量",obj1.数量);
			user1.AddField("进价",obj1.进价);
			user1.AddField("金额",obj1.金额);
			user1.AddField("批号",obj1.批号);
			user1.AddField("副数量",obj1.副数量);
			user1.AddField("序列号",obj1.序列号);
			user1.AddField("帐供应商ID",obj1.帐供应商ID);
			
			// Every listed column is overwritten with the object's current values, and the row is
			// matched on 调库帐ID.
			user1.SetUpdateWhere("调库帐ID", obj1.调库帐ID);
			string sql=user1.GetSql_Update();

			return dbFunction.ExecuteSQL(sql);
		}

		public bool Update(o_Soldalix_To obj1,string fieldList)
		{
			SqlBuilder user1 = new SqlBuilder();
			user1.SetTableName("Soldalix_To");

			// Each comma-separated name serves as both the column name and the property read from
			// obj1. For example, "数量, 金额" sets those two columns from obj1.数量 and obj1.金额.
			string[] lists = fieldList.Split(',');

			for (int i = 0;i < lists.Length; i++)
			{
				// If AddField rejects any name, the method returns false before any SQL is built
				// or run, so a partly invalid list updates nothing.
				if (!user1.AddField(lists[i].Trim(),CommonX.ReturnPropertyResult(obj1,lists[i].Trim())))
				{
					return false;
				}
			}

			user1.SetUpdateWhere("调库帐ID", obj1.调库帐ID);

			string sql=user1.GetSql_Update();

			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// 删除数据
		/// </summary>
		/// <param name="str_调库帐ID">要删除的帐ID</param>
		/// <returns>成功返回ture</returns>
		public bool Delete(string str_调库帐ID)
		{
			string sql;

			sql = "DELETE from Soldalix_To ";
			// 1=1 lets every following condition start with "and".
			sql += " WHERE 1=1";
			// A non-numeric ID becomes the literal NULL instead of its raw text.
			sql += " and 调库帐ID=" + ToSqlID(str_调库帐ID);

			return dbFunction.ExecuteSQL(sql);
		}

		/// <summary>
		/// 查询全部数据
		/// </summary>
		/// <returns>成功返回商品数据库对像</returns>
		public DataSet SelectAll()
		{
			string sql;
			sql = "SELECT * FROM Soldalix_To ORDER BY 调库帐ID";

            return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="str_调库帐ID">ID。</param>
		/// <returns>成功返回商品数据库对像</returns>
		public DataSet SelectByID(string str_调库帐ID)
		{
			string sql = "SELECT * FROM Soldalix_To where 1=1";
			
			sql += " and 调库帐ID=" + ToSqlID(str_调库帐ID); 
				
            return dbFunction.GetDataSet(sql);
		}

		/// <summary>
		/// 按条件查询帐
		/// </summary>
		/// <param name="cond">条件语句.不带WHERE</param>
		/// <returns>成功返回商品数据库对像</returns>
		public DataSet SelectByCond(string cond)
		{
            // cond is appended unchanged, so an empty string leaves a bare WHERE at the end of the
            // statement.
            string sql = "SELECT * FROM Soldalix_To WHERE " + cond;
			

            return dbFunction.GetDataSet(sql);
		}

		
		/// <summary>
		/// 根据条件查询
		/// </summary>
		/// <param name="InPiaoID">调库票ID。</param>
		/// <returns>成功返回商品数据库对像</returns>
		public DataSet SelectSoldalixInfoByPiaoID(string InPiaoID)
		{
			string sql;
			sql = "SELECT 调库帐ID, 商品ID, 调库票ID, 序号, 时间, 帐供应商ID, 批号, 序列号, 副数量, 数量, 进价, 金额";
			sql += " FROM Soldalix_To";
			sql += " where (调库票ID=" + ToSqlID(InPiaoID);
			sql += ")";
			
			return dbFunction.GetDataSet(sql);
		}
		/// <summary>
		/// 按调库票ID查询帐
		/// </summary>
		/// <param name="ToPiaoID">调库票ID</param>
		/// <returns>成功返回商品数据库对像</returns>
		public DataSet SelectBy_ToPiaoID(string ToPiaoID)
		{
			// Reads from view_Soldalix_To rather than the table. Rows are sorted by 商品代码, then by
			// 除赠数量 and 批号 descending.
			string sql = "SELECT * FROM view_Soldalix_To WHERE (调库票ID =" + ToSqlID(ToPiaoID);
			sql += ") order by 商品代码,除赠数量 desc,批号 desc ";
			// The result table is named Soldalix_Fa.
			return dbFunction.GetDataSet(sql,"Soldalix_Fa", false);
		}
		
		/// <summary>
		/// 根据条件删除数据
		/// </summary>
		/// <param name="str_调库票ID">票ID</param>
		/// <returns>成功返回ture</returns>
		public bool DeleteByPiao(string str_调库票ID)
		{
			string sql;

			sql = "DELETE from Soldalix_To ";
			sql += " WHERE 1=1";
			// Removes every line of the given 调库票 in one statement.
			sql += " and 调库票ID=" + ToSqlID(str_调库票ID);

			return dbFunction.ExecuteSQL(sql);

		}

		/// <summary>
		/// 把ID转为可放入SQL的数字,非数字时返回NULL
		/// </summary>
		/// <param name="id">ID</param>
		/// <returns>SQL中的ID</returns>
		private static string ToSqlID(string id)
		{
			int value;
			// int.TryParse returns false for null, empty or non-numeric text and for values
			// outside the int range. For example, "12" gives "12", "-5" gives "-5", while "12a"
			// and "99999999999" give "NULL".
			if (int.TryParse(id, out value))
			{
				return value.ToString();
			}
			return "NULL";
		}

		/// <summary>
		/// 一张调库票的帐 (FrmQ_调库查询), 带商品名称、规格、单位和副单位.
		/// </summary>
		public DataSet getRecord(string str_调库票ID)
		{
			// The inner join drops lines whose 商品ID has no row in zyh_商品资料. Some columns are
			// renamed, for example s.金额 becomes 进价金额 and g.品名 becomes 商品名称.
			string sql = @"select s.序号, g.品名 as 商品名称, g.规格, g.单位, s.数量, s.进价, s.金额 as 进价金额, s.批号, s.序列号,
    g.副单位 as 副单位名, s.副数量
from Soldalix_To s inner join zyh_商品资料 g on g.商品ID = s.商品ID
where s.调库票ID = " + ToSqlID(str_调库票ID) + " order by s.序号";
			return dbFunction.GetDataSet(sql);
		}
	}
}
