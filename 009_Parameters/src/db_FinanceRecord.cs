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
            string sqlstr = "select * from `view_费用记录` where 1";
            sqlstr = sqlstr + cond;
			return dbFunction.GetDataSet(sqlstr);
        }

        public DataSet SelectByCond_资金流动表(string cond)
        {
            string sqlstr = "select * from `view_费用记录` ";
            sqlstr = sqlstr.Replace("view_费用记录", cond);
			return dbFunction.GetDataSet(sqlstr);
        }
	}

}
