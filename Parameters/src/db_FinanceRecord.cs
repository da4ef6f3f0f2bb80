using System;
using System.Data;
using Frame.Database;//使用数据库类
using System.Runtime.CompilerServices;
using Parameters;

namespace Parameters
{
	///<summary> 
	///FinanceRecord数据库类的扩展部分,可以在此类中添加新方法
	///</summary> 
    public partial class db_FinanceRecord : base_db
	{
		public DataSet SelectFinanceRecordByCond(string cond)
        {
            // The always-true "where 1" lets cond be appended as " and ..." clauses without
            // deciding whether a where keyword is still needed.
            string sqlstr = "select * from `view_费用记录` where 1";
            sqlstr = sqlstr + cond;
			return dbFunction.GetDataSet(sqlstr);
        }

        /// <summary>
        /// 资金流动表 (FrmQ_费用曲线图): 未作废的费用记录按日汇总, 核算日期为 yyyy年MM月dd日. 记录的金额带符号 (进账为正, 出账为负;
        /// 收付款自动写的记录是 "增大"), 收入、支出为两边的金额, 结余 = 收入 - 支出; 帐户间流转 (finance) 不计.
        /// cond 为 " where ..." 形式, 可用 核算日期、收入、支出、结余.
        /// </summary>
        public DataSet SelectByCond_资金流动表(string cond)
        {
            // Wrapping the grouped query as a derived table lets cond filter on the computed 收入,
            // 支出 and 结余 columns.
            string sqlstr = @"select * from (select strftime('%Y年%m月%d日', 日期) as 核算日期,
    sum(case when 金额 > 0 then 金额 else 0 end) as 收入,
    sum(case when 金额 < 0 then -金额 else 0 end) as 支出,
    sum(金额) as 结余
  from 费用记录 where 已作废 = 0 and ifnull(收入或支出, '') <> 'finance' group by strftime('%Y年%m月%d日', 日期)) v ";
			// The zero-padded yyyy年MM月dd日 text sorts in date order.
			return dbFunction.GetDataSet(sqlstr + cond + " order by 核算日期");
        }
	}

}
