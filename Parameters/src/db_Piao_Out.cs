/*
 * Builds SQL for the 销售票 table and the tables around it, runs it through dbFunction or ParamSql,
 * and returns a DataSet, a scalar or a status string. Most of the older query methods take
 * caller-written condition text and splice it into a template, by concatenation or by replacing a
 * {placeholder}, so the caller is responsible for that fragment's syntax. The ranking and
 * salesperson report methods pass their values as @p0, @p1 … parameters instead. Insert,
 * Update(o_Piao_Out) and their GetSQL_ twins all write columns through SetFields, so the column
 * list is the same whether the SQL runs now or is returned for later use.
 */
using System;
using System.Data;
using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// Holds no fields of its own. Each method builds and runs its own statement, so callers need
    /// no particular call order and nothing is shared between calls.
    /// </summary>
    public class db_Piao_Out :base_db
    {
        #region 自定义SQL 方法        
        /// <summary>
        /// 返回销售票的行数。
        /// </summary>
        /// <returns></returns>
        public int GetCountLines()
        {
            string str_sql = "select count(*) from 销售票";

            // Returns the count of all slips with no filter; select_count is the filtered version.
            return dbFunction.GetIntValue(str_sql);
        }
        //按日期查询首次付款
        public DataSet Select_首次付款(string cond_日期)
        {
            // Returns the latest date, matching cond_日期, on which money came in. The date comes
            // from the union of 现金收款 dates and 账面收款 dates, with 账面收款 limited to 收款方式 rows whose
            // 类别=2. UNION removes dates that appear in both sources.
            string str_sql = "select Max(A.日期)  from (select distinct 日期 from 现金收款 union select 日期 from 账面收款 where 收款方式ID in (select ID from 收款方式 where 类别=2)) as A where {where}";
            // The caller's condition names a plain 日期 column, but in this query the column lives
            // on the derived table A, so every occurrence is rewritten. For example, "日期>=#x#"
            // becomes "A.日期>=#x#".
            str_sql = str_sql.Replace("{where}", cond_日期.Replace("日期", "A.日期"));

            return dbFunction.GetDataSet (str_sql );
        }
        /// <summary>
        /// 销售图表-利润
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiao_按收款后单据的利润(string cond)
        {
            string str_sql = "";
            // Only slips with 收款额>0 are kept. The caller's cond is wrapped in parentheses so that
            // an OR inside it cannot escape the 收款额 filter.
            str_sql = "select * from 销售票 where 收款额>0 and (";
            str_sql += cond;
            str_sql += ")";

            return dbFunction.GetDataSet (str_sql);
            
        }
        /// <summary>
        /// 按条件查销售票
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public DataSet SelectPiaoInfoByCond(string cond)
        {
            string str_sql = "";
            // The left join keeps slips that have no 现金收款 row, and the CASE turns the missing
            // amount into 0 as 实收额. A slip with several cash rows comes back once per row.
            str_sql = "select *, Case When 现金收款.收款额=null or isnull(现金收款.收款额)is True Then 0  else 现金收款.收款额 End  as 实收额 from 销售票 left join 现金收款 on 销售票.ID=现金收款.销售票ID where (";
            str_sql += cond;
            str_sql += ")";
            return dbFunction.GetDataSet(str_sql);
        }

        public DataSet SelectPiao_销售单管理(string cond)
        {
            // FrmQ_网店销售查询: the sales slips under the screen's column names (v_网店销售)
            string str_sql = "select * from v_网店销售 where ";
            str_sql += cond;
            return dbFunction.GetDataSet (str_sql);

        }

        public DataSet selectPiaoSoldalixByCond(string cond)
        {
            // FrmQ_网店销售查询: the sales lines under the screen's column names (v_网店销售明细)
            string str_sql = "select *,Case WHEN (日期 is null or isNull(日期)=true) THEN #01/01/1970# ELSE 日期 END as 日期 from v_网店销售明细 where {cond}";
            str_sql = str_sql.Replace("{cond}", cond);
            return dbFunction.GetDataSet (str_sql);
        }

        public DataSet acountPiaoSoldalix(string str_开始时间, string str_结束时间)
        {
            // Sums over the slips dated from the start to the end, both included. 销售金额 is net of
            // 优惠额 and 现金价抵, and 其他费用 adds 手续费, 物流费 and 奖励分. Both dates are placed inside #…#, so
            // each must be text that Access accepts as a date.
            string str_sql = "select sum((销售金额-优惠额-现金价抵)) as 销售金额, sum(成本金额) as 成本金额,sum(收银金额) as 收银金额,sum(手续费+物流费+奖励分) as 其他费用, sum(利润) as 利润 from 销售票" +
                " where 日期>=#{开始时间}# and 日期<=#{结束时间}#";
            str_sql = str_sql.Replace("{开始时间}", str_开始时间);
            str_sql = str_sql.Replace("{结束时间}", str_结束时间);
            return dbFunction.GetDataSet (str_sql);
        }

        public DataSet SelectStockChangeByCond(string cond, string Having)
        {
            string str_sql = "Select sum((销售金额-优惠额-价抵积分))   as 销售金额," +
                 "sum(手续费) as 手续费,sum(物流费) as 物流费, sum(成本金额)as 成本金额" +
                 " , sum(价抵积分+优惠额+奖励积分)as 优惠额 , sum(收银) as 收银金额, " +
                 "sum(奖励积分) as 奖励积分,sum(利润) as 利润" +
                " From 销售票 where {cond}";

            // Having is appended before {cond} is replaced, so whatever the caller passes (a GROUP
            // BY/HAVING tail or an empty string) ends up after the WHERE condition.
            str_sql = str_sql + Having;

            str_sql = str_sql.Replace("{cond}", cond);

            return dbFunction.GetDataSet(str_sql);

        }

        public DataSet Select_商品排行
            (string str_票查询条件, string str_商品查询条件, bool is_区分供应商)
        {
            string str_sql = "";

            // Ranks goods by quantity sold. The joins run through 单票详细 to 商品, 类别 and 销售票, and the
            // two caller fragments go in after "1=1", so each must begin with " and" or be empty.
            str_sql = " Select 商品.名称 as 名称,sum( 单票详细.数量) as 数量," +
                " sum(单票详细.金额) as 金额" +
                " From  单票详细,商品,类别,销售票" +
                "  Where 1=1  and 商品.ID=单票详细.商品ID and 商品.类别ID=类别.ID and 单票详细.票ID=销售票.ID" +
                "{票查询条件}{商品查询条件}" +
                "   Group By 商品.名称   ";

            // The supplier variant adds the slip's 供应商ID as a group key and keeps only lines whose
            // goods belong to that slip's supplier.
            if (is_区分供应商)
            {
                str_sql = " Select 销售票.供应商ID as 供应商ID,商品.名称 as 名称,sum( 单票详细.数量) as 数量," +
                    " sum(单票详细.金额) as 金额" +
                    " From  单票详细,商品,类别,销售票" +
                    "  Where 1=1  and 商品.ID=单票详细.商品ID and 商品.类别ID=类别.ID and 单票详细.票ID=销售票.ID" +
                    " and 商品.供应商ID=销售票.供应商ID" +
                    "{票查询条件}{商品查询条件}" +
                    "   Group By 销售票.供应商ID,商品.名称   ";
            }

            str_sql = str_sql.Replace("{票查询条件}", str_票查询条件);
            str_sql = str_sql.Replace("{商品查询条件}", str_商品查询条件);

            // Sorting is done in memory on the returned table rather than in SQL. The DataView
            // copy puts the rows in the chosen order, and a null result from the query is passed
            // straight back as null.
            DataSet ds_old = dbFunction.GetDataSet(str_sql);
            if (ds_old != null)
            {
                DataView dv = new DataView(ds_old.Tables[0]);
                if (is_区分供应商)
                {
                    // With the supplier split, rows are grouped by supplier first and then ranked
                    // by quantity inside each supplier.
                    dv.Sort = "供应商ID, 数量 DESC";
                }
                else
                {
                    dv.Sort = "数量 DESC";
                }
                DataSet ds = new DataSet();
                ds.Tables.Add(dv.ToTable());
                return ds;
            }
            else
            {
                return null;
            }
            
        }

        public DataSet Select_分类排行(string cond, string str_分类编号, bool is_大分类)
        {
            string str_sql = "";
            // Single quotes are doubled because the code is placed inside a quoted LIKE literal,
            // and a null code becomes "", so the prefix "…%" matches every category.
            string str_编号 = (str_分类编号 ?? "").Replace("'", "''");

            if (is_大分类)
            {
                // 单价 divides the amount by the unloaded quantity, and iif swaps a zero quantity
                // for 1 to avoid dividing by zero. For example, 金额 50 with 数量 0 gives 50, and 金额
                // 50 with 数量 4 gives 12.5.
                str_sql = " Select 商品.编码 as 编码, 商品.数量 as 数量," +
                    "  商品.名称 as 名称, 商品.规格 as 规格, 类别.编码,类别.名称 as 类别," +
                    "  类别.ID ," +
                    " Sum(单票装卸.金额) as  金额, Sum(单票装卸.数量) as 卸数,Sum(单票装卸.包装数) as 卸包装数," +
                    "  Sum(单票装卸.金额)/iif(Sum(单票装卸.数量)=0,1,Sum(单票装卸.数量)) as 单价" +
                    "  From 卸货,单票装卸,商品,类别" +
                    "  Where 1=1  And 卸货.ID=单票装卸.卸货ID and 商品.ID=单票装卸.商品ID and 商品.类别ID=类别.ID";
            }
            else
            {
                // For a category that is not 大分类, the category IDs whose 编码 starts with the code
                // are looked up first, and the result decides which join text follows.
                string str_sql_类别 = "select ID from 类别 where 编码 Like '{分类编号}%'";
                str_sql_类别 = str_sql_类别.Replace("{分类编号}", str_编号);
                DataSet ds_类别 = dbFunction.GetDataSet(str_sql_类别);
                if (ds_类别 == null)
                {
                    str_sql = " Select 商品.编码 as 编码, 商品.数量 as 数量," +
                        "  商品.名称 as 名称, 商品.规格 as 规格, 类别.编码,类别.名称 as 类别," +
                        "  类别.ID ," +
                        " Sum(单票装卸.金额) as  金额, Sum(单票装卸.数量) as 卸数,Sum(单票装卸.包装数) as 卸包装数," +
                        "  Sum(单票装卸.金额)/iif(Sum(单票装卸.数量)=0,1,Sum(单票装卸.数量)) as 单价" +
                        "  From 卸货,单票装卸,商品,类别" +
                        "  Where 1=1  And 卸货.ID=单票装卸.卸货ID and 商品.ID=单票装卸.商品ID and 商品.类别ID=类别.ID";
                }
                else
                {
                    str_sql = " Select 商品.编码 as 编码, 商品.数量 as 数量," +
                        "  商品.名称 as 名称, 商品.规格 as 规格, 类别.编码,类别.名称 as 类别," +
                        "  类别.ID ," +
                        " Sum(单票装卸.金额) as  金额, Sum(单票装卸.数量) as 卸数,Sum(单票装卸.包装数) as 卸包装数," +
                        "  Sum(单票装卸.金额)/iif(Sum(单票装卸.数量)=0,1,Sum(单票装卸.数量)) as 单价" +
                        "  From 卸货,单票装卸,商品,类别" +
                        "  Where 1=1  And 卸货.ID=单票装卸.卸货ID and 商品.ID=单票装卸.商品ID and 商品.类别ID1=类别.ID";
                }
            }

            // Both branches share this tail. The caller's cond must begin with " and" or be empty,
            // and the category prefix filter, the grouping and the ordering (category code, then
            // amount descending) are always added.
            str_sql = str_sql + " {cond} And  类别.编码 Like '{分类编号}%'" +
                "  Group By 商品.编码, 商品.数量,商品.名称, 商品.规格,类别.名称,类别.编码, 类别.ID Order By 类别.编码 ,Sum(单票装卸.金额) DESC ";
            str_sql = str_sql.Replace("{分类编号}", str_编号);
            str_sql = str_sql.Replace("{cond}", cond);

            return dbFunction.GetDataSet(str_sql);

        }

        public DataSet SelectTiChengByCond(string cond)
        {

            string str_sql = "";

            // Adds up sales and the two commissions per 服务编码 from two sources, 销售单 and 销售票. UNION
            // ALL keeps both partial rows for the same code, so the outer GROUP BY adds them
            // together instead of dropping one as a duplicate.
            str_sql = "" + "Select 服务编码, Sum(所有销售) AS 总所有销售, Sum(所有客户提成) as 总所有客户提成,Sum(所有自身提成) as 总所有自身提成 " + "" +
             "From (Select 顾客.服务编码,  Sum(销售单.销售金额) AS 所有销售,Sum(销售单.客户提成) as 所有客户提成,Sum(销售单.自身提成) as 所有自身提成 From  " +
             "顾客, 销售单 Where {cond1} " +
             "Group By 顾客.服务编码  Union All " +
             "Select 顾客.服务编码, Sum(销售票.销售金额) AS 所有销售, Sum(销售票.客户提成) as 所有客户提成, Sum(销售票.自身提成) as 所有自身提成 " +
             "From 顾客, 销售票 Where {cond2} " +
             "Group By 顾客.服务编码" +
             ") as T Group BY 服务编码";
            // The one date condition is rewritten once per source table, because 日期 would be
            // ambiguous in each joined branch.
            string str_cond1 = cond.Replace("日期", "销售单.日期");
            str_sql = str_sql.Replace("{cond1}", str_cond1);
            string str_cond2 = cond.Replace("日期", "销售票.日期");
            str_sql = str_sql.Replace("{cond2}", str_cond2);
            return dbFunction.GetDataSet (str_sql);
        }

        public DataSet Select_按收款后单据的利润(string cond)
        {


            string str_sql = "Select * from 销售票 where {cond}";

            str_sql = str_sql.Replace("{cond}", cond);
            return dbFunction.GetDataSet (str_sql);
        }

        public DataSet Select_业务员普通限价(string cond)
        {
            string str_sql = "select * from 销售票 where {where}";
            str_sql = str_sql.Replace("{where}", cond);
            return dbFunction.GetDataSet (str_sql);
        }

        public DataSet Select_业务员销售已收款(string cond)
        {
           // Keeps only slips that have at least one 现金收款 row with a non-zero 销售员ID. The caller's
           // 日期 is qualified to 销售票.日期 to match the outer table.
           string str_sql = "select * from 销售票 where {cond2}" +
               " and 销售票.ID in (Select 现金收款.销售票ID from 现金收款 where 现金收款.销售员ID<>0)";
           string str_cond = cond.Replace("日期", "销售票.日期");
           str_sql = str_sql.Replace("{cond2}", str_cond);

            return dbFunction.GetDataSet(str_sql);
        }

        public DataSet Select_业务员销售(string cond)
        {
            string str_sql = "Select * from 销售票 where {where}";

            str_sql = str_sql.Replace("{where}", cond);
            return dbFunction.GetDataSet (str_sql);
        }

        public DataSet Select负库存商品(string piaoID)
        {
            // Lists the goods on one slip (lines with 方式=1) whose summed quantity is greater than
            // the physical stock, skipping service goods and disabled goods. 差额 and 失效期 are
            // returned as constant 0 columns.
            string str_sql = "Select 单票详细.商品ID,商品.编码 as 编码, 商品.名称 as 名称,商品.规格 as 规格,库存表.物理数量 as 库存数量,sum(单票详细.数量) as 数量,商品.卖出价 as 卖出价,0 as 差额{供应商}{单位}" +
                ",0 as 失效期 from 商品,单票详细,库存表" +
                "   where 商品.ID=单票详细.商品ID and 单票详细.方式=1 and 单票详细.票ID={piaoID} and 商品.ID=库存表.商品ID and  商品.服务类别ID=0 and 商品.是否停用=false{供应商条件}" +
                " group by 单票详细.商品ID,商品.编码, 商品.名称,商品.规格,库存表.物理数量,商品.卖出价{供应商}{单位}" +
                " having sum(单票详细.数量)>库存表.物理数量";
            // Under 个别计价法 the same query is used without 卖出价, both in the select list and in the
            // grouping.
            if (global_Set.str_成本核算 == Frame.Type_成本核算.个别计价法.ToString())
            {
                str_sql = "Select 单票详细.商品ID,商品.编码 as 编码, 商品.名称 as 名称,商品.规格 as 规格,库存表.物理数量 as 库存数量,sum(单票详细.数量) as 数量,0 as 差额{供应商}{单位}" +
                    ",0 as 失效期 from 商品,单票详细,库存表" +
                    "   where 商品.ID=单票详细.商品ID and 单票详细.方式=1 and 单票详细.票ID={piaoID} and 商品.ID=库存表.商品ID and  商品.服务类别ID=0 and 商品.是否停用=false{供应商条件}" +
                    " group by 单票详细.商品ID,商品.编码, 商品.名称,商品.规格,库存表.物理数量{供应商}{单位}" +
                    " having sum(单票详细.数量)>库存表.物理数量";
            }
            string str_单位 = "";
            // {单位} appears in both the select list and the GROUP BY, and string.Replace fills
            // every occurrence, so the extra 副计价单位 column stays grouped.
            if (global_Set.Is_启用副单位 == "1")
            {
                str_单位 = ",商品.副计价单位";
            }
            str_sql = str_sql.Replace("{单位}", str_单位);
            // With stock kept per supplier, the supplier ID is both shown and grouped, and each
            // goods row is matched only to the stock row of its own supplier.
            if (global_Set.Is_启用库存区分供应商)
            {
                str_sql = str_sql.Replace("{供应商}", ",商品.供应商ID");
                str_sql = str_sql.Replace("{供应商条件}", " and 商品.供应商ID=库存表.供应商ID");
            }
            else
            {
                str_sql = str_sql.Replace("{供应商}", "");
                str_sql = str_sql.Replace("{供应商条件}", "");
            }
            // piaoID is inserted without quotes, so it must be a numeric slip ID.
            str_sql = str_sql.Replace("{piaoID}", piaoID);
            return dbFunction.GetDataSet(str_sql);
        }

        public decimal get_销售票总金额(string ID_销售票,bool Is_包含特价商品金额,bool is_不计算商品固定积分,decimal dec_实收比例)
        {
            string str_sql = "";

            // The ticket's lines (Soldalix_Out) that earn points; goods with a fixed points amount
            // (zyh_商品资料.积分金额) and, unless allowed, special-price goods are left out.
            str_sql = "select sum(s.销售金额)*{实收比例} as 总金额 from Soldalix_Out s left join zyh_商品资料 g on g.商品ID=s.商品ID" +
                " where s.销售票ID={票ID} and s.是否积分='是'{特价}{固定积分}";

            str_sql = str_sql.Replace("{票ID}", ID_销售票);
            str_sql = str_sql.Replace("{实收比例}", dec_实收比例.ToString());
            // Unless special-price goods are included, lines whose goods are flagged 是否特价商品 are
            // dropped. The left join means a line whose goods have no row in zyh_商品资料 is also
            // removed by this filter.
            str_sql = str_sql.Replace("{特价}", Is_包含特价商品金额 ? "" : " and g.是否特价商品=0");
            // When 不计算商品固定积分 is set, only goods with 积分金额=0 count. get_商品固定积分_销售票 covers the
            // complementary goods with a non-zero amount.
            str_sql = str_sql.Replace("{固定积分}", is_不计算商品固定积分 ? " and g.积分金额=0" : "");

            return dbFunction.GetDecimalValue(str_sql);

        }

        public decimal get_商品固定积分_销售票(string ID_销售票, bool Is_包含特价商品金额, decimal dec_实收比例)
        {

            string str_sql = "";
            // ID_销售票 sits inside "in (…)", so it may be one ID or a comma-separated list. The sum
            // covers the point-earning lines whose goods have a non-zero 积分金额.
            str_sql = "select sum(s.销售金额)*{实收比例} as 当前金额 from Soldalix_Out s, zyh_商品资料 g" +
                " where s.商品ID=g.商品ID and s.销售票ID in ({票ID}) and s.是否积分='是' and g.积分金额<>0{特价}";

            str_sql = str_sql.Replace("{票ID}", ID_销售票);
            str_sql = str_sql.Replace("{实收比例}", dec_实收比例.ToString());
            str_sql = str_sql.Replace("{特价}", Is_包含特价商品金额 ? "" : " and g.是否特价商品=0");

            return dbFunction.GetDecimalValue(str_sql);
        }

        public string Check_票帐数据一致性(int ID_销售票)
        {
            string str = "";
            string str_sql = "";

            // Compares the slip header with its lines in Soldalix_Out: line count against 品种数, the
            // sum of 销售金额, and the sum of 进价×数量 against 成本金额. Grouping by the header columns
            // collapses the result to one row for the slip.
            str_sql = "select 销售票.品种数 as 票品种数,销售票.销售金额 as 票销售金额,销售票.成本金额 as 票成本金额,销售票.优惠额 as 优惠额," +
                "count(Soldalix_Out.商品ID) as 明细品种数,sum(Soldalix_Out.销售金额) as 明细销售金额,sum(Soldalix_Out.进价*Soldalix_Out.数量) as 明细成本金额" +
                " from 销售票 left join Soldalix_Out on Soldalix_Out.销售票ID=销售票.销售票ID where 销售票.销售票ID=" + ID_销售票.ToString() +
                " group by 销售票.品种数,销售票.销售金额,销售票.成本金额,销售票.优惠额";
            DataSet ds = dbFunction.GetDataSet(str_sql);

            // A null result returns the empty string, the same value that means "consistent", so
            // the caller cannot tell the two apart.
            if (ds == null)
            {
                return str;
            }

            int int_票品种数 = Frame.DataType.strToInt(ds.Tables[0].Rows[0]["票品种数"].ToString());
            decimal dec_票销售金额 = Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["票销售金额"].ToString());
            decimal dec_票成本金额 = Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["票成本金额"].ToString());
            int int_明细品种数 = Frame.DataType.strToInt(ds.Tables[0].Rows[0]["明细品种数"].ToString());
            decimal dec_明细销售金额 = Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["明细销售金额"].ToString());
            decimal dec_明细成本金额 = Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["明细成本金额"].ToString());

            // The checks run in order (variety count, cost, sales), and only the first mismatch is
            // reported.
            if (int_票品种数 != int_明细品种数)
            {
                return str + "主表：" + int_票品种数.ToString() + " 明细表：" + int_明细品种数.ToString() + " 品种数不符";
            }

            // A difference of 0.1 or less is accepted as rounding. For example, 100.00 against
            // 100.08 passes, while 100.00 against 100.15 is reported.
            if (Math.Abs(dec_票成本金额 - dec_明细成本金额) > (decimal)0.1)
            {
                return str + "主表：" + dec_票成本金额 + " 明细表：" + dec_明细成本金额 + " 成本金额不符";
            }

            if (Math.Abs(dec_票销售金额 - dec_明细销售金额) > (decimal)0.1)
            {
                return str + "主表：" + dec_票销售金额 + " 明细表：" + dec_明细销售金额 + " 销售金额不符";
            }

            // Last check: 销售金额 must equal 收款额 + 优惠额 + 欠款额 within 0.1. A returned row means the
            // slip's payments do not balance.
            str_sql = "select 票号,销售金额 from 销售票 where Abs(销售金额-收款额-优惠额-欠款额)>0.1 and 销售票.销售票ID=" + ID_销售票.ToString();
            ds = dbFunction.GetDataSet(str_sql);

            if (ds == null)
            {
                return "";
            }

            if (ds.Tables[0].Rows.Count <= 0)
            {
                return "";
            }

            string str_票号 = ds.Tables[0].Rows[0]["票号"].ToString();
            string str_销售金额 = ds.Tables[0].Rows[0]["销售金额"].ToString();

            return str + "票号：" + str_票号 + " 收款不平，销售金额：" + str_销售金额;
        }

        public string do_更新销售票_品种数_成本金额_销售金额(int int_销售票ID)
        {
            // Loads the slip object first so that only the three recomputed fields are written
            // back through biz_Piao_Out.Modify, leaving the other columns as stored.
            o_Piao_Out obj1 = biz_Piao_Out.Query_oByID(int_销售票ID.ToString());
            if (obj1 == null)
            {
                return "无ID=" + int_销售票ID;
            }

            string str = "";
            string str_sql = "";

            // The totals come from 单票详细 lines with 票类型=1, joined on 销售票.ID. 明细成本金额 is the sum of
            // 成本单价×数量.
            str_sql = "select 销售票.品种数 as 票品种数,销售票.销售金额 as 票销售金额,销售票.成本金额 as 票成本金额,销售票.优惠额 as 优惠额," +
                "count(单票详细.商品ID) as 明细品种数,sum(单票详细.金额) as 明细销售金额,sum(单票详细.成本单价*单票详细.数量) as 明细成本金额" +
                " from 销售票 left join 单票详细 on (单票详细.票ID=销售票.ID and 单票详细.票类型=1) where 销售票.ID=" + int_销售票ID.ToString() +
                " group by 销售票.品种数,销售票.销售金额,销售票.成本金额,销售票.优惠额";

            DataSet ds = dbFunction.GetDataSet(str_sql);

            if (ds == null)
            {
                return str;
            }

            int int_ID = Frame.DataType.strToInt(ds.Tables[0].Rows[0]["明细品种数"].ToString());//品种数
            decimal d_销售金额 = Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["明细销售金额"].ToString());
            decimal d_ID = Frame.DataType.strToDecimal(ds.Tables[0].Rows[0]["明细成本金额"].ToString());//成本金额

            obj1.品种数 = int_ID;
            // Amounts are rounded to 2 places before they are stored. For example, 12.345 becomes
            // 12.35 under To_四舍五入, assuming that routine rounds half up.
            obj1.销售金额 = Frame.CommFun.To_四舍五入(d_销售金额, 2);
            obj1.成本金额 = Frame.CommFun.To_四舍五入(d_ID, 2);
            // An empty string means the update succeeded, and any other text describes the
            // failure. The same convention is used by Check_票帐数据一致性.
            if (biz_Piao_Out.Modify(obj1, "品种数,销售金额,成本金额"))
            {
                return "";
            }
            else
            {
                return "更新错误";
            }
        }

        public DataSet Select_收款明细_业务员(string cond)
        {

            string str_sql = "Select * from 现金收款 where {cond}";

            str_sql = str_sql.Replace("{cond}", cond);
            return dbFunction.GetDataSet(str_sql);
        }

        #region 付款


        public bool Update_票的付款(string str_票ID, string s_收款额, string s_优惠额, string s_欠款额,
            string s_收银,string s_付款说明)
        {
            // The four amounts are placed as SQL text without quotes, so each must already be a
            // valid number string. Only 付款说明 is quoted: a null becomes empty and single quotes are
            // doubled.
            string str_sql = "update 销售票 Set " +
                    "收款额=" + s_收款额 + "," +
                    "欠款额=" + s_欠款额 + "," +
                    "优惠额=" + s_优惠额 + "," +
                    "收银=" + s_收银 + "," +
                    "付款说明='" + (s_付款说明 ?? "").Replace("'", "''") + "'" 
                    + " Where 销售票.销售票ID=" + str_票ID;
            return dbFunction.ExecuteSQL(str_sql);
            
        }

        #endregion

        public DataSet Select_顾客欠款信息(string str_日期, decimal deci_欠款金额)
        {
            string str_sql = "select * from 销售票 where {cond}{欠款额}";
            str_sql = str_sql.Replace("{cond}", str_日期);
            // "0.00" formatting always gives two decimals, so 5 becomes "and 欠款额>5.00". The
            // comparison is strict, so a debt equal to the threshold is left out.
            str_sql = str_sql.Replace("{欠款额}", " and 欠款额>" + deci_欠款金额.ToString("0.00"));
            return dbFunction.GetDataSet(str_sql);
        }

        public DataSet Select_顾客上次进货时间查询(string cond, int int_多少天内没有进货)
        {

            // Returns the slips matching cond dated strictly before today minus the given number
            // of days. For example, 30 keeps slips dated 31 or more days ago. Only the date part
            // of today is used.
            string str_sql = "select * from 销售票 where {cond} and 日期<#{日期}#";
            str_sql = str_sql.Replace("{cond}", cond);
            str_sql = str_sql.Replace("{日期}", DateTime.Now.Date.AddDays(-int_多少天内没有进货).ToString("yyyy-M-d"));
            return dbFunction.GetDataSet (str_sql);
        }

        /// <summary>
        /// 按条件取得记录总数
        /// </summary>
        /// <param name="cond"></param>
        /// <returns></returns>
        public int select_count(string cond)
        {
            string str_sql = "select count(*) from 销售票 ";
            // No "where" is added, so cond must bring its own WHERE clause, or be empty to count
            // every slip.
            str_sql = str_sql + cond;
            return dbFunction.GetIntValue(str_sql);
        }

        public int Select_票金额错误()
        {
            string str_sql = "";
            // Counts slips whose 金额错误 text contains the error marker but not the "已已" marker, so
            // flagged rows that also carry that second marker are not counted.
            str_sql = "select count(*) from 销售票 where 金额错误 Like '%金额错误%' and 金额错误 not Like '%已已%'";

            return dbFunction.GetIntValue(str_sql);
        }
        public int Select_空票()
        {
            string str_sql = "";
            // Counts slips that have no 单票详细 line of 票类型=1. The subquery is correlated on 销售票ID,
            // so it is evaluated per slip.
            str_sql = "select count(*)as cnt from 销售票 where 销售票ID not in (select distinct 票ID from 单票详细 as w " +
                         "where w.票ID=销售票.销售票ID and w.票类型=1 )";
            return dbFunction.GetIntValue(str_sql);
        }
        public DataSet Select_票_利润是否包括优惠额(string cond, bool is_利润是否考虑优惠额)
        {
            string str_sql = "";
            if (is_利润是否考虑优惠额)
            {
                // When the discount is taken into account, 利润额 is computed as 利润 minus 优惠额.
                // Otherwise the raw columns are returned with no 利润额 column at all, so callers
                // must check which form they asked for.
                str_sql = "select  *,(利润-优惠额) as 利润额 from 销售票 where " + cond;
            }
            else
            {
                str_sql = "select * from 销售票 where " + cond;
            }
            return dbFunction.GetDataSet(str_sql);
        }

        public decimal Select_销售帐明细(string cond)
        {

            string str_sql = "select sum(销售金额) from 销售票";

            str_sql += " where " + cond;
            return dbFunction.GetDecimalValue(str_sql);
        }
        public DataSet Select_重复打印(string cond)
        {
            string str_sql = "select * from 销售票";
            str_sql += " where " + cond;
            return dbFunction.GetDataSet (str_sql);

        }
        public DateTime Select_最早销售日期()
        {
            string str_sql = "SELECT min(日期) as 最小Value from 销售票";
            return dbFunction.GetDateTimeValue(str_sql);
        }
        public decimal Select_总欠款额(string ids)
        {
            // ids is placed inside "in (…)", so it must be a comma-separated list of customer IDs.
            string str_sql = "Select Sum(欠款额) AS 总欠款额 From 销售票 where 销售票.顾客ID in (" + ids + ")";
            return dbFunction.GetDecimalValue(str_sql);
        }

        #endregion

        #region 基本方法

        /// <summary>
        /// Shared by Insert, GetSQL_Insert, Update and GetSQL_Update, so the list of written
        /// columns is kept in one place. 销售票ID is not among the fields; Update uses it only as the
        /// key.
        /// </summary>
        private static void SetFields(SqlBuilder sb, o_Piao_Out obj1)
        {
            sb.AddField("顾客ID", obj1.顾客ID);
            sb.AddField("班组ID", obj1.班组ID);
            sb.AddField("强制仓库ID", obj1.强制仓库ID);
            sb.AddField("销售方式", obj1.销售方式);
            sb.AddField("日期", obj1.日期);
            sb.AddField("票号", obj1.票号);
            sb.AddField("时间", obj1.时间);
            sb.AddField("操作员", obj1.操作员);
            sb.AddField("业务员", obj1.业务员);
            sb.AddField("收款员", obj1.收款员);
            sb.AddField("品种数", obj1.品种数);
            sb.AddField("付款方式", obj1.付款方式);
            sb.AddField("收银", obj1.收银);
            sb.AddField("收款额", obj1.收款额);
            sb.AddField("欠款额", obj1.欠款额);
            sb.AddField("优惠额", obj1.优惠额);
            sb.AddField("销售金额", obj1.销售金额);
            sb.AddField("成本金额", obj1.成本金额);
            sb.AddField("利润", obj1.利润);
            sb.AddField("票状态", obj1.票状态);
            sb.AddField("备注", obj1.备注);
            sb.AddField("单据号", obj1.单据号);
            sb.AddField("订单票ID", obj1.订单票ID);
            sb.AddField("付款说明", obj1.付款说明);
            sb.AddField("评价", obj1.评价);
            sb.AddField("退入仓库ID", obj1.退入仓库ID);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("本次积分", obj1.本次积分);
        }

        public bool Insert(o_Piao_Out obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            SetFields(sb, obj1);
            string str_sql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(str_sql);
        }

        public string GetSQL_Insert(o_Piao_Out obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            SetFields(sb, obj1);
            return sb.GetSql_Insert();
        }

        /// <summary>
        /// Same statement as Insert(o_Piao_Out). autoID is passed by reference to the ExecuteSQL
        /// overload, so the caller's variable can receive a value back.
        /// </summary>
        public bool Insert(o_Piao_Out obj1, ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            SetFields(sb, obj1);
            string str_sql = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(str_sql, ref autoID);
        }

        public bool Update(o_Piao_Out obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            SetFields(sb, obj1);
            // The row to change is chosen by obj1.销售票ID. Every column in SetFields is overwritten
            // with the object's current values.
            sb.SetUpdateWhere("销售票ID", obj1.销售票ID);
            string str_sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(str_sql);
        }

        public string GetSQL_Update(o_Piao_Out obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            SetFields(sb, obj1);
            sb.SetUpdateWhere("销售票ID", obj1.销售票ID);
            return sb.GetSql_Update();
        }

        public bool Update(o_Piao_Out obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("销售票");
            // Field names are split on commas and trimmed, so "品种数, 销售金额" works. Each value is
            // read from the same-named property of obj1.
            string[] fields = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < fields.Length; i++)
            {
                // If any field cannot be added, the method returns false before any SQL is built
                // or run, so nothing is written.
                if (!sb.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
                {
                    return false;
                }
            }
            sb.SetUpdateWhere("销售票ID", obj1.销售票ID);
            string str_sql = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(str_sql);
        }

        public bool Delete(string str_销售票ID)
        {
            string str_sql = "delete from ";
            str_sql = str_sql + "销售票";
            // The ID is appended without quotes and must be numeric. GetSQL_Delete returns the
            // identical text without running it.
            str_sql = str_sql + " where 销售票ID=" + str_销售票ID;
            return dbFunction.ExecuteSQL(str_sql);
        }

        public string GetSQL_Delete(string str_销售票ID)
        {
            string str_sql = "delete from ";
            str_sql = str_sql + "销售票";
            str_sql = str_sql + " where 销售票ID=" + str_销售票ID;
            return str_sql;
        }

        public DataSet SelectAll()
        {
            string str_sql = "select * from ";
            str_sql = str_sql + "销售票";
            str_sql = str_sql + " order by 销售票ID";
            return dbFunction.GetDataSet(str_sql);
        }

        public DataSet SelectByID(string str_销售票ID)
        {
            string str_sql = "select * from 销售票";
            str_sql = str_sql + " where 销售票ID=" + str_销售票ID;
            return dbFunction.GetDataSet(str_sql);
        }

        public DataSet SelectByCond(string cond)
        {
            string str_sql = "select * from 销售票 where " + cond;
            return dbFunction.GetDataSet(str_sql);
        }

        #endregion

        /// <summary>
        /// 最后一张销售票的日期; 没有销售票时为今天 (智能采购计划)
        /// </summary>
        public DateTime Get最后日期()
        {
            DateTime dt;
            // max(日期) is read as a string and parsed. When there are no slips, or the text does
            // not parse, the current date and time is returned instead.
            return DateTime.TryParse(dbFunction.GetStringValue("select max(日期) from 销售票"), out dt) ? dt : DateTime.Now;
        }

        #region 销售查询 (Query FrmQ_销售查询)

        /// <summary>
        /// 销售票带顾客、仓库名称. 销售日期 为日期部分; 单据状态: 票状态已审核 为 已审核, 其余为 草稿.
        /// </summary>
        private const string str_销售票 = @"(select p.*, p.销售票ID as 编号, substr(p.日期, 1, 10) as 销售日期, 顾客表.顾客名称,
        顾客表.拼音码 as 顾客_拼音, Lib.仓库名称, case when p.票状态 = '票状态已审核' then '已审核' else '草稿' end as 单据状态
    from 销售票 p left join 顾客表 on 顾客表.顾客ID = p.顾客ID left join Lib on Lib.仓库ID = p.仓库ID)";

        /// <summary>
        /// 销售单列表 (FrmQ_销售查询); cond 以 and 起, 可用 销售日期、顾客ID、顾客_拼音、仓库ID、销售方式、单据状态.
        /// 每张票带 数量 (帐的数量合计)、现金金额 (收款额)、优惠 (优惠额) 和 利润率 (利润 / 销售金额, 百分数).
        /// </summary>
        public DataSet Query_销售查询(string cond)
        {
            // Wraps the slip view in another derived table, so the caller's cond (starting with
            // "and") can filter on computed aliases such as 单据状态 and 利润率. 数量 sums the slip's
            // Soldalix_Out lines, or 0 if it has none. 利润率 is a percentage, for example 利润 30 on
            // 销售金额 200 gives 15.00, and it is 0 when 销售金额 is 0.
            string str_sql = @"select * from (select t.*, ifnull((select sum(数量) from Soldalix_Out a where a.销售票ID = t.销售票ID), 0) as 数量,
        t.收款额 as 现金金额, t.优惠额 as 优惠, case when t.销售金额 = 0 then 0 else round(t.利润 * 100.0 / t.销售金额, 2) end as 利润率
    from " + str_销售票 + @" as t) as v
