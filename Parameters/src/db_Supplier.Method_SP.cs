/*
 * Supplier data access for the purchasing side. Each method builds a T-SQL string and runs it
 * through dbFunction, which returns a bool for updates or a DataSet for queries. Condition,
 * assignment and filter arguments are raw SQL fragments that are placed into the statement
 * verbatim, so callers must pass valid SQL for that position. Shared inputs outside the class are
 * the display limit in Frame.global_Set and the purchase-receipt filter from Biz_Common.
 */
using System;
using System.Linq;
using System.Data;

using Frame;
using Frame.Database;

namespace Parameters
{
    /// <summary>
    /// 采购供应商资料查询
    /// </summary>
    public partial class db_Supplier : base_db
    {
        /// <summary>
        /// 更新供应商默认值表数据
        /// </summary>
        public bool UpdateDefaultValueForTable()
        {
            // The statement has no WHERE, so it rewrites every supplier row. 供应商分类 gets the
            // smallest category ID among rows that have id=1, a null 上级名称, or a 上级名称 starting with
            // '['. In each price CASE, Charindex returns a position greater than 0 when the label
            // is found, and casting that to bit gives 1. The labels are tested in order 一价 to 四价,
            // so a 基础档案 containing both '二价' and '三价' yields 2. With no label, or a null 基础档案, the
            // column keeps its value. An empty 默认档案 becomes '无', and 缺省供应商 becomes 1 only when
            // '缺省' appears.
            string sql = @"update 供应商资料 
set 供应商分类 = ( select min(ID) from 供应商分类 where ( id=1       
                     or 上级名称 is null or left(上级名称,1)='['   )  ),
getPrice_deno   = case Cast(Charindex('一价',基础档案) as bit) when 1 then 1 
 else case Cast(Charindex('二价',基础档案) as bit) when 1 then 2 
 else case Cast(Charindex('三价',基础档案) as bit) when 1 then 3 
 else case Cast(Charindex('四价',基础档案) as bit) when 1 then 4 
 else getPrice_deno   
  END END END END, 
getPrice_decimal= case Cast(Charindex('一价',基础档案) as bit) when 1 then 1 
 else case Cast(Charindex('二价',基础档案) as bit) when 1 then 2 
 else case Cast(Charindex('三价',基础档案) as bit) when 1 then 3 
 else case Cast(Charindex('四价',基础档案) as bit) when 1 then 4 
 else getPrice_decimal  END  END END END,
           默认档案 = case 默认档案 when '' then '无' else 默认档案 end,
           缺省供应商=case Cast(Charindex('缺省',基础档案) as bit) when 1 then 1 else 0 end";

            // The result is dbFunction's success flag, passed through unchanged.
            return dbFunction.ExecuteSQL(sql);
        }
        
        /// <summary>
        /// 采购供应商付款统计
        /// </summary>
        public DataSet Select_采购排行(string cond)
        {
            string sql;
            // Each purchase order is paired with V_进货单_Control rows whose 来源类型 is '采购订单'. 采购会计师 is
            // filled only when at least one row has 审核 = 1. Because an aggregate is selected next
            // to 顾客供应商ID, cond must supply a matching GROUP BY after its predicate for SQL Server
            // to accept the query.
            sql = @"
select V_进货单_Control.顾客供应商ID, 采购会计师=case when max(cast(审核 as int))=1 then max(会计师) else '' end
from 采购单 
left join V_进货单_Control on 采购单.采购单ID=V_进货单_Control.来源ID and V_进货单_Control.来源类型='采购订单'
left join 供应商资料 on V_进货单_Control.顾客供应商ID=供应商资料.供应商ID
where {0}";
            // string.Replace is used instead of string.Format, so braces inside cond are not
            // treated as format items.
            sql = sql.Replace("{0}", cond);

            DataSet dsTmp = dbFunction.GetDataSet(sql);
            DataView dv;

            // A null DataSet from dbFunction is passed on to the caller as null. No empty table is
            // built in its place.
            if (dsTmp != null)
            {
                dv = new DataView(dsTmp.Tables[0]);
            }
            else 
            { return null; }

            // Sorting is done in memory on the first returned table. ToTable then copies the rows
            // in sorted order into a new table, which has no owning DataSet and can therefore be
            // added to a fresh one.
            dv.Sort = "顾客供应商ID";
            DataSet ds = new DataSet();
            ds.Tables.Add(dv.ToTable());
            return ds;
        }

