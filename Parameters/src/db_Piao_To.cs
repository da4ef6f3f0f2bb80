/*
 * Reads and writes the piao_To table of 调库票 headers, and runs detail queries against piaoshu,
 * piao_bk, Soldalix_To, Lib and zyh_商品资料. Writes go through SqlBuilder, which turns a table name,
 * an optional 调库票ID update key and a list of column/value pairs into one insert or update
 * statement. Reads build SQL text directly, most with a caller-supplied condition spliced in.
 * Every statement is run by dbFunction and comes back as a bool, a DataSet or an int. The query
 * source str_调库票 feeds both methods of the query region, so a column added there shows up in both
 * getRecord and the detail query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Declares no instance fields and builds a fresh SqlBuilder or string on each call, so one
    /// instance can serve any number of calls.
    /// </summary>
    public class db_Piao_To
        : base_db
    {
        public db_Piao_To()
            : base()
        {

        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="obj1">要插入的对象</param>
        /// <returns>成功标识</returns>
        public bool Insert(o_Piao_To obj1)
        {
            // 调库票ID is not among the ten fields, so an insert never sets it here.
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("[piao_To]");

            sqlBuilder.AddField("[日期]", obj1.日期);
            sqlBuilder.AddField("[时间]", obj1.时间);
            sqlBuilder.AddField("[票号]", obj1.票号);
            sqlBuilder.AddField("[品种数]", obj1.品种数);
            sqlBuilder.AddField("[到仓库ID]", obj1.到仓库ID);
            sqlBuilder.AddField("[从仓库ID]", obj1.从仓库ID);
            sqlBuilder.AddField("[调库金额]", obj1.调库金额);
            sqlBuilder.AddField("[操作员]", obj1.操作员);
            sqlBuilder.AddField("[票状态]", obj1.票状态);
            sqlBuilder.AddField("[备注]", obj1.备注);

            string strSql = sqlBuilder.GetSql_Insert();

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 插入记录
        /// </summary>
        /// <param name="obj1">要插入的对象</param>
        /// <returns>成功标识</returns>
        public bool Insert(o_Piao_To obj1, ref int autoID)
        {
            // Uses the same ten fields as the Insert above. Only the last call differs: it passes
            // the caller's autoID by reference to the ExecuteSQL overload.
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("[piao_To]");


            sqlBuilder.AddField("[日期]", obj1.日期);
            sqlBuilder.AddField("[时间]", obj1.时间);
            sqlBuilder.AddField("[票号]", obj1.票号);
            sqlBuilder.AddField("[品种数]", obj1.品种数);
            sqlBuilder.AddField("[到仓库ID]", obj1.到仓库ID);
            sqlBuilder.AddField("[从仓库ID]", obj1.从仓库ID);
            sqlBuilder.AddField("[调库金额]", obj1.调库金额);
            sqlBuilder.AddField("[操作员]", obj1.操作员);
            sqlBuilder.AddField("[票状态]", obj1.票状态);
            sqlBuilder.AddField("[备注]", obj1.备注);

            string strSql = sqlBuilder.GetSql_Insert();

            return dbFunction.ExecuteSQL(strSql, ref autoID);
        }

        /// <summary>
        /// 修改记录
        /// </summary>
        /// <param name="obj1">要修改的对象</param>
        /// <returns>成功标识</returns>
        public bool Update(o_Piao_To obj1)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("[piao_To]");
            // The key picks the row and is not itself written. Every other column takes obj1's
            // current value, even columns the caller did not mean to change; use the fieldList
            // overload to touch only some of them.
            sqlBuilder.SetUpdateWhere("[调库票ID]", obj1.调库票ID);

            sqlBuilder.AddField("[日期]", obj1.日期);
            sqlBuilder.AddField("[时间]", obj1.时间);
            sqlBuilder.AddField("[票号]", obj1.票号);
            sqlBuilder.AddField("[品种数]", obj1.品种数);
            sqlBuilder.AddField("[到仓库ID]", obj1.到仓库ID);
            sqlBuilder.AddField("[从仓库ID]", obj1.从仓库ID);
            sqlBuilder.AddField("[调库金额]", obj1.调库金额);
            sqlBuilder.AddField("[操作员]", obj1.操作员);
            sqlBuilder.AddField("[票状态]", obj1.票状态);
            sqlBuilder.AddField("[备注]", obj1.备注);

            string strSql = sqlBuilder.GetSql_Update();
            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 刷新记录
        /// </summary>
        /// <param name="obj1">要修改的对象</param>
        /// <param name="fieldList">字段名，多个字段名用逗号分开</param>
        /// <returns>成功标识</returns>
        public bool Update(o_Piao_To obj1, string fieldList)
        {
            SqlBuilder sqlBuilder = new SqlBuilder();
            sqlBuilder.SetTableName("[piao_To]");
            sqlBuilder.SetUpdateWhere("[调库票ID]", obj1.调库票ID);


            // Each comma-separated name, once trimmed, is both the column and the property read
            // from obj1, so "备注, 票状态" writes columns 备注 and 票状态. These names are not bracketed. If
            // any AddField returns false, the method returns false before any SQL is built or run.
            string[] fieldArr = fieldList.Split(',');
            for (int n = 0; n < fieldArr.Length; n++)
            {
                if (!sqlBuilder.AddField(fieldArr[n].Trim(), CommonX.ReturnPropertyResult(obj1, fieldArr[n].Trim())))
                    return false;
            }
            string strSql = sqlBuilder.GetSql_Update();

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 根据键删除记录
        /// </summary>
        /// <param name="str_调库票ID">行编号</param>
        /// <returns>成功标识</returns>
        public bool Delete(string str_调库票ID)
        {
            int id_调库票;
            // Non-numeric input such as "12a" returns false without touching the database, while
            // "12" gives "delete piao_To where 调库票ID = 12".
            if (!int.TryParse(str_调库票ID, out id_调库票)) return false;
            string strSql = "";
            strSql = strSql + "delete piao_To";
            strSql = strSql + " where 调库票ID = " + id_调库票;

            return dbFunction.ExecuteSQL(strSql);
        }

        /// <summary>
        /// 查找全部记录并返回DataSet
        /// </summary>
        /// <returns>resultDataSet</returns>
        public DataSet SelectAll()
        {
            string strSql = "";
            // 调库票ID comes back twice, the second time as idx, and rows are sorted highest ID
            // first.
            strSql = strSql + "select pTo.*, pTo.调库票ID as idx";
            strSql = strSql + " from piao_To pTo";
            strSql = strSql + " order by pTo.调库票ID desc";
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据键查找并返回DataSet
        /// </summary>
        /// <param name="str_调库票ID">行编号</param>
        /// <returns>resultDataSet</returns>
        public DataSet SelectByID(string str_调库票ID)
        {
            int id_调库票;
            // An ID that does not parse returns null rather than an empty DataSet, so callers must
            // check for null.
            if (!int.TryParse(str_调库票ID, out id_调库票)) return null;
            string strSql = "";
            strSql = strSql + "select pTo.*";
            strSql = strSql + " from piao_To pTo";
            strSql = strSql + " where 调库票ID = " + id_调库票;
            return dbFunction.GetDataSet(strSql);
        }
        /// <summary>
        /// 根据条件查询任意字段字段
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectByCond(string cond)
        {
            // cond follows the table alias directly, so it must include its own where or order by
            // keyword; an empty cond returns every row.
            string strSql = "Select pTo.* from piao_To pTo " + cond;
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据条件查询调库票表，并返回调库票相关信息字段
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            string strSql = @"Select pTo.票号, pTo.日期, pTo.时间, pTo.操作员 
            from piao_To pTo WHERE #cond# order by pTo.调库票ID desc";
            // Unlike SelectByCond, cond replaces #cond# after WHERE, so it must be a non-empty
            // bare condition without the keyword.
            strSql = strSql.Replace("#cond#", cond);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 根据条件查询调库票表及票本表，并返回调库票及票本相关信息字段
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet selectPiaoSoldalixByCond(string cond)
        {
            // This query reads piao_bk, not piao_To. 票本编号 is repeated as idx, rows come oldest
            // 最终修改日期 first, and cond must be a non-empty bare condition.
            string strSql = @"select po.*, po.票本编号 AS idx
            from piao_bk po
            where #cond# order by po.最终修改日期 asc";
            strSql = strSql.Replace("#cond#", cond);
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 查询返回指定调库票复核后是否数据正确
        /// </summary>
        /// <param name="ID_调库票"></param>
        /// <returns></returns>
        public string Check_票帐数据一致性(int ID_调库票)
        {
            string resultStr = "调库票与票本明细中数据不一致！";
            string strSql = "";
            // The inner query counts the one ticket's piaoshu lines as 票品数, next to its header 品种数
            // and 调库金额. The outer query joins piaoshu again to sum 数量 × 批准价 as 票品金额. A ticket with
            // no piaoshu lines yields no row at all.
            strSql = @"select mxb.调库票ID, mxb.品种数, mxb.调库金额, mxb.票品数, 票品金额=sum(ps.数量*ps.批准价)
            from (select count(ps.品种ID) as 票品数, pm.调库票ID, pm.品种数, pm.调库金额
            from piaoshu ps, (select pmx.调库票ID, pmx.品种数, pmx.调库金额 from piao_To pmx
            where pmx.调库票ID='" + ID_调库票.ToString() + @"') pm
            where pm.调库票ID=ps.调库票ID
            group by pm.调库票ID, pm.品种数, pm.调库金额) mxb, piaoshu ps
            where mxb.调库票ID = ps.调库票ID
            group by mxb.调库票ID, mxb.品种数, mxb.调库金额, mxb.票品数";

            DataSet myData = dbFunction.GetDataSet(strSql);
            int intBookCount_票帐, intBookCount_票品;
            decimal decAmountCount_票帐, decAmountCount_票品;

            // The method returns "" only when both counts and both cent-rounded amounts agree. A
            // missing row, a count mismatch or an amount mismatch each return the message. For
            // example, 品种数 3 with three lines and 调库金额 45.00 against a line sum of 44.996 passes.
            if (myData != null && myData.Tables[0].Rows.Count > 0)
            {
                intBookCount_票帐 = DataType.strToInt(myData.Tables[0].Rows[0]["品种数"].ToString());

                decAmountCount_票帐 = DataType.strToDecimal(myData.Tables[0].Rows[0]["调库金额"].ToString());

                intBookCount_票品 = DataType.strToInt(myData.Tables[0].Rows[0]["票品数"].ToString());

                decAmountCount_票品 = DataType.strToDecimal(myData.Tables[0].Rows[0]["票品金额"].ToString());

                if (intBookCount_票帐 != intBookCount_票品)
                {
                    return resultStr;
                }
                // 调库金额 adds the lines' amounts rounded to the cent (moving-average costing reprices
                // them), while 票品金额 adds 数量 × 批准价 unrounded: they are compared to the cent.
                if (Math.Round(decAmountCount_票帐, 2) != Math.Round(decAmountCount_票品, 2))
                {
                    return resultStr;
                }

                resultStr = "";

            }
            else
            {
                return resultStr;
            }

            return resultStr;

        }

        /// <summary>
        /// 查询返回指定调库票是否存在
        /// </summary>
        /// <param name="strCond"></param>
        /// <returns></returns>
        public int select_count(string strCond)
        {
            string strSql = "";
            strSql = strSql + "select count(调库票ID) AS num";
            strSql = strSql + " from piao_To";
            // strCond follows "from piao_To", so it must include its own where keyword; an empty
            // strCond counts every ticket.
            strSql = strSql + " " + strCond;
            return dbFunction.GetIntValue(strSql);
        }

        /// <summary>
        /// 查询返回空调库票数量（900开头）
        /// </summary>
        /// <returns></returns>
        public int Select_空票()
        {
            string strSql = "";
            // Counts every row whose 票号 begins with 900. For those rows the ISNULL expression is
            // never null, so none of them drops out of the count.
            strSql = @"SELECT count(ISNULL(RIGHT(票号, 10),0)) 
            from piao_To t_p
            WHERE LEFT(票号, 3) = '900'";
            return dbFunction.GetIntValue(strSql);
        }

        /// <summary>
        /// 查询返回指定调库票是否重复
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet Select_重复打印(string cond)
        {
            string strSql = "";
            strSql = @"select a1.票号, a1.调库票ID, a1.品种数, a2.数量, a2.批准价, a1.调库金额
            , b.bl_sex, bl_tScore, bl_kind, bl_score, bl_psex
            , count(*) as 重复打印
            from (select pm.票号, pm.品种数, pm.调库票ID
            , pm.调库金额, ps.品种ID, ps.数量, ps.批准价
            , ROW_NUMBER() OVER(PARTITION BY pm.调库票ID ORDER BY ps.品种ID) as 顺序号
            from piao_To pm, piaoshu ps
            where pm.调库票ID=ps.调库票ID and pm.票状态 <> '作废') a1, piaoshu a2, units b
            where a1.调库票ID=a2.调库票ID and a1.品种ID=a2.品种ID and a1.顺序号=a2.顺序号
            and a1.品种ID=b.bl_ID
            group by a1.票号, a1.调库票ID, a1.品种数, a2.数量, a2.批准价
            , a1.品种ID, a1.调库金额
            , b.bl_sex, bl_tScore, bl_kind, bl_score, bl_psex " + cond;
            return dbFunction.GetDataSet(strSql);
        }

        #region 调库查询 (Query)

        /// <summary>
        /// 调库票的查询来源: 调库日期、从仓库、到仓库 (仓库ID) 和 state (审核 1、待查帐 2、其他 3).
        /// </summary>
        private const string str_调库票 = @"(select piao_To.*, substr(piao_To.日期, 1, 10) as 调库日期, piao_To.从仓库ID as 从仓库, piao_To.到仓库ID as 到仓库,
        case piao_To.票状态 when '审核' then 1 when '待查帐' then 2 else 3 end as state,
        从库.仓库名称 as 从仓库名称, 到库.仓库名称 as 到仓库名称
        from piao_To left join Lib 从库 on 从库.仓库ID = piao_To.从仓库ID left join Lib 到库 on 到库.仓库ID = piao_To.到仓库ID)";

        /// <summary>
        /// 调库单列表 (FrmQ_调库查询); cond 以 and 起, 可用 调库日期、state、从仓库、到仓库. 每张票带总数量和实计金额.
        /// </summary>
        public DataSet getRecord(string cond)
        {
            // str_调库票 left-joins Lib twice, so tickets whose warehouse IDs match no Lib row still
            // appear, with null names. A null or unlisted 票状态 becomes state 3. where 1=1 lets cond
            // begin with and; for example, " and state = 1" keeps only 审核 tickets. 总数量 is a
            // correlated sum over Soldalix_To and is null for a ticket with no lines.
            string strSql = @"select 调库票ID as 调库单号, 票号, 日期, 时间, 从仓库名称, 到仓库名称, 品种数,
    (select sum(数量) from Soldalix_To where Soldalix_To.调库票ID = t.调库票ID) as 总数量, 调库金额 as 实计金额, 操作员, 票状态, 备注
from " + str_调库票 + " as t where 1=1 " + cond + " order by 调库票ID desc";
            return dbFunction.GetDataSet(strSql);
        }

        /// <summary>
        /// 调库明细 (FrmQ_调库查询); cond 以 and 起, 可用 调库日期、state、从仓库、到仓库 和
        /// V_MED_StockMove.商品名称、V_MED_StockMove.拼音码.
        /// </summary>
        public DataSet getAllMingXi_Frm_FrmQ_调库查询(string cond)
        {
            // The inner joins drop Soldalix_To lines that have no matching ticket or zyh_商品资料 row.
            // Wrapping the select as V_MED_StockMove exposes the aliases, so cond can filter on
            // V_MED_StockMove.商品名称 rather than g.品名.
            string strSql = @"select * from (select t.票号, t.日期, t.调库日期, t.state, t.从仓库, t.到仓库, t.从仓库名称, t.到仓库名称,
        g.品名 as 商品名称, g.拼音码, g.规格, g.单位, s.数量, s.进价 as 单价, s.金额, g.副单位, s.副数量 as 副单位数量, s.批号,
        s.序列号 as ColSerial, s.商品ID
    from Soldalix_To s inner join " + str_调库票 + @" as t on t.调库票ID = s.调库票ID
        inner join zyh_商品资料 g on g.商品ID = s.商品ID) as V_MED_StockMove
where 1=1 " + cond + " order by 日期 desc";
            return dbFunction.GetDataSet(strSql);
        }

        #endregion
    }
}
