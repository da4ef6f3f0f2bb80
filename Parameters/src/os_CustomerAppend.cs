/*
 * Holds the o_CustomerAppend objects mapped from a query, one for each row of the DataSet's first
 * table.
 */
using System;
using System.Data;
using Frame;

namespace Parameters
{
	/// <summary>
	/// 客户附加信息项
	/// </summary>
	
	public class os_CustomerAppend
	{
		public o_CustomerAppend[] objs;
        public bool isValid;

		public os_CustomerAppend()
		{
            this.isValid = false;
		}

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

            // An empty first table counts as failure, which on a new instance leaves objs null and
            // isValid false.
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            isValid = true;

            DataTable dt = ds.Tables[0];
            this.objs = new o_CustomerAppend[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_CustomerAppend();
                // Each row is copied into its own object by o_CustomerAppend.Mapping.
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }

	}
}
