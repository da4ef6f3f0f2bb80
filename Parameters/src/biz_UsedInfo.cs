/*
 * Static facade over UsedInfo records that forwards each operation to a new db_UsedInfo
 * data-access object. Query methods map the returned DataSet into an os_UsedInfo collection and
 * return null when mapping fails. Records are addressed by a date and module-name pair, or by a
 * condition string passed through unchanged.
 */
using System.Data;
using System.Web.Services;
using Parameters;
namespace Parameters
{
    public class biz_UsedInfo
    {
        public biz_UsedInfo()
        {
                        
        }
        //添加UsedInfo的对象
        public static bool Add(o_UsedInfo obj1)
        {
            // Each call builds its own db_UsedInfo, so no state is shared between calls.
            db_UsedInfo obj2 = new db_UsedInfo();
            return obj2.Insert(obj1);
        }

        //添加UsedInfo的对象
        public static bool Add(o_UsedInfo obj1,ref int autoID)
        {
            db_UsedInfo obj2 = new db_UsedInfo();
            // Because autoID is passed by ref, any value Insert assigns to it is visible to the
            // caller afterwards.
            return obj2.Insert(obj1,ref autoID);
        }

        //更新UsedInfo的对象
        public static bool Modify(o_UsedInfo obj1)
        {
            db_UsedInfo obj2 = new db_UsedInfo();
            return obj2.Update(obj1);
        }

        //更新UsedInfo的对象
        public static bool Modify(o_UsedInfo obj1, string fieldList)
        {
            db_UsedInfo obj2 = new db_UsedInfo();
            // fieldList is forwarded as-is to Update.
            return obj2.Update(obj1, fieldList);
        }
  
                //根据ID删除UsedInfo的对象
        public static bool Delete(string str_日期, string str_模块名称)
        {
            db_UsedInfo obj = new db_UsedInfo();
            // The date and module name together identify the record, the same pair Query_oByID
            // uses.
            return obj.Delete(str_日期, str_模块名称);
        }

        //查询出全部对象
        public static os_UsedInfo QueryAll()
        {
            db_UsedInfo obj1 = new db_UsedInfo();
            System.Data.DataSet ds = obj1.SelectAll();
            os_UsedInfo obj2 = new os_UsedInfo();
            bool b = obj2.Mapping(ds);
            // A failed mapping yields null rather than an empty collection, so callers must check
            // for null.
            if (b == false) return null;

            return obj2;
        }
        
        //根据ID查询出对象
        public static o_UsedInfo Query_oByID(string str_日期, string str_模块名称)
        {       
            db_UsedInfo obj1 = new db_UsedInfo();
            System.Data.DataSet ds = obj1.SelectByID(str_日期, str_模块名称);
            os_UsedInfo obj2 = new os_UsedInfo();
            bool b = obj2.Mapping(ds);
            if (b == false) return null;

            // Only the first mapped object is returned.
            return obj2.objs[0];
        }
        
        //根据条件查询出对象
        public static o_UsedInfo Query_oByCond(string cond)
        {
            db_UsedInfo obj1 = new db_UsedInfo();
            System.Data.DataSet ds = obj1.SelectByCond(cond);
            os_UsedInfo obj2 = new os_UsedInfo();
            bool b = obj2.Mapping(ds);
            if (b == false) return null;

            // From several matching rows only the first is kept, unlike Query_osByCond.
            return obj2.objs[0];
        }
        
        //根据条件查询出对象集
        public static os_UsedInfo Query_osByCond(string cond)
        {
            db_UsedInfo obj1 = new db_UsedInfo();
            System.Data.DataSet ds = obj1.SelectByCond(cond);
            os_UsedInfo obj2 = new os_UsedInfo();
            bool b = obj2.Mapping(ds);
            if (b == false) return null;

            // The whole mapped collection is returned.
            return obj2;
        }
  
    }
}
