using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>资产分类 (资金帐户)</summary>
    public class biz_Finance_ZiChan
    {
        public static bool Add(o_Finance_ZiChan obj1)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            return db.Insert(obj1);
        }

        public static bool Modify(o_Finance_ZiChan obj1)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            return db.Update(obj1);
        }

        public static bool Delete(string id)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            return db.Delete(id);
        }

        public static os_Finance_ZiChan QueryAll()
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            if (os.Mapping(db.SelectAll()))
                return os;
            else
                return null;
        }

        public static o_Finance_ZiChan Query_oByID(string id)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            if (os.Mapping(db.SelectByID(id)))
                return os.objs[0];
            else
                return null;
        }

        public static o_Finance_ZiChan Query_oByCond(string cond)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            if (os.Mapping(db.SelectByCond(cond)))
                return os.objs[0];
            else
                return null;
        }

        public static os_Finance_ZiChan Query_osByCond(string cond)
        {
            db_Finance_ZiChan db = new db_Finance_ZiChan();
            os_Finance_ZiChan os = new os_Finance_ZiChan();
            if (os.Mapping(db.SelectByCond(cond)))
                return os;
            else
                return null;
        }
    }
}
