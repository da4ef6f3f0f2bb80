/*
 * Turns the first table of a DataSet into an array of o_Soldalix_To, one per row. isValid starts
 * false and becomes true only when Mapping finds at least one row. For a null DataSet, one with no
 * tables, or an empty first table, Mapping returns false and leaves objs untouched.
 */
using System;
using System.Data;

namespace Parameters
{

    public class os_Soldalix_To
    {

        public o_Soldalix_To[] objs;
        public bool isValid;

        #region -----> os_Soldalix_To <-----

        public os_Soldalix_To()
        {
            this.isValid = false;
        }

        #endregion

        #region -----> Mapping <-----

        public bool Mapping( DataSet ds)
        {
            if ((ds == null))
            {
                return false;
            }
            if ((ds.Tables.Count == 0))
            {
                return false;
            }

            DataTable dt = ds.Tables[0];

            if ((dt.Rows.Count < 1))
            {
                return false;
            }
            this.isValid = true;

            // Rows map in order, so objs[i] comes from row i.
            this.objs = new o_Soldalix_To[dt.Rows.Count];
            for (int i = 0; (i < dt.Rows.Count); i = (i + 1))
            {
                this.objs[i] = new o_Soldalix_To();
                this.objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }

        #endregion

    }
}
