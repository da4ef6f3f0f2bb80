/*
 * Turns the first table of a DataSet into an array of o_NowLib_serial, one per row in row order;
 * isValid and objs are set only when that table has at least one row.
 */
using System;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// 当前库序列号
    /// </summary>
    public class os_NowLib_serial
    {
        public o_NowLib_serial[] objs;
        public bool isValid;
        public os_NowLib_serial()
        {
            isValid = false;
        }
        public bool Mapping(System.Data.DataSet ds)
        {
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
            // A false return leaves objs and isValid untouched, so values from an earlier
            // successful call remain.
            isValid = true;
            DataTable tb;
            tb=ds.Tables[0];
            objs=new o_NowLib_serial[tb.Rows.Count];
            int i = 0;
            while (i < tb.Rows.Count)
            {
                objs[i] = new o_NowLib_serial();
                objs[i].Mapping(tb.Rows[i]);
                i += 1;
            }
            return true;
        }

    }
    

}
