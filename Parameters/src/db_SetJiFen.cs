/*
 * Moves rows of the SetJiFen table to and from o_SetJiFen objects by building SQL text. Insert and
 * Update fill a SqlBuilder with the same four data fields, and Update also keys the statement on
 * 设置ID. Delete and the selects build their SQL strings directly. Each method runs its statement
 * through dbFunction and returns either ExecuteSQL's bool or GetDataSet's DataSet, and no state is
 * kept between calls.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
	/// <summary>
	/// 积分兑换设置对象的Database层. (SetJiFen)
	/// </summary>
	public class db_SetJiFen:base_db
	{
		/// <summary>
		/// 积分兑换设置对象的构造函数. (SetJiFen)
		/// 创建数据访问对象. <p></p>
		/// </summary>
		public db_SetJiFen(){}
 
        // ----------------------------------------------------------------
        #region   Insert操作集合  
        /// <summary>
        /// 积分兑换设置的插入方法.
        /// 将积分兑换设置对象插入到数据库中. <p></p>
        /// </summary>
        public bool Insert(o_SetJiFen obj1)
        {
           
            // 创建SQL语句构造器对象
            SqlBuilder Bld = new  SqlBuilder ();


            // 设置 Insert 表名称
            Bld.SetTableName(("SetJiFen"));

            // 设置 Insert 操作各个子段的值.
            Bld.AddField(("兑现商品"), (obj1.兑现商品));
            Bld.AddField(("兑现商品ID"), (obj1.兑现商品ID));
            Bld.AddField(("消耗积分"), (obj1.消耗积分));
            Bld.AddField(("备注"), (obj1.备注));
    
            // 取出SQL语句
            String str_SQL;
            str_SQL = Bld.GetSql_Insert();

            // 执行Insert操作
            return dbFunction.ExecuteSQL(str_SQL);
		}
        #endregion
        #region  Update操作集合  
        /// <summary>
        /// 积分兑换设置对象的Update方法 <p></p>
        /// 修改积分兑换设置对象的Update.<p></p>
        /// </summary>
        public bool Update(o_SetJiFen obj1)
        {
               // 创建SQL语句构造器对象
            SqlBuilder Bld = new  SqlBuilder ();


            // 设置 Update 表名称
            Bld.SetTableName(("SetJiFen"));

            // 设置 Update 操作各个子段的值.
            Bld.AddField(("兑现商品"), (obj1.兑现商品));
            Bld.AddField(("兑现商品ID"), (obj1.兑现商品ID));
            Bld.AddField(("消耗积分"), (obj1.消耗积分));
            Bld.AddField(("备注"), (obj1.备注));
            // 设置ID is used only as the WHERE key and is never added as a field, so an update never
            // writes the id column.
            Bld.SetUpdateWhere(("设置ID"), (obj1.设置ID));
    
            // 取出SQL语句
            String str_SQL;
            str_SQL = Bld.GetSql_Update();

            // 执行Update操作
            return dbFunction.ExecuteSQL(str_SQL);
        }
        #endregion
        #region  Delete操作集合  
        /// <summary>
        /// 积分兑换设置对象的Delete方法.
        /// 删除积分兑换设置对象. <p></p>
        /// </summary>
        public bool Delete(string str_设置ID)
        {
            int i_设置ID;
            // A non-numeric id returns false before any SQL is built, so only an integer reaches
            // the DELETE text; e.g. "12" gives DELETE FROM SetJiFen WHERE 设置ID=12.
            if (!int.TryParse(str_设置ID, out i_设置ID))
            {
                return false;
            }
			
			// 创建SQL语句
			String str_SQL;
			str_SQL = ("DELETE FROM SetJiFen WHERE 设置ID=") + (i_设置ID);
			
			// 执行Delete操作
			return dbFunction.ExecuteSQL(str_SQL);
		}
        #endregion

        #region  select操作集合  
        /// <summary>
        /// 积分兑换设置对象的SelectAll方法. <p></p>
        /// 返回积分兑换设置的所有记录集. <p></p>
        /// </summary>
        public DataSet SelectAll()
        {
			String str_SQL;
			// Rows come back ordered by 兑现商品ID, while SelectByCond adds no ORDER BY unless cond
			// supplies one.
			str_SQL = ("SELECT SetJiFen.设置ID, SetJiFen.兑现商品ID, SetJiFen.兑现商品, SetJiFen.消耗积分, SetJiFen.备注 FROM SetJiFen ORDER BY 兑现商品ID");
			return dbFunction.GetDataSet(str_SQL);
        }
       /// <summary>
        /// 积分兑换设置对象的SelectByID方法. <p></p>
        /// 根据积分兑换设置的 ID 记录的值返回记录集. <p></p>
        /// </summary>
        public DataSet SelectByID(string str_设置ID)
        {
            int i_设置ID;
            // An id that does not parse becomes the text NULL, and 设置ID=NULL matches no row under
            // standard SQL null comparison, so the caller gets an empty result instead of an
            // error.
            string str_ID = int.TryParse(str_设置ID, out i_设置ID) ? i_设置ID.ToString() : "NULL";

			String str_SQL;
			str_SQL = ("SELECT SetJiFen.设置ID, SetJiFen.兑现商品ID, SetJiFen.兑现商品, SetJiFen.消耗积分, SetJiFen.备注 FROM SetJiFen ");
			str_SQL = (str_SQL) + ("WHERE 设置ID=") + (str_ID);

			return dbFunction.GetDataSet(str_SQL);
        }

        /// <summary>
        /// 积分兑换设置对象的SelectByCond方法. <p></p>
        /// 根据 输入的条件 返回积分兑换设置的记录集. <p></p>
        /// </summary>
        public DataSet SelectByCond(string cond)
        {
			String str_SQL;
			// cond is appended right after the FROM clause and its trailing space, so callers pass
			// the whole clause, such as WHERE 消耗积分>100. An empty cond returns every row with no
			// ordering.
			str_SQL = ("SELECT SetJiFen.设置ID, SetJiFen.兑现商品ID, SetJiFen.兑现商品, SetJiFen.消耗积分, SetJiFen.备注 FROM SetJiFen ") + (cond);
			return dbFunction.GetDataSet(str_SQL);
        }
        #endregion 
        // ------------------------------------------------------------
    }
}
