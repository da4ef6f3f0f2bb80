/*
 * Turns the first table of a DataSet into an array of o_OperatorRight, one object per row in row
 * order. isValid records whether any row was mapped.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    public class os_OperatorRight
    {
        /// <summary>
        /// 对象组
        /// </summary>
        public o_OperatorRight[] objs;
        /// <summary>
        /// 对象组是否含有记录
        /// </summary>
        public bool isValid;
        
        public os_OperatorRight()
        {
            isValid = false;
        }

        /// <summary>
        /// 从数据集中映射到各个对象中
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;

            // A null set, a set with no tables or an empty first table returns false and leaves
            // objs and isValid unchanged.
            if (ds.Tables[0].Rows.Count < 1)
                return false;

            isValid = true;

            int j;
            DataTable dt = ds.Tables[0];

            // 数组个数
            objs = new o_OperatorRight[dt.Rows.Count];

            j = 0;
            foreach (DataRow dr in dt.Rows)
            {
                // Each row gets a new object, and j moves through objs in step with Rows; three
                // rows fill objs[0] to objs[2].
                objs[j] = new o_OperatorRight();
                objs[j].Mapping(dr);
                j++;
            }


            return true;

        }



    }
}
