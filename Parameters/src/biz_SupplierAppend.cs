/*
 * Static business-layer wrapper over db_SupplierAppend. Each method creates a new
 * db_SupplierAppend and forwards its argument to it. Write methods hand back the data layer's bool
 * as is. Read methods pass the returned DataSet through os_SupplierAppend.Mapping and return null
 * when Mapping reports failure. No state is kept between calls, so the methods can be called in
 * any order.
 */
namespace Parameters
{
    using System.Runtime.CompilerServices;    
    
    
    public class biz_SupplierAppend
    {
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public biz_SupplierAppend()
        {
        }
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool Add(o_SupplierAppend obj1)
        {
			db_SupplierAppend obj = new db_SupplierAppend();
			return obj.Insert(obj1);
		}
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool Modify(o_SupplierAppend obj1)
        {
			db_SupplierAppend obj = new db_SupplierAppend();
			return obj.Update(obj1);
		}
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static bool Delete(string str_信息ID)
        {
			db_SupplierAppend obj = new db_SupplierAppend();
			return obj.Delete(str_信息ID);
		}
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static os_SupplierAppend QueryAll()
        {
			db_SupplierAppend obj = new db_SupplierAppend();
			System.Data.DataSet ds = obj.SelectAll();
			
			os_SupplierAppend os = new os_SupplierAppend();
			// Callers get null rather than an empty os_SupplierAppend whenever Mapping returns
			// false, so every result must be null-checked.
			if(os.Mapping(ds))
				return os;
			else
				return null;
		}
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static o_SupplierAppend Query_oByID(string str_信息ID)
        {
			db_SupplierAppend obj = new db_SupplierAppend();
			System.Data.DataSet ds = obj.SelectByID(str_信息ID);
			
			os_SupplierAppend os = new os_SupplierAppend();
			// Only objs[0] is returned on success; any further mapped objects for the same ID are
			// discarded.
			if(os.Mapping(ds))
				return os.objs[0];
			else
				return null;
		}
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static o_SupplierAppend Query_oByCond(string cond)
        {
			db_SupplierAppend obj = new db_SupplierAppend();
			System.Data.DataSet ds = obj.SelectByCond(cond);
			
			os_SupplierAppend os = new os_SupplierAppend();
			// This runs the same query as Query_osByCond but keeps only the first mapped object,
			// so cond should pick out a single row if the choice between rows matters.
			if(os.Mapping(ds))
				return os.objs[0];
			else
				return null;
		}
        
        [MethodImplAttribute(MethodImplOptions.NoInlining)]
        public static os_SupplierAppend Query_osByCond(string cond)
        {
			db_SupplierAppend obj = new db_SupplierAppend();
			// cond is handed to SelectByCond unchanged.
			System.Data.DataSet ds = obj.SelectByCond(cond);
			
			os_SupplierAppend os = new os_SupplierAppend();
 
			if(os.Mapping(ds))
				return os;
			else
				return null;
		}
    }
}
