/*
 * Builds one o_JiFen_DuiXian per row of the DataSet's first table, in row order, and sets isValid
 * once there is at least one row.
 */
namespace Parameters
{
	public class os_JiFen_DuiXian
	{
		public bool Mapping(System.Data.DataSet ds)
		{
			int i = 0; 
			// A null set, no tables or zero rows return false and leave objs and isValid
			// unchanged.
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
			objs = new Parameters.o_JiFen_DuiXian[ds.Tables[0].Rows.Count];
			
			for (i=0;i< ds.Tables[0].Rows.Count ;i++)
			{
				objs[i] = new o_JiFen_DuiXian();
				objs[i].Mapping(ds.Tables[0].Rows[i]);
			}
			return true ;
		}

		public os_JiFen_DuiXian()
		{
			 this.isValid = false;
		}

		public o_JiFen_DuiXian[] objs;
		public bool isValid;
	}
}
