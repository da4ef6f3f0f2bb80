/*
 * Builds one o_PanDian per row of a DataSet's first table, in row order.
 */
using System;
using System.Data;
using System.Linq;

namespace Parameters
{
    public class os_PanDian
    {
        public o_PanDian[] objs;
        public bool isValid;
        public os_PanDian()
        {
            this.isValid =false; 
        }
        /// <summary>
        /// Returns false for a null set, no tables or an empty first table, leaving objs and
        /// isValid untouched; other tables are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count == 0)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            else
                isValid = true;
            DataTable dt;
            dt = ds.Tables[0];
            objs = new o_PanDian[dt.Rows.Count];
            for(int b=0;b<dt.Rows.Count;b++)
            {
                objs[b] = new o_PanDian();
                objs[b].Mapping(dt.Rows[b]);
            }
            return true;
        }

       
    }
}
