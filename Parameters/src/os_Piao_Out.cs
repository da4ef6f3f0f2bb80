/*
 * Converts the first table of a DataSet into an o_Piao_Out array, one element per row, each filled
 * by its own Mapping call. isValid becomes true only once that table has rows.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_Piao_Out
    {
        public o_Piao_Out[] objs;
        public bool isValid;

        public os_Piao_Out()
        {
            this.isValid = false;
        }


        public bool Mapping(DataSet ds) {
            if (ds != null) {
                if (ds.Tables.Count == 0)
                    return false;
                // A null DataSet, no tables or zero rows return false and leave objs and isValid
                // unchanged.
                if (ds.Tables[0].Rows.Count < 1)
                    return false;
                else
                    this.isValid = true;
                DataTable dt = ds.Tables[0];
                this.objs = new o_Piao_Out[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    this.objs[i] = new o_Piao_Out();
                    this.objs[i].Mapping(dt.Rows[i]);
                }
                return true;
            }
            else
                return false;
        }


    }
}
