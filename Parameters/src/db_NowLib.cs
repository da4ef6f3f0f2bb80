/*
 * Reads and writes the NowLib stock table and builds the stock, sales, payment, profit and report
 * queries that screens run against it and its related tables. Nearly every method assembles SQL
 * text, by concatenation or by replacing {marker} placeholders, then passes it to dbFunction (or
 * to ParamSql when @p0/@p1 values are bound) and returns the DataSet, scalar or bool result.
 * Condition strings from callers are spliced in verbatim. Each must already be valid SQL in the
 * form the method expects: a bare predicate after where, a fragment opening with AND, or a clause
 * opening with WHERE. Two global settings steer the text: Frame.global_Set.str_成本核算 adds a cost
 * column, and isAccessDatabase picks the update syntax. The class holds no fields of its own, so
 * its calls need no particular order.
 */
using System;
using System.Data;
using Frame.Database;
using Frame;

namespace Parameters
{
    /// <summary>
    /// Data access for NowLib stock rows. Methods differ mainly in which tables or views they join
    /// and where the caller's condition text lands in the SQL.
    /// </summary>
    public class db_NowLib : Frame.Database.base_db
    {
        /// <summary>
        /// Counts all NowLib rows, including rows whose quantity is zero.
        /// </summary>
        public int GetNowLibRows()
        {
            string str_cmd = "select count(*) from NowLib";
            return dbFunction.GetIntValue_ThrowException(str_cmd);
        }

        /// <summary>
        /// 按查询条件得到库存记录
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>符合条件的库存记录</returns>
        public DataSet GetNowLibByCond(string cond)
        {
            // Uses detail mode with no top, having or virtual stock. The empty cond2 becomes 1=1
            // inside the overload, so cond is the only filter.
            return GetNowLibByCond("", cond, "", true,false, "", "");                                                                                                    
        }

