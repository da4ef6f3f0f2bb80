/*
 * Turns the first table of a DataSet into an array of o_PanDianDetail, one object per row in row
 * order, with each object filled by its own Mapping. isValid becomes true only when there is at
 * least one row to map.
 */
using System;
using System.Data;

namespace Parameters
{
    public class os_PanDianDetail
    {
        /// <summary>
        /// Stays null until Mapping succeeds.
        /// </summary>
        public o_PanDianDetail[] objs;
        public bool isValid;
        public os_PanDianDetail()
        {
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            DataTable dt;
            // On a null DataSet, no tables or an empty first table, the method returns false and
            // leaves isValid and objs unchanged.
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;
            isValid = true;
            dt = ds.Tables[0];
            objs = new o_PanDianDetail[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_PanDianDetail();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
