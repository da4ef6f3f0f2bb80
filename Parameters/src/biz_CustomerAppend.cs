/*
 * Static data-access wrappers for o_CustomerAppend records. Each call creates a fresh
 * db_CustomerAppend and runs an insert, update, delete or select; for selects, the returned
 * DataSet is mapped through os_CustomerAppend.Mapping, and the result is null when no rows come
 * back.
 */
using Frame;

namespace Parameters
{
	/// <summary>
	///  biz_客户附加信息 的摘要说明。
	/// </summary>
	
	public class biz_CustomerAppend
	{
		public biz_CustomerAppend()
		{}
		
		// 添加
		public static bool Add( o_CustomerAppend obj1 )
		{
			db_CustomerAppend  obj = new db_CustomerAppend();
			return obj.Insert( obj1 );
		}

		// 修改
		public static bool Modify( o_CustomerAppend obj1 )
		{
			db_CustomerAppend  obj = new db_CustomerAppend();
			return obj.Update( obj1 );
		}

		// 删除
		public static bool Delete( string str_信息ID )
		{
			db_CustomerAppend  obj = new db_CustomerAppend();
			return obj.Delete( str_信息ID );
		}

		// 查询所有
		public static os_CustomerAppend QueryAll()
		{
			db_CustomerAppend obj = new db_CustomerAppend();

			System.Data.DataSet ds = obj.SelectAll();
			os_CustomerAppend objs = new os_CustomerAppend();
			if( objs.Mapping(ds) == false )
			{
				return null;
			}

			return objs;
		}

		// 查询指定对象
		public static o_CustomerAppend Query_oByID( string str_信息ID )
		{
			db_CustomerAppend obj = new db_CustomerAppend();

			System.Data.DataSet ds = obj.SelectByID(str_信息ID );
			os_CustomerAppend objs = new os_CustomerAppend();
			if( objs.Mapping(ds) == false )
			{
				return null;
			}

			// Mapping succeeded, so at least one row exists, and only the first is returned.
			return objs.objs[0] ;
		}

		// 查询指定对象
		public static o_CustomerAppend Query_oByCond( string cond )
		{
			db_CustomerAppend obj = new db_CustomerAppend();

			System.Data.DataSet ds = obj.SelectByCond(cond );
			os_CustomerAppend objs = new os_CustomerAppend();
			if( objs.Mapping(ds) == false )
			{
				return null;
			}

			// Even when the condition matches several rows, only the first mapped object is
			// returned; Query_osByCond returns all of them.
			return objs.objs[0] ;
		}

		// 根据条件查询
		public static os_CustomerAppend Query_osByCond( string cond )
		{
			db_CustomerAppend obj = new db_CustomerAppend();

			System.Data.DataSet ds = obj.SelectByCond(cond );
			os_CustomerAppend objs = new os_CustomerAppend();
			if( objs.Mapping(ds) == false )
			{
				// No matching rows yields null rather than an empty collection, so callers must
				// check for it.
				return null;
			}

			return objs;
        }
	}
}
