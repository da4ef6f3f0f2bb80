/*
 * Turns every row of a DataView, or of the first table of a DataSet, into an o_CustomerTree in
 * objs, and sets isValid once a mapping fills objs.
 */
using System;
using System.Linq;
using System.Data;

namespace Parameters
{
	public class os_CustomerTree
	{
		
		public o_CustomerTree[] objs;

		public bool isValid;
		public  bool Mapping(DataView dv)
		{
			// Null or empty input returns false without touching objs or isValid, so an earlier
			// successful result stays.
			if (dv == null) return false;

			if (dv.Count < 1)
				return false;

			isValid = true;
			
			// Sized to the row count; element i is mapped from row i, keeping row order.
			objs = new o_CustomerTree[dv.Count];
			
			for (int i = 0; i < dv.Count; i++)
			{
				objs[i] = new o_CustomerTree();
				objs[i].Mapping(dv[i]);

			}
			return true;
		}

		public os_CustomerTree()
		{
			isValid = false;
		}
		public  bool Mapping(DataSet ds)
		{

			if (ds == null) return false;

			if (ds.Tables.Count == 0) return false;

			// Only Tables[0] is read; any other tables are ignored.
			if (ds.Tables[0].Rows.Count < 1) return false;

			DataTable dt = ds.Tables[0];

			isValid = true;

			objs = new o_CustomerTree[dt.Rows.Count];

			for (int i = 0; i < dt.Rows.Count; i++)
			{
				objs[i] = new o_CustomerTree();

				objs[i].Mapping(dt.Rows[i]);
			}
			return true;
		}
			}
}
