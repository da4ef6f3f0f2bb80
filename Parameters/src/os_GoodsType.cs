/*
 * Turns query results into an array of o_GoodsType, one element per row and in row order. The rows
 * come from the first table of a DataSet or from a DataView. isValid becomes true only once a
 * non-empty source is found. On a false return, objs keeps its earlier value, which is null on a
 * fresh instance.
 */
using System;
using System.Linq;

namespace Parameters
{
    public class os_GoodsType
    {
        public o_GoodsType[] objs;
        public bool isValid;
        public os_GoodsType()
        {
            isValid = false;
        }
        #region mapping
        public bool Mapping(System.Data.DataSet ds)
        {
            if (ds == null) return false;
            if (ds.Tables.Count == 0) return false;
            // An empty first table counts as failure, and any tables after the first are ignored.
            if (ds.Tables[0].Rows.Count < 1)
            {
                return false;
            }
            else
                this.isValid = true;                                       //是 有效类别组（OBJs）
            System.Data.DataTable dt = ds.Tables[0];
            this.objs = new o_GoodsType[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                this.objs[i] = new o_GoodsType();
                this.objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
        public bool Mapping(System.Data.DataView dv)
        {
            if (dv == null) return false;
            if (dv.Count < 1)
            {
                return false;
            }
            else
                this.isValid = true;
            this.objs = new o_GoodsType[dv.Count];
            // dv[i] follows the view's sort and row filter, so objs matches the order of the view.
            for (int i = 0; i < dv.Count; i++)
            {
                this.objs[i] = new o_GoodsType();
                this.objs[i].Mapping(dv[i]);
            }
            return true;
        }
        #endregion
    }
}