where 1=1 " + cond + " order by 编号";
            return dbFunction.GetDataSet(str_sql);
        }

        /// <summary>
        /// 销售明细 (FrmQ_销售查询); cond 以 and 起, 可用 销售票ID、销售日期、顾客ID、仓库ID、销售方式、单据状态、赠品标志
        /// 和商品的 拼音码、条码、品名. 金额 为帐的销售金额.
        /// </summary>
        public DataSet Query_销售明细(string cond)
        {
            // Inner joins drop lines whose slip or goods row is missing. Rows are ordered by slip
            // and then by the line's 序号.
            string str_sql = @"select * from (select a.*, a.销售金额 as 金额, t.票号, t.日期, t.销售日期, t.顾客ID, t.顾客名称, t.仓库名称, t.销售方式, t.单据状态,
        g.品名, g.规格, g.单位, g.条码, g.拼音码, g.品牌, g.副单位
    from Soldalix_Out a inner join " + str_销售票 + @" as t on t.销售票ID = a.销售票ID
        inner join zyh_商品资料 g on g.商品ID = a.商品ID) as v
where 1=1 " + cond + " order by 销售票ID, 序号";
            return dbFunction.GetDataSet(str_sql);
        }

        #endregion
            #region 销售排行榜
        // 销售帐 join 销售票: 只计已审核的票, 日期 from 起始日 to 截止日 (both included); values go in as parameters.
        private const string str_销售排行_帐 = @" from Soldalix_Out s inner join 销售票 p on p.销售票ID = s.销售票ID
    inner join zyh_商品资料 g on g.商品ID = s.商品ID left join GoodsType t on t.分类编号 = g.分类编号
    left join 顾客表 c on c.顾客ID = p.顾客ID left join 供应商资料 v on v.供应商ID = s.帐供应商ID left join Lib l on l.仓库ID = s.仓库ID
