/*
 * Turns the first table of a DataSet into an array of o_Piao_In_Order, one per row and in row
 * order, and records success in isValid. Any other tables in the set are ignored.
 */
using System;
using System.Linq;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// 功能说明：多个数据对象类票务入库订单
    /// </summary>
    public class os_Piao_In_Order
    {
        #region 构造方法

        public os_Piao_In_Order()
        {
            this.isValid = false;
        }
        #endregion
        #region 成员变量
        public o_Piao_In_Order[] objs;
        public bool isValid;
        #endregion
        /// <summary>
        /// Returns false when the DataSet is null, has no tables, or its first table has no rows.
        /// In those cases objs and isValid keep their previous values.
        /// </summary>
        public bool Mapping(System.Data.DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count <= 0)
                return false;
            if (ds.Tables[0].Rows.Count <= 0)
                return false;

            // isValid is set before the loop runs. If a row's Mapping throws, isValid is already
            // true and objs is only partly filled.
            this.isValid = true;
            DataTable mytable =ds.Tables[0];
            objs = new o_Piao_In_Order[mytable.Rows.Count];
            for (int i = 0; i < mytable.Rows.Count; i++)
            {
                objs[i] = new o_Piao_In_Order();
                objs[i].Mapping(mytable.Rows[i]);
            }
            return true;
        }
    }
}
