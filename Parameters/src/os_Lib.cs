/*
 * Converts the first table of a DataSet into an array of o_Lib objects, one per row, each filled
 * by its own Mapping; isValid becomes true once a non-empty table is mapped.
 */
namespace Parameters
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;

    public class os_Lib
    {
        /// <summary>
        /// Holds one entry per row of the first table, in row order; each successful Mapping call
        /// replaces it with a new array.
        /// </summary>
        public o_Lib[] objs;
        public bool isValid;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool Mapping(DataSet ds)
        {
            DataTable table;
            int i;
            // A null set, a set with no tables, or an empty first table returns false and leaves
            // objs and isValid untouched.
            if (ds == null)
            {
                return false;
            }
            if (ds.Tables.Count == 0)
            {
                return false;
            }
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            this.isValid = true;
            table = ds.Tables[0];
            this.objs = new o_Lib[table.Rows.Count];
            for (i = 0; i < table.Rows.Count; i++)
            {
                this.objs[i] = new o_Lib();
                this.objs[i].Mapping(table.Rows[i]);
            }
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public os_Lib()
        {
            this.isValid = false;
        }
    }
}
