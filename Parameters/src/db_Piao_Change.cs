/*
 * Builds SQL text over Piao_Change and its related tables and runs it through dbFunction or
 * ParamSql, returning DataSets, a count or a success flag. Most select methods append a
 * caller-supplied cond fragment right after a fixed predicate such as "1=1", so cond must be empty
 * or start with a connector like " and ". Inserts and updates assemble their statements with
 * Frame.Database.SqlBuilder, and updates and deletes pick rows by 转换票ID. Only db_Q_单品流通 passes its
 * values as positional parameters instead of splicing them into the text.
 */
using System;
using System.Data;
using Frame;


namespace Parameters
{

    public class db_Piao_Change:Frame.Database.base_db 
    {
        public DataSet SelectPiao_ChaiFenByCond(string cond)
        {
            string strCmd;
            // With an empty cond, "where 1=1 " matches every row; the constant predicate lets cond
            // always be appended as an " and ..." clause.
            strCmd = "select * from Piao_ChaiFen where 1=1 " + cond;
            return dbFunction.GetDataSet(strCmd);
        }

        public DataSet SelectPiao_HeBingByCond(string cond)
        {
            string strCmd;
            strCmd = "select * from Piao_HeBing where 1=1 " + cond;
            return dbFunction.GetDataSet(strCmd);
        }

        public DataSet SelectPiao_票信息(string cond)
        {
            string strCmd;
            strCmd = @"SELECT Piao_Change.票号 ,Parameters.db_供应商.名称 AS 供应商,Piao_Change.数量 AS 票数量,Piao_Change.日期,Piao_Change.批号 ,0 AS 余数量, Parameters.db_库房.名称 AS 仓库 , Piao_Change.转换票ID , Piao_Change.商品ID ,Piao_Change.操作员 as 经办人 ,Piao_Change.备注 from Piao_Change";
            strCmd = strCmd + " left join Parameters.db_供应商 on Piao_Change.票供应商ID = Parameters.db_供应商.供应商ID";
            strCmd = strCmd + " left join Parameters.db_库房 on Piao_Change.仓库ID = Parameters.db_库房.库房ID";
            // The fixed predicate keeps only rows whose 单价 is 0, and cond is appended right after
            // it. 余数量 is a constant 0 here, unlike in SelectSoldalix_明细信息, where it is computed.
            strCmd = strCmd + " where Piao_change.单价 =0" + cond;
            return dbFunction.GetDataSet(strCmd);
        }

