///此文件是通过表格文件自动生成的c#代码!
using System;
using System.Data;
using System.Collections.Generic;
using Frame.Database;
namespace Parameters
{
    /// <summary>
    /// Stores and reports purchase and stock-in slips. Write methods fill a SqlBuilder with the
    /// slip's columns and run it through base_db.dbFunction; each GetSQL_ twin returns the same
    /// text without running it. Query methods splice caller text into SQL over t_Piao_In, its views
    /// and the YS_入库帐 ledger, and ID strings are first reduced by ToSqlIdList. The ranking and
    /// curve queries pass their values as parameters through ParamSql instead. Consistency methods
    /// compare slip headers with summed detail lines, and one rewrites the header through
    /// biz_Piao_In. Every call builds its own statement, and the class keeps no state beyond
    /// constants.
    /// </summary>
    public class db_Piao_In : Frame.Database.base_db
    {
        /// <summary>
        /// 无参构造
        /// </summary>
        public db_Piao_In()
        {

        }

        /// <summary>
        /// introduce sql insert 
        /// </summary>
        /// <param name="obj1">introduce parm</param>
        public bool Insert(o_Piao_In obj1)
        {
            // Every AddField below sits under a constant-true condition, so all twenty columns are
            // written; 入库票ID is not in the column list.
            SqlBuilder sb = new SqlBuilder();
            

			sb.SetTableName("t_Piao_In");
			

			if(1!=0){/*sf构造sql*/sb.AddField("操作员",obj1.操作员);}
			if(1!=0){/*sf构造sql*/sb.AddField("票号",obj1.票号);}
			if(1!=0){/*sf构造sql*/sb.AddField("时间",obj1.时间);}
			if(1!=0){/*sf构造sql*/sb.AddField("日期",obj1.日期);}
			if(1!=0){/*sf构造sql*/sb.AddField("供应商ID",obj1.供应商ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("仓库ID",obj1.仓库ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("采购员",obj1.采购员);}
			if(1!=0){/*sf构造sql*/sb.AddField("入库方式",obj1.入库方式);}
			if(1!=0){/*sf构造sql*/sb.AddField("品种数",obj1.品种数);}
			if(1!=0){/*sf构造sql*/sb.AddField("入库金额",obj1.入库金额);}
			if(1!=0){/*sf构造sql*/sb.AddField("票状态",obj1.票状态);}
			if(1!=0){/*sf构造sql*/sb.AddField("付款方式",obj1.付款方式);}
			if(1!=0){/*sf构造sql*/sb.AddField("付款额",obj1.付款额);}
			if(1!=0){/*sf构造sql*/sb.AddField("欠款额",obj1.欠款额);}
			if(1!=0){/*sf构造sql*/sb.AddField("优惠额",obj1.优惠额);}
			if(1!=0){/*sf构造sql*/sb.AddField("备注",obj1.备注);}
			if(1!=0){/*sf构造sql*/sb.AddField("单据号",obj1.单据号);}
			if(1!=0){/*sf构造sql*/sb.AddField("新商品标志",obj1.新商品标志);}
			if(1!=0){/*sf构造sql*/sb.AddField("订单票ID",obj1.订单票ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("评价",obj1.评价);}
			

            string sql = sb.GetSql_Insert();
            return base_db.dbFunction.ExecuteSQL(sql);

        }

        /// <summary>
        /// introduce sql insert 
        /// </summary>
        /// <param name="obj1">introduce parm</param>
        public string GetSQL_Insert(o_Piao_In obj1)
        {
            // Builds the same twenty-column insert as Insert(o_Piao_In) but returns its text
            // instead of running it.
            SqlBuilder sb = new SqlBuilder();
            

			sb.SetTableName("t_Piao_In");
			

			if(1!=0){/*sf构造sql*/sb.AddField("操作员",obj1.操作员);}
			if(1!=0){/*sf构造sql*/sb.AddField("票号",obj1.票号);}
			if(1!=0){/*sf构造sql*/sb.AddField("时间",obj1.时间);}
			if(1!=0){/*sf构造sql*/sb.AddField("日期",obj1.日期);}
			if(1!=0){/*sf构造sql*/sb.AddField("供应商ID",obj1.供应商ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("仓库ID",obj1.仓库ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("采购员",obj1.采购员);}
			if(1!=0){/*sf构造sql*/sb.AddField("入库方式",obj1.入库方式);}
			if(1!=0){/*sf构造sql*/sb.AddField("品种数",obj1.品种数);}
			if(1!=0){/*sf构造sql*/sb.AddField("入库金额",obj1.入库金额);}
			if(1!=0){/*sf构造sql*/sb.AddField("票状态",obj1.票状态);}
			if(1!=0){/*sf构造sql*/sb.AddField("付款方式",obj1.付款方式);}
			if(1!=0){/*sf构造sql*/sb.AddField("付款额",obj1.付款额);}
			if(1!=0){/*sf构造sql*/sb.AddField("欠款额",obj1.欠款额);}
			if(1!=0){/*sf构造sql*/sb.AddField("优惠额",obj1.优惠额);}
			if(1!=0){/*sf构造sql*/sb.AddField("备注",obj1.备注);}
			if(1!=0){/*sf构造sql*/sb.AddField("单据号",obj1.单据号);}
			if(1!=0){/*sf构造sql*/sb.AddField("新商品标志",obj1.新商品标志);}
			if(1!=0){/*sf构造sql*/sb.AddField("订单票ID",obj1.订单票ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("评价",obj1.评价);}
			

            return sb.GetSql_Insert();

        }
        /// <summary>
        /// introduce sql insert ,and get the id 。(自动添加操作员)
        /// </summary>
        /// <param name="obj1">入库对象</param>
        /// <param name="autoID">输出新对象的自增ID</param>
        public bool Insert(o_Piao_In obj1,ref int autoID)
        {
            // Same columns as the plain Insert, with 操作员 moved last. autoID is handed on by
            // reference, so whatever ExecuteSQL stores there reaches the caller.
            SqlBuilder sb = new SqlBuilder(); 

			sb.SetTableName("t_Piao_In");
			if(1!=0){/*sf构造sql*/sb.AddField("票号",obj1.票号);}
			if(1!=0){/*sf构造sql*/sb.AddField("时间",obj1.时间);}
			if(1!=0){/*sf构造sql*/sb.AddField("日期",obj1.日期);}
			if(1!=0){/*sf构造sql*/sb.AddField("供应商ID",obj1.供应商ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("仓库ID",obj1.仓库ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("采购员",obj1.采购员);}
			if(1!=0){/*sf构造sql*/sb.AddField("入库方式",obj1.入库方式);}
			if(1!=0){/*sf构造sql*/sb.AddField("品种数",obj1.品种数);}
			if(1!=0){/*sf构造sql*/sb.AddField("入库金额",obj1.入库金额);}
			if(1!=0){/*sf构造sql*/sb.AddField("票状态",obj1.票状态);}
			if(1!=0){/*sf构造sql*/sb.AddField("付款方式",obj1.付款方式);}
			if(1!=0){/*sf构造sql*/sb.AddField("付款额",obj1.付款额);}
			if(1!=0){/*sf构造sql*/sb.AddField("欠款额",obj1.欠款额);}
			if(1!=0){/*sf构造sql*/sb.AddField("优惠额",obj1.优惠额);}
			if(1!=0){/*sf构造sql*/sb.AddField("备注",obj1.备注);}
			if(1!=0){/*sf构造sql*/sb.AddField("单据号",obj1.单据号);}
			if(1!=0){/*sf构造sql*/sb.AddField("新商品标志",obj1.新商品标志);}
			if(1!=0){/*sf构造sql*/sb.AddField("订单票ID",obj1.订单票ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("评价",obj1.评价);}
			if(1!=0){/*sf构造sql*/sb.AddField("操作员",obj1.操作员);}
			

            string sql = sb.GetSql_Insert();
            return base_db.dbFunction.ExecuteSQL(sql,ref autoID);

        }

        

        /// <summary>
        /// 根据 obj1 参数提供的值改变原有对象的值
        /// </summary>
        /// <param name="obj1"></param>
        public bool Update(o_Piao_In obj1)
        {
            // Writes all twenty columns back, so any property left at its default on obj1
            // overwrites the stored value; the fieldList overload touches only named columns.
            SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("t_Piao_In");

			if(1!=0){/*sf构造sql*/sb.AddField("操作员",obj1.操作员);}
			if(1!=0){/*sf构造sql*/sb.AddField("票号",obj1.票号);}
			if(1!=0){/*sf构造sql*/sb.AddField("时间",obj1.时间);}
			if(1!=0){/*sf构造sql*/sb.AddField("日期",obj1.日期);}
			if(1!=0){/*sf构造sql*/sb.AddField("供应商ID",obj1.供应商ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("仓库ID",obj1.仓库ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("采购员",obj1.采购员);}
			if(1!=0){/*sf构造sql*/sb.AddField("入库方式",obj1.入库方式);}
			if(1!=0){/*sf构造sql*/sb.AddField("品种数",obj1.品种数);}
			if(1!=0){/*sf构造sql*/sb.AddField("入库金额",obj1.入库金额);}
			if(1!=0){/*sf构造sql*/sb.AddField("票状态",obj1.票状态);}
			if(1!=0){/*sf构造sql*/sb.AddField("付款方式",obj1.付款方式);}
			if(1!=0){/*sf构造sql*/sb.AddField("付款额",obj1.付款额);}
			if(1!=0){/*sf构造sql*/sb.AddField("欠款额",obj1.欠款额);}
			if(1!=0){/*sf构造sql*/sb.AddField("优惠额",obj1.优惠额);}
			if(1!=0){/*sf构造sql*/sb.AddField("备注",obj1.备注);}
			if(1!=0){/*sf构造sql*/sb.AddField("单据号",obj1.单据号);}
			if(1!=0){/*sf构造sql*/sb.AddField("新商品标志",obj1.新商品标志);}
			if(1!=0){/*sf构造sql*/sb.AddField("订单票ID",obj1.订单票ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("评价",obj1.评价);}

			// The row is matched on 入库票ID alone, and that key is never among the SET columns.
			sb.SetUpdateWhere("入库票ID", obj1.入库票ID);

            string sql = sb.GetSql_Update();
            return base_db.dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// introduce sql update
        /// </summary>
        /// <param name="obj1">introduce parm</param>
        public string GetSQL_Update(o_Piao_In obj1)
        {
			// Returns the text of the same full update as Update(o_Piao_In) without running it.
			SqlBuilder sb = new SqlBuilder();            
			sb.SetTableName("t_Piao_In");
			
			if(1!=0){/*sf构造sql*/sb.AddField("操作员",obj1.操作员);}
			if(1!=0){/*sf构造sql*/sb.AddField("票号",obj1.票号);}
			if(1!=0){/*sf构造sql*/sb.AddField("时间",obj1.时间);}
			if(1!=0){/*sf构造sql*/sb.AddField("日期",obj1.日期);}
			if(1!=0){/*sf构造sql*/sb.AddField("供应商ID",obj1.供应商ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("仓库ID",obj1.仓库ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("采购员",obj1.采购员);}
			if(1!=0){/*sf构造sql*/sb.AddField("入库方式",obj1.入库方式);}
			if(1!=0){/*sf构造sql*/sb.AddField("品种数",obj1.品种数);}
			if(1!=0){/*sf构造sql*/sb.AddField("入库金额",obj1.入库金额);}
			if(1!=0){/*sf构造sql*/sb.AddField("票状态",obj1.票状态);}
			if(1!=0){/*sf构造sql*/sb.AddField("付款方式",obj1.付款方式);}
			if(1!=0){/*sf构造sql*/sb.AddField("付款额",obj1.付款额);}
			if(1!=0){/*sf构造sql*/sb.AddField("欠款额",obj1.欠款额);}
			if(1!=0){/*sf构造sql*/sb.AddField("优惠额",obj1.优惠额);}
			if(1!=0){/*sf构造sql*/sb.AddField("备注",obj1.备注);}
			if(1!=0){/*sf构造sql*/sb.AddField("单据号",obj1.单据号);}
			if(1!=0){/*sf构造sql*/sb.AddField("新商品标志",obj1.新商品标志);}
			if(1!=0){/*sf构造sql*/sb.AddField("订单票ID",obj1.订单票ID);}
			if(1!=0){/*sf构造sql*/sb.AddField("评价",obj1.评价);}

			sb.SetUpdateWhere("入库票ID", obj1.入库票ID);

            return sb.GetSql_Update();
        }
        /// <summary>
        /// update some fields
        /// </summary>
        /// <param name="obj1">object</param>
        /// <param name="fieldList">field list. it likes "Field1, Field2"</param>
        /// <returns>ok?</returns>
        public bool Update(o_Piao_In obj1, string fieldList) 
        {
            SqlBuilder sb = new SqlBuilder();
			sb.SetTableName("t_Piao_In");

			// Example: "票号, 备注" splits into "票号" and " 备注", trimmed to 票号 and 备注; each name serves
			// both as the column name and as the property looked up on obj1.
			string[] fieldArray = fieldList.Split(',');
            //if there is a field, no matther what's the value is.it will be update.
            for (int i = 0; i < fieldArray.Length; i++)
            {
                string fieldName = fieldArray[i].Trim();
                // If AddField reports false for any name, the method returns false before any SQL
                // is built or run, so a partly valid list writes nothing.
                if (false ==sb.AddField(fieldName, Frame.CommonX.ReturnPropertyResult(obj1,(fieldName) )))
                    return false;
            }

			sb.SetUpdateWhere("入库票ID", obj1.入库票ID);

            string sql = sb.GetSql_Update();
            return base_db.dbFunction.ExecuteSQL(sql);
        }


        /// <summary>
        /// 根据条件删除记录
        /// </summary>
        /// <param name="str_入库票ID"></param>
        public bool Delete(string str_入库票ID)
        {
            string sql = "";

            sql += "delete ";
            sql += "from ";
            sql += "	 t_Piao_In ";
            sql += "where ";
			sql += "		( ";
			// ToSqlIdList keeps only the integer parts of str_入库票ID; if none parse, the text
			// becomes 入库票ID = NULL, which matches no row in SQL, so nothing is deleted.
			sql += "		入库票ID = " + ToSqlIdList(str_入库票ID) + " ";
			
            sql +="		) ";
            bool state = base_db.dbFunction.ExecuteSQL(sql);

            return (state);
        }

        /// <summary>
        /// 根据条件删除记录
        /// </summary>
        /// <param name="str_入库票ID">sql</param>
        public string GetSQL_Delete(string str_入库票ID)
        {
            // Returns the same delete text as Delete, built the same way, without running it.
            string sql = "";

            sql += "delete ";
            sql += "from ";
            sql += "	 t_Piao_In ";
            sql += "where ";

			sql += "		( ";
			sql += "		入库票ID = " + ToSqlIdList(str_入库票ID) + " ";
			
            sql +="		) ";
            return sql;
        }

        /// <summary>
        /// 获得所有记录
        /// </summary>
        /// <returns>结果集</returns>
        public DataSet SelectAll()
        {
            string sql = "";
            // Reads from View_Piao_In rather than t_Piao_In, so rows carry that view's columns.
            sql = "select * ";
            sql += " from ";
            sql += "	 View_Piao_In ";
            return base_db.dbFunction.GetDataSet(sql);

        }

        /// <summary>
        /// 根据主键获得指定的记录
        /// </summary>
        /// <param name="str_入库票ID"></param>
        /// <returns>结果集</returns>
        public DataSet SelectByID(string str_入库票ID)
        {
            string sql = "select * ";
            sql+= "from ";
            sql+= "	 View_Piao_In ";
			sql += "where ";
			sql += "		( ";
			// Non-numeric input reduces to 入库票ID = NULL and matches no row instead of raising a
			// SQL error.
			sql += "		入库票ID = " + ToSqlIdList(str_入库票ID) + " ";
			
            sql +="		) ";
            return base_db.dbFunction.GetDataSet(sql);

            
        }

        /// <summary>
        /// 根据Where条件返回符合条件的记录
        /// </summary>
        /// <param name="cond">附加条件 全部语句应为: Select * from t_Piao_In where xx=xx and [cond] [附加条件 示例：chHao=170 And Where col_Name ]</param>
        /// <returns>结果集</returns>
        public DataSet SelectByCond(string cond)
        {
            string sql;
            sql = "select  * ";
            sql += " from ";
            sql += "	 View_Piao_In ";
            // cond follows where directly, so it must be a complete condition such as 供应商ID=1; it
            // cannot start with and.
            sql += " where " + cond;
            return base_db.dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// get count. select count(*) from t_Piao_In.
        /// </summary>
        /// <returns>结果个数</returns>
        public int GetCount()
        {
            string sql;
            sql = "select count(*) ";
            sql += " from ";
            sql += "	 View_Piao_In";
            return base_db.dbFunction.GetIntValue(sql);

        }
        /// <summary>
        /// get count of lines. select count(*) from t_Piao_In.
        /// </summary>
        /// <returns>结果个数</returns>
        public int GetCountLines()
        {
            // Runs the same count over View_Piao_In as GetCount.
            string sql;
            sql = "select count(*) ";
            sql += " from ";
            sql += "	 View_Piao_In";

            int i = base_db.dbFunction.GetIntValue(sql);

            return i;

        }
        /// <summary>
        /// 获取最小日期
        /// </summary>
        /// <returns>结果日期</returns>
        public DateTime GetMinDate()
        {
            // Any exception inside the try, from the query or from reading its value, returns
            // DateTime.MinValue, so that value also stands for failure.
            try
            {
            string sql;
            sql = "select min(日期)  ";
            sql += " from ";
            sql += "	 View_Piao_In";
            return base_db.dbFunction.GetDateTimeValue(sql);
            }
            catch
            {
                return DateTime.MinValue;
            }

        }
        /// <summary>
        /// 获取最大的日期
        /// </summary>
        /// <returns>结果日期</returns>
        public DateTime GetMaxDate()
        {
            // On failure this also returns DateTime.MinValue, not MaxValue, so callers test for
            // MinValue to detect a missing maximum.
            try
            {
            string sql;
            sql = "select max(日期) ";
            sql += " from ";
            sql += "	 View_Piao_In";
            return base_db.dbFunction.GetDateTimeValue(sql);
            }
            catch
            {
                return DateTime.MinValue;
            }

        }
        /// <summary>
        /// 根据cond 查询次入库票信息。数据总汇后面要标注重复数据。这样可根据采购票次序依次付款。
        /// </summary>
        /// <param name="cond">条件 从 cond 关键字开始。 例如 cond 供应商ID=1 and 入库票ID </param>
        /// <returns>返回记录集。供应商名称保留字段为空</returns>
        public DataSet SelectPiaoInfoByCond(string cond)
        {

            // cond replaces the [cond] marker right after where, so it must be a full condition
            // such as 供应商ID=1 and not start with and.
            string s = @"select * from [view_Piao_In(进货数据汇总)] where [cond] ";
            s=s.Replace("[cond]", cond);

            return base_db.dbFunction.GetDataSet(s);
        
        }

        /// <summary>
        /// 根据cond 查询次入库票信息。数据总汇后面要标注重复数据。这样可根据采购票次序依次付款,在无票情况下传入 无票 代表 答无票 
        /// </summary>
        /// <param name="cond">条件 从 cond 关键字开始。 例如 cond 供应商ID=1 and 入库票ID </param>
        /// <returns>返回记录集。供应商名称保留字段为空</returns>
        public DataSet SelectPiaoInfoByCond_无票状态(string cond)
        {

            string s = @"select * from [view_Piao_In(进货数据汇总_无票状态)] ";

            s = s.Replace("[cond]", cond);

            s = s.Replace("[无票状态]", Biz_Common.get_采购入库过滤条件());

            return base_db.dbFunction.GetDataSet(s);

        }


        /// <summary>
        /// 根据cond 查询次入库票信息。采购商品统计以后显示的表中的数据来 抓取的相应的 采购。入库票 信息
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>返回数据集</returns>
        public DataSet SelectSunYi_ByCond(string cond)
        {
            string s = @"select * from [View_入库商品标志_商品统计中心_数据汇总(采购数据汇总)] ";
            s = s.Replace("[cond]", cond);
            return base_db.dbFunction.GetDataSet(s);
        }


        /// <summary>
        /// 根据cond 查询次入库票信息。数据总汇后面要标注重复数据。这样可根据采购票次序依次付款。
        /// </summary>
        /// <param name="cond">条件 从 cond 关键字开始。 例如 cond 供应商ID=1 and 入库票ID </param>
        /// <returns>返回记录集。供应商名称保留字段为空</returns>
        public DataSet selectPiaoSoldalixByCond(string cond)
        {
            // Same pattern as SelectPiaoInfoByCond, against the detail report view; cond again
            // stands alone after where.
            string s = @"select * from [View_Piao_In(进货明细报表)] where [cond] ";
            s = s.Replace("[cond]", cond);

            return base_db.dbFunction.GetDataSet(s);

        }


        /// <summary>
        /// 根据cond 查询次入库票信息。数据总汇后面要标注重复数据。这样可根据采购票次序依次付款,在无票情况下传入 无票 代表 答无票 
        /// </summary>
        /// <param name="cond">条件 从 cond 关键字开始。 例如 cond 供应商ID=1 and 入库票ID </param>
        /// <returns>返回记录集。供应商名称保留字段为空</returns>
        public DataSet selectPiaoSoldalixByCond_无票状态(string cond)
        {
            string s = @"select * from [View_Piao_In(进货明细报表_无票明细)] ";

            s = s.Replace("[cond]", cond);
            s = s.Replace("[无票状态]", Biz_Common.get_采购入库过滤条件());
            return base_db.dbFunction.GetDataSet(s);

        }


        /// <summary>
        /// 根据cond 查询次入库票信息。采购商品明细 统计以后显示的表中的数据来 抓取的相应的 采购。入库票 信息
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>返回数据集</returns>
        public DataSet SelectSunYiMingXi_ByCond(string cond)
        {
            string s = @"select * from [View_进货汇总_看进货明细_滚动采购] ";
            s = s.Replace("[cond]", cond);
            return base_db.dbFunction.GetDataSet(s);
        }


        /// <summary>
        /// 按照时间查询每天的入库排行。因为是采购商品的统计查询，所以就显示全部的数量/金额等数据。
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>返回数据集</returns>
        public DataSet SelectBuyRankingListByCond(string cond)
        {
            // cond goes after where 1=1, so it should start with and, or be empty to select every
            // row.
            string s = "select * from [View_入库排行] where 1=1 [cond] ";
            s = s.Replace("[cond]", cond);

            DataSet ds = base_db.dbFunction.GetDataSet(s);

            // Only table 0 is sorted; the DataView is copied with ToTable into a fresh DataSet, so
            // the result holds one table ordered by 数量 descending.
            if (ds != null)
            {
                DataView dv = new DataView(ds.Tables[0]);

                dv.Sort = "数量 DESC";

                DataSet ds2 = new DataSet();

                ds2.Tables.Add(dv.ToTable());

                return ds2;
            }
            else
            {
                return null;
            
            }

        }

        /// <summary>
        /// 按照条件返回符合条件的 入库票信息。
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>返回结果集</returns>
        public DataSet SelectPiaoInInfByCond(string cond)
        {

            string s = @"select * from [view_PiaoInf(入库票信息)] ";
            s = s.Replace("[cond]", cond);
            return base_db.dbFunction.GetDataSet(s);
        }
        /// <summary>
        /// 对商品统计数据。进行分类筛选
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="str_分类编号"></param>
        /// <param name="is_大分类"></param>
        /// <returns></returns>
        public DataSet Select_分类排行(string cond, string str_分类编号,bool is_大分类)
        {
            // Shared select over t_ku存数 joined to v_Ku存 by 商品ID; each branch below adds a where
            // clause that also ties the two on a category column.
            const string sql_商品排行 = @" SELECT  t_ku存数.商品ID, t_ku存数.采购金额, t_ku存数.数量, t_ku存数.实数, t_ku存数.商品名称, t_ku存数.单价, t_ku存数.折扣率, Times, fuShu, WorkLoad, [商品备注]
                                    FROM t_ku存数 
                                    INNER JOIN v_Ku存 ON t_ku存数.商品ID = v_Ku存.商品ID ";
            string s = "";
            // str_分类编号 is raw condition text placed right after where, and cond follows it, so
            // cond should start with and. Major categories join on 大分类ID, others on 分类ID.
            if (is_大分类)
            {
                s = sql_商品排行 + "    where [str_分类编号] [cond] and  v_Ku存.大分类ID = t_ku存数.大分类ID ";
            }
            else
            {
                // For minor categories the filter is first tried alone on t_ku存数; if that query
                // returns null, the filter is dropped and 1=1 stands in its place.
                string sql_分类 = "select * from t_ku存数 where [str_分类编号] ";
                sql_分类 = sql_分类.Replace("[str_分类编号]", str_分类编号);
                DataSet ds_分类 = base_db.dbFunction.GetDataSet(sql_分类);
                if (ds_分类 != null)
                {
                    s = sql_商品排行 + "    where [str_分类编号] [cond] and  v_Ku存.分类ID=t_ku存数.分类ID ";
                }
                else
                {
                    s = sql_商品排行 + "    where 1=1 [cond] and  v_Ku存.分类ID=t_ku存数.分类ID ";
                }
            }
            // Markers are replaced only after the whole text is assembled, so the template chosen
            // above decides whether [str_分类编号] appears at all; rows come out with the largest 采购金额
            // first.
            s += "  ORDER BY t_ku存数.采购金额 DESC ";
            s = s.Replace("[str_分类编号]", str_分类编号);
            s = s.Replace("[cond]", cond);
            return base_db.dbFunction.GetDataSet(s);

        }

        /// <summary>
        /// 检查票的账是否一致。
        /// </summary>
        /// <param name="ID_入库票">票ID</param>
        /// <returns></returns>
        public string Check_票帐数据一致性(int ID_入库票)
        {
            string str_结果 = "";
            // Left-joins the slip header p to its detail lines i, so a slip with no lines still
            // yields one row with 品种数 0 and 入库金额 0.0; the columns ending in 2 are the header's
            // stored values and 结算金额 is 付款额 + 欠款额 + 优惠额.
            string sql = "select isnull(count(i.商品ID),0) as 品种数,isnull(sum(i.价金),0.0) as 入库金额,p.品种数 as 品种数2, p.入库金额 as 入库金额2, p.付款额 + p.欠款额 + p.优惠额 as 结算金额 from [view_上次采购信息与进货数据比较] as p with(noLock) left join [view_CaiGouMingXi] as i on i.入库票ID = p.入库票ID where p.入库票ID=" + ID_入库票.ToString() + " group by p.品种数,p.入库金额,p.付款额,p.欠款额,p.优惠额";
            System.Data.DataSet d1 = base_db.dbFunction.GetDataSet(sql);
            // A null DataSet returns an empty string, the same result as a consistent slip.
            if (d1 == null)
            {
                return str_结果;
            }
            int Pinzong2 = Frame.DataType.strToInt(d1.Tables[0].Rows[0]["品种数2"].ToString()); //取数据表中的值到变量以下同
            decimal Piao = Frame.DataType.strToDecimal(d1.Tables[0].Rows[0]["入库金额2"].ToString());
            decimal Jine_结算 = Frame.DataType.strToDecimal(d1.Tables[0].Rows[0]["结算金额"].ToString());
            int Pinzong = Frame.DataType.strToInt(d1.Tables[0].Rows[0]["品种数"].ToString());
            decimal Jine = Frame.DataType.strToDecimal(d1.Tables[0].Rows[0]["入库金额"].ToString());
            // Checks run in order and the first mismatch is returned. Variety counts must match
            // exactly: a header of 5 against 4 detail lines gives --票的帐出现错误(5!=4;).
            if (Pinzong2 != Pinzong)
            {
                return "--票的帐出现错误(" + Pinzong2.ToString() + "!=" + Pinzong.ToString() + ";)";
            }
            decimal Jine2 = Piao - Jine;
            // Header and detail amounts may differ by at most 0.1: 100.05 against 100.00 passes,
            // 100.20 against 100.00 returns an error text.
            if (Math.Abs(Jine2) > 0.1M)
            {
                return "--票的帐出现错误(" + Piao + "!=" + Jine + "|;)";
            }
            Jine2 = Piao - Jine_结算;
            // Settlement may differ from the header amount by up to 1: a header of 100 with 60 +
            // 30 + 9.5 = 99.5 passes, 98.5 would not.
            if (Math.Abs(Jine2) > 1)
            {
                return "--票的帐出现错误(" + Piao + "!=" + Jine_结算 + "|;)";
            }
            return "";
        }

        /// <summary>
        /// 重新计算单品种数，和金额。
        /// </summary>
        /// <param name="int_入库票ID"></param>
        /// <returns></returns>
        public string do_更新入库票_品种数_入库金额(int int_入库票ID)
        {
            // The full slip is loaded so that Modify below saves it with every other field
            // unchanged.
            o_Piao_In piao = biz_Piao_In.Query_oByID(int_入库票ID.ToString());//查询票的所有信息
            if (piao == null)
            {
                return "更新票失败，查询入库票失败。票ID-" + int_入库票ID;
            }

            string sql = "";
            // isnull turns the sum for a slip without lines into 0.0, so such a slip is reset to 0
            // varieties and 0 amount.
            sql = ("select isnull(count(i.商品ID),0) as 品种数, isnull(sum(i.价金),0.0) as 入库金额 from [view_CaiGouMingXi] as i where i.入库票ID=" + int_入库票ID.ToString() + ""); //根据入库票ID统计入库商品明细

            System.Data.DataSet d1 = base_db.dbFunction.GetDataSet(sql);

            if (d1 == null)
            {
                return "更新票失败，查询入库票数据失败。";
            }

            int Pinzong = Frame.DataType.strToInt(d1.Tables[0].Rows[0]["品种数"].ToString()); //取数据表中的值到变量以下同
            decimal Piao = Frame.DataType.strToDecimal(d1.Tables[0].Rows[0]["入库金额"].ToString());

            // Only 入库金额 and 品种数 change; the amount goes through To_四舍五入 with 2 as the digit count
            // before saving.
            piao.入库金额 = Frame.CommFun.To_四舍五入(Piao, 2);//四舍五入
            piao.品种数 = Pinzong;
            // Modify receives the fixed operator text 系统. An empty return string means success;
            // any other text names the step that failed.
            if (biz_Piao_In.Modify(piao, "系统"))
            {
                return "";
            }

            return "更新票失败，保存入库票失败。";
        }

        /// <summary>
        /// 查询盘点作废数量小于0 的商品。这些商品作为送商品。
        /// </summary>
        /// <param name="piaoID">停止选择的商品票ID</param>
        /// <param name="cangkuID">仓库ID</param>
        /// <returns></returns>
        public DataSet Select负库存商品(string piaoID, string cangkuID)
        {
            // The markers [Cond_可用库存], [from_草稿位置], [ti_去除当前票号], [Cond_供应商] and [ti_选择的仓库ID] are
            // all replaced below. Goods found on a slip by the inner query are excluded by not in.
            const string sql_负库存商品 = @"select  * from View_采购明细  
                  where  1 = 1 [Cond_可用库存] [from_草稿位置] 
                  and (is_套餐=0 ) and (View_采购明细.[商品ID])  not in ( select 商品ID from (select ä.商品ID, P.入库票ID,
                        P.入库金额,
                        P.当前库存,
                        P.日期, 
                        ä.数量* isnull(v_Ku存.最小单位转换率, 1) as  普通数量,
                     ä.实数 as 副数量,
                      P.供应商ID, 
                      P.仓库ID 
                     from View_Piao_In as P 
                     INNER JOIN t_入库票入库商品 ä ON P.入库票ID = ä.入库票ID 
                     left join v_Ku存 on v_Ku存.商品ID=ä.商品ID
                     where 1 = 1 [ti_去除当前票号] [Cond_供应商]
                     ) as P  where 1=1
                     and P.[ti_选择的仓库ID] 
             ) ";

            string s = sql_负库存商品;

            // Under moving weighted average costing, a filter on 成本核算 is appended after the
            // closing parenthesis of not in, so it applies to the outer View_采购明细 rows.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
            {
                s = sql_负库存商品 + " and View_采购明细.成本核算=" + ((int)Frame.Type_成本核算.移动加权平均法).ToString();
            }

            string str_可用库存 = "";
            // The negative available-stock filter is added only when the flag text is "1";
            // otherwise the marker becomes empty.
            if (Frame.global_Set.Is_启用副单位 == "1")
            {
                str_可用库存 = " and  isnull(v_Ku存.可用库存,0) < 0 ";
            }

            s = s.Replace("[Cond_可用库存]", str_可用库存);
            // piaoID is spliced after where 1 = 1 inside the subquery, so it must be a fragment
            // starting with and. cangkuID is spliced right after P., so it must read as a
            // condition on that alias, such as 仓库ID = 2.
            s = s.Replace("[ti_去除当前票号]", piaoID);
            s = s.Replace("[ti_选择的仓库ID]", cangkuID);

            if (Frame.global_Set.Is_启用库存区分供应商)
            {
                // With stock kept per supplier, inner rows must also match the outer row's
                // supplier; [from_草稿位置] becomes a space or an empty string, adding nothing either
                // way.
                s = s.Replace("[Cond_供应商]", " and P.供应商ID = View_采购明细.供应商ID ");
                s = s.Replace("[from_草稿位置]", " ");
            }
            else
            {
                s = s.Replace("[Cond_供应商]", "");
                s = s.Replace("[from_草稿位置]", "");
            }

            return base_db.dbFunction.GetDataSet(s);
        
        }

        /// <summary>
        /// 查询某些采购入库票商品的草稿数量,用来更新库存
        /// </summary>
        /// <param name="str_商品id">商品ID</param>
        /// <param name="Cond_in仓库">条件</param>
        /// <param name="Cond_out仓库">条件</param>
        /// <returns>数量</returns>
        public decimal Get_草稿数量(string str_商品id, string  Cond_in仓库, string  Cond_out仓库)
        {
            // The inner query sums 数量 × 最小单位转换率 per goods and the outer query adds those totals,
            // so several IDs give one figure: 2 boxes at rate 12 plus 5 singles at rate 1 gives
            // 29.
            const string sql_Sum_草稿数量 = @"select sum(草稿_in.数量) as 数量 
                                        from (select 商品ID, sum(数量 * 最小单位转换率) as 数量
                                             from [v_店面存取草稿(商品ID,仓库ID,数量)]
                                             where 1 = 1 [Cond_in仓库] and (商品ID in ([str_商品id])) 
                                             GROUP BY 商品ID) as 草稿_in ";

            string s = sql_Sum_草稿数量;

             // IDs are reduced to integers first, so "3, x" becomes 3, and input with no valid ID
             // becomes in (NULL), which matches nothing. Cond_in仓库 follows 1 = 1 and should start
             // with and.
             s = s.Replace("[str_商品id]", ToSqlIdList(str_商品id));
             s = s.Replace("[Cond_in仓库]", Cond_in仓库);
             s = s.Replace("[Cond_out仓库]", Cond_out仓库);


            return base_db.dbFunction.GetDecimalValue(s);
        }
        
        
        
        #region (重写大约:11)
        #region (方法大约:8); (属性大约:3)       
        /// <summary>
        /// 查询docCount所有的记录个数
        /// </summary>
        public int select_count(string strCond)
        {
            string strSql;
            // strCond is appended after where 1=1, so it should start with and; this counts
            // t_Piao_In itself, not the view used by GetCount.
            strSql = "select count(*) as docCount from t_Piao_In where 1=1 ";
            strSql += strCond;

            return base_db.dbFunction.GetIntValue(strSql);

        }

        /// <summary>
        /// 返回票金额有误的票
        /// </summary>
        /// <returns></returns>
        public int Select_票金额错误()
        {
            // Counts slips whose header amount and summed line amount differ by more than 0.2;
            // isnull(sum(1),0) gives 0 instead of NULL when no slip qualifies.
            string s = @"select 
isnull(sum(1),0) as docCount
from [views_采购入库统计(在库完整性)] 
where 1=1
and abs(视图_票主表.入库金额-入库商品统计.价金合计)>0.2 [cond采购查询条件] ";

            // The purchase-in filter from Biz_Common is spliced in as text after the amount test.
            s = s.Replace("[cond采购查询条件]", Biz_Common.get_采购入库过滤条件());
        
                    
            return base_db.dbFunction.GetIntValue(s);
        }

        /// <summary>
        /// 返回 采购票与窗体中间表 相比较。不一致的将会是窗体上的错误
        /// </summary>
        /// <returns></returns>
        public int Select_空票_采购票()
        {
            // Counts slips whose stored 品种数 exceeds the view's singlePin column.
            string sql = @"select 
isnull(sum(1),0) as docCount
from [views_采购入库统计(在库完整性)] 
where 1=1
and 品种数-singlePin>0";

            return base_db.dbFunction.GetIntValue(sql); 

        }

        /// <summary>
        /// 返回 采购票与窗体中间表 相比较。不一致的将会是窗体上的错误
        /// </summary>
        /// <returns></returns>
        public int Select_空票_采购票_新商品入库草稿()
        {
            // Because isnull(不含套餐singlePin,0) must be 0, the else branch reduces to singlePin =
            // singlePin. A slip therefore qualifies when singlePin > 0 and, if 新商品标志 is positive,
            // singlePin equals it: 新商品标志 3 needs singlePin 3.
            string sql = @"select 
sum(1) as docCount
from [views_采购入库统计(在库完整性)] 
where 1=1
and isnull(不含套餐singlePin,0)=0 and (singlePin = case when 新商品标志 > 0 then 新商品标志 
  else singlePin - isnull(不含套餐singlePin, 0) end) and singlePin > 0 
";
                return base_db.dbFunction.GetIntValue(sql);
 
        }

        /// <summary>
        /// 查询某一个商品的供应商
        /// </summary>
        /// <param name="str_商品ID">商品的ID</param>
        /// <returns>供应商的名称</returns>
        public DataSet Select_商品供应商信息(string str_商品ID)
        {

            // Takes the five newest slips by 时间 whose package_id equals the goods ID, then joins
            // their lines and suppliers to list supplier names newest first.
            string s = @"select t_供应商.供应商名称 from
                        (select top 5 * from [表名_view_Piao_In(进货数据汇总_无票状态)] as t2 where package_id=[str_商品ID] order by t2.时间 Desc) as inPortID
                        inner join  t_入库票入库商品 on inPortID.入库票ID=t_入库票入库商品.入库票ID 
                        inner join t_供应商 on t_供应商.供应商ID=inPortID.供应商ID
                        where package_id=[str_商品ID] order by inPortID.时间 Desc";
            // The goods ID passes through ToSqlIdList, so one numeric ID is expected; non-numeric
            // input gives package_id=NULL and matches no row.
            s = s.Replace("[str_商品ID]", ToSqlIdList(str_商品ID));




            return base_db.dbFunction.GetDataSet(s);
        }


        /// <summary>
        /// 查询重新打印的票信息
        /// </summary>
        /// <param name="cond">条件全句</param>
        /// <returns>结果集</returns>
        public DataSet Select_重复打印(string cond)
        {
            // cond is appended after where 1=1, so it should start with and.
            string sql = @"select * from [view_Piaos_invoice(进货信息汇总_with_重复打印次数)] where 1=1  " + cond;

            return base_db.dbFunction.GetDataSet(sql);
        }


        /// <summary>
        /// 根据入库票ID累加它的总欠款
        /// </summary>
        /// <param name="ids">票的ID串，用逗号分割(06，10)</param>
        /// <returns>结果</returns>
        public decimal Select_总欠款额(string ids)
        {
            // Example: "06,10" becomes in (6,10); an ID listed twice is still summed once, because
            // in matches each row only once.
            string sql = "select sum(v.欠款额) as 欠款额 from  t_Piao_In as v where 入库票ID in (" + ToSqlIdList(ids) + ")" + ";";

            return base_db.dbFunction.GetDecimalValue(sql);
        }
        #endregion
        #endregion

        /// <summary>
        /// 把逗号分割的票ID串整理为只含整数的列表，没有有效ID时返回 NULL
        /// </summary>
        /// <param name="ids">票的ID串</param>
        /// <returns>可放入SQL的ID列表</returns>
        private static string ToSqlIdList(string ids)
        {
            // Each comma-separated part is trimmed and kept only if it parses as a long, then
            // written back in plain form: " 06, 10,x" yields 6,10. Null input or input with no
            // number yields the literal NULL, so = NULL and in (NULL) match no rows.
            List<string> list = new List<string>();
            if (ids != null)
            {
                foreach (string part in ids.Split(','))
                {
                    long value;
                    if (long.TryParse(part.Trim(), out value))
                    {
                        list.Add(value.ToString());
                    }
                }
            }
            return list.Count > 0 ? string.Join(",", list.ToArray()) : "NULL";
        }

        #region 报损报溢查询 (Query)

        /// <summary>报损报溢票 (a) 带仓库 (b.LibraryID) 的来源; a.Date_Time 日期, a.No 票号, a.InPiece_Type 报损 1、报溢 2.</summary>
        private const string str_报损报溢票 = @"(select t_Piao_In.*, 日期 as Date_Time, 票号 as No,
        case 入库方式 when '报损' then 1 when '报溢' then 2 else 3 end as InPiece_Type
        from t_Piao_In where 入库方式 in ('报损', '报溢')) as a";

        /// <summary>
        /// 报损报溢票列表 (FrmQ_报损报溢查询); cond 以 and 起, 可用 a.Date_Time、a.No、a.InPiece_Type、b.LibraryID.
        /// 每张票带它的数量合计和金额.
        /// </summary>
        public DataSet getList(string cond)
        {
            // The two correlated subqueries total each slip's YS_入库帐 lines, so a slip without
            // lines gets NULL in 数量 and 金额. Warehouse and supplier are left-joined so slips
            // lacking them still appear, newest 入库票ID first.
            string s = @"select a.入库票ID, a.日期 as 日期1, a.时间, a.票号, 供应商资料.名称, a.品种数, a.入库金额, a.付款额, a.欠款额,
    a.操作员, a.采购员, a.付款方式, a.入库方式, a.备注, b.仓库名称,
    (select sum(数量) from YS_入库帐 where YS_入库帐.入库票ID = a.入库票ID) as 数量,
    (select sum(金额) from YS_入库帐 where YS_入库帐.入库票ID = a.入库票ID) as 金额
from " + str_报损报溢票 + @"
    left join (select 仓库ID as LibraryID, 仓库名称 from Lib) as b on b.LibraryID = a.仓库ID
    left join 供应商资料 on 供应商资料.供应商ID = a.供应商ID
where 1=1 " + cond + " order by a.入库票ID desc";
            return base_db.dbFunction.GetDataSet(s);
        }

        /// <summary>
        /// 报损报溢明细 (FrmQ_报损报溢查询); cond 以 and 起, 可用 a.Date_Time、a.No、a.InPiece_Type 和
        /// b.LibraryID (仓库)、b.BarCode (条码)、b.Name (品名)、b.InputCode (拼音码).
        /// </summary>
        public DataSet GetRecieve_DS(string cond)
        {
            // b holds one row per ledger line with goods and warehouse fields; the inner join to a
            // keeps only lines of loss and overflow slips, ordered by slip descending and then 序号.
            string s = @"select a.票号, a.日期, a.时间, b.品名, b.规格, b.单位, b.数量, b.进价, b.金额, b.副数量, b.副单位, b.品牌, b.批号, b.序列号,
    供应商资料.名称, a.操作员, a.采购员, b.仓库名称, a.付款方式, a.入库方式, a.备注
from (select YS_入库帐.*, g.品名, g.规格, g.单位, g.副单位, g.品牌, g.条码 as BarCode, g.品名 as Name, g.拼音码 as InputCode,
        p.仓库ID as LibraryID, Lib.仓库名称
        from YS_入库帐 inner join zyh_商品资料 g on g.商品ID = YS_入库帐.商品ID
            inner join t_Piao_In p on p.入库票ID = YS_入库帐.入库票ID left join Lib on Lib.仓库ID = p.仓库ID) as b
    inner join " + str_报损报溢票 + @" on a.入库票ID = b.入库票ID
    left join 供应商资料 on 供应商资料.供应商ID = a.供应商ID
where 1=1 " + cond + " order by a.入库票ID desc, b.序号";
            return base_db.dbFunction.GetDataSet(s);
        }

        #endregion

        #region 采购查询 (Query FrmQ_采购查询)

        /// <summary>
        /// 采购票带供应商、仓库名称和帐合计. 单据日期 为日期部分; 单据状态: 草稿, 其余 (未付款、已审核 ...) 为 已审核.
        /// </summary>
        private const string str_采购票 = @"(select p.*, p.入库票ID as 票序号, substr(p.日期, 1, 10) as 单据日期, 供应商资料.名称 as 供应商名称,
        供应商资料.拼音码 as 供应商_拼音, Lib.仓库名称, case when p.票状态 = '草稿' then '草稿' else '已审核' end as 单据状态
    from t_Piao_In p left join 供应商资料 on 供应商资料.供应商ID = p.供应商ID left join Lib on Lib.仓库ID = p.仓库ID)";

        /// <summary>
        /// 采购单列表 (FrmQ_采购查询); cond 为不带 where 的条件, 可用 单据日期、供应商ID、供应商_拼音、仓库ID、入库方式、单据状态.
        /// 每张票带 总数量 和 帐金额 (帐的金额合计), 实际金额 = 付款额 + 欠款额.
        /// </summary>
        public DataSet Query_采购查询(string cond)
        {
            // ifnull shows 0 rather than NULL for slips without ledger lines. cond comes right
            // after where, so it must be a complete, non-empty condition such as 单据状态 = '草稿'.
            string s = @"select * from (select t.*, ifnull((select sum(数量) from YS_入库帐 a where a.入库票ID = t.入库票ID), 0) as 总数量,
        ifnull((select sum(金额) from YS_入库帐 a where a.入库票ID = t.入库票ID), 0) as 帐金额, t.付款额 + t.欠款额 as 实际金额
    from " + str_采购票 + @" as t) as v
where " + cond + " order by 票序号";
            return base_db.dbFunction.GetDataSet(s);
        }

        /// <summary>
        /// 采购明细 (FrmQ_采购查询); cond 以 and 起, 可用 单据日期、供应商ID、仓库ID、入库方式、单据状态 和商品的 拼音码、条码、品名.
        /// </summary>
        public DataSet Query_采购明细(string cond)
        {
            // The inner joins drop ledger lines whose slip or goods record is missing; rows come
            // out by slip, then 序号. cond follows 1=1 and should start with and.
            string s = @"select * from (select a.*, t.票号, t.单据号, t.日期, t.单据日期, t.供应商ID, t.供应商名称, t.仓库ID, t.仓库名称, t.入库方式, t.单据状态,
        g.品名, g.规格, g.单位, g.条码, g.拼音码, g.品牌, g.副单位, g.零售价
    from YS_入库帐 a inner join " + str_采购票 + @" as t on t.入库票ID = a.入库票ID
        inner join zyh_商品资料 g on g.商品ID = a.商品ID) as v
where 1=1 " + cond + " order by 入库票ID, 序号";
            return base_db.dbFunction.GetDataSet(s);
        }

        #endregion

            #region 采购排行榜
        // 入库帐 of 采购入库 slips (草稿不计), 日期 from 起始日 to 截止日 (both included); values go in as parameters.
        private const string str_采购排行_帐 = @" from YS_入库帐 s inner join t_Piao_In p on p.入库票ID = s.入库票ID
    inner join zyh_商品资料 g on g.商品ID = s.商品ID left join GoodsType t on t.分类编号 = g.分类编号
    left join 供应商资料 v on v.供应商ID = p.供应商ID left join Lib l on l.仓库ID = p.仓库ID
where p.入库方式 = '采购入库' and coalesce(p.票状态, '') <> '草稿' and p.日期 >= @p0 and p.日期 < @p1 ";

        private static object[] 排行参数(DateTime dt_起始, DateTime dt_截止, object value)
        {
            return new object[] { dt_起始.ToString("yyyy-MM-dd"), dt_截止.Date.AddDays(1).ToString("yyyy-MM-dd"), value };
        }

        /// <summary>商品采购排行 under the 分类编号 prefix.</summary>
        public DataSet Select_采购排行_商品(DateTime dt_起始, DateTime dt_截止, string str_分类编号)
        {
            // The category filter is a prefix match: "01" becomes 01%, covering 01 and 0105. Null
            // or empty gives %, which also matches goods without a category because of coalesce;
            // ties on 采购量 are broken by 采购额.
            string sql = "select g.商品ID, g.品名, g.规格, g.单位, g.条码, t.名称 as 分类, sum(s.数量) as 采购量, sum(s.金额) as 采购额"
                + str_采购排行_帐 + "and coalesce(g.分类编号, '') like @p2 group by g.商品ID, g.品名, g.规格, g.单位, g.条码, t.名称 order by 采购量 desc, 采购额 desc";
            return ParamSql.GetDataSet(sql, 排行参数(dt_起始, dt_截止, (str_分类编号 ?? "") + "%"));
        }

        /// <summary>分类采购排行: one row per goods category under the 分类编号 prefix.</summary>
        public DataSet Select_采购排行_分类(DateTime dt_起始, DateTime dt_截止, string str_分类编号)
        {
            // One row per category code and name; goods without a category are grouped under the
            // empty code.
            string sql = "select coalesce(g.分类编号, '') as 分类编号, coalesce(t.名称, '') as 分类排行, sum(s.数量) as 采购量, sum(s.金额) as 采购额"
                + str_采购排行_帐 + "and coalesce(g.分类编号, '') like @p2 group by g.分类编号, t.名称 order by 采购额 desc";
            return ParamSql.GetDataSet(sql, 排行参数(dt_起始, dt_截止, (str_分类编号 ?? "") + "%"));
        }

        /// <summary>供应商采购排行.</summary>
        public DataSet Select_采购排行_供应商(DateTime dt_起始, DateTime dt_截止)
        {
            string sql = "select p.供应商ID, coalesce(v.名称, '') as 名称, sum(s.金额) as 采购金额, sum(s.数量) as 采购量, v.联系人, v.联系电话, v.地址, v.供应商备注 as 备注"
                + str_采购排行_帐 + "group by p.供应商ID, v.名称, v.联系人, v.联系电话, v.地址, v.供应商备注 order by 采购金额 desc";
            // @p2 is passed as null and is not referenced by this query; rows are per supplier,
            // largest amount first.
            return ParamSql.GetDataSet(sql, 排行参数(dt_起始, dt_截止, null));
        }

        /// <summary>采购排行的票: the supplier's purchase slips in the range.</summary>
        public DataSet Select_采购排行_票(DateTime dt_起始, DateTime dt_截止, int int_供应商ID)
        {
            // Repeats the filters of str_采购排行_帐 for slip headers alone and adds the supplier as
            // @p2.
            string sql = @"select p.入库票ID, p.日期, p.票号, p.品种数, p.入库金额, p.付款额, p.优惠额, p.欠款额, p.采购员, p.付款方式, p.入库方式, l.仓库名称, p.单据号, p.备注
from t_Piao_In p left join Lib l on l.仓库ID = p.仓库ID
where p.入库方式 = '采购入库' and coalesce(p.票状态, '') <> '草稿' and p.日期 >= @p0 and p.日期 < @p1 and p.供应商ID = @p2 order by p.日期 desc, p.入库票ID desc";
            return ParamSql.GetDataSet(sql, 排行参数(dt_起始, dt_截止, int_供应商ID));
        }

        /// <summary>采购排行的帐: the purchase lines of one supplier (列名 供应商ID) or of one goods category (列名 分类编号).</summary>
        public DataSet Select_采购排行_帐(DateTime dt_起始, DateTime dt_截止, string str_列名, object value)
        {
            // A str_列名 of 分类编号 gives an exact category match, unlike the prefix match of the
            // ranking methods; any other text filters on 供应商ID. In both cases value is bound to
            // @p2.
            string sql = "select s.商品ID, p.日期, p.票号, g.品名, g.规格, g.单位, s.数量, s.进价, s.进价 as 单价, s.金额, s.副数量, g.副单位, v.名称 as 供应商, v.地址, "
                + "g.品牌, s.批号, s.序列号, p.采购员, l.仓库名称 as 仓库, l.仓库名称, p.付款方式, p.入库方式, s.帐备注 as 备注, g.条码, t.名称 as 分类, s.时间"
                + str_采购排行_帐 + (str_列名 == "分类编号" ? "and coalesce(g.分类编号, '') = @p2" : "and p.供应商ID = @p2") + " order by p.日期 desc, s.入库帐ID desc";
            return ParamSql.GetDataSet(sql, 排行参数(dt_起始, dt_截止, value));
        }
        #endregion
        #region 采购曲线图
        /// <summary>
        /// 采购入库（草稿除外）按日或按月汇总的入库金额或数量，日期含两端，分类编号为空时不限分类；
        /// 最后一列是横轴：统计日期 yyyy-MM-dd 或统计月份 yyyyMM。
        /// </summary>
        public DataSet Select_采购曲线图(bool b_按月, bool b_数量, string str_起始日期, string str_截止日期, string str_分类编号)
        {
            // The monthly axis removes dashes and keeps six characters, so a 日期 starting
            // yyyy-MM-dd gives yyyyMM; the daily axis keeps the first ten characters.
            string str_横轴 = b_按月 ? "substr(replace(p.日期, '-', ''), 1, 6)" : "substr(p.日期, 1, 10)";
            // Only one measure is summed, chosen by b_数量, and the axis column comes last. Both
            // bounds compare the yyyy-MM-dd part with >= and <=, so both end days are included.
            string sql = "select sum(" + (b_数量 ? "a.数量) as 采购数量" : "a.金额) as 采购金额") + ", " + str_横轴 + (b_按月 ? " as 统计月份" : " as 统计日期")
                + " from t_Piao_In p join YS_入库帐 a on a.入库票ID = p.入库票ID left join zyh_商品资料 g on g.商品ID = a.商品ID"
                + " where p.入库方式 = '采购入库' and coalesce(p.票状态, '') <> '草稿' and substr(p.日期, 1, 10) >= @p0 and substr(p.日期, 1, 10) <= @p1"
                + " and coalesce(g.分类编号, '') like @p2 group by " + str_横轴 + " order by " + str_横轴;
            // The dates are passed as text unchanged, so they must be in yyyy-MM-dd form to
            // compare correctly. The left join plus coalesce lets lines without a goods record
            // count when the prefix is empty.
            return ParamSql.GetDataSet(sql, str_起始日期, str_截止日期, (str_分类编号 ?? "") + "%");
        }
        #endregion
    }
}
