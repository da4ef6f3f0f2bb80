/*
 * Reads and writes rows of the UsedInfo table, where each row is identified by the pair 日期 plus
 * 模块名称 and also holds a 频率 value. Insert and both Update overloads describe each column through a
 * SqlBuilder and let it produce the statement text. Delete and the select methods instead build
 * SQL strings by hand. Every statement is run through the shared base_db.dbFunction, so this class
 * keeps no state of its own between calls. Values placed inside hand-built quotes first go through
 * EscapeSql.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// 数据表 UsedInfo 的数据层
	/// </summary>
	public class db_UsedInfo : base_db
	{
		/// <summary>构造函数</summary>
		public db_UsedInfo()
			: base() //最好确定该类的基类
		{
		}

		#region 表操作

		#region 插入数据

		/// <summary>
		/// 插入数据
		/// 概述：根据设置参数,将当前实体类的对应表添加一行数据
		/// 返回：成功返回true,失败返回false
		/// </summary>
		/// <param name="obj1">要插入的实体类</param>
		public bool Insert(o_UsedInfo obj1)
		{
            SqlBuilder SqlBuilder1 = new SqlBuilder();
			
			SqlBuilder1.SetTableName("UsedInfo");

            // All three columns are always supplied, so the inserted row has no column left to a
            // database default.
            SqlBuilder1.AddField("日期", obj1.日期);
            SqlBuilder1.AddField("模块名称", obj1.模块名称);
            SqlBuilder1.AddField("频率", obj1.频率);
			
			string insertSQL = SqlBuilder1.GetSql_Insert();
            return base_db.dbFunction.ExecuteSQL(insertSQL);
		}

		
		/// <summary>
		/// 插入数据
		/// 概述：根据设置参数,将当前实体类的对应表添加一行数据
		/// 返回：成功返回true,失败返回false
		/// </summary>
		/// <param name="obj1">要插入的实体类</param>
		/// <param name="autoID">如果存在自动增长属性，则返回当前插入数据的自动增长属性值</param>
		public bool Insert(o_UsedInfo obj1, ref int autoID)
		{
            SqlBuilder SqlBuilder1 = new SqlBuilder();

			SqlBuilder1.SetTableName("UsedInfo");

            SqlBuilder1.AddField("日期", obj1.日期);
            SqlBuilder1.AddField("模块名称", obj1.模块名称);
            SqlBuilder1.AddField("频率", obj1.频率);
			
			string insertSQL = SqlBuilder1.GetSql_Insert();

			// autoID is handed by reference to the ExecuteSQL overload, and that call decides what
			// value ends up in it.
			return base_db.dbFunction.ExecuteSQL(insertSQL, ref autoID);
		}
		#endregion //插入数据

		#region 修改相关

		/// <summary>
		/// 修改该类对应表的所有属性
		/// 概述：根据实体类的日期和模块名称执行
		/// 返回：如果成功修改，返回true;如果修改失败，返回false
		/// </summary>
		/// <param name="obj1">执行修改操作的实体类</param>
		public bool Update(o_UsedInfo obj1)
		{
			SqlBuilder SqlBuilder1 = new SqlBuilder();
            SqlBuilder1.SetTableName("UsedInfo");

			SqlBuilder1.AddField("日期", obj1.日期);
            SqlBuilder1.AddField("模块名称", obj1.模块名称);
            SqlBuilder1.AddField("频率", obj1.频率);

			// The key columns are also written as SET fields above, so they keep the same values
			// and only 频率 can really change. Both WHERE conditions limit the update to the single
			// 日期 and 模块名称 pair.
			SqlBuilder1.SetUpdateWhere("日期", obj1.日期);
			SqlBuilder1.SetUpdateWhere("模块名称", obj1.模块名称);

			string updateSQL = SqlBuilder1.GetSql_Update();
            return base_db.dbFunction.ExecuteSQL(updateSQL);
		}
		
		/// <summary>
		/// 修改该类对应表的指定的属性
		/// 概述：根据实体类的日期和模块名称执行
		/// 返回：如果成功修改，返回true;如果修改失败，返回false
		/// </summary>
		/// <param name="obj1">执行修改操作的实体类</param>
		/// <param name="fieldList">需要修改的属性名称,以逗号分隔</param>
		public bool Update(o_UsedInfo obj1, string fieldList)
		{
			SqlBuilder SqlBuilder1 = new SqlBuilder();
            SqlBuilder1.SetTableName("UsedInfo");

			//定位需要修改的赋值数据
            string[] Prj = fieldList.Split(',');
			
			// Each name is trimmed before use, so "频率, 日期" yields the fields 频率 and 日期.
			for (int i = 0; i < Prj.Length; i++)
			{
				// If any name fails to add, the method returns false before any SQL is built, so
				// no partial update is ever executed.
				if(SqlBuilder1.AddField(Prj[i].Trim(), CommonX.ReturnPropertyResult(obj1, Prj[i].Trim()))==false) //当SqlBuilder控件添加字段失败,说明不存在该字段
					return false;
			}

            // The key is taken from obj1 even when it is not in fieldList, so the row must already
            // carry its 日期 and 模块名称.
            SqlBuilder1.SetUpdateWhere("日期", obj1.日期);
            SqlBuilder1.SetUpdateWhere("模块名称", obj1.模块名称);

			string updateSQL = SqlBuilder1.GetSql_Update();
            return base_db.dbFunction.ExecuteSQL(updateSQL);
		}
		
		#endregion //修改相关


		#region 删除表中数据

		/// <summary>
		/// 删除数据
		/// 概述：删除指定日期和模块名称的数据
		/// 返回：成功返回true,失败返回false
		/// </summary>
        /// <param name="str_日期">日期</param>
        /// <param name="str_模块名称">模块名称</param>
        public bool Delete(string str_日期, string str_模块名称)
        {
            string deleteSQL = "Delete From ";
			deleteSQL += "UsedInfo";
			// Quotes are doubled so a value such as a'b becomes a''b inside the literal. A null
			// argument becomes null, which C# concatenation turns into '', so it matches only
			// empty values.
			deleteSQL += " WHERE 日期='" + EscapeSql(str_日期) + "' AND 模块名称='" + EscapeSql(str_模块名称) + "'";
            return base_db.dbFunction.ExecuteSQL(deleteSQL);
        }
        #endregion //删除表中数据

		#region 选择数据集

		#region 选择DataSet类型数据集

		/// <summary>
		/// 选择全部数据信息
		/// 概述：执行选择全部数据,并返回类型为DataSet的数据集
		/// 返回：返回DataSet类型的数据集
		/// </summary>
		public DataSet SelectAll()
		{
            string selectSQL = "SELECT * ";
			selectSQL += "FROM ";
			selectSQL += "UsedInfo";
			return base_db.dbFunction.GetDataSet(selectSQL);
		}


		/// <summary>
		/// 选择指定日期和模块名称的信息
		/// 概述：根据指定日期和模块名称查询数据信息
		/// 返回：DataSet类型的数据集
		/// </summary>
        /// <param name="str_日期">日期</param>
        /// <param name="str_模块名称">模块名称</param>
        public DataSet SelectByID(string str_日期, string str_模块名称)
		{
			string selectSQL = "SELECT * FROM UsedInfo";
			selectSQL += " WHERE 日期='" + EscapeSql(str_日期) + "' AND 模块名称='" + EscapeSql(str_模块名称) + "'";

			return base_db.dbFunction.GetDataSet(selectSQL);
		}
		
		/// <summary>
		/// 选择指定条件信息(通用查询功能)
		/// 概述：根据需要输入的某些条件,返回所需的结果
		/// 返回：DataSet类型的数据集
		/// </summary>
		/// <param name="cond">附加在查询语句之后的条件，如果为null或者空字符串，则查询整个表</param>
		public DataSet SelectByCond(string cond)
		{
            // cond is placed right after the table name and a space, so it must start with a
            // clause such as WHERE or ORDER BY. When cond is null or empty, concatenation leaves
            // the plain query over the whole table.
            string selectSQL = "Select * From UsedInfo " + cond;

			return base_db.dbFunction.GetDataSet(selectSQL);
		}
		#endregion //返回添加的DataSet类型数据集


        #region 返回单一特定数据(最小日期)
        /// <summary>
		/// 查询数据表中的最小日期
		/// 概述：执行查询语句并将返回结果转化成String类型
		/// 返回：返回String类型的数据值
		/// </summary>
        public string Select_最小日期()
		{
            // MIN is taken over the 日期 column of every row, and the result comes back as a single
            // value through GetStringValue.
            string selectSQL = "Select MIN(日期) From UsedInfo";
			
			return base_db.dbFunction.GetStringValue(selectSQL);
		}
        #endregion //返回特定数据
        #endregion //选择数据集
		#endregion //表操作

		/// <summary>转义SQL字符串中的单引号</summary>
		private static string EscapeSql(string value)
		{
			// Only single quotes are changed, and a null value is passed through unchanged rather
			// than turned into an empty string.
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
