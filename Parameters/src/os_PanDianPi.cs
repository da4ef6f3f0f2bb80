/*
 * Turns the first table of a DataSet into an o_PanDianPi array, one object per row in row order.
 * objs and isValid are set only when that table has rows.
 */
namespace Parameters
{
    using System;
    using System.Data;

    public class os_PanDianPi
    {
        public o_PanDianPi[] objs;
        public bool isValid;

        public os_PanDianPi()
        {
            this.isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            // On null, no tables or no rows it returns false and leaves objs and isValid
            // unchanged, so the result of an earlier successful call stays in place.
            if (((ds == null) || (ds.Tables.Count == 0)) || (ds.Tables[0].Rows.Count < 1))
            {
                return false;
            }
            this.isValid = true;
            this.objs = new o_PanDianPi[ds.Tables[0].Rows.Count];
            DataTable dt = ds.Tables[0];
            for (int i = 0; i < this.objs.Length; i++)
            {
                this.objs[i] = new o_PanDianPi();
                this.objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
