/*
 * Carries one record of three integer IDs and two decimal amounts. The constructor sets all five
 * to zero, and Mapping copies them from a DataRow whose column names match the property names.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_YingSF_rec_detail
    {
        #region 变量

        private int _明细ID;

        private int _付款记录ID;

        private int _关联票ID;

        private decimal _修改金额;

        private decimal _修改优惠额;
        #endregion

        #region 属性
        public int 明细ID
        {
            get { return this._明细ID; }
            set { this._明细ID = value; }
        }

        public int 付款记录ID
        {
            get { return this._付款记录ID; }
            set { this._付款记录ID = value; }
        }

        public int 关联票ID
        {
            get { return this._关联票ID; }
            set { this._关联票ID = value; }
        }

        public decimal 修改金额
        {
            get { return this._修改金额; }
            set { this._修改金额 = value; }
        }

        public decimal 修改优惠额
        {
            get { return this._修改优惠额; }
            set { this._修改优惠额 = value; }
        }

       
        #endregion

        #region 构造函数
        /// <summary>
        /// 无参数默认构造函数
        /// </summary>
        public o_YingSF_rec_detail()
        {
            // Zero is the value that remains for any column Mapping later finds to be DBNull.
            this._明细ID = 0;
            this._付款记录ID = 0;
            this._关联票ID = 0;
            this._修改金额 = 0;
            this._修改优惠额 = 0;

        }
        #endregion

        #region 方法
        /// <summary>
        /// 数据集映射本类中
        /// </summary>
        /// <param name="dr"></param>
        public void Mapping(DataRow dr)
        {
            // Each column is copied only when it is not DBNull, so a null column keeps the current
            // value. A row without one of these columns makes the DataRow indexer throw.
            if (dr["明细ID"] != DBNull.Value)
                this._明细ID = Int32.Parse(dr["明细ID"].ToString());

            if (dr["付款记录ID"] != DBNull.Value)
                this._付款记录ID = Int32.Parse(dr["付款记录ID"].ToString());

            if (dr["关联票ID"] != DBNull.Value)
                this._关联票ID = Int32.Parse(dr["关联票ID"].ToString());

            if (dr["修改金额"] != DBNull.Value)
                this._修改金额 = decimal.Parse(dr["修改金额"].ToString());

            if (dr["修改优惠额"] != DBNull.Value)
                this._修改优惠额 = decimal.Parse(dr["修改优惠额"].ToString());


        }
        #endregion
    }
}
