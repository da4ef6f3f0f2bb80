/*
 * Turns the first table of a DataSet into an array of o_Soldalix_Out objects, one per row, each
 * filled by its own Mapping call.
 */
using System.Data;

namespace Parameters
{
    public class os_Soldalix_Out
    {
        public o_Soldalix_Out[] objs;
        public bool isValid;

        public os_Soldalix_Out()
        {
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            if (ds == null) return false;

            // A null DataSet, no tables or an empty first table returns false and leaves objs and
            // isValid unchanged.
            if (ds.Tables.Count != 0)
            {
                if (ds.Tables[0].Rows.Count < 1)
                {
                    return false;
                }
                else
                {
                    isValid = true;

                    DataTable dt = ds.Tables[0];

                    // Only table 0 is read, so three rows give objs[0] to objs[2].
                    objs = new o_Soldalix_Out[dt.Rows.Count];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        objs[i] = new o_Soldalix_Out();
                        objs[i].Mapping(dt.Rows[i]);
                    }

                    return true;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