        /// <summary>
        /// 按查询条件得到有库存商品及不计库存商品
        /// </summary>
        /// <param name="cond">条件</param>
        /// <returns>符合条件的库存记录</returns>
        public DataSet Get_有库存商品及不计库存商品(string cond)
        {
            // 库存管理方式 takes the first matching branch, so a row with any 序列号 is '序列号' even when
            // 控制有效期 is 0. 库存状况 compares NowLib.数量 with the text '0': 库存数量 0 with 数量 '5' gives
            // '库存不足', both zero gives '0', and anything else gives '库存充足'. cond directly follows
            // where, so it must not be empty.
            string str_cmd = @"
select
    NowLib.*,
    商品.控制有效期 as 控制有效期,
    采方.全称 as 供应商,
    库存管理方式 =
    case
        when 序列号 is not null then '序列号'
        when 商品.控制有效期 = 0 then '批次管理'
        else '效期管理'
    end,
    case
        when NowLib.库存数量 = 0 and NowLib.数量 <> '0' then '库存不足'
        when NowLib.库存数量 = 0 and NowLib.数量 = '0' then '0'
        else '库存充足'
    end as 库存状况
from
    NowLib 
        left join (select 商品ID, 商品.控制有效期 from 商品) as 商品 on NowLib.商品ID = 商品.商品ID
        left join 采方 on NowLib.供应商ID = 采方.采方ID
where " + cond;
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// Two query shapes share one tail of replacements. Detail mode lists NowLib rows one by
        /// one; summary mode groups them. str_top is the row-count text, str_Having must carry its
        /// own having keyword, and an empty str_cond2 becomes 1=1.
        /// </summary>
        public DataSet GetNowLibByCond(string str_top, string str_cond, string str_Having, bool is_明细查询, bool is_显示虚拟库存,
                                        string type_虚拟库存显示方式, string str_cond2)
        {
            string str_cmd = "";
            // The detail text has no {having} marker, so str_Having is not used in this shape.
            // Rows carry 0 as isMajor and are ordered by 销完日期.
            if (is_明细查询)
            {
                str_cmd = @"select {top} NowLib.库存ID,NowLib.批号, NowLib.数量, NowLib.平均进价, 
                     NowLib.入库日期, NowLib.销完日期, NowLib.备注,
    0 as isMajor, 商品.是否计算库存,
    商品.商品ID,
    商品.类别名称,
    商品.规格型号, 商品.执行标准,
    商品.供货价,
    商品.零售价,
    商品.会员价,
    商品.控制有效期,
    商品.商品名称,商品.进货价,商品.单位名称,商品.副单位名称, 副数量, 序列号, 供应商ID,有效期, NowLib.不含税进价{成本} from NowLib 
left join (select 商品ID, 类别名称, 规格型号, 执行标准, 供货价, 零售价, 会员价, 是否计算库存, 控制有效期,
                           商品名称,进货价,单位名称,副单位名称,商品.采购价 from 商品)
as 商品 on NowLib.商品ID = 商品.商品ID 
where {cond} and {cond2}
order by NowLib.销完日期 ";
            }
            else
            {
                // Rows are grouped by 商品ID, 仓库ID, 批号 and 平均进价 plus the joined goods and supplier
                // columns. Two NowLib rows of the same goods and batch with different 平均进价
                // therefore stay as two result rows. 库存数量 sums whatever expression replaces {数量}.
                str_cmd = @"select {top}
    NowLib.商品ID,
    NowLib.仓库ID,
    NowLib.批号,
    NowLib.平均进价,
    sum({数量}) as 库存数量,
    sum(NowLib.副数量) as 库存副数量{虚拟库存列}{实际库存列}{成本},
    商品.助记符,
    商品.商品编码,
    商品.类别名称,
    商品.规格型号,
    商品.执行标准,
    商品.供货价,
    商品.零售价,
    商品.会员价,
    商品.是否计算库存,
    商品.控制有效期,
    商品.商品名称,
    商品.进货价,
    商品.单位名称,
    商品.副单位名称,
    商品.换算系数,
    商品.批发价,
    商品.product,
    商品.model,
    商品.采购价,
    商品.商家编码,
    商品.零售发票,
    商品.存放地点,
    采方.全称 as 供应商
from
    NowLib 
        left join (select 商品ID, 商品.助记符,商品.商品编码,商品.类别名称,商品.规格型号,商品.执行标准,商品.供货价,商品.零售价,商品.会员价, 商品.是否计算库存, 
                    商品.控制有效期,商品.商品名称, 商品.进货价, 商品.单位名称, 商品.副单位名称, 商品.换算系数, 商品.批发价, 商品.product,商品.model,商品.采购价,
                    商品.商家编码, 商品.零售发票, 商品.存放地点, 商品.虚拟库存 
                              from 商品) as 商品 on NowLib.商品ID = 商品.商品ID
        left join 采方 on NowLib.供应商ID = 采方.采方ID
where {cond} and {cond2}
group by 
    NowLib.商品ID, NowLib.仓库ID, NowLib.批号, NowLib.平均进价,
    商品.助记符,商品.商品编码,商品.类别名称,商品.规格型号,商品.执行标准,商品.供货价,商品.零售价,商品.会员价, 商品.是否计算库存, 
                    商品.控制有效期,商品.商品名称, 商品.进货价, 商品.单位名称, 商品.副单位名称, 商品.换算系数, 商品.批发价, 商品.product,商品.model,商品.采购价,
                    商品.商家编码, 商品.零售发票, 商品.存放地点, 采方.全称
{having}";
                string str_虚拟库存列 = @", max(商品.虚拟库存) as 虚拟库存";
                string str_实际库存列 = @", sum(NowLib.数量) as 实际库存";
                // With the flag set, the mode text picks the quantity expression and the extra
                // columns. Example: with '实际加虚拟库存', a row with NowLib.数量 5 and a NULL 虚拟库存
                // contributes 5 + 0 = 5. The result also gets 虚拟库存 (max) and 实际库存 (plain sum)
                // columns.
                if (is_显示虚拟库存)
                {
                    if (type_虚拟库存显示方式 == "虚拟库存")
                    {
                        // In 虚拟库存 mode, goods with 是否计算库存 = 1 contribute 商品.虚拟库存 in place of their
                        // own 数量. The real quantity sum moves to the 实际库存 column.
                        str_cmd = str_cmd.Replace("{数量}", "case when 商品.是否计算库存 = 1 then 商品.虚拟库存 else NowLib.数量 end");
                        str_cmd = str_cmd.Replace("{虚拟库存列}", "");
                        str_cmd = str_cmd.Replace("{实际库存列}", str_实际库存列);
                    }
                    if (type_虚拟库存显示方式 == "实际库存")
                    {
                        str_cmd = str_cmd.Replace("{数量}", "NowLib.数量");
                        str_cmd = str_cmd.Replace("{虚拟库存列}", str_虚拟库存列);
                        str_cmd = str_cmd.Replace("{实际库存列}", "");
                    }
                    if (type_虚拟库存显示方式 == "实际加虚拟库存")
                    {
                        str_cmd = str_cmd.Replace("{数量}", "NowLib.数量 + isnull(商品.虚拟库存, 0)");
                        str_cmd = str_cmd.Replace("{虚拟库存列}", str_虚拟库存列);
                        str_cmd = str_cmd.Replace("{实际库存列}", str_实际库存列);
                    }
                }
                // These replacements act when the flag is off or the mode text matches none of the
                // three, because the markers are still present. They then get plain 数量 and no
                // extra columns. After a branch has run, the markers are gone and these calls
                // change nothing.
                str_cmd = str_cmd.Replace("{数量}", "数量");
                str_cmd = str_cmd.Replace("{虚拟库存列}", "");
                str_cmd = str_cmd.Replace("{实际库存列}", "");
            }

            // The 成本单价 column appears only when the global cost method text equals the name of
            // 移动加权平均法. Otherwise the marker vanishes and the column list closes without it.
            if (Frame.global_Set.str_成本核算 == Frame.Type_成本核算.移动加权平均法.ToString())
                str_cmd = str_cmd.Replace("{成本}", ", NowLib.平均进价 as 成本单价");
            else
                str_cmd = str_cmd.Replace("{成本}", "");
            // A str_top of '100' becomes 'top 100'. An empty or null value removes the marker.
            if (!string.IsNullOrEmpty(str_top))
                str_cmd = str_cmd.Replace("{top}", "top " + str_top);
            else
                str_cmd = str_cmd.Replace("{top}", "");
            // {cond} has no default, so str_cond must be a full predicate. An empty str_Having
            // drops the having clause.
            str_cmd = str_cmd.Replace("{cond}", str_cond);
            str_cmd = str_cmd.Replace("{having}", str_Having);
            str_cmd = str_cmd.Replace("{cond2}", str_cond2 == "" ? "1=1" : str_cond2);
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 批次库存查询
        /// </summary>
        /// <param name="cond">条件</param>
        public DataSet Select_批次库存(string cond)
        {
            string str_cmd = "select NowLib.* from NowLib where " + cond;
            return dbFunction.GetDataSet(str_cmd);
        }

        public DataSet GetNowLibMessage_ByCond(string cond)
        {
            // Rows need 商品ID > 0 and are ordered by 商品ID, highest first. cond is joined with and,
            // so it cannot be empty.
            string str_cmd = "select * from NowLib where 商品ID > 0 and " + cond + " order by 商品ID desc";
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 分类分组
        /// </summary>
        public DataSet Select_分类分组(string str_cond)
        {
            // Sums 库存数量 from Get_库存商品 per 类别大类. The inner join drops stock rows whose 类别ID has no
            // 商品类别 match. str_cond may refer to columns of both sources.
            string str_cmd = @" select
    商品类别.类别大类, sum(库存数量) as 库存数量sum
from
    [Get_库存商品]
        inner join [商品类别] on [Get_库存商品].类别ID = [商品类别].类别ID";
            str_cmd += @" where " + str_cond + "";
            str_cmd += @"
group by
    商品类别.类别大类
order by 商品类别.类别大类";
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 仓库分组
        /// </summary>
        public DataSet Select_仓库分组(string str_cond)
        {
            // Same shape as Select_分类分组, grouped by warehouse name. Rows without a matching 仓库 are
            // dropped by the inner join.
            string str_cmd = @" select
    仓库.仓库名称, sum(库存数量) as 库存数量sum
from
    [Get_库存商品]
        inner join [仓库] on [Get_库存商品].仓库ID = [仓库].仓库ID";
            str_cmd += @" where " + str_cond + "";
            str_cmd += @"
group by
    仓库.仓库名称
order by 仓库.仓库名称";
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 获得商品资料列表 (商品速查): 未删除的商品, 别名 e, 带各仓库库存合计 总数量, 列名同速查窗口的表格;
        /// str_商品属性条件 以 e. 引用这些列 (商品状态 为 '正常' 或 '停用', 编码 是拼音码).
        /// str_库存条件 为 有库存/零库存/负库存 时按总数量过滤; str_仓库条件 以 NowLib. 限定计入的库存.
        /// 本程序没有虚拟库存, is_显示虚拟库存 等参数不起作用.
        /// </summary>
        public DataSet Get_商品资料列表(string str_商品属性条件, string str_库存条件, string str_仓库条件, bool is_显示虚拟库存,
                                        string type_虚拟库存显示方式, bool is_显示不计算库存的商品)
        {
            // 总数量 is a correlated sum over NowLib, limited by {仓库条件}. coalesce turns goods with no
            // stock rows into 0, so they still appear and match '零库存'. The outer filters run on
            // the derived table e, which is why attribute conditions use the e. prefix.
            string str_cmd = @"select e.* from (select g.商品ID, g.品名, g.规格, g.品牌, g.单位, g.零售价 as 售价, g.商品折扣,
    g.参考售价 as 参考售价1, g.参考价2 as 参考售价2, g.参考价3 as 参考售价3, g.普通限价, g.最低限价, g.特价,
    g.拼音码, g.拼音码 as 编码, g.条码, g.商家编码, t.名称 as 分类, g.商品备注 as 备注,
    case when g.已停用 = 0 then '正常' else '停用' end as 商品状态,
    coalesce((select sum(NowLib.数量) from NowLib where NowLib.商品ID = g.商品ID and {仓库条件}), 0) as 总数量
from zyh_商品资料 g left join GoodsType t on t.分类编号 = g.分类编号 where g.已删除 = 0) e
where {商品属性条件}
and {库存数量条件}
order by e.品名";
            str_cmd = str_cmd.Replace("{商品属性条件}", str_商品属性条件);
            // A blank or whitespace-only warehouse condition becomes 1=1, so the subquery's and
            // still has a right-hand side.
            if (str_仓库条件.Trim() == "")
                str_仓库条件 = "1=1";
            str_cmd = str_cmd.Replace("{仓库条件}", str_仓库条件);
            // Only the three exact texts add a quantity filter. Any other 库存条件, including empty,
            // adds none.
            if (str_库存条件 == "有库存")
                str_cmd = str_cmd.Replace("{库存数量条件}", "e.总数量 > 0");
            else if (str_库存条件 == "零库存")
                str_cmd = str_cmd.Replace("{库存数量条件}", "e.总数量 = 0");
            else if (str_库存条件 == "负库存")
                str_cmd = str_cmd.Replace("{库存数量条件}", "e.总数量 < 0");
            else
                str_cmd = str_cmd.Replace("{库存数量条件}", "1=1");
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 得到库存的列表，注意这里没有限制显示"计算库存"的商品
        /// </summary>
        public DataSet Get_当前库存列表(string str_库存属性条件, string str_库存条件, bool is_显示虚拟库存,
                                        string type_虚拟库存显示方式)
        {
            // Returns one row per NowLib row, joined to goods, warehouse and supplier. The left
            // joins keep stock rows whose goods, warehouse or supplier is missing, with NULLs in
            // those columns. {数量} fills a computed 数量 column, and NowLib.* still returns the
            // stored one.
            string str_cmd = @"select
case when 商品.是否计算库存 = 1 then '是' 
else '否' end as 是否计算库存,
商品.控制有效期,
{数量} as 数量{虚拟库存列}{实际库存列},
case 
    when 序列号 is not null then '序列号'
    when 商品.控制有效期 = 0 then '批次管理'
    else '效期管理'
end as 库存管理方式,
NowLib.*, 商品.商品名称,商品.类别名称,
商品.规格型号, 商品.执行标准, 
商品.供货价,
商品.零售价,
商品.会员价,
商品.进货价,商品.单位名称,商品.副单位名称,
采方.全称 as 供应商,
商品.类别名称 as 类别名称2,
Lib.仓库名称, Lib.仓库名称 as 仓库名称2
from [NowLib] 
left join 商品 on NowLib.商品ID = 商品.商品ID
left join Lib on Lib.仓库ID = NowLib.仓库ID
left join 采方 on 采方.采方ID = NowLib.供应商ID
where {库存属性条件}{库存条件}";
            string str_虚拟库存列 = @", 商品.虚拟库存 as 虚拟库存数量";
            string str_实际库存列 = @", NowLib.数量 as 实际库存数量";
            // Offers the same three display modes as GetNowLibByCond, applied per row. '虚拟库存'
            // shows 商品.虚拟库存 with the real quantity as 实际库存数量. '实际库存' shows NowLib.数量 with 虚拟库存数量
            // beside it.
            if (is_显示虚拟库存)
            {
                if (type_虚拟库存显示方式 == "虚拟库存")
                {
                    str_cmd = str_cmd.Replace("{数量}", "商品.虚拟库存");
                    str_cmd = str_cmd.Replace("{虚拟库存列}", "");
                    str_cmd = str_cmd.Replace("{实际库存列}", str_实际库存列);
                }
                else if (type_虚拟库存显示方式 == "实际库存")
                {
                    str_cmd = str_cmd.Replace("{数量}", "NowLib.数量");
                    str_cmd = str_cmd.Replace("{虚拟库存列}", str_虚拟库存列);
                    str_cmd = str_cmd.Replace("{实际库存列}", "");
                }
                else if (type_虚拟库存显示方式 == "实际加虚拟库存")
                {
                    str_cmd = str_cmd.Replace("{数量}", "NowLib.数量 + isnull(商品.虚拟库存, 0)");
                    str_cmd = str_cmd.Replace("{虚拟库存列}", str_虚拟库存列);
                    str_cmd = str_cmd.Replace("{实际库存列}", str_实际库存列);
                }
            }
            // Handles a cleared flag or an unknown mode: the markers left in place get plain 数量
            // and no extra columns.
            str_cmd = str_cmd.Replace("{数量}", "数量");
            str_cmd = str_cmd.Replace("{虚拟库存列}", "");
            str_cmd = str_cmd.Replace("{实际库存列}", "");
            str_cmd = str_cmd.Replace("{库存属性条件}", str_库存属性条件);
            // Only '零库存' and '负库存' add a filter; '有库存' or any other text keeps all rows.
            // str_库存属性条件 must be a full predicate, because nothing precedes it after where.
            if (str_库存条件 == "零库存")
                str_cmd = str_cmd.Replace("{库存条件}", " and NowLib.数量 = 0");
            else if (str_库存条件 == "负库存")
                str_cmd = str_cmd.Replace("{库存条件}", " and NowLib.数量 < 0");
            else
                str_cmd = str_cmd.Replace("{库存条件}", "");
        
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 根据条件得到库存商品的 数量 之和
        /// </summary>
        public decimal QueryLib_ShuLiang(string strCond)
        {
            // sum returns one row holding NULL when no row matches. How that NULL becomes a
            // decimal is decided by GetDecimalValue.
            string strcmd = "select sum(数量) from NowLib where " + strCond;
            return dbFunction.GetDecimalValue(strcmd);
        }

        /// <summary>
        /// 根据条件得到库存商品的 副数量 之和
        /// </summary>
        public decimal QueryLib_FuShuLiang(string strCond)
        {
            string strcmd = "select sum(副数量) from NowLib where " + strCond;
            return dbFunction.GetDecimalValue(strcmd);
        }

        /// <summary>
        /// 分库详细统计
        /// 随机抽查日盘点
        /// </summary>
        public DataSet Select_分库详细统计_日(string strCond)
        {
            // 供货价 falls back to 商品.供货价 when 批发价 is NULL. 实际数量 and 实际成本 add the count differences
            // to the 入成本汇总 figures. Because of the left joins, goods lacking a WmsInventoryCount
            // or 入成本汇总 row get NULL there, since NULL plus a number is NULL. The inner join on
            // NowLib yields one row per stock row of each goods.
            string str_cmd = @"select 商品.商品ID,商品类别.类别名称 as 商品类别名称,商品.商品名称,
[供货价] = 
case when 
商品.批发价 is null then 商品.供货价
else 商品.批发价 end,
商品.平均进价,商品.进货价,商品.零售价,商品.会员价,商品.采购价, 库存数量, 入成本汇总.发生禾玄出本 as 成本pandian,tSumTaxCost,入成本汇总.*,
[实际数量] = 入成本汇总.发生数pandian + WmsInventoryCount.差异数量,
[实际成本] = (入成本汇总.发生禾玄出本 + WmsInventoryCount.差异金额)" + @"
FROM        商品 INNER JOIN
                        NowLib ON 商品.商品ID = NowLib.商品ID INNER JOIN
                        商品类别 ON 商品类别.类别ID = 商品.类别ID left join
                   WmsInventoryCount on WmsInventoryCount.商品ID = 商品.商品ID 
                   left join 入成本汇总 on 入成本汇总.商品ID = 商品.商品ID ";
            str_cmd += @" where " + strCond;
            str_cmd += @" order by  NowLib.商品ID,NowLib.仓库ID,NowLib.批号,NowLib.序列号 " + Biz_Common.get_采购入库过滤条件();
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 随机抽查月盘点
        /// </summary>
        public DataSet Select_分库详细统计_月(string strCond)
        {
            // Works like the day version against WmsInventoryCountMonth. The inner join here keeps
            // only goods that have a monthly count row, and 批号 is not in the sort.
            string str_cmd = @"select 商品.商品ID,商品类别.类别名称 as 商品类别名称,商品.商品名称,
[供货价] = 
case when 
商品.批发价 is null then 商品.供货价
else 商品.批发价 end,
商品.平均进价,商品.进货价,商品.零售价,商品.会员价, 商品.采购价,库存数量,入成本汇总.发生禾玄出本 as 成本pandian,tSumTaxCost,入成本汇总.*,
[实际数量] = 入成本汇总.发生数pandian+WmsInventoryCountMonth.差异数量,
[实际成本] = (入成本汇总.发生禾玄出本+WmsInventoryCountMonth.差异金额)" + @"
FROM        商品 INNER JOIN
                        NowLib ON 商品.商品ID = NowLib.商品ID INNER JOIN
                        商品类别 ON 商品类别.类别ID = 商品.类别ID inner join
                   WmsInventoryCountMonth on WmsInventoryCountMonth.商品ID = 商品.商品ID  
                   left join 入成本汇总 on 入成本汇总.商品ID = 商品.商品ID ";
            str_cmd += " where " + strCond;
            str_cmd += " order by NowLib.商品ID,NowLib.仓库ID,NowLib.序列号 " + Biz_Common.get_采购入库过滤条件();
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 汇总统计 日 盘点
        /// </summary>
        public DataSet Select_汇总统计_日(string strCond)
        {
            // Summary variant: the cost columns are 0 constants, and 实际数量 and 实际成本 are the count
            // differences alone. The inner join keeps only goods with a WmsInventoryCount row.
            string str_cmd = @"select 商品.商品ID,商品类别.类别名称 as 商品类别名称,商品.商品名称,
[供货价] = 
case when 
    商品.批发价 is null then 商品.供货价
    else 商品.批发价 end,
商品.平均进价,商品.进货价,商品.零售价,商品.会员价,商品.采购价,
库存数量,0 as 成本pandian,0 as tSumTaxCost,0 as 不含税数量 ,0 as 发生禾玄出本,0 as 发生数,
[实际数量] = WmsInventoryCount.差异数量,[实际成本] = WmsInventoryCount.差异金额
FROM        商品 INNER JOIN
                    NowLib ON 商品.商品ID = NowLib.商品ID INNER JOIN
                    商品类别 ON 商品类别.类别ID = 商品.类别ID inner join
                    WmsInventoryCount on WmsInventoryCount.商品ID = 商品.商品ID  ";
            str_cmd += " where " + strCond;
            str_cmd += " order by NowLib.商品ID,NowLib.仓库ID,NowLib.序列号 " + Biz_Common.get_采购入库过滤条件();
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 汇总统计 月 盘点
        /// </summary>
        public DataSet Select_汇总统计_月(string strCond)
        {
            // Monthly summary variant against WmsInventoryCountMonth, with the same 0 constant
            // cost columns.
            string str_cmd = @"select 商品.商品ID,商品类别.类别名称 as 商品类别名称,商品.商品名称,
[供货价] = 
case when 
    商品.批发价 is null then 商品.供货价
    else 商品.批发价 end,
商品.平均进价,商品.进货价,商品.零售价,商品.会员价, 商品.采购价,
库存数量,0 as 成本pandian,0 as tSumTaxCost,0 as 不含税数量, 0 as 发生禾玄出本,0 as 发生数,
[实际数量] = WmsInventoryCountMonth.差异数量,[实际成本] = WmsInventoryCountMonth.差异金额
FROM        商品 INNER JOIN
                    NowLib ON 商品.商品ID = NowLib.商品ID INNER JOIN
                    商品类别 ON 商品类别.类别ID = 商品.类别ID inner join
                    WmsInventoryCountMonth on WmsInventoryCountMonth.商品ID = 商品.商品ID  ";
            str_cmd += " where " + strCond;
            str_cmd += " order by NowLib.商品ID,NowLib.仓库ID,NowLib.批号,NowLib.序列号 " + Biz_Common.get_采购入库过滤条件();
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 前台销售统计中使用(根据日期分组统计)
        /// 销售支出 项 之和
        /// </summary>
        public DataSet Query_前台收款统计_日(string strCond, string cond2)
        {
            // The inner query sums 支付金额 × 汇率 per style-112 day text (yyyymmdd) and payment type.
            // The outer query turns each day into a unique key: day × 1000000 plus the row number
            // over all rows sorted by day descending, so the first row of the newest day gets day
            // × 1000000 + 1. cond2 in the outer where sees a.[Date], which is the yyyymmdd text,
            // because select aliases are not visible in where.
            string str_cmd = @"	select  tran_Val ,
		                    cast([Date] as bigint) * 1000000  + Row_Number() over (order by [Date]  desc) as [Date] ,
		                    支付类型 from (select sum(支付金额 * 汇率) as tran_Val,
			                                CONVERT( nvarchar(100), 支付时间,112) as [Date]  ,支付类型 
		                                from  销售支出表
		                                inner join   人员 on 销售支出表.业务员 = 人员.业务员ID
		                                where  "
                  + strCond + " group by CONVERT( nvarchar(100), 支付时间,112),支付类型) as a ";

            str_cmd += "	 where " + cond2;
            return dbFunction.GetDataSet(str_cmd);
        }


        /// <summary>
        /// 前台销售统计中使用（按照月份统计）
        /// </summary>
        public DataSet Query_前台收款统计_月(string strCond, string cond2)
        {
            // nvarchar(6) cuts the style-112 text to yyyymm, so sums and keys are per month and
            // payment type.
            string str_cmd = @"	select  tran_Val ,
		                    cast([Date] as bigint) * 1000000  + Row_Number() over (order by [Date]  desc) as [Date] ,
		                    支付类型 from (select sum(支付金额 * 汇率) as tran_Val,
			                                convert( nvarchar(6), 支付时间,112) as [Date]  ,支付类型 
		                                from  销售支出表
		                                inner join   人员 on 销售支出表.业务员 = 人员.业务员ID
		                                where  " + strCond
                    + @" group by CONVERT( nvarchar(6), 支付时间,112),支付类型) as a  ";

            str_cmd += @" where " + cond2;
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 后台销售统计中使用(按照日期分组统计)
        /// </summary>
        public DataSet Query_前后台收款统计_日(string strCond, bool bl_前台优惠欠款统计, string cond2)
        {
            // Back-office rows from 销售支出表 and front rows from the view are unioned, then summed
            // per integer yyyymmdd day. round(x, 2, 1) truncates rather than rounds, so 12.349
            // becomes 12.34 before summing. Back rows need 防删除标记 = 0 and 支出类型 = 0; front rows need
            // flag = 0 and the '库存支出' type.
            string str_cmd = @"select sum(tran_Val) as tran_Val ,[Date] from 
(select round(支付金额 * 汇率, 2,1) as tran_Val , 
    [Date] = cast(Convert(varchar(10),支付时间,112) as int), 支付类型 
    from 销售支出表 
    inner join 记录表 on 销售支出表.记录ID = 记录表.记录ID 
    inner join 人员 on 记录表.人员ID = 人员.业务员ID 
    where {后台条件} and 记录表.防删除标记 = 0 and 支出类型 = 0 
 union all select round([value] * [tran_Val], 2,1) as tran_Val , 
    [Date] = cast(Convert(varchar(10),updatetime,112) as int), payname  from View_expendlist_前台简单统计 
    inner join t_user on t_user.number = View_expendlist_前台简单统计.username
    where {前台条件} and flag = 0 and SZhichuleixing = '库存支出' {前台其他}
) as a where {cond2} group by [Date] ";
            // This extra union is added when bl_前台优惠欠款统计 is true. Front rows of other types
            // contribute their value for 优惠券, 欠款 and 优惠金额 only; any other type contributes 0.
            string str_前台其他 = @"
 union all select ( case SZhichuleixing 
                 when '优惠券' then round([value] * [tran_Val], 2,1) 
                 when '欠款' then round([value] * [tran_Val], 2,1) 
                 when '优惠金额' then round([value] * [tran_Val], 2,1) 
                 else 0 end ) as tran_Val, 
    [Date] = cast(Convert(varchar(10),updatetime,112) as int), payname  
    from View_expendlist_前台简单统计 
    inner join t_user on t_user.number = View_expendlist_前台简单统计.username
    where {前台条件} and flag = 0 and SZhichuleixing <> '库存支出' ";
            // cond2 filters the unioned rows and can use tran_Val, [Date] and 支付类型, the column
            // names of the first select.
            str_cmd = str_cmd.Replace("{cond2}", cond2);
            if (bl_前台优惠欠款统计)
                str_cmd = str_cmd.Replace("{前台其他}", str_前台其他);
            else
                str_cmd = str_cmd.Replace("{前台其他}", "");
            // One caller condition serves both halves: the column 库存支出明细表.仓库ID is renamed per
            // source. Example: '库存支出明细表.仓库ID = 3' becomes 'View_expendlist_前台简单统计.warehouseid = 3'
            // for the front half and '记录表.仓库ID = 3' for the back half.
            string str_前台条件 = strCond.Replace("库存支出明细表.仓库ID", "View_expendlist_前台简单统计.warehouseid");
            string str_后台条件 = strCond.Replace("库存支出明细表.仓库ID", "记录表.仓库ID");
            str_cmd = str_cmd.Replace("{前台条件}", str_前台条件);
            str_cmd = str_cmd.Replace("{后台条件}", str_后台条件);
            return dbFunction.GetDataSet(str_cmd);
        }


        /// <summary>
        /// 后台销售统计中使用(按照月份统计)
        /// </summary>
        public DataSet Query_前后台收款统计_月(string strCond, bool bl_前台优惠欠款统计, string cond2)
        {
            // Month version: varchar(6) of style 112 yields yyyymm, which is cast to int and used
            // as the group key.
            string str_cmd = @"select sum(tran_Val) as tran_Val ,[Date] from 
(select round(支付金额 * 汇率, 2,1) as tran_Val , 
    [Date] = cast(Convert(varchar(6),支付时间,112) as int), 支付类型 
    from 销售支出表 
    inner join 记录表 on 销售支出表.记录ID = 记录表.记录ID 
    inner join 人员 on 记录表.人员ID = 人员.业务员ID 
    where {后台条件} and 记录表.防删除标记 = 0 and 支出类型 = 0 
 union all select round([value] * [tran_Val], 2,1) as tran_Val , 
    [Date] = cast(Convert(varchar(6),updatetime,112) as int), payname from View_expendlist_前台简单统计 
    inner join t_user on t_user.number = View_expendlist_前台简单统计.username
    where {前台条件} and View_expendlist_前台简单统计.flag = 0 and SZhichuleixing = '库存支出' {前台其他}
) as a where {cond2} group by [Date] ";
            string str_前台其他 = @"
 union all select ( case SZhichuleixing 
                 when '优惠券' then round([value] * [tran_Val], 2,1) 
                 when '欠款' then round([value] * [tran_Val], 2,1) 
                 when '优惠金额' then round([value] * [tran_Val], 2,1) 
                 else 0 end ) as tran_Val, 
    [Date] = cast(Convert(varchar(6),updatetime,112) as int), payname  
    from View_expendlist_前台简单统计 
    inner join t_user on t_user.number = View_expendlist_前台简单统计.username
    where {前台条件} and View_expendlist_前台简单统计.flag = 0 and SZhichuleixing <> '库存支出' ";
            str_cmd = str_cmd.Replace("{cond2}", cond2);
            if (bl_前台优惠欠款统计)
                str_cmd = str_cmd.Replace("{前台其他}", str_前台其他);
            else
                str_cmd = str_cmd.Replace("{前台其他}", "");
            string str_前台条件 = strCond.Replace("库存支出明细表.仓库ID", "View_expendlist_前台简单统计.warehouseid");
            string str_后台条件 = strCond.Replace("库存支出明细表.仓库ID", "记录表.仓库ID");
            str_cmd = str_cmd.Replace("{前台条件}", str_前台条件);
            str_cmd = str_cmd.Replace("{后台条件}", str_后台条件);
            return dbFunction.GetDataSet(str_cmd);
        }


        /// <summary>
        /// 后台收付款统计中使用(按照日期统计)
        /// </summary>
        public DataSet Query_后台收付款统计_日(string strCond, string cond2)
        {
            // The inner query sums 支付金额 × 汇率 per day and payment type and builds the same day ×
            // 1000000 + row-number key as the front statistics. The inner join to T_BillStyle on
            // its Text keeps only payment types that have a style row. [Money] multiplies by the
            // 汇率 of that style row.
            string str_cmd = @"	select  tran_Val * [汇率] as [Money],Date  from (select sum([支付金额] * 汇率) as tran_Val ,
										        cast(CONVERT( nvarchar(100), [支付时间],112) as bigint) * 1000000 
										        + Row_Number() over (order by CONVERT( nvarchar(100), [支付时间],112)  desc)  as [Date] 
												,[支付类型] 
											from  [销售支出表]
											inner join   [人员] on [销售支出表].[业务员] = [人员].[业务员ID]
											where " + strCond
                    + @"	group by CONVERT( nvarchar(100), [支付时间],112) ,[支付类型]) as a
                                            inner join  [T_BillStyle] on [T_BillStyle].[Text] = a.[支付类型] ";
            str_cmd += @" where " + cond2;
            return dbFunction.GetDataSet(str_cmd);
        }


        /// <summary>
        /// 后台收付款统计中使用(按照月份统计)
        /// </summary>
        public DataSet Query_后台收付款统计_月(string strCond, string cond2)
        {
            // The month key here is the plain yyyymm text, with no row number added.
            string str_cmd = @"	select  tran_Val * [汇率] as [Money],Date  from (select sum([支付金额] * 汇率) as tran_Val ,
										       convert(varchar(6),[支付时间],112) as [Date] 
												,[支付类型] 
											from  [销售支出表]
											inner join   [人员] on [销售支出表].[业务员] = [人员].[业务员ID]
											where " + strCond
                    + @"	group by convert(varchar(6),[支付时间],112) ,[支付类型]) as a
                                            inner join  [T_BillStyle] on [T_BillStyle].[Text] = a.[支付类型] ";
            str_cmd += @" where " + cond2;
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 确定该商品净利润
        /// </summary>
        public DataSet Query_净利润(string strcond, string str_按月或按日)
        {
            // Per goods and period, TextBoxItem20 and TextBoxItem4 sum tax cost and gross profit,
            // and TextBoxItem5 subtracts the same goods' return cost for the same period. With no
            // return rows that subtraction is NULL. A CheckBox is 'True' when its other-in cost
            // sum is 0 or more. With no matching rows the sum is NULL, the test is not true, the
            // box is 'False' and its TextBoxItem is 0. The CheckBox3 pair counts only rows with
            // tOtherInCheckBox = 0.
            string str_cmd = @"select calcCostOfForeSale.tGoodsId as Button_Id,calcCostOfForeSale.tGoodsIdCalc as ComboBoxItem1,calcCostOfForeSale.tChangeStatus as ComboBoxItem3
,sum(calcCostOfForeSale.tSumTaxCost) as TextBoxItem20,sum(calcCostOfForeSale.tGrossProfit) as TextBoxItem4
,sum(calcCostOfForeSale.tGrossProfit) - (select sum(tpsCost) from calcCostOfBack where calcCostOfBack.tGoodsId = calcCostOfForeSale.tGoodsId 
 and {退货日期} = {销售日期}) as TextBoxItem5,
[CheckBox2] = (case when (select sum(tCost) from calcCostOfOtherIn where calcCostOfOtherIn.tGoodsId = calcCostOfForeSale.tGoodsId 
and {其他入库日期} = {销售日期}) >= 0 then 'True' 
else 'False' end),[TextBoxItem6] = (case when (select sum(tCost) from calcCostOfOtherIn where calcCostOfOtherIn.tGoodsId = calcCostOfForeSale.tGoodsId 
and {其他入库日期} = {销售日期}) >= 0 then 
(select sum(tCost) from calcCostOfOtherIn where calcCostOfOtherIn.tGoodsId = calcCostOfForeSale.tGoodsId 
and {其他入库日期} = {销售日期}) else 0 end)
,[CheckBox3] = (case when (select sum(tCost) from calcCostOfOtherIn where tOtherInCheckBox = 0 
and calcCostOfOtherIn.tGoodsId = calcCostOfForeSale.tGoodsId and {其他入库日期} = {销售日期}) >= 0 then 'True' else 'False' 
end),[TextBoxItem7] = (case when (select sum(tCost) from calcCostOfOtherIn where tOtherInCheckBox = 0 
and calcCostOfOtherIn.tGoodsId = calcCostOfForeSale.tGoodsId and {其他入库日期} = {销售日期}) >= 0 then (select sum(tCost) from 
calcCostOfOtherIn where tOtherInCheckBox = 0 and calcCostOfOtherIn.tGoodsId =calcCostOfForeSale.tGoodsId and {其他入库日期} = {销售日期}) else 0 end) ,{分组日期} as tChudate	
from calcCostOfForeSale
left join calcCostOfBack on calcCostOfForeSale.tGoodsId = calcCostOfBack.tGoodsId
left join calcCostOfOtherIn on calcCostOfOtherIn.tGoodsId = calcCostOfForeSale.tGoodsId
left join (" + Biz_Common.get_采购入库过滤条件() + @") as 采购入库主表 on calcCostOfForeSale.tGenId = 采购入库主表.po_ssheetid";
            str_cmd += @" where " + strcond + "";
            str_cmd += " group by calcCostOfForeSale.tGoodsId,{分组日期},calcCostOfForeSale.tGoodsIdCalc,calcCostOfForeSale.tChangeStatus order by calcCostOfForeSale.tGoodsId,{分组日期}";
            // The period markers are filled after the where and group by text has been appended,
            // so every clause uses the same expression. '按日' gives varchar(8) yyyymmdd. Any other
            // value of str_按月或按日 falls to varchar(6) yyyymm, so periods then compare month to
            // month.
            if (str_按月或按日 == "按日")
            {
                str_cmd = str_cmd.Replace("{销售日期}", "convert(varchar(8), calcCostOfForeSale.tChudate, 112)");
                str_cmd = str_cmd.Replace("{退货日期}", "convert(varchar(8), calcCostOfBack.tChudate, 112)");
                str_cmd = str_cmd.Replace("{其他入库日期}", "convert(varchar(8), calcCostOfOtherIn.tChudate, 112)");
                str_cmd = str_cmd.Replace("{分组日期}", "convert(varchar(8), calcCostOfForeSale.tChudate, 112)");
            }
            else
            {
                str_cmd = str_cmd.Replace("{其他入库日期}", "convert(varchar(6), calcCostOfOtherIn.tChudate, 112)");
                str_cmd = str_cmd.Replace("{分组日期}", "convert(varchar(6), calcCostOfForeSale.tChudate, 112)");
                str_cmd = str_cmd.Replace("{销售日期}", "convert(varchar(6), calcCostOfForeSale.tChudate, 112)");
                str_cmd = str_cmd.Replace("{退货日期}", "convert(varchar(6), calcCostOfBack.tChudate, 112)");
            }
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 获得商品在指定仓库的数量
        /// </summary>
        public decimal SelectByCond_库存数量(string strCond)
        {
            // deci_数量 stays 0 when the DataSet is null or has no rows. A NULL sum, which occurs
            // when nothing matches, is handed to decimal_from_obj.
            string strcmd = "select sum(数量) as 库存数量 from NowLib where " + strCond;
            decimal deci_数量 = 0;
            DataSet ds = dbFunction.GetDataSet(strcmd);
            if (ds != null && ds.Tables[0] != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    deci_数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存数量"]);
                }
            }
            return deci_数量;
        }

        /// <summary>
        /// 获得商品在指定仓库的副数量
        /// </summary>
        public decimal SelectByCond_库存副数量(string strCond)
        {
            // Works like SelectByCond_库存数量 on 副数量. The alias 库存数量 is reused, and the value is read
            // back under that name.
            string strcmd = "select sum(副数量) as 库存数量 from NowLib where " + strCond;
            decimal deci_数量 = 0;
            DataSet ds = dbFunction.GetDataSet(strcmd);
            if (ds != null && ds.Tables[0] != null)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    deci_数量 = Frame.DataType.decimal_from_obj(ds.Tables[0].Rows[0]["库存数量"]);
                }
            }
            return deci_数量;
        }

        public DataSet SelectInfByCond(string cond)
        {
            string strcmd = "select * from NowLib where " + cond;
            return dbFunction.GetDataSet(strcmd);
        }

        public DataSet SelectSumInfByCond(string cond)
        {
            // Returns one row with both sums; each is NULL when nothing matches.
            string strcmd = "select sum(数量) as 数量sum,sum(副数量) as 副数量sum from  NowLib  ";
            strcmd += @" where " + cond + @"";
            return dbFunction.GetDataSet(strcmd);
        }

        public DataSet Select商品库存(string cond)
        {
            string strcmd = "select * from 商品库存视图 where " + cond;
            return dbFunction.GetDataSet(strcmd);
        }

        public DataSet Select_商品库存(string cond)
        {
            string strcmd = "select * from Get_库存商品 where " + cond;
            return dbFunction.GetDataSet(strcmd);
        }

        /// <summary>
        /// 计算所有仓库的每个商品的总成本
        /// </summary>
        public decimal Select商品库存总值()
        {
            // Sums 总金额 over the whole 商品库存视图, with no condition.
            string strcmd = "select sum(总金额) from 商品库存视图";
            return dbFunction.GetDecimalValue(strcmd);
        }

        /// <summary>
        /// 得到 带有商品名称的   NowLib 库存表
        /// </summary>
        public DataSet GetGoodsCountByCond(string cond)
        {
            string strcmd = "select * from 商品库存表 ";
            strcmd += @" where " + cond + " ";
            return dbFunction.GetDataSet(strcmd);
        }

        /// <summary>
        /// 查询输出单的每个商品的销售数量 统计
        /// </summary>
        public DataSet Get_商品销售数量()
        {
            // Dates are formatted yyyy-MM-dd and compared as text literals against 开单日期, with
            // today as the upper bound. Rows are limited to 前台销货, plus 批发发货 or 物流配货 rows with a
            // positive quantity.
            System.DateTime dt7 = DateTime.Now;
            String d1 = dt7.ToString("yyyy-MM-dd");
            System.DateTime dt8 = DateTime.Now.AddDays(-7);
            String e1 = dt8.ToString("yyyy-MM-dd");
            System.DateTime dt9 = DateTime.Now.AddDays(-30);
            String f1 = dt9.ToString("yyyy-MM-dd");
            // 价格日期 takes the first matching branch: on or after the date seven days back gives
            // '前7天', else on or after thirty days back gives '前30天', else '本月'. There is no lower
            // bound, so all earlier history falls into '本月'. The same CASE is repeated in group
            // by, so each goods gets up to three rows, one per bucket.
            string ss = @"
select 商品.商品名称 as shp_name,商品.商品ID as shp_id,
商品类别.类别名称 as categoryname,商品.商品编码 as shp_code,
商品.product,商品.model,商品.执行标准, 商品.规格型号,
sum(销售出库视图.数量) as shp_num,
价格日期=case when 销售出库视图.开单日期 >= '{前7天}' then '前7天' when 销售出库视图.开单日期 >= '{前30天}' then '前30天' else '本月' end 
 from 销售出库视图 
left join 商品 on 销售出库视图.商品ID=商品.商品ID  left join 商品类别 on 商品类别.类别ID=商品.类别ID
where 销售出库视图.开单日期 <= '{结束日期}'
and (销售出库视图.类型 = '前台销货'
or (销售出库视图.类型 in ('批发发货','物流配货') and 销售出库视图.数量 > 0))
group by 商品.商品ID,商品.商品名称,商品类别.类别名称 ,商品.商品编码 ,商品.product,商品.model,
商品.执行标准, 商品.规格型号,
case when 销售出库视图.开单日期 >= '{前7天}' then '前7天' when 销售出库视图.开单日期 >= '{前30天}' then '前30天' else '本月' end";
            ss = ss.Replace("{前7天}", e1);
            ss = ss.Replace("{前30天}", f1);
            ss = ss.Replace("{结束日期}", d1);
            return dbFunction.GetDataSet(ss);
        }

        /// <summary>
        /// 智能采购计划
        /// </summary>
        public DataSet Get_智能采购计划(string str_销售天数, string cond, string str_库存条件, string str_可销天数)
        {
            string strcmd = @"";
            // Sales rows are left joined to NowLib on both goods and warehouse. Because 库存数量 is in
            // the group by, a goods gets one row for each distinct stock value it meets.
            strcmd = @"select
商品.商品ID,
NowLib.库存数量,
sum(销售出库视图.数量) as 数量,
商品.类别名称,
商品.商品名称
from 销售出库视图 left join 
NowLib on NowLib.商品ID =  销售出库视图.商品ID  
and NowLib.仓库ID = 销售出库视图.仓库ID 
left join 商品 on 销售出库视图.商品ID=商品.商品ID";
            // str_销售天数 is inserted as a quoted date literal, and only sales strictly after it
            // count. An empty str_库存条件 becomes 1=1; cond has no such default.
            strcmd += @" where 销售出库视图.开单日期  >  '" + str_销售天数 + "'";
            strcmd += @" and " + cond + "";
            strcmd += @" and " + (str_库存条件 == "" ? "1=1" : str_库存条件) + "";
            strcmd += @" and (销售出库视图.类型 = '前台销货' or (销售出库视图.类型 in ('批发发货','物流配货') and 销售出库视图.数量 > 0))
                group by 商品.商品ID,NowLib.库存数量,商品.商品名称,商品.类别名称 ";
            // The having clause compares the grouped NowLib.库存数量 with the number text in str_可销天数.
            // Only goods at or below that value remain.
            strcmd += @" having NowLib.库存数量 <= " + str_可销天数 + " ";
            return dbFunction.GetDataSet(strcmd);
        }

        /// <summary>
        /// 得到近N天的所有商品的总共成交数量
        /// </summary>
        public DataSet Get_商品销售数量(int Day_N)
        {
            // The window runs from Day_N days back, exclusive, to today, inclusive, compared as
            // text. With Day_N = 7, the day exactly seven days back is left out. Results are
            // ordered by summed quantity, largest first.
            System.DateTime dt7 = DateTime.Now;
            String d1 = dt7.ToString("yyyy-MM-dd");
            System.DateTime dt8 = DateTime.Now.AddDays(-Day_N);
            String e1 = dt8.ToString("yyyy-MM-dd");
            string ss = @"select 商品.商品ID,sum(销售出库视图.数量) as 数量  from 销售出库视图 
left join 商品 on 销售出库视图.商品ID=商品.商品ID where 销售出库视图.开单日期 <= '{结束日期}'";
            ss = ss + @" and 销售出库视图.开单日期 > '{开始日期}'";
            ss = ss + @" and (销售出库视图.类型 = '前台销货'
or (销售出库视图.类型 in ('批发发货','物流配货') and 销售出库视图.数量 <= 0))
group by 商品.商品ID  order by 数量 desc";
            ss = ss.Replace("{开始日期}", e1);
            ss = ss.Replace("{结束日期}", d1);
            return dbFunction.GetDataSet(ss);
        }

        /// <summary>
        /// 得到近N天的所有商品的 进价
        /// </summary>
        public DataSet Get_商品进价(int Day_N, string cond)
        {
            // Builds the yyyy-MM-dd range from Day_N days back to today and delegates to the
            // string overload.
            System.DateTime dt1 = DateTime.Now;
            String d1 = dt1.ToString("yyyy-MM-dd");
            System.DateTime dt2 = DateTime.Now.AddDays(-Day_N);
            String d2 = dt2.ToString("yyyy-MM-dd");
            return Get_商品进价(d2, d1, cond);
        }

        /// <summary>
        /// 得到指定日期范围内所有商品的 进价
        /// </summary>
        public DataSet Get_商品进价(string Date_Begion, string Date_End, string cond)
        {
            // A null or empty cond becomes 1=1, and the same condition is applied inside both
            // subqueries.
            string str_条件 = string.IsNullOrEmpty(cond) ? "1=1" : cond;
            string ss = "";
            // Subquery a sums 零售价 × 数量 and subquery b sums 实际金额 / 换算系数 per goods. Both read the
            // same 前台销货 lines in the date range with CkflagOnceTimeGoods <> 0. The outer select
            // derives 进价 from them. The final inner join to NowLib repeats a goods once per stock
            // row and drops goods that have none.
            ss = ss + @"select ";
            ss = ss + @"商品.商品ID, ";
            ss = ss + @"零售价 - 销售金额 as 进价, ";
            ss = ss + @"换算系数, ";
            ss = ss + @"NowLib.数量 ";
            ss = ss + @"from 	(";
            ss = ss + @"	select ";
            ss = ss + @"	商品.商品ID, ";
            ss = ss + @"	sum(零售价 * 数量) as 零售价 ";
            ss = ss + @"	from ";
            ss = ss + @"	销售出库流水表 ";
            ss = ss + @"	inner join 商品 on 销售出库流水表.商品ID = 商品.商品ID ";
            ss = ss + @"	inner join ";
            ss = ss + @"	单据主表 on 销售出库流水表.出库单ID = 单据主表.单据ID ";
            ss = ss + @"	where ";
            ss = ss + @"	(开单时间 >= '";
            ss = ss + Date_Begion + @"' ";
            ss = ss + @"	and 开单时间 <= '" + Date_End + "' ";
            ss = ss + @"	and CkflagOnceTimeGoods <> 0 ";
            ss = ss + @"	and 类型 = '前台销货' ";
            ss = ss + @" ) ";
            ss = ss + @"	and " + str_条件 + " ";
            ss = ss + @"	group by 商品.商品ID";
            ss = ss + @") ";
            ss = ss + @"as a ";
            ss = ss + @"inner join ";
            ss = ss + @"(";
            ss = ss + @"	select ";
            ss = ss + @"	商品.商品ID, ";
            ss = ss + @"	sum(实际金额 / 换算系数) as 销售金额 ";
            ss = ss + @"	from ";
            ss = ss + @"	销售出库流水表 ";
            ss = ss + @"	inner join 商品 on 销售出库流水表.商品ID = 商品.商品ID ";
            ss = ss + @"	inner join ";
            ss = ss + @"	单据主表 on 销售出库流水表.出库单ID = 单据主表.单据ID ";
            ss = ss + @"	where 开单时间 >= '" + Date_Begion + "' ";
            ss = ss + @"	and 开单时间 <= '" + Date_End + "' ";
            ss = ss + @"	and CkflagOnceTimeGoods <> 0 ";
            ss = ss + @"	and 类型 = '前台销货' ";
            ss = ss + @"	and " + str_条件 + " ";
            ss = ss + @"	group by ";
            ss = ss + @"	商品.商品ID";
            ss = ss + @")  ";
            ss = ss + @"as b on a.商品ID = b.商品ID ";
            ss = ss + @"inner join 商品 on a.商品ID = 商品.商品ID ";
            ss = ss + @"inner join NowLib on NowLib.商品ID = 商品.商品ID";
            return dbFunction.GetDataSet(ss);
        }

        /// <summary>
        /// 根据商品ID，得到库存中该商品在所有仓库的数量总合
        /// </summary>
        public decimal SelectByID_库存数量(string str_商品Id)
        {
            // str_商品Id is placed unquoted, so it must be numeric text. The sum covers all
            // warehouses.
            string strcmd = "select sum(NowLib.数量) from NowLib where 商品ID = " + str_商品Id;
            return dbFunction.GetDecimalValue(strcmd);
        }

        /// <summary>
        /// 根据商品ID 和 仓库ID，得到库存中该商品在此仓库的数量总合
        /// </summary>
        public decimal SelectByID_库存数量(int int_商品ID, int int_仓库ID)
        {
            string strcmd = "select sum(NowLib.数量) from NowLib where ";
            strcmd = strcmd + @"商品id = " + int_商品ID.ToString() + @" and ";
            strcmd = strcmd + @"仓库id = " + int_仓库ID.ToString();
            return dbFunction.GetDecimalValue(strcmd);
        }

        public bool Update_平均进价(string str_商品ID, decimal deci_进价)
        {
            // Sets the same 平均进价 on every NowLib row of the goods, across warehouses and batches.
            // The price is written with two decimals, so 3.456 becomes 3.46.
            string strcmd = @"update NowLib set NowLib.平均进价 = " + deci_进价.ToString("0.00") + @"
where 商品ID = " + str_商品ID;
            return dbFunction.ExecuteSQL(strcmd);
        }

        /// <summary>
        /// 查询库存批次重复情况
        /// </summary>
        public DataSet Query_库存批次重复(bool bl_进价区分, bool bl_供应商区分)
        {
            // Counts Get_库存商品 rows that share name, spec, standard and batch, and keeps groups of
            // more than one. Each flag adds its column to both the select list and the group by,
            // which splits groups further. Example: two rows of one batch from suppliers 1 and 2
            // form a duplicate of 2 without bl_供应商区分, but become two single rows, not listed, with
            // it. Count(批号) skips NULLs, so rows with no 批号 never qualify.
            string str_cmd = @"select {进价列}[Get_库存商品].[商品名称] as [商品名称], 
[Get_库存商品].[规格型号] as [规格型号], 
[Get_库存商品].[执行标准] as [执行标准], 
[Get_库存商品].[批号] as [批号]{供应商列}, count(*) as [重复情况] from Get_库存商品 
 group by {进价分组}[Get_库存商品].[商品名称], 
[Get_库存商品].[规格型号], 
[Get_库存商品].[执行标准], 
[Get_库存商品].[批号]{供应商分组} having Count([Get_库存商品].[批号]) >1";
            if (bl_进价区分)
            {
                str_cmd = str_cmd.Replace("{进价列}", "[Get_库存商品].[供货价] as [供货价],");
                str_cmd = str_cmd.Replace("{进价分组}", "[Get_库存商品].[供货价],");
            }
            else
            {
                str_cmd = str_cmd.Replace("{进价列}", "");
                str_cmd = str_cmd.Replace("{进价分组}", "");
            }
            if (bl_供应商区分)
            {
                str_cmd = str_cmd.Replace("{供应商列}", ", [Get_库存商品].[供应商ID] as [供应商ID]");
                str_cmd = str_cmd.Replace("{供应商分组}", ", [Get_库存商品].[供应商ID]");
            }
            else
            {
                str_cmd = str_cmd.Replace("{供应商列}", "");
                str_cmd = str_cmd.Replace("{供应商分组}", "");
            }
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 更改商品的平均进价
        /// </summary>
        public bool Update_All_平均进价()
        {
            string strcmd = "";
            // The Access branch puts a derived table in the update list. The other branch uses the
            // update … from … inner join form. Both copy 商品.进货价 into 平均进价 of every NowLib row
            // whose goods exists.
            if (Frame.global_Set.isAccessDatabase) // 如果是oleDB, 就要修改语句
                strcmd = @"update NowLib,(select 商品ID,进货价 from 商品) as aa set NowLib.平均进价 = aa.进货价 where NowLib.商品ID = aa.商品ID";
            else
                strcmd = @"update NowLib set 平均进价 = 商品.进货价 from NowLib inner join 商品 on 商品.商品ID = NowLib.商品ID";
            return dbFunction.ExecuteSQL(strcmd);
        }

        /// <summary>
        /// 更改序列号库存表中的进价为平均进价
        /// </summary>
        public bool Update_库存序列号表中的进价为平均进价()
        {
            string strcmd = "";
            if (Frame.global_Set.isAccessDatabase) // 如果是oleDB, 就要修改语句
            {
                // Copies 商品.进货价 into the serial-number stock rows, with the same Access and
                // non-Access split as Update_All_平均进价.
                strcmd = @"update 序列号库存表,(select 商品ID,进货价 from 商品) as aa set 序列号库存表.进货价 = aa.进货价 where 序列号库存表.商品ID = aa.商品ID";
            }
            else
            {
                strcmd = @"update 序列号库存表 set 进货价 = 商品.进货价 
from 序列号库存表 inner join 商品 on 商品.商品ID = 序列号库存表.商品ID";
            }
            return dbFunction.ExecuteSQL(strcmd);
        }

        /// <summary>
        /// 得到当前所有id所对应的商家编码有多少, 相加起来，代表商家编码相同的商品在所有的仓库中一共有本共有多少
        /// 
        /// 该函数结果，用于入库零售单据
        /// </summary>
        public DataSet Get_库存商品数量_商家编码(string str_商家编码)
        {
            // A null code becomes empty text, and each single quote is doubled so the value stays
            // inside the string literal; O'B is matched as O'B. Returns one row per Get_库存商品 row
            // carrying that code.
            string str_cmd = @"select
Get_库存商品.商品ID,
Get_库存商品.商品名称,
Get_库存商品.类别名称 as 类别名称2,
Get_库存商品.规格型号,
Get_库存商品.执行标准,
Get_库存商品.供货价,
Get_库存商品.零售价,
Get_库存商品.会员价,
Get_库存商品.进货价,
Get_库存商品.单位名称,
Get_库存商品.副单位名称 
from Get_库存商品
where Get_库存商品.商家编码 = '" + (str_商家编码 ?? "").Replace("'", "''") + @"'";
            return dbFunction.GetDataSet(str_cmd);
        }

        public DataSet get_序列号管理(string cond)
        {
            string strcmd = "select * from 序列号库存 where " + cond;
            return dbFunction.GetDataSet(strcmd);
        }

        /// <summary>
        /// 在删除某一商品的多个仓库的数量之前，先查询这个总数量，如果为0，那么就可以删除多个库存的商品了
        /// </summary>
        public decimal Query_该商品是否有库存或库存为0(string str_商品ID)
        {
            string str_cmd = @"";
            // str_商品ID is a comma-separated id list placed inside in (...), so '3,7' sums both
            // goods.
            str_cmd = @"select sum(数量) from NowLib where NowLib.商品ID in (" + str_商品ID + ") ";
            return dbFunction.GetDecimalValue(str_cmd);
        }

        /// <summary>
        /// 在删除某一商品的多个仓库的数量之前，先查询这个总数量，如果为0，那么就可以删除多个库存的商品了
        /// </summary>
        public decimal Query_该商品是否有库存或库存为0(string str_商品ID, int 仓库ID)
        {
            string str_cmd = @"";
            str_cmd = @"select sum(数量) from NowLib where NowLib.商品ID in (" + str_商品ID + ") ";
            // A 仓库ID of 0 means no warehouse filter.
            if (仓库ID != 0)
            {
                str_cmd += @" and NowLib.仓库ID = " + 仓库ID;
            }
            return dbFunction.GetDecimalValue(str_cmd);
        }

        /// <summary>
        /// 库存ID and 平均进价 are not among the fields written.
        /// </summary>
        public bool Insert(o_NowLib obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("NowLib");
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("批号", obj1.批号);
            sb.AddField("进价", obj1.进价);
            sb.AddField("数量", obj1.数量);
            sb.AddField("入库日期", obj1.入库日期);
            sb.AddField("销完日期", obj1.销完日期);
            sb.AddField("备注", obj1.备注);
            sb.AddField("副数量", obj1.副数量);
            sb.AddField("序列号", obj1.序列号);
            sb.AddField("有效期", obj1.有效期);
            sb.AddField("供应商ID", obj1.供应商ID);
            string strcmd = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(strcmd);
        }

        /// <summary>
        /// Uses the same field list as Insert; autoID is handed to ExecuteSQL by reference.
        /// </summary>
        public bool Insert(o_NowLib obj1, ref int autoID)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("NowLib");
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("批号", obj1.批号);
            sb.AddField("进价", obj1.进价);
            sb.AddField("数量", obj1.数量);
            sb.AddField("入库日期", obj1.入库日期);
            sb.AddField("销完日期", obj1.销完日期);
            sb.AddField("备注", obj1.备注);
            sb.AddField("副数量", obj1.副数量);
            sb.AddField("序列号", obj1.序列号);
            sb.AddField("有效期", obj1.有效期);
            sb.AddField("供应商ID", obj1.供应商ID);
            string strcmd = sb.GetSql_Insert();
            return dbFunction.ExecuteSQL(strcmd, ref autoID);
        }

        /// <summary>
        /// Writes the same twelve fields as Insert, matched on 库存ID.
        /// </summary>
        public bool Update(o_NowLib obj1)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("NowLib");
            sb.AddField("商品ID", obj1.商品ID);
            sb.AddField("仓库ID", obj1.仓库ID);
            sb.AddField("批号", obj1.批号);
            sb.AddField("进价", obj1.进价);
            sb.AddField("数量", obj1.数量);
            sb.AddField("入库日期", obj1.入库日期);
            sb.AddField("销完日期", obj1.销完日期);
            sb.AddField("备注", obj1.备注);
            sb.AddField("副数量", obj1.副数量);
            sb.AddField("序列号", obj1.序列号);
            sb.AddField("有效期", obj1.有效期);
            sb.AddField("供应商ID", obj1.供应商ID);
            sb.SetUpdateWhere("库存ID", obj1.库存ID);
            string strcmd = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(strcmd);
        }

        /// <summary>
        /// 只更新 fieldList 中列出的字段（逗号分隔）
        /// </summary>
        public bool Update(o_NowLib obj1, string fieldList)
        {
            SqlBuilder sb = new SqlBuilder();
            sb.SetTableName("NowLib");
            // Names are comma-separated and trimmed, so '数量, 备注' updates 数量 and 备注. Each value is
            // read from the o_NowLib property of the same name.
            string[] fields = fieldList.Split(new char[] { ',' });
            for (int i = 0; i < fields.Length; i++)
            {
                // If AddField reports false for any name, the method returns false before any SQL
                // runs.
                if (!sb.AddField(fields[i].Trim(), Frame.CommonX.ReturnPropertyResult(obj1, fields[i].Trim())))
                    return false;
            }
            sb.SetUpdateWhere("库存ID", obj1.库存ID);
            string strcmd = sb.GetSql_Update();
            return dbFunction.ExecuteSQL(strcmd);
        }

        public bool Delete(string str_库存ID)
        {
            string strcmd = "delete from ";
            strcmd = strcmd + "NowLib";
            // str_库存ID is placed unquoted and must be numeric text.
            strcmd = strcmd + " where 库存ID = " + str_库存ID;
            return dbFunction.ExecuteSQL(strcmd);
        }

        public DataSet SelectAll()
        {
            string strcmd = "select * from ";
            strcmd = strcmd + "NowLib";
            strcmd = strcmd + " order by 库存ID";
            return dbFunction.GetDataSet(strcmd);
        }

        public DataSet SelectByID(string str_库存ID)
        {
            string strcmd = "select * from NowLib";
            strcmd = strcmd + " where 库存ID = " + str_库存ID;
            return dbFunction.GetDataSet(strcmd);
        }

        public DataSet SelectByCond(string cond)
        {
            string strcmd = "select * from NowLib where " + cond;
            return dbFunction.GetDataSet(strcmd);
        }

        #region 库存查询、日报表 (Query)

        /// <summary>
        /// 积压商品 (FrmQ_NowLib): 每个商品每个仓库的库存合计、金额和最后出库 (销售) 日期;
        /// str_where 从 where 起, 可用 最后出库日期、库存数量、a_ID (仓库ID). 从未出库的商品最后出库日期为空.
        /// </summary>
        public DataSet ExecSQL(string str_where)
        {
            // Builds one row per goods and warehouse. 库存数量 and 库存合计 are the same sum, 金额 sums 数量 ×
            // 进价, and 毛利 is the goods' 零售价 minus the highest 平均进价. Example: rows 5 at 10 and 3 at
            // 12 give 库存数量 8 and 金额 86. 最后出库日期 is the latest ten-character date of any sale of the
            // goods, in any warehouse, with ifnull turning none into ''. str_where filters the 积压
            // derived table, so it must use these column names.
            string str_cmd = @"select * from (select NowLib.商品ID, NowLib.仓库ID as a_ID, Lib.仓库名称, g.品名 as 商品名称, g.规格, g.单位,
    sum(NowLib.数量) as 库存数量, sum(NowLib.数量) as 库存合计, sum(NowLib.数量 * NowLib.进价) as 金额,
    max(NowLib.平均进价) as 平均进价, g.零售价 - max(NowLib.平均进价) as 毛利,
    ifnull((select max(substr(销售票.日期, 1, 10)) from Soldalix_Out inner join 销售票 on 销售票.销售票ID = Soldalix_Out.销售票ID
        where Soldalix_Out.商品ID = NowLib.商品ID), '') as 最后出库日期
from NowLib inner join zyh_商品资料 g on g.商品ID = NowLib.商品ID left join Lib on Lib.仓库ID = NowLib.仓库ID
group by NowLib.商品ID, NowLib.仓库ID, Lib.仓库名称, g.品名, g.规格, g.单位, g.零售价) as 积压 " + str_where + " order by 金额 desc";
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 库存按商品款号 (商家编码) 分组 (FrmQ_NowLib); cond 从 where 起, 可用 区域Id (仓库ID).
        /// </summary>
        public DataSet Get_款号统计(string cond)
        {
            // A NULL 商家编码 is folded into '' and forms one group.
            return Get_分组库存("ifnull(g.商家编码, '')", cond);
        }

        /// <summary>
        /// 库存按档口 (仓库) 分组 (FrmQ_NowLib); cond 从 where 起, 可用 stocks.区域Id (仓库ID).
        /// </summary>
        public DataSet Get_档口统计(string cond)
        {
            // Stock in a warehouse missing from Lib falls into the '' group.
            return Get_分组库存("ifnull(Lib.仓库名称, '')", cond);
        }

        private DataSet Get_分组库存(string str_分组, string cond)
        {
            // The grouping expression is substituted into select, group by and order by. 毛利率 is
            // the retail margin in percent to two decimals: retail total 200 and cost total 150
            // give (200 − 150) × 100.0 / 200 = 25.00. A zero retail total yields 0 rather than a
            // division. The derived stocks table adds 区域Id as a copy of 仓库ID so cond can filter on
            // it.
            string str_cmd = @"select {分组} as 分组, sum(stocks.数量) as 合计, sum(stocks.数量 * stocks.进价) as 库存金额,
    case when sum(stocks.数量 * g.零售价) = 0 then 0
        else round((sum(stocks.数量 * g.零售价) - sum(stocks.数量 * stocks.进价)) * 100.0 / sum(stocks.数量 * g.零售价), 2) end as 毛利率
from (select NowLib.*, NowLib.仓库ID as 区域Id from NowLib) as stocks
    inner join zyh_商品资料 g on g.商品ID = stocks.商品ID left join Lib on Lib.仓库ID = stocks.仓库ID
" + cond + " group by {分组} order by {分组}";
            return dbFunction.GetDataSet(str_cmd.Replace("{分组}", str_分组));
        }

        /// <summary>
        /// 进销存汇总 (FrmQ_日报表): 按日或按月 (是否再按仓库) 合计 v_日进销存 的采购、退货、报损报溢、销售、调库和费用.
        /// cond 从 WHERE 起, 按 日期 过滤; 窗体写的 #yyyy-MM-dd# 日期按文本日期比较.
        /// </summary>
        public DataSet Get_进销存统计(bool is_分库, bool is_按日, string cond)
        {
            // Monthly mode keeps the first seven characters of the text date (yyyy-MM), so groups
            // are months.
            string str_日期 = is_按日 ? "v.日期" : "substr(v.日期, 1, 7)";
            // 报损报溢 is also returned as 报溢报损成本 and 利润 as 销售毛利. 采购不计库存成本 and 调整成本 are 0 constants,
            // and 净利润 is 利润 minus 其他费用. '#' in cond becomes a quote before the text is spliced.
            string str_cmd = @"select {日期} as 日期, {仓库} as 仓库名称, sum(采购金额) as 采购金额, sum(采购退货) as 采购退货, sum(采购优惠) as 采购优惠,
    sum(报损报溢) as 报损报溢, sum(报损报溢) as 报溢报损成本, 0 as 采购不计库存成本, sum(调库金额) as 调库金额, sum(销售金额) as 销售金额,
    sum(销售退货) as 销售退货, sum(成本金额) as 成本金额, sum(利润) as 利润, sum(利润) as 销售毛利, 0 as 调整成本, sum(其他费用) as 其他费用,
    sum(利润) - sum(其他费用) as 净利润
from v_日进销存 v left join Lib on Lib.仓库ID = v.仓库ID " + cond.Replace("#", "'") + @"
group by {日期}{分组} order by {日期}";
            // With is_分库 the warehouse name enters both select and group by; otherwise the name is
            // '' and the days or months are not split by warehouse.
            str_cmd = str_cmd.Replace("{日期}", str_日期).Replace("{仓库}", is_分库 ? "Lib.仓库名称" : "''").Replace("{分组}", is_分库 ? ", Lib.仓库名称" : "");
            return dbFunction.GetDataSet(str_cmd);
        }

        /// <summary>
        /// 收付款统计 (FrmQ_日报表): str_前后台 为 "后台" (付款记录)、"前台" (销售收款) 或其他 (两者), 按日或按月和付款方式合计.
        /// cond 从 WHERE 起, 按 会计日期 过滤; sqlExt 以 AND 起, 可用 金额、优惠类型.
        /// </summary>
        public DataSet Get_收付款统计(string str_前后台, bool is_按日, string cond, string sqlExt)
        {
            string str_日期 = is_按日 ? "会计日期" : "substr(会计日期, 1, 7)";
            string str_cmd = @"select {日期} as 日期, 付款方式, sum(收入) as 收入, sum(支出) as 支出, sum(手续费) as 手续费, sum(优惠金额) as 优惠金额,
    sum(收入) - sum(支出) as 实收金额, sum(收入) - sum(支出) as 合计金额
from v_收付款 " + cond + sqlExt + @"{前后台}
group by {日期}, 付款方式 order by {日期}, 付款方式";
            // The 前后台 filter is added only for the exact texts '后台' and '前台'; '' or any other text
            // covers both. cond, sqlExt and this filter are concatenated in that order, so cond
            // opens with WHERE and the others with AND.
            string str_前后台条件 = str_前后台 == "后台" || str_前后台 == "前台" ? " AND 前后台 = '" + str_前后台 + "'" : "";
            return dbFunction.GetDataSet(str_cmd.Replace("{日期}", str_日期).Replace("{前后台}", str_前后台条件));
        }

        /// <summary>日报表的进销存汇总页 (按日); cond 以 AND 起, 按 报账日期 过滤.</summary>
        public DataSet Get_汇总统计(string cond)
        {
            // The WHERE 日期 = 日期 clause gives an AND-led cond something to follow, and it also
            // drops rows whose 日期 is NULL. 报账日期 in cond is rewritten to v.日期 before the per-day
            // summary runs.
            return Get_进销存统计(false, true, "WHERE 日期 = 日期 " + cond.Replace("报账日期", "v.日期"));
        }

        /// <summary>月报表的进销存汇总页 (按月); cond 以 AND 起, 按 报账日期 过滤.</summary>
        public DataSet Get_汇总统计_PageCount(string cond)
        {
            // Works like Get_汇总统计, but grouped by month.
            return Get_进销存统计(false, false, "WHERE 日期 = 日期 " + cond.Replace("报账日期", "v.日期"));
        }

        /// <summary>日报表的前后台收付款页 (按日); cond 以 AND 起, 按 报账日期 过滤.</summary>
        public DataSet Get_前后台收付款统计(string cond, bool bl_前台优惠欠款统计, string cond2)
        {
            // Passes '' so both front and back rows count, with 报账日期 rewritten to 会计日期 and cond2
            // used as sqlExt.
            return Get_收付款统计("", true, "WHERE 1=1 " + cond.Replace("报账日期", "会计日期"), cond2);
        }

        /// <summary>月报表的前后台收付款页 (按月); cond 以 AND 起, 按 报账日期 过滤.</summary>
        public DataSet Get_前后台收付款统计_PageCount(string cond, bool bl_前台优惠欠款统计, string cond2)
        {
            return Get_收付款统计("", false, "WHERE 1=1 " + cond.Replace("报账日期", "会计日期"), cond2);
        }

        /// <summary>
        /// 月度统计 (FrmQ_日报表): 按月合计的进销存, 带 年、月; cond 以 AND 起 (按 报账日期) 或是 年、月 的括号条件.
        /// str_类型 为 "日报表" 时按日合计.
        /// </summary>
        public DataSet get_月报表统计(string cond, string str_类型)
        {
            // 年 and 月 are taken from characters 1–4 and 6–7 of the text 日期, and they are part of
            // the grouping.
            string str_日期 = str_类型 == "日报表" ? "日期" : "substr(日期, 1, 7)";
            string str_cmd = @"select * from (select {日期} as 报账日期, cast(substr(日期, 1, 4) as int) as 年, cast(substr(日期, 6, 2) as int) as 月,
    sum(采购金额) as 采购金额, sum(采购退货) as 采购退货, sum(报损报溢) as 报损报溢, sum(销售金额) as 销售金额, sum(销售退货) as 销售退货,
    sum(成本金额) as 成本金额, sum(利润) as 利润, sum(调库金额) as 调库金额, sum(其他费用) as 其他费用, sum(利润) - sum(其他费用) as 净利润
from v_日进销存 group by {日期}, substr(日期, 1, 4), substr(日期, 6, 2)) as 月报 where ";
            str_cmd = str_cmd.Replace("{日期}", str_日期);
            // When cond opens with AND (any case, leading blanks ignored), '1=1 ' is put in front
            // so the where stays valid. Otherwise cond is the whole predicate, such as a
            // parenthesised 年/月 test.
            str_cmd += cond.TrimStart().StartsWith("AND", StringComparison.OrdinalIgnoreCase) ? "1=1 " + cond : cond;
            return dbFunction.GetDataSet(str_cmd + " order by 报账日期");
        }

        /// <summary>日报表的分库统计页; cond 以 AND 起, 按 报账日期 过滤.</summary>
        public DataSet get_ds_日报表(string cond)
        {
            // Produces per-day figures split by warehouse name.
            return Get_进销存统计(true, true, "WHERE 日期 = 日期 " + cond.Replace("报账日期", "v.日期"));
        }

        /// <summary>资金报表页: 费用记录按资产分类合计收入、支出; cond 以 AND 起, 按 报账日期 过滤.</summary>
        public DataSet get_ds_资金报表(string cond)
        {
            // Amounts are split by the 收入或支出 text, and other values count in neither column.
            // Voided records are excluded, and 报账日期 is rewritten to the first ten characters of
            // 费用记录.日期. Groups are per asset name, returned as 仓库名称. Records without an asset class
            // form one NULL group.
            string str_cmd = @"select Finance_ZiChan.名称 as 仓库名称, sum(case when 收入或支出 = '收入' then 费用记录.金额 else 0 end) as 收入,
    sum(case when 收入或支出 = '支出' then 费用记录.金额 else 0 end) as 支出
from 费用记录 left join Finance_ZiChan on Finance_ZiChan.资产分类ID = 费用记录.资产分类ID
where 已作废 = 0 " + cond.Replace("报账日期", "substr(费用记录.日期, 1, 10)") + " group by Finance_ZiChan.名称";
            return dbFunction.GetDataSet(str_cmd);
        }

        #endregion

        /// <summary>
        /// 近 int_天数 天审核过的采购入库进价(智能采购计划): 条码(商品ID), 进价, 日期, 供应商, 新的在前; str_状态 为 "有效" 时不含草稿票
        /// </summary>
        public DataSet Get价格信息(int int_天数, string str_状态)
        {
            // The range runs from int_天数 days back to today, both formatted yyyy-MM-dd.
            return Get价格信息(DateTime.Now.AddDays(-int_天数).ToString("yyyy-MM-dd"), DateTime.Now.ToString("yyyy-MM-dd"), str_状态);
        }

        /// <summary>
        /// 指定日期范围内的采购入库进价, 同上
        /// </summary>
        public DataSet Get价格信息(string str_开始日期, string str_结束日期, string str_状态)
        {
            // ' 23:59:59' is appended to the end bound so times on the last day still satisfy p.日期
            // <= @p1. Rows sort newest date first, then by 入库帐ID descending within a date.
            string sql = "select a.商品ID as 条码, a.进价, p.日期, s.名称 as 供应商 from YS_入库帐 a inner join t_Piao_In p on p.入库票ID=a.入库票ID"
                + " left join 供应商资料 s on s.供应商ID=p.供应商ID where p.入库方式='采购入库' and p.日期>=@p0 and p.日期<=@p1"
                + (str_状态 == "有效" ? " and p.票状态<>'草稿'" : "") + " order by p.日期 desc, a.入库帐ID desc";
            return ParamSql.GetDataSet(sql, str_开始日期, str_结束日期 + " 23:59:59");
        }
    

        #region 单品流通表
        /// <summary>The stock quantity of the NowLib rows that meet cond (0 when none).</summary>
        public decimal mth_db_指定条件语句库存(string cond)
        {
            DataSet ds = dbFunction.GetDataSet("select sum(数量) from NowLib where " + cond);
            if (ds == null || ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value) return 0;
            return Convert.ToDecimal(ds.Tables[0].Rows[0][0]);
        }

        /// <summary>
        /// 异常库存 (单品流通表): each goods from 商品ID on whose stock in NowLib differs from the sum of its movements
        /// (入库帐 + 调库 nets to 0 - 销售帐, and likewise the amounts), or whose serial numbers in 商品序列号表 (在库) differ from its stock when it keeps them.
        /// </summary>
        public DataSet Select_库存差异(int int_起始商品ID)
        {
            // 统计数量 is non-draft inbound quantity minus quantity on audited sales tickets. A NULL
            // 票状态 counts as non-draft through coalesce. Example: NowLib 10, inbound 12 and sold 3
            // give 统计数量 9, so the goods is listed. Amounts are compared after rounding to two
            // decimals. int_起始商品ID bounds the scan from below.
            string sql = @"select * from (select g.商品ID as 商品Id, g.品名, g.规格, g.单位, g.品牌, g.启用序列号,
        coalesce((select sum(数量) from NowLib n where n.商品ID = g.商品ID), 0) as 库存数量,
        coalesce((select sum(数量 * 进价) from NowLib n where n.商品ID = g.商品ID), 0) as 库存金额,
        coalesce((select sum(d.数量) from YS_入库帐 d inner join t_Piao_In p on p.入库票ID = d.入库票ID where d.商品ID = g.商品ID and coalesce(p.票状态, '') <> '草稿'), 0)
          - coalesce((select sum(d.数量) from Soldalix_Out d inner join 销售票 p on p.销售票ID = d.销售票ID where d.商品ID = g.商品ID and p.票状态 = '票状态已审核'), 0) as 统计数量,
        coalesce((select sum(d.金额) from YS_入库帐 d inner join t_Piao_In p on p.入库票ID = d.入库票ID where d.商品ID = g.商品ID and coalesce(p.票状态, '') <> '草稿'), 0)
          - coalesce((select sum(d.成本金额) from Soldalix_Out d inner join 销售票 p on p.销售票ID = d.销售票ID where d.商品ID = g.商品ID and p.票状态 = '票状态已审核'), 0) as 统计库存金额,
        (select count(*) from 商品序列号表 s where s.商品ID = g.商品ID and s.状态 = '在库') as 序列号数量
    from zyh_商品资料 g where g.已删除 = 0 and g.不计算库存 = 0 and g.商品ID >= @p0) as t
where 库存数量 <> 统计数量 or round(库存金额, 2) <> round(统计库存金额, 2) or (启用序列号 = 1 and 序列号数量 <> 库存数量) order by 商品Id";
            return ParamSql.GetDataSet(sql, int_起始商品ID);
        }
        #endregion
        #region 近效期/库存预警提醒
        /// <summary>有库存的批次中有效期在两日之间（不含两端）的；str_条件 是查询面板的条件（" And (...)"），可为空。</summary>
        public DataSet Select_近效期(string str_起始日期, string str_截止日期, string str_条件)
        {
            // Both date bounds compare the first ten characters of 有效期 as text, and only batches
            // with 数量 > 0 qualify. str_条件 applies to the derived table t, so it uses its column
            // names, such as 分类 or 供应商. A null str_条件 adds nothing.
            string sql = "select * from (select n.商品ID, n.仓库ID, n.库存ID, l.仓库名称, n.有效期, g.品名, g.规格, g.单位, t.名称 as 分类, n.数量, n.进价, round(n.数量 * n.进价, 2) as 金额,"
                + " g.零售价, round(n.数量 * g.零售价, 2) as 零售金额, g.条码, g.拼音码, n.批号, n.入库日期 as 进货日期, s.名称 as 供应商, g.商品备注"
                + " from NowLib n join zyh_商品资料 g on g.商品ID = n.商品ID left join Lib l on l.仓库ID = n.仓库ID left join GoodsType t on t.分类编号 = g.分类编号"
                + " left join 供应商资料 s on s.供应商ID = n.供应商ID where n.数量 > 0 and substr(n.有效期, 1, 10) > @p0 and substr(n.有效期, 1, 10) < @p1) t where 1=1 " + (str_条件 ?? "")
                + " order by 有效期";
            return ParamSql.GetDataSet(sql, str_起始日期, str_截止日期);
        }

        /// <summary>库存总数低于预警下限的商品（在用、设了下限的）；cond 是 " and ..." 形式的附加条件。</summary>
        public DataSet refresh_CertainTime_JinXiaoCun_Data(string cond)
        {
            // 数量 is the stock across all warehouses. coalesce makes goods with no NowLib rows
            // count as 0, so any active goods with a positive 预警下限 and no stock is listed. cond
            // follows the quantity test and uses t's column names.
            string sql = "select * from (select g.商品ID, g.品名, g.规格, g.单位, coalesce((select sum(n.数量) from NowLib n where n.商品ID = g.商品ID), 0) as 数量, g.预警下限,"
                + " t.名称 as 分类, g.品牌, g.商品备注 as 备注, g.拼音码, g.条码, g.分类编号 from zyh_商品资料 g left join GoodsType t on t.分类编号 = g.分类编号"
                + " where g.已删除 = 0 and g.已停用 = 0 and g.预警下限 > 0) t where 数量 < 预警下限" + (cond ?? "") + " order by 分类编号, 品名";
            return dbFunction.GetDataSet(sql);
        }
        #endregion
    }
}
