/*
 * Turns the first table of a DataSet into an o_ComputerLogin array, one object per row, each
 * filled by its own Mapping. isValid starts false and turns true only once a non-empty first table
 * is found.
 */
using System.Runtime.CompilerServices;
using System.Data;

namespace Parameters
{
	public partial class os_ComputerLogin
	{
		public o_ComputerLogin[] objs;
		public bool isValid;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public os_ComputerLogin()
		{
			this.isValid = false;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public bool Mapping(DataSet ds)
		{
			// A false return leaves objs and isValid untouched, so an earlier successful result
			// stays readable.
			if (ds == null)
			{
				return false;
			}
			if (GetCount(GetTables(ds)) == 0)
			{
				return false;
			}
			if (GetCount(GetRows(GetTable(GetTables(ds), 0))) < 1)
			{
				return false;
			}
			this.isValid = true;
			DataTable dataTable = (DataTable)GetTable(GetTables(ds), 0);
			// Sized to the row count, so a table of 2 rows gives objs[0] and objs[1].
			this.objs = new o_ComputerLogin[GetCount(GetRows(dataTable))];
			for (int i = 0; i < GetCount(GetRows(dataTable)); i++)
			{
				this.objs[i] = new o_ComputerLogin();
				MapRow(this.objs[i], GetRow(GetRows(dataTable), i));
			}
			return true;
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTables(object e)
		{
			return ((DataSet)e).Tables;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetCount(object e)
		{
			// DataTableCollection and DataRowCollection both derive from
			// InternalDataCollectionBase, so one count helper serves tables and rows.
			return ((InternalDataCollectionBase)e).Count;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetTable(object e, int o)
		{
			return ((DataTableCollection)e)[o];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRows(object e)
		{
			return ((DataTable)e).Rows;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetRow(object e, int o)
		{
			return ((DataRowCollection)e)[o];
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void MapRow(object e, object o)
		{
			((o_ComputerLogin)e).Mapping((DataRow)o);
		}
	}
}
