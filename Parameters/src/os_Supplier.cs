/*
 * Turns the first table of a DataSet into an array of o_Supplier, one per row, by handing each row
 * to o_Supplier.Mapping.
 */
using System;
using System.Data;

namespace Parameters
{
    public partial class os_Supplier
    {
        public o_Supplier[] objs;
        /// <summary>
        /// Set true only once a non-empty first table is found; a later failed Mapping call does
        /// not reset it or objs.
        /// </summary>
        public bool isValid;

        public os_Supplier()
        {
            isValid = false;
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

            DataTable item;
            int i;
            // Any early return leaves objs as it was, so callers should check the return value.
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }

            isValid = true;
            item = ds.Tables[0];

            objs = new o_Supplier[item.Rows.Count];
            for (i = 0; i < item.Rows.Count; i++)
            {
                objs[i] = new o_Supplier();
                objs[i].Mapping(item.Rows[i]);
            }

            return true;
        }
    }

}