        /// <summary>
        /// 采购供应商分类查询
        /// </summary>
        public DataSet Select_供应商分类()
        {
            // Rows come back ordered by 节点路径. Since_WEID and Since_WEID2 are renamed to the 来自标记
            // columns that callers read.
            string sql = " select ID,名称,父ID,上级名称,层数,节点路径,Since_WEID 来自标记,节点完整性,Since_WEID2 来自标记2 from 供应商分类 order by 节点路径";
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        ///采购供应商查询
        /// </summary>
        public DataSet Select_供应商(string cond)
        {
            // "[top]" is a placeholder resolved below. cond follows the view name directly, so it
            // may hold a WHERE clause.
            string sql = "select [top] 0 序,供应商ID, 名称,拼音码, 账号, 税号, 预付款 from V_供应商_权限 " + cond;

            // A display count of 0 removes the placeholder, so all rows are returned. A count of
            // 50 produces "select top 50 0 序,...".
            sql = sql.Replace("[top]", Frame.global_Set.i顾客供应商显示数量 == 0 ? "" : "top " + Frame.global_Set.i顾客供应商显示数量);

            // ORDER BY 拼音码 is appended after cond only when the text "top " is present. With a row
            // limit set, cond must not carry its own ORDER BY, or the statement ends up with two.
            if (sql.Contains("top "))
            {
                sql = sql + " order by 拼音码";
            }

            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 采购供应商修改
        /// </summary>
        public bool Update_供应商(string cond_修改赋值, string str_供应商ID)
        {
            // cond_修改赋值 is the SET list, for example "名称='x', 拼音码='y'". str_供应商ID is inserted
            // without quotes, so it must already be a valid SQL literal.
            string sql = "update 供应商资料 set " + cond_修改赋值 + " where 供应商ID = " + str_供应商ID;
            return dbFunction.ExecuteSQL(sql);
        }

        /// <summary>
        /// 供应商资料查询
        /// </summary>
        public DataSet Select_供应商资料(string cond)
        {
            // Many columns are renamed to display aliases such as 供应商单位名称 and 供应商余额. Several are
            // also returned under their raw names, so callers can use either form. cond goes after
            // the table name and may hold WHERE or ORDER BY.
            string sql = " select 供应商ID 供应商账号标识,拼音码,名称 供应商单位名称,单位传真 供应商单位传真, 单位电话 供应商单位电话"
                       + ",公司地址 供应商地址,地址 供应商出货地址,电子邮件 供应商电子邮件,供应商备注, 默认资产分类ID,默认档案,预付款 供应商余额,预付款额度 信用额度,期初预付额,已停用 供应商已停用,价格备注 供应商价格备注"
                       + ",供应商分类 供应商分类标识,付款条件 供应商折扣,税号  供应商银行账号,传真,电子邮件,地址,价格备注,加价率算法,折扣率算法,加价规则计算项目,付款条件,更新时间,银行账号 ,前置信息,后缀信息"
                       + ",getPrice_deno,getPrice_decimal,Since_WEID 来自标记,Since_WEID2 来自标记2,拼音提示,税号"
                       + ",广告语,运输方式,默认跳转,跳转URL,模板信息,Copy_Code 抄袭值,新鲜度,价格类型,禁止特殊取价,最后单位成本计算方法 供应商定价基准,价格1 供应商价格1,价格2 供应商价格2,价格3 供应商价格3,价格4 供应商价格4"
                       + ",停用原因,邮编,合作开始日,距结款日,传真2,传真3,联系人2,电话2,电子邮件2,休息日,来源,需求量,期初欠款,省市区,od1 搜索依据,od2 账套系数" 
                       + " from 供应商资料 "+cond;
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// 查询供应商应付统计
        /// </summary>
        public DataSet Query_应付统计查询(string str_开始时间, string str_结束时间)
        {
            string sql;

            // Each supplier gets one row built from correlated subqueries, grouped by the column
            // suffix. No suffix and suffix 2 start at today's midnight, which is rebuilt by
            // casting a year-month-day string to datetime. Suffix 3 uses a fixed start literal up
            // to now. Suffix 6 starts on January 1 of this year, suffix 8 on the first of this
            // month, and suffix 7 uses a weekday expression that depends on the session's
            // @@datefirst. Suffix 4 covers yesterday from midnight to midnight plus 1/24 day minus
            // 0.00001 day, about 00:59:59. Suffix 5 uses the caller's range.
            sql = @"select 往来单位=f.顾客供应商ID,往来单位名称=f.顾客供应商名称,
1 日,1 月,1 年,1 周,1 累计,
 采购入库数量 =(select sum(数量) from  V_采购入库单  where (单据日期 >= cast(cast(year(getdate()) as varchar(30)) + '-' + cast(month(getdate()) as varchar(30)) + '-' + cast(day(getdate()) as varchar(30)) as datetime)) and(顾客供应商ID = f.供应商ID)),
 采购入库额 =(select sum(小计) from   V_采购入库单 where [0] = 1 and (单据日期 >= cast(cast(year(getdate()) as varchar(30)) + '-' + cast(month(getdate()) as varchar(30)) + '-' + cast(day(getdate()) as varchar(30)) as datetime)) and(顾客供应商ID = f.供应商ID)), 
 异常退货数额 =(select sum(数量*单价) from   V_采购入库单 where [0] = 0  and (单据日期 >= cast(cast(year(getdate()) as varchar(30)) + '-' + cast(month(getdate()) as varchar(30)) + '-' + cast(day(getdate()) as varchar(30)) as datetime)) and(顾客供应商ID = f.供应商ID)),
0 日3,0 月3, 0 年3, 0 周3,
 采购入库数量3=(select sum([2]) from  V_采购入库单  where  (单据日期 >= '2000-01-01' and 单据日期 <= getdate()) and(顾客供应商ID = f.供应商ID)),
 采购入库额3=(select sum([4]) from  V_采购入库单  where  (单据日期 >= '2000-01-01' and 单据日期 <= getdate()) and(顾客供应商ID = f.供应商ID)),
 异常退货数额3=(select sum([3]) from   V_采购入库单 where  (单据日期 >= '2000-01-01' and 单据日期 <= getdate()) and(顾客供应商ID = f.供应商ID)),
现金付款=(select sum([5]) from  V_进货单_Control  where  (单据日期 >= '2000-01-01' and 单据日期 <= getdate()) and(顾客供应商ID = f.供应商ID)),
 退多付款=(select sum(cvs优惠额) from  V_进货单_Control  where  (单据日期 >= '2000-01-01' and 单据日期 <= getdate()) and(顾客供应商ID = f.供应商ID)),
0 日2,0 月2,0 年2,0 周2,
采购入库数量2=(select sum(数量) from  V_采购入库单  where [0] = 1 and (单据日期 >= cast(cast(year(getdate()) as varchar(30)) + '-' + cast(month(getdate()) as varchar(30)) + '-' + cast(day(getdate()) as varchar(30)) as datetime)) and(顾客供应商ID = f.供应商ID)),
采购入库额2=(select sum(小计) from  V_采购入库单 where [0] = 1 and (单据日期 >= cast(cast(year(getdate()) as varchar(30)) + '-' + cast(month(getdate()) as varchar(30)) + '-' + cast(day(getdate()) as varchar(30)) as datetime)) and(顾客供应商ID = f.供应商ID)),
 异常退货数额2=(select sum(数量*单价) from   V_采购入库单 where [0] = 0 and (单据日期 >= cast(cast(year(getdate()) as varchar(30)) + '-' + cast(month(getdate()) as varchar(30)) + '-' + cast(day(getdate()) as varchar(30)) as datetime)) and(顾客供应商ID = f.供应商ID)),
 现金付款2=(select sum(cvs现金额) from   V_进货单_Control where (单据日期 >= cast(cast(year(getdate()) as varchar(30)) + '-' + cast(month(getdate()) as varchar(30)) + '-' + cast(day(getdate()) as varchar(30)) as datetime)) and(顾客供应商ID = f.供应商ID)), 
 退多付款2=(select sum(cvs优惠额) from   V_进货单_Control where (单据日期 >= cast(cast(year(getdate()) as varchar(30)) + '-' + cast(month(getdate()) as varchar(30)) + '-' + cast(day(getdate()) as varchar(30)) as datetime)) and(顾客供应商ID = f.供应商ID)),
1 日6,1 月6,1 年6,1 周6,
采购入库数量6=(select sum(数量) from  V_采购入库单  where [0] = 1 and (单据日期 >= cast(cast(DATEPART(year,dateadd(yy,0,getdate())) as varchar(30)) + '-1-1' as datetime)) and(顾客供应商ID = f.供应商ID)),
采购入库额6=(select sum(小计) from  V_采购入库单 where [0] = 1 and (单据日期 >= cast(cast(DATEPART(year,dateadd(yy,0,getdate())) as varchar(30)) + '-1-1' as datetime)) and(顾客供应商ID = f.供应商ID)),
异常退货数额6=(select sum(数量*单价) from   V_采购入库单 where [0] = 0 and (单据日期 >= cast(cast(DATEPART(year,dateadd(yy,0,getdate())) as varchar(30)) + '-1-1' as datetime)) and(顾客供应商ID = f.供应商ID)),
现金付款6=(select sum(cvs现金额) from   V_进货单_Control  where (单据日期 >= cast(cast(DATEPART(year,dateadd(yy,0,getdate())) as varchar(30)) + '-1-1' as datetime)) and(顾客供应商ID = f.供应商ID)),
退多付款6=(select sum(cvs优惠额) from   V_进货单_Control where (单据日期 >= cast(cast(DATEPART(year,dateadd(yy,0,getdate())) as varchar(30)) + '-1-1' as datetime)) and(顾客供应商ID = f.供应商ID)),
1 日7,1 月7,1 年7,1 周7,
采购入库数量7=(select sum(数量) from  V_采购入库单  where [0] = 1 and (单据日期 <= getdate() and 单据日期 >= cast(convert(char(10),(datepart(dw,getdate()) + 5 + @@datefirst) % 7 + 2,126) + ' ' + convert(char(8), getdate(),108) as datetime)) and(顾客供应商ID = f.供应商ID)),
采购入库额7=(select sum(小计) from  V_采购入库单 where [0] = 1 and (单据日期 <= getdate() and 单据日期 >= cast(convert(char(10),(datepart(dw,getdate()) + 5 + @@datefirst) % 7 + 2,126) + ' ' + convert(char(8), getdate(),108) as datetime)) and(顾客供应商ID = f.供应商ID)),
异常退货数额7=(select sum(数量*单价) from   V_采购入库单 where [0] = 0  and (单据日期 <= getdate() and 单据日期 >= cast(convert(char(10),(datepart(dw,getdate()) + 5 + @@datefirst) % 7 + 2,126) + ' ' + convert(char(8), getdate(),108) as datetime)) and(顾客供应商ID = f.供应商ID)),
现金付款7=(select sum(cvs现金额) from   V_进货单_Control  where (单据日期 <= getdate() and 单据日期 >= cast(convert(char(10),(datepart(dw,getdate()) + 5 + @@datefirst) % 7 + 2,126) + ' ' + convert(char(8), getdate(),108) as datetime)) and(顾客供应商ID = f.供应商ID)),
退多付款7=(select sum(cvs优惠额) from   V_进货单_Control  where (单据日期 <= getdate() and 单据日期 >= cast(convert(char(10),(datepart(dw,getdate()) + 5 + @@datefirst) % 7 + 2,126) + ' ' + convert(char(8), getdate(),108) as datetime)) and(顾客供应商ID = f.供应商ID)),
1 日8,1 月8,1 年8,1 周8,
采购入库数量8=(select sum(数量) from  V_采购入库单  where [0] = 1 and (单据日期 >= cast(cast(DATEPART(year,dateadd(yy,0,getdate())) as varchar(30)) + '-' + cast(DATEPART(month,dateadd(mm,0,getdate())) as varchar(30)) + '-1 00:00:00.000' as datetime)) and(顾客供应商ID = f.供应商ID)),
采购入库额8=(select sum(小计) from  V_采购入库单 where [0] = 1 and (单据日期 >= cast(cast(DATEPART(year,dateadd(yy,0,getdate())) as varchar(30)) + '-' + cast(DATEPART(month,dateadd(mm,0,getdate())) as varchar(30)) + '-1 00:00:00.000' as datetime)) and(顾客供应商ID = f.供应商ID)),
异常退货数额8=(select sum(数量*单价) from   V_采购入库单 where [0] = 0 and (单据日期 >= cast(cast(DATEPART(year,dateadd(yy,0,getdate())) as varchar(30)) + '-' + cast(DATEPART(month,dateadd(mm,0,getdate())) as varchar(30)) + '-1 00:00:00.000' as datetime)) and(顾客供应商ID = f.供应商ID)),
现金付款8=(select sum(cvs现金额) from   V_进货单_Control  where (单据日期 >= cast(cast(DATEPART(year,dateadd(yy,0,getdate())) as varchar(30)) + '-' + cast(DATEPART(month,dateadd(mm,0,getdate())) as varchar(30)) + '-1 00:00:00.000' as datetime)) and(顾客供应商ID = f.供应商ID)),
退多付款8=(select sum(cvs优惠额) from   V_进货单_Control  where (单据日期 >= cast(cast(DATEPART(year,dateadd(yy,0,getdate())) as varchar(30)) + '-' + cast(DATEPART(month,dateadd(mm,0,getdate())) as varchar(30)) + '-1 00:00:00.000' as datetime)) and(顾客供应商ID = f.供应商ID)),
2 日4,2 月4,2 年4,2 周4,
采购入库数量4=(select sum(数量) from  V_采购入库单  where (单据日期 >= dateadd(day,datediff(day,0,getdate()) - 1,0)) and(单据日期 <= dateadd(day,datediff(day,0,getdate()) - 1,0) + 1/24.0 - 0.00001) and(顾客供应商ID = f.供应商ID)),
采购入库额4=(select sum(小计) from  V_采购入库单 where [0] = 1 and (单据日期 >= dateadd(day,datediff(day,0,getdate()) - 1,0)) and(单据日期 <= dateadd(day,datediff(day,0,getdate()) - 1,0) + 1/24.0 - 0.00001) and(顾客供应商ID = f.供应商ID)),
异常退货数额4=(select sum(数量*单价) from   V_采购入库单 where [0] = 0 and (单据日期 >= dateadd(day,datediff(day,0,getdate()) - 1,0)) and(单据日期 <= dateadd(day,datediff(day,0,getdate()) - 1,0) + 1/24.0 - 0.00001) and(顾客供应商ID = f.供应商ID)),
现金付款4=(select sum(cvs现金额) from   V_进货单_Control  where (单据日期 >= dateadd(day,datediff(day,0,getdate()) - 1,0)) and(单据日期 <= dateadd(day,datediff(day,0,getdate()) - 1,0) + 1/24.0 - 0.00001) and(顾客供应商ID = f.供应商ID)),
退多付款4=(select sum(cvs优惠额) from   V_进货单_Control where [0] = 0 and(单据日期 >= dateadd(day,datediff(day,0,getdate()) - 1,0)) and(单据日期 <= dateadd(day,datediff(day,0,getdate()) - 1,0) + 1/24.0 - 0.00001) and(顾客供应商ID = f.供应商ID)), 
0 日5,0 月5,0 年5,0 周5,
采购入库数量5=(select sum([2]) from  V_采购入库单  where  (单据日期 >= '{2}' and 单据日期 <= '{3}') and(顾客供应商ID = f.供应商ID)),
 采购入库额5=(select sum([4]) from  V_采购入库单  where   (单据日期 >= '{2}' and 单据日期 <= '{3}') and(顾客供应商ID = f.供应商ID)),
 异常退货数额5=(select sum([3]) from  V_采购入库单  where (单据日期 >= '{2}' and 单据日期 <= '{3}') and(顾客供应商ID = f.供应商ID)),
 现金付款5=(select sum([5]) from  V_进货单_Control  where  (单据日期 >= '{2}' and 单据日期 <= '{3}') and(顾客供应商ID = f.供应商ID)),
 退多付款5=(select sum([6]) from  V_进货单_Control  where  (单据日期 >= '{2}' and 单据日期 <= '{3}') and(顾客供应商ID = f.供应商ID))   
 from 供应商资料 f 
where f.供应商ID is not null and {1} order by 往来单位";
            // {3} and {2} sit inside quotes in the template, so only embedded apostrophes need
            // escaping. {1} is replaced last, so the filter text is never rescanned for the date
            // placeholders.
            sql = sql.Replace("{3}", QuoteLiteral(str_结束时间));
            sql = sql.Replace("{2}", QuoteLiteral(str_开始时间));
            // The filter follows "is not null and", so it must be a boolean predicate.
            sql = sql.Replace("{1}", Biz_Common.get_采购入库过滤条件());
            return dbFunction.GetDataSet(sql);
        }

        /// <summary>
        /// Doubling each apostrophe keeps the value a single T-SQL string literal, so "a'b" becomes
        /// "a''b". A null input stays null, and string.Replace then removes the placeholder,
        /// leaving an empty '' literal in the query.
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 供应商资料汇总
        /// </summary>
        public DataSet SelectSum_供应商金额(string cond)
        {
            // All rows matched by cond are added up into one row, and 已付额 and 欠款额 are renamed.
            // When no rows match, each sum is NULL rather than 0.
            string sql = "select 应付额=sum(应付额), 已付款额 = sum(已付额), 预付款=sum(预付款), 未付账款=sum(欠款额)from 供应商资料 " + cond;
            return dbFunction.GetDataSet(sql);
        }
    }
}