        /// <summary>
        /// Sends two SELECT statements, separated by ';', as one command. They are identical except
        /// for the outer filter: the first keeps rows whose joined 拆分或合并 is 0, and the second keeps
        /// rows where it is non-zero. cond is injected in four places in each statement: both union
        /// branches, after "转换后ID &lt;&gt; 0", and the outer where. Any column that cond names must
        /// therefore resolve in every one of those scopes.
        /// </summary>
        public DataSet SelectSoldalix_明细信息(string cond)
        {
            string strCmd;
            // 票数量 is 数量/(散剂小包装/10), rounded to 2 places. For example, 数量 150 and 散剂小包装 30 give
            // 150/3 = 50.00. In the first statement, 拆分或合并 = 0 makes every product 数量*拆分或合并 zero,
            // so 余数量 is always 0 there.
            strCmd = @"SELECT Piao_Change.票号 ,Parameters.db_供应商.名称 AS 供应商, round((Piao_Change.数量/(Parameters.db_商品.散剂小包装/10)),2) AS 票数量,Piao_Change.日期,Piao_Change.批号 ,
           round(ABS(SUM(soldalix.数量*soldalix.拆分或合并))/(Parameters.db_商品.散剂小包装/10),2) AS 余数量,  Parameters.db_库房.名称 AS 仓库 , Piao_Change.转换票ID ,soldalix.票ID  , Piao_Change.商品ID ,Piao_Change.操作员 as 经办人 ,Piao_Change.备注
                FROM Piao_Change
				left join (select * from Piao_ChaiFen WHERE 1=1 {0}
                            union
							select * from Piao_HeBing WHERE 1=1 {0} AND 转换后ID <> 0 {0}) soldalix on soldalix.票ID=Piao_Change.转换票ID
                left join Parameters.db_供应商 on Piao_Change.票供应商ID = Parameters.db_供应商.供应商ID
                left join Parameters.db_库房 on Piao_Change.仓库ID = Parameters.db_库房.库房ID
                left join Parameters.db_商品 on Piao_Change.商品ID = Parameters.db_商品.商品ID
                where soldalix.拆分或合并=0 {0} 
					 GROUP BY Piao_Change.票供应商ID, Parameters.db_供应商.名称, Piao_Change.票号, Parameters.db_商品.散剂小包装, Piao_Change.数量, Piao_Change.日期,Piao_Change.批号 , Parameters.db_库房.名称 , Piao_Change.转换票ID , soldalix.票ID , Piao_Change.商品ID ,Piao_Change.操作员 ,Piao_Change.备注;
           ";
            // Replaces every "{0}" placeholder in the first statement with the same cond. The
            // second statement below is built by plain concatenation instead.
            strCmd = strCmd.Replace("{0}", cond);
            // In this statement, 余数量 nets the joined rows by the sign of 拆分或合并. For example, rows
            // (40, 1) and (10, -1) sum to 30, ABS keeps 30, and with 散剂小包装 30 the result is 30/3 =
            // 10.00.
            strCmd = strCmd + @" SELECT Piao_Change.票号 ,Parameters.db_供应商.名称 AS 供应商, round((Piao_Change.数量/(Parameters.db_商品.散剂小包装/10)),2) AS 票数量,Piao_Change.日期,Piao_Change.批号 ,
           round(ABS(SUM(soldalix.数量*soldalix.拆分或合并))/(Parameters.db_商品.散剂小包装/10),2) AS 余数量,  Parameters.db_库房.名称 AS 仓库 , Piao_Change.转换票ID ,soldalix.票ID ,  Piao_Change.商品ID ,Piao_Change.操作员 as 经办人 ,Piao_Change.备注
                FROM Piao_Change
				left join (select * from Piao_ChaiFen WHERE 1=1 " + cond;
            strCmd = strCmd + @" union
							select * from Piao_HeBing WHERE 1=1 " + cond;
            strCmd = strCmd + @" AND 转换后ID <> 0 " + cond + @") soldalix on soldalix.票ID=Piao_Change.转换票ID
                left join Parameters.db_供应商 on Piao_Change.票供应商ID = Parameters.db_供应商.供应商ID
                left join Parameters.db_库房 on Piao_Change.仓库ID = Parameters.db_库房.库房ID
                left join Parameters.db_商品 on Piao_Change.商品ID = Parameters.db_商品.商品ID
                where soldalix.拆分或合并!=0 " + cond;
            strCmd = strCmd + @" GROUP BY Piao_Change.票供应商ID, Parameters.db_供应商.名称, Piao_Change.票号, Parameters.db_商品.散剂小包装, Piao_Change.数量, Piao_Change.日期,Piao_Change.批号 , Parameters.db_库房.名称 , Piao_Change.转换票ID ,soldalix.票ID , Piao_Change.商品ID ,Piao_Change.操作员 ,Piao_Change.备注;
           ";
            return dbFunction.GetDataSet(strCmd);
        }

        public DataSet SelectPiaoSoldalix_加工明细查询(string cond)
        {
            string strCmd;
            strCmd = "select * from Piao_ChangeCount where 1=1 " + cond;
            return dbFunction.GetDataSet(strCmd);
        }

        /// <summary>
        /// 单品流通报表
        /// </summary>
        public DataSet Select_单品流通报表(int ID_商品, string str_批号, int 仓库ID)
        {
            // An empty 批号 skips the batch filter, and a 仓库ID of 0 skips the warehouse filter. A
            // null 批号 is not equal to "", so it takes the else branch and filters on 批号 = ''.
            string strCmd;
            if (str_批号 == "")
            {
                strCmd = "select Piao_Change.仓库ID as 状态,仓库distinct.名称 as 仓库,Piao_Change.票号,供应商distinct.名称 as 供应商,Piao_Change.数量,Piao_Change.日期,Piao_Change.批号,Piao_Change.操作员 as 经办人 from dbo.Piao_Change";
                strCmd = strCmd + " left join Parameters.db_供应商 AS 供应商distinct on Piao_Change.票供应商ID = 供应商distinct.供应商ID";
                strCmd = strCmd + " left join Parameters.db_库房 AS 仓库distinct on Piao_Change.仓库ID = 仓库distinct.库房ID";
                strCmd = strCmd + " where Piao_Change.商品ID =" + ID_商品.ToString();
                if (仓库ID != 0)
                {
                    strCmd = strCmd + " and Piao_Change.仓库ID =" + 仓库ID.ToString();
                }
                // Results are sorted by warehouse, then by date, then by 票ID.
                strCmd = strCmd + " order by 仓库ID ,日期 ,票ID";
            }
            else
            {
                strCmd = "select Piao_Change.仓库ID as 状态,仓库distinct.名称 as 仓库,Piao_Change.票号,供应商distinct.名称 as 供应商,Piao_Change.数量,Piao_Change.日期,Piao_Change.批号,Piao_Change.操作员 as 经办人 from dbo.Piao_Change";
                strCmd = strCmd + " left join Parameters.db_供应商 AS 供应商distinct on Piao_Change.票供应商ID = 供应商distinct.供应商ID";
                strCmd = strCmd + " left join Parameters.db_库房 AS 仓库distinct on Piao_Change.仓库ID = 仓库distinct.库房ID";
                strCmd = strCmd + " where Piao_Change.商品ID =" + ID_商品.ToString();
                // Single quotes are doubled so that the batch text stays inside the SQL string
                // literal.
                strCmd = strCmd + " and Piao_Change.批号 ='" + (str_批号 ?? "").Replace("'", "''") + "' ";
                if (仓库ID != 0)
                {
                    strCmd = strCmd + " and Piao_Change.仓库ID =" + 仓库ID.ToString();
                }
                strCmd = strCmd + " order by 仓库ID , 日期 ,票ID";
            }
            return dbFunction.GetDataSet(strCmd);
        } 

        /// <summary>
        /// 查空票
        /// </summary>
        public int Select_空票()
        {
            string strCmd;
            // Unions the two tables and left-joins them on 票ID = 转换票ID. The IS NULL test then
            // counts only Piao_Change rows that have no matching row in either table.
            strCmd = @"SELECT count(*) FROM Piao_Change
                LEFT JOIN (select * from Piao_ChaiFen
                            union
                            select * from Piao_HeBing) soldalix on soldalix.票ID=Piao_Change.转换票ID
                where soldalix.票ID IS NULL";
            return dbFunction.GetIntValue(strCmd);
        }
        public db_Piao_Change()
            : base()
        {

        }

        /// <summary>
        /// Writes 14 columns from obj1. 转换票ID is not among them, so it is not supplied by this
        /// insert. The result is whatever ExecuteSQL returns.
        /// </summary>
        public bool Insert(o_Piao_Change obj1)
        {
            Frame.Database.SqlBuilder sb;      
            sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("Piao_Change");
 
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("单价", obj1.单价);
            sb.AddField("金额", obj1.金额);
            sb.AddField("批号", obj1.批号);
            sb.AddField("备注", obj1.备注);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("拆分或合并", obj1.拆分或合并);
            sb.AddField("日期", obj1.日期);
            sb.AddField("时间", obj1.时间);
            sb.AddField("票号", obj1.票号);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("票供应商ID", obj1.票供应商ID);

            string strSql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql);

        }

