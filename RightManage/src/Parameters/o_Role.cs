/*
 * Builds role objects from ADO.NET query results. os_Role.Mapping takes the first table of a
 * DataSet, allocates one o_Role per row, and has each o_Role copy its ID, name and remark columns
 * from its row. Column names come from GetString keys. A DBNull column leaves the constructor
 * default (0 or an empty string) in place.
 */
using System.Data;

namespace Parameters
{
	public class o_Role
	{
		private int _角色ID;
		  private string _名称;
		  private string _备注;

		  public int 角色ID
		  {
			   get
			   {
				    return _角色ID;
			   }
			   set
			   {
				    _角色ID = value;
			   }
		  }
		  public string 名称
		  {
			   get
			   {
				    return _名称;
			   }
			   set
			   {
				    _名称 = value;
			   }
		  }
		  public string 备注
		  {
			   get
			   {
				    return _备注;
			   }
			   set
			   {
				    _备注 = value;
			   }
		  }


		  public o_Role()
		  {
				_角色ID = 0;
				_名称 = "";
				_备注 = "";
		  }

		  public void Mapping(DataRow dr)
		  {
			   // Each column is read twice, once for the DBNull check and once for the value. A
			   // column missing from the row makes the DataRow indexer throw.
			   if (GetField(dr, GetString(3386)) != System.DBNull.Value)
			   {
				    // The value goes through ToString and int.Parse, so non-numeric text throws
				    // FormatException.
				    _角色ID = ParseInt(GetField(dr, GetString(3386)).ToString());
			   }

			   if (GetField(dr, GetString(3512)) != System.DBNull.Value)
			   {
				    _名称 = GetField(dr, GetString(3512)).ToString();
			   }

			   if (GetField(dr, GetString(138)) != System.DBNull.Value)
			   {
				    _备注 = GetField(dr, GetString(138)).ToString();
			   }
		  }

		internal static object GetString(int e)
		{
			return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(e);
		}

		internal static object GetField(object e, object o)
		{
			return ((System.Data.DataRow)e)[(string)o];
		}

		internal static int ParseInt(object e)
		{
			return int.Parse((string)e);
		}
	}



	public class os_Role
	{
		public o_Role[] objs;
		public bool isValid;

		public os_Role()
		{
			isValid = false;
		}

		public bool Mapping(DataSet ds)
		{
			// A null DataSet, a DataSet with no tables, or an empty first table all return false,
			// leaving objs unset and isValid false.
			if (ds != null)
			{
				if (GetCount(GetTables(ds)) == 0)
					return false;
				DataTable dt = (DataTable)GetTable(GetTables(ds), 0);

				if (GetCount(GetRows(dt)) < 1)
					return false;

			    isValid = true;
			    // The array is sized from the row count and filled in row order, so 3 rows give
			    // objs[0..2], matching index i below.
			    objs = new o_Role[GetCount(GetRows(dt))];
				for (int j = 0; j < objs.Length; j++)
				{
				    objs[j] = new o_Role();
				}
				int i = 0;

				foreach (DataRow dr in dt.Rows)
				{
    				objs[i].Mapping(dr);
    				i++;
    			}
				return true;
			}
			else
			{                
				return false;
			}
		}

		internal static object GetTables(object e)
		{
			return ((System.Data.DataSet)e).Tables;
		}

		internal static int GetCount(object e)
		{
			return ((System.Data.InternalDataCollectionBase)e).Count;
		}

		internal static object GetTable(object e, int o)
		{
			return ((System.Data.DataTableCollection)e)[o];
		}

		internal static object GetRows(object e)
		{
			return ((System.Data.DataTable)e).Rows;
		}
	}
}
