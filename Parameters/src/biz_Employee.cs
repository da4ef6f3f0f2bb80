/*
 * Gives static add, modify, delete and query calls for employee records, and each call hands its
 * work to a new db_Employee of its own. No state is shared between calls, so the empty constructor
 * and instances of the class serve no purpose. Writes return whatever bool the matching
 * db_Employee method returns. Queries pass the DataSet they get to os_Employee.Mapping, and they
 * return null whenever Mapping reports false. Otherwise they return either the whole collection or
 * its first element.
 */
namespace Parameters
{
    public class biz_Employee
    {
        public biz_Employee()
        {
        }
        #region FK
        #endregion
        #region I
        /// <param name="obj1">状态性实体</param>
        public static bool Add(o_Employee obj1)
        {
            // A new db_Employee is built on every call, so no connection or data object carries
            // over from one call to the next.
            db_Employee db = new db_Employee();
            return db.Insert(obj1);
        }
        /// <param name="obj1">状态性实体</param>
        /// <param name="autoID">*自动编号对象</param>
        public static bool Add(o_Employee obj1, ref int autoID)
        {
            db_Employee db = new db_Employee();
            // Because autoID is passed by ref, any value that Insert assigns to it reaches the
            // caller.
            return db.Insert(obj1, ref autoID);
        }
        #endregion
        #region U
        /// <param name="obj1">状态性实体</param>
        public static bool Modify(o_Employee obj1)
        {
            db_Employee db = new db_Employee();
            return db.Update(obj1);
        }
        /// <summary>
        /// 局部指定的更新。
        /// </summary>
        /// <param name="obj1">状态性实体</param>        
        /// <param name="fieldList">要更新的字段</param>
        public static bool Modify(o_Employee obj1, string fieldList)
        {
            db_Employee db = new db_Employee();
            // fieldList goes to Update unchanged, so it must be in whatever format
            // db_Employee.Update expects.
            return db.Update(obj1, fieldList);
        }
        #endregion
        #region D
        public static bool Delete(string str_员工ID)
        {
            db_Employee db = new db_Employee();
            return db.Delete(str_员工ID);
        }
        #endregion
        #region Q
        public static os_Employee QueryAll()
        {
            db_Employee db;
            System.Data.DataSet ds;
            os_Employee os = null;
            bool isOk = false;
            db = new db_Employee();
            ds = db.SelectAll();
            os = new os_Employee();
            // When Mapping returns false the caller gets null rather than the os_Employee
            // instance.
            isOk = os.Mapping(ds);
            if (!isOk)
            {
                return null;
            }
            return os;
        }
        public static o_Employee Query_oByID(string str_员工ID)
        {
            db_Employee db;
            System.Data.DataSet ds;
            os_Employee os = null;
            bool isOk = false;
            db = new db_Employee();
            ds = db.SelectByID(str_员工ID);
            os = new os_Employee();
            // objs is read only after Mapping reports success, and only its first element is
            // returned.
            isOk = os.Mapping(ds);
            if (!isOk)
            {
                return null;
            }
            return os.objs[0];
        }
        public static o_Employee Query_oByCond(string cond)
        {
            db_Employee db;
            System.Data.DataSet ds;
            os_Employee os = null;
            bool isOk = false;
            db = new db_Employee();
            // This runs the same select as Query_osByCond, but any matches after the first one are
            // dropped.
            ds = db.SelectByCond(cond);
            os = new os_Employee();
            isOk = os.Mapping(ds);
            if (!isOk)
            {
                return null;
            }
            return os.objs[0];
        }
        public static os_Employee Query_osByCond(string cond)
        {
            db_Employee db;
            System.Data.DataSet ds;
            os_Employee os = null;
            bool isOk = false;
            db = new db_Employee();
            ds = db.SelectByCond(cond);
            os = new os_Employee();
            isOk = os.Mapping(ds);
            if (!isOk)
            {
                return null;
            }
            return os;
        }
        #endregion
    }
}