where p.票状态 = '票状态已审核' and p.日期 >= @p0 and p.日期 < @p1 ";

        private static object[] 排行参数(DateTime dt_起始, DateTime dt_截止, params object[] more)
        {
            // Builds the parameter array @p0, @p1, @p2…: the start date, the day after the end
            // date, then the extra values in order. The SQL uses "日期 < @p1", so the whole end day
            // is included whatever the time of day; an end day D becomes D+1 as yyyy-MM-dd.
            object[] values = new object[2 + more.Length];
            values[0] = dt_起始.ToString("yyyy-MM-dd");
            values[1] = dt_截止.Date.AddDays(1).ToString("yyyy-MM-dd");
            more.CopyTo(values, 2);
            return values;
        }

        /// <summary>商品销售排行: 分类编号 prefix and 编码 (条码/品名/拼音码) filter; 区分供应商 splits each goods by the line's supplier.</summary>
        public DataSet Select_销售排行_商品(DateTime dt_起始, DateTime dt_截止, string str_分类编号, string str_编码, bool is区分供应商)
        {
            // When goods are split by supplier, the supplier columns are added to the grouping.
            // Otherwise constant supplier columns are selected and each goods item is one row.
            string sup = is区分供应商 ? ", s.帐供应商ID, v.名称" : "";
            string sql = "select g.商品ID, g.条码, g.商家编码, g.品名, g.规格, g.单位, g.品牌, g.零售价 as 售价, t.名称 as 分类, "
                + (is区分供应商 ? "s.帐供应商ID as 供应商ID, v.名称 as 供应商名称, " : "0 as 供应商ID, '' as 供应商名称, ")
                + "sum(s.数量) as 销售量, sum(s.销售金额) as 销售额, sum(s.利润) as 利润, "
                + "case when sum(s.销售金额) = 0 then 0 else round(sum(s.利润) * 100 / sum(s.销售金额), 2) end as 利润率"
                + str_销售排行_帐 + "and coalesce(g.分类编号, '') like @p2 and (g.条码 like @p3 or g.品名 like @p3 or g.拼音码 like @p3)"
                + " group by g.商品ID, g.条码, g.商家编码, g.品名, g.规格, g.单位, g.品牌, g.零售价, t.名称" + sup
                + " order by 销售量 desc, 销售额 desc";
            // @p2 is a prefix match on the category code, and @p3 is a contains match on 条码, 品名 or
            // 拼音码. Null inputs become "", so "%" matches everything.
            return ParamSql.GetDataSet(sql, 排行参数(dt_起始, dt_截止, (str_分类编号 ?? "") + "%", "%" + (str_编码 ?? "") + "%"));
        }

        /// <summary>分类销售排行: one row per goods category under the 分类编号 prefix.</summary>
        public DataSet Select_销售排行_分类(DateTime dt_起始, DateTime dt_截止, string str_分类编号)
        {
            // Rows whose goods have no category code are grouped under "". 利润率 uses the same
            // percentage and zero guard as the goods ranking.
            string sql = "select coalesce(g.分类编号, '') as 分类编号, coalesce(t.名称, '') as 分类排行, sum(s.数量) as 销售量, sum(s.销售金额) as 销售额, "
                + "sum(s.成本金额) as 成本金额, sum(s.利润) as 利润, case when sum(s.销售金额) = 0 then 0 else round(sum(s.利润) * 100 / sum(s.销售金额), 2) end as 利润率"
                + str_销售排行_帐 + "and coalesce(g.分类编号, '') like @p2 group by g.分类编号, t.名称 order by 销售额 desc";
            return ParamSql.GetDataSet(sql, 排行参数(dt_起始, dt_截止, (str_分类编号 ?? "") + "%"));
        }

        /// <summary>顾客销售排行: 顾客名称/拼音码 filter; is按优惠额 orders by the slips' 优惠额 instead of the amount.</summary>
        public DataSet Select_销售排行_顾客(DateTime dt_起始, DateTime dt_截止, string str_顾客, bool is按优惠额)
        {
            string sql = "select p.顾客ID, coalesce(c.顾客名称, '') as 顾客名称, c.所属区域, c.联系电话, c.顾客地址, c.顾客备注 as 备注, "
                + "sum(s.数量) as 销售量, sum(s.销售金额) as 销售额, sum(s.利润) as 利润, "
                + "case when sum(s.销售金额) = 0 then 0 else round(sum(s.利润) * 100 / sum(s.销售金额), 2) end as 利润率, "
                + "(select coalesce(sum(x.优惠额), 0) from 销售票 x where x.顾客ID = p.顾客ID and x.票状态 = '票状态已审核' and x.日期 >= @p0 and x.日期 < @p1) as 优惠额"
                + str_销售排行_帐 + "and (coalesce(c.顾客名称, '') like @p2 or coalesce(c.拼音码, '') like @p2)"
                + " group by p.顾客ID, c.顾客名称, c.所属区域, c.联系电话, c.顾客地址, c.顾客备注 order by " + (is按优惠额 ? "优惠额" : "销售额") + " desc";
            return ParamSql.GetDataSet(sql, 排行参数(dt_起始, dt_截止, "%" + (str_顾客 ?? "") + "%"));
        }

        /// <summary>销售排行的票: the customer's slips in the range.</summary>
        public DataSet Select_销售排行_票(DateTime dt_起始, DateTime dt_截止, int int_顾客ID)
        {
            // Uses the same approved-only, end-day-inclusive range as the rankings, with @p2 set
            // to the customer ID. Newest slips come first.
            string sql = @"select p.销售票ID, p.日期, p.票号, c.顾客名称, c.所属区域 as 顾客所属区域, p.品种数, p.销售金额, p.收款额, p.优惠额 as 抹零, p.欠款额, p.利润,
    p.收银, p.业务员, p.收款员, p.付款说明, p.销售方式, p.单据号, p.备注
from 销售票 p left join 顾客表 c on c.顾客ID = p.顾客ID
where p.票状态 = '票状态已审核' and p.日期 >= @p0 and p.日期 < @p1 and p.顾客ID = @p2 order by p.日期 desc, p.销售票ID desc";
            return ParamSql.GetDataSet(sql, 排行参数(dt_起始, dt_截止, int_顾客ID));
        }

        /// <summary>销售排行的帐: the sales lines of one customer (列名 顾客ID) or of one goods category (列名 分类编号).</summary>
        public DataSet Select_销售排行_帐(DateTime dt_起始, DateTime dt_截止, string str_列名, object value)
        {
            string sql = "select s.商品ID, p.日期, p.票号, c.顾客名称 as 顾客, c.顾客名称, p.顾客ID, g.品名, g.规格, g.单位, g.条码, g.品牌, g.零售价, g.副单位, "
                + "s.数量, s.进价, s.卖价, s.卖价 as 单价, s.销售金额, s.销售金额 as 金额, s.利润, s.副数量, s.批号, s.序列号, s.时间, l.仓库名称, p.业务员, p.收款员, p.付款方式, p.销售方式"
                + str_销售排行_帐
                + (str_列名 == "分类编号" ? "and coalesce(g.分类编号, '') = @p2" : "and p.顾客ID = @p2") + " order by p.日期 desc, s.销售帐ID desc";
            return ParamSql.GetDataSet(sql, 排行参数(dt_起始, dt_截止, value));
        }
        #endregion
        #region 业务员报表
        /// <summary>
        /// 已审核的销售票（日期含两端）按业务员汇总；b_已收款 时只计有收款的票。业务员编码、yywid 都是票上的业务员名。
        /// 毛利 = 利润，优惠后利润 = 利润 - 优惠额，限价利润 = (卖价 - 商品普通限价) × 数量。
        /// </summary>
        public DataSet Select_业务员销售汇总(string str_起始日期, string str_截止日期, bool b_已收款)
        {
            // The date range compares the first 10 characters of 日期 as text, so the arguments must
            // be in the same yyyy-MM-dd form for the range to be correct. Slips with no
            // salesperson are grouped under "".
            string sql = "select coalesce(p.业务员, '') as 业务员编码, coalesce(p.业务员, '') as yywid, count(*) as 单据数, sum(p.销售金额) as 销售金额, sum(p.成本金额) as 成本金额,"
                + " sum(p.利润) as 毛利, sum(p.利润 - p.优惠额) as 优惠后利润, sum(p.收款额) as 收款金额, 0.0 as 利润率,"
                + " sum(coalesce((select sum((s.卖价 - g.普通限价) * s.数量) from Soldalix_Out s join zyh_商品资料 g on g.商品ID = s.商品ID where s.销售票ID = p.销售票ID), 0)) as 限价利润"
                + " from 销售票 p where p.票状态 = '票状态已审核' and substr(p.日期, 1, 10) >= @p0 and substr(p.日期, 1, 10) <= @p1" + (b_已收款 ? " and p.收款额 > 0" : "")
                + " group by coalesce(p.业务员, '') order by sum(p.销售金额) desc";
            return ParamSql.GetDataSet(sql, str_起始日期, str_截止日期);
        }

        /// <summary>一个业务员在日期内（含两端）的销售票；b_已收款 时只列有收款的票。</summary>
        public DataSet Select_业务员销售票(string str_起始日期, string str_截止日期, string str_业务员, bool b_已收款)
        {
            string sql = "select p.销售票ID as 票ID, p.销售票ID as 详细ID, '销售' as 详细类型, p.票号, p.日期, p.付款方式 as 收款方式, p.销售金额 as 金额合计, p.成本金额 as 成本合计,"
                + " p.利润 as 毛利润合计, p.利润 - p.优惠额 as 毛利, p.收款额 as 详细金额, p.欠款额, p.优惠额"
                + " from 销售票 p where p.票状态 = '票状态已审核' and substr(p.日期, 1, 10) >= @p0 and substr(p.日期, 1, 10) <= @p1 and coalesce(p.业务员, '') = @p2"
                + (b_已收款 ? " and p.收款额 > 0" : "") + " order by p.日期, p.销售票ID";
            return ParamSql.GetDataSet(sql, str_起始日期, str_截止日期, str_业务员);
        }

        /// <summary>日期内（含两端）的销售明细，业务员或商品ID 为 null 时不限。</summary>
        public DataSet Select_业务员销售明细(string str_起始日期, string str_截止日期, string str_业务员, string str_商品ID)
        {
            string sql = "select s.销售帐ID, p.票号, p.日期, coalesce(p.业务员, '') as 业务员, s.商品ID, g.品名, g.规格, s.数量, s.卖价, s.销售金额 as 金额, s.销售金额, s.利润"
                + " from Soldalix_Out s join 销售票 p on p.销售票ID = s.销售票ID left join zyh_商品资料 g on g.商品ID = s.商品ID"
                + " where p.票状态 = '票状态已审核' and substr(p.日期, 1, 10) >= @p0 and substr(p.日期, 1, 10) <= @p1"
                + " and (@p2 is null or coalesce(p.业务员, '') = @p2) and (@p3 is null or s.商品ID = @p3) order by p.日期, s.销售帐ID";
            return ParamSql.GetDataSet(sql, str_起始日期, str_截止日期, str_业务员, str_商品ID);
        }

        /// <summary>日期内（含两端）按商品汇总的销售：编号 是商品ID。</summary>
        public DataSet Select_单品销售汇总(string str_起始日期, string str_截止日期)
        {
            string sql = "select s.商品ID as 编号, g.品名, g.规格, sum(s.数量) as 数量, sum(s.销售金额) as 销售金额, sum(s.利润) as 利润"
                + " from Soldalix_Out s join 销售票 p on p.销售票ID = s.销售票ID left join zyh_商品资料 g on g.商品ID = s.商品ID"
                + " where p.票状态 = '票状态已审核' and substr(p.日期, 1, 10) >= @p0 and substr(p.日期, 1, 10) <= @p1"
                + " group by s.商品ID, g.品名, g.规格 order by sum(s.销售金额) desc";
            return ParamSql.GetDataSet(sql, str_起始日期, str_截止日期);
        }
        #endregion
        #region 顾客欠款提醒
        /// <summary>日期早于 str_日期 的销售票仍欠款的顾客，欠款合计大于 dec_金额 的。</summary>
        public DataSet RefreshClientFee_Data(string str_日期, decimal dec_金额)
        {
            // Sums 欠款额 per customer over approved slips dated strictly before str_日期 and keeps
            // customers whose total is above dec_金额. The largest debts come first.
            string sql = "select c.顾客ID, c.顾客名称, sum(p.欠款额) as 欠款金额, c.联系电话, c.顾客地址, c.顾客备注, ct.类型名称 as 顾客类型, c.所属区域, c.积分, c.拼音码, c.条码"
                + " from 销售票 p join 顾客表 c on c.顾客ID = p.顾客ID left join CustomerType ct on ct.顾客类型ID = c.顾客类型ID"
                + " where p.欠款额 > 0 and p.票状态 = '票状态已审核' and substr(p.日期, 1, 10) < @p0"
                + " group by c.顾客ID, c.顾客名称, c.联系电话, c.顾客地址, c.顾客备注, ct.类型名称, c.所属区域, c.积分, c.拼音码, c.条码 having sum(p.欠款额) > @p1 order by sum(p.欠款额) desc";
            // The threshold is passed as a double parameter, not as a decimal.
            return ParamSql.GetDataSet(sql, str_日期, (double)dec_金额);
        }
        #endregion
    }
}
