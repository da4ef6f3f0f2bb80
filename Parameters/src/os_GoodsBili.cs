/*
 * Builds one o_GoodsBili per row of a DataSet's first table and sets isValid only when that table
 * has rows.
 */
using System;
using System.Xml.Serialization;

namespace Parameters
{
	//返回的类型模型实例
	public class os_GoodsBili
	{
		public o_GoodsBili[] objs;
		public Boolean isValid;
		public os_GoodsBili()
		{
			isValid = false;
		}
		public Boolean Mapping(System.Data.DataSet ds)
		{
			// A null DataSet, one with no tables, or an empty first table returns false and leaves
			// objs and isValid unchanged.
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

			isValid = true;

			System.Data.DataTable table = ds.Tables[0];

			objs = new o_GoodsBili[table.Rows.Count];


			for (int i = 0; i < table.Rows.Count; i++)
			{
				objs[i] = new o_GoodsBili();

				objs[i].Mapping(table.Rows[i]);
			}

			return true;

		}
	}

}
