/*
 * Turns the first table of a DataSet into an array of asset records and sets a flag once that
 * works.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;

namespace Parameters
{
    public class os_Finance_ZiChan
    {

        public o_Finance_ZiChan[] objs;
        public bool isValid;

        public os_Finance_ZiChan()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false without touching objs or isValid for a null set, no tables, or zero rows.
        /// Only Tables[0] is read.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null ) return false;
            if (ds.Tables.Count == 0) return false; ;
            DataTable dt_0;
            dt_0 = ds.Tables[0];
            if (dt_0.Rows.Count <1) return false;
            isValid = true;
            // Sizes the array to the row count, so each record's index matches its row index.
            objs = new o_Finance_ZiChan[dt_0.Rows.Count];
            for (int i=0; i<dt_0.Rows.Count; i++)
            {
                objs[i] = new o_Finance_ZiChan();
                objs[i].Mapping(dt_0.Rows[i]);
            }
            return true;
        }

    }


}
