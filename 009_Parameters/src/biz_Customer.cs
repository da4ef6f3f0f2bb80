using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>顾客资料</summary>
    public class biz_Customer
    {
        public static bool Modify(o_Customer obj1, string fieldList)
        {
            db_Customer db = new db_Customer();
            return db.Update(obj1, fieldList);
        }

        public static o_Customer Query_oByID(string id)
        {
            db_Customer db = new db_Customer();
            os_Customer os = new os_Customer();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Customer Query_osByCond(string cond)
        {
            db_Customer db = new db_Customer();
            os_Customer os = new os_Customer();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }

        /// <summary>cond_修改赋值 is the SET part, e.g. "积分=积分+5".</summary>
        public static bool Update_顾客(string cond_修改赋值, string str_顾客ID)
        {
            db_Customer db = new db_Customer();
            return db.Update_顾客(cond_修改赋值, str_顾客ID);
        }
    }
}
