/*
 * Builds one o_Soldalix_In per row of the DataSet's first table, in row order. isValid becomes
 * true only once that table has at least one row.
 */
using System;
using System.Data;

namespace Parameters
{
  public  class os_Soldalix_In
    {
      public o_Soldalix_In[] objs;
      public bool isValid;
      public os_Soldalix_In()
      {
          this.isValid = false; 
      }
      /// <summary>
      /// Returns false, leaving objs unset, for a null DataSet, one with no tables, or an empty
      /// first table. Any other tables are ignored.
      /// </summary>
      public bool Mapping(DataSet ds)
      {
          #region 验证并末核对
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
          else
          {
              this.isValid = true;
          }
          #endregion
          DataTable dt = ds.Tables[0];
          objs = new o_Soldalix_In[dt.Rows.Count];
          for (int i = 0;i<dt.Rows.Count;i++)
          {
              objs[i] = new o_Soldalix_In();
              objs[i].Mapping(dt.Rows[i]);

          }
          return true;
    }
    }
}