        /// <summary>
        /// Uses the same column list as the other Insert. The only difference is that autoID is
        /// handed to ExecuteSQL by reference.
        /// </summary>
        public bool Insert(o_Piao_Change obj1,ref int autoID )
        {
            Frame.Database.SqlBuilder sb;      
            sb = new Frame.Database.SqlBuilder();
            sb.SetTableName("Piao_Change");
 
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("单价", obj1.单价);
            sb.AddField("金额", obj1.金额);
            sb.AddField("批号", obj1.批号);
            sb.AddField("备注", obj1.备注);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("拆分或合并", obj1.拆分或合并);
            sb.AddField("日期", obj1.日期);
            sb.AddField("时间", obj1.时间);
            sb.AddField("票号", obj1.票号);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("票供应商ID", obj1.票供应商ID);

            string strSql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(strSql, ref autoID);

        }

        public bool Update(o_Piao_Change obj1)
        {
            Frame.Database.SqlBuilder sb;
            sb = new Frame.Database.SqlBuilder();
            // The WHERE key is 转换票ID. Every listed column is overwritten, so fields left at their
            // default in obj1 replace the stored values.
            sb.SetUpdateWhere("转换票ID", obj1.转换票ID);
            sb.SetTableName("Piao_Change");

            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("数量", obj1.数量);
            sb.AddField("单价", obj1.单价);
            sb.AddField("金额", obj1.金额);
            sb.AddField("批号", obj1.批号);
            sb.AddField("备注", obj1.备注);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("拆分或合并", obj1.拆分或合并);
            sb.AddField("日期", obj1.日期);
            sb.AddField("时间", obj1.时间);
            sb.AddField("票号", obj1.票号);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("经办人", obj1.经办人);
            sb.AddField("票供应商ID", obj1.票供应商ID);

            string strSql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        public bool Update(o_Piao_Change obj1, string fieldList)
        {
            Frame.Database.SqlBuilder sb;
            sb = new Frame.Database.SqlBuilder();
            sb.SetUpdateWhere("转换票ID", obj1.转换票ID);
            sb.SetTableName("Piao_Change");
            string[] actual;
            // fieldList is a comma-separated list of names, and each trimmed name serves as both
            // the column name and the obj1 property read by ReturnPropertyResult. An empty
            // fieldList yields a single "" entry.
            actual = fieldList.Split(',');
            for (int i = 0; i < actual.Length; i++)
            {
                // If AddField rejects any entry, the method returns false before any SQL is built
                // or run.
                if (!sb.AddField(actual[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, actual[i].Trim())))
                    return false;
            }
            
            string strSql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        public bool Delete(string str_转换票ID)
        {
            string strSql;
            strSql = "delete from dbo.Piao_Change";
            // A null ID becomes '' and single quotes are doubled, so every row whose 转换票ID equals
            // that text is deleted.
            strSql = strSql + " where 转换票ID='" + (str_转换票ID ?? "").Replace("'", "''") + "'";
            return dbFunction.ExecuteSQL(strSql);
        }
        
       
        public DataSet SelectAll()
        {
            string strSql;
            strSql = "select *  from dbo.Piao_Change";
            return dbFunction.GetDataSet(strSql);
        }

        public DataSet SelectByID(string str_转换票ID)
        {
            string strSql;
            strSql = " select *  from dbo.Piao_Change";            
            // Uses the same quoting as Delete: null becomes '' and quotes are doubled.
            strSql = strSql + " where 转换票ID='" + (str_转换票ID ?? "").Replace("'", "''") + "'";

            return dbFunction.GetDataSet(strSql);
        }


        public DataSet SelectByCond(string cond)
        {
            string strCmd;
            strCmd = "select * from Piao_Change where 1=1 " + cond;
            return dbFunction.GetDataSet(strCmd);
        }


    

        #region 单品流通表
        /// <summary>
        /// 单品流通表: every movement of one goods in date order: 入库帐 (by 入库方式), 销售帐 (by 销售方式, out as negative),
        /// 调库 out of and into a warehouse; 结余库存 is left for the form's running balance. 批号 "" and 仓库ID 0 mean all.
        /// </summary>
        public DataSet db_Q_单品流通(int int_商品ID, string str_批号, int int_仓库ID)
        {
            // Unions four movement sources, each with its own rule. Only 入库 rows whose 票状态 is not
            // '草稿' are included, with a null 票状态 counted as ''. Only sales with status '票状态已审核'
            // are included, and their quantity and cost are negated. A transfer appears twice: as
            // '调出' against 从仓库ID with negative amounts and the destination name as counterparty,
            // and as '调入' against 到仓库ID with positive amounts and the source name as counterparty.
            string sql = @"select *, 0.0 as 结余库存 from (
    select p.日期, p.入库方式 as 原因, v.名称 as 供应商或顾客, d.数量 as 商品数量, d.进价 as 成本单价, d.金额 as 成本金额, 0 as 销售单价, 0 as 销售金额,
        d.副数量 as 副单位数量, p.操作员, d.批号 as 批号名称, l.仓库名称 as 仓库, d.时间, p.仓库ID
    from YS_入库帐 d inner join t_Piao_In p on p.入库票ID = d.入库票ID left join 供应商资料 v on v.供应商ID = p.供应商ID left join Lib l on l.仓库ID = p.仓库ID
    where coalesce(p.票状态, '') <> '草稿' and d.商品ID = @p0
  union all select p.日期, p.销售方式, c.顾客名称, -d.数量, d.进价, -d.成本金额, d.卖价, d.销售金额, -d.副数量, p.操作员, d.批号, l.仓库名称, d.时间, d.仓库ID
    from Soldalix_Out d inner join 销售票 p on p.销售票ID = d.销售票ID left join 顾客表 c on c.顾客ID = p.顾客ID left join Lib l on l.仓库ID = d.仓库ID
    where p.票状态 = '票状态已审核' and d.商品ID = @p0
  union all select p.日期, '调出', t.仓库名称, -d.数量, d.进价, -d.金额, 0, 0, -d.副数量, p.操作员, d.批号, l.仓库名称, d.时间, p.从仓库ID
    from Soldalix_To d inner join piao_To p on p.调库票ID = d.调库票ID left join Lib l on l.仓库ID = p.从仓库ID left join Lib t on t.仓库ID = p.到仓库ID
    where d.商品ID = @p0
  union all select p.日期, '调入', f.仓库名称, d.数量, d.进价, d.金额, 0, 0, d.副数量, p.操作员, d.批号, l.仓库名称, d.时间, p.到仓库ID
    from Soldalix_To d inner join piao_To p on p.调库票ID = d.调库票ID left join Lib l on l.仓库ID = p.到仓库ID left join Lib f on f.仓库ID = p.从仓库ID
    where d.商品ID = @p0) as m
where (@p1 = '' or 批号名称 = @p1) and (@p2 = 0 or 仓库ID = @p2) order by 日期, 时间";
            // The arguments bind in order to @p0, @p1 and @p2. A null 批号 is turned into "", which
            // the outer where treats as all batches, just as a 仓库ID of 0 means all warehouses.
            return ParamSql.GetDataSet(sql, int_商品ID, str_批号 ?? "", int_仓库ID);
        }
        #endregion
    }
}
