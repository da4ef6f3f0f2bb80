/*
 * Turns the first table of a DataSet into an array of order records, one per row, by calling each
 * record's own row Mapping in row order.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Parameters
{
    public class os_Piao_Out_Order
    {
        public o_Piao_Out_Order[] objs;
        public bool isValid;
        #region 构造函数
        public os_Piao_Out_Order()
        {
            isValid = false;
            this.objs = null;
        }
        #endregion
        #region 函数
        /// <summary>
        /// Returns false and leaves objs and isValid untouched when the DataSet is null, has no
        /// tables or its first table has no rows; any further tables are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            DataTable taInfo = ds.Tables[0];
            if (taInfo.Rows.Count < 1)
            {
                return false;
            }
            else
                isValid = true;
            this.objs = new o_Piao_Out_Order[taInfo.Rows.Count];
            for (int i = 0; i < taInfo.Rows.Count; i++)
            {
                this.objs[i] = new o_Piao_Out_Order();
                this.objs[i].Mapping(taInfo.Rows[i]);
            }

            return true;
        }

        #endregion
    }
}
