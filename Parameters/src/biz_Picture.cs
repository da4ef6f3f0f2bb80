/*
 * Wraps picture record access in static methods: each call builds its own db_Picture, hands it the
 * object, key or filter, and returns its result unchanged. Query methods pass the DataSet that
 * db_Picture returns to a new os_Picture, whose Mapping call turns rows into objects. A false
 * result from Mapping becomes a null return. Single-object queries return the first element of the
 * mapped collection's objs list. No instance state is kept, so the methods can be called in any
 * order without creating a biz_Picture.
 */
using System.Data;
using System.Windows.Forms;
namespace Parameters
{
    public class biz_Picture
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public biz_Picture()
        {
        }
        #endregion
        #region 增、删、改
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="obj1">记录集</param>
        /// <returns>为否成功</returns>
        public static bool Add(o_Picture obj1)
        {
            // A new data-access instance on every call means nothing is shared between calls; the
            // insert's success flag goes straight back to the caller.
            db_Picture db1 = new db_Picture();
            return db1.Insert(obj1);
        }
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="obj1">记录集</param>
        /// <returns>为否成功</returns>
        public static bool Modify(o_Picture obj1)
        {
            db_Picture db1 = new db_Picture();
            return db1.Update(obj1);
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="str_PIC_ID">对象主键</param>
        /// <returns>为否成功</returns>
        public static bool Delete(string str_PIC_ID)
        {
            // The key string goes to db_Picture.Delete with no check here, so an empty or null key
            // reaches the data layer unchanged.
            db_Picture db1 = new db_Picture();
            return db1.Delete(str_PIC_ID);
        }
        #endregion  
        #region 查询
        /// <summary>
        /// 查询对象集(所有)
        /// </summary>
        /// <returns>对象集(不成功返回null)</returns>
        public static os_Picture QueryAll()
        {
            #region
            #region ICP DCP
            #region 用静态类型(少查询效率)
            // Declared outside the block so the final return can see it; the constant-true block
            // below always assigns it before that return.
            os_Picture objs = null;
            if (true)//不对出错行定位:可去掉if语句来显示出错行
            {
                //实例初始化

                db_Picture db1 = new db_Picture();
                DataSet ds1 = db1.SelectAll();
                objs = new os_Picture();

                // Mapping fills objs from the DataSet and reports success; on false the collection
                // is dropped and null tells the caller the query failed.
                if (!objs.Mapping(ds1))
                { return null; }
            }
            return objs;
            #endregion
            #endregion
            #endregion
        }
        /// <summary>
        /// 查询对象(主键)
        /// </summary>
        /// <returns>对象(不成功返回null)</returns>
        public static o_Picture Query_oByID(string str_PIC_ID)
        {
            #region
            #region ICP DCP
            #region 用静态类型(少查询效率)
            if (true)//不对出错行定位:可去掉if语句来显示出错行
            {
                //实例初始化

                db_Picture db1 = new db_Picture();
                DataSet ds1 = db1.SelectByID(str_PIC_ID);
                os_Picture objs = new os_Picture();

                if (!objs.Mapping(ds1)) { return null; }
                // Only the first mapped object is returned, so if the key matched several rows the
                // rest are discarded.
                return objs.objs[0];
            }
            #endregion
            #endregion
            #endregion
        }
        /// <summary>
        /// 查询对象(条件子语句)
        /// </summary>
        /// <returns>对象(不成功返回null)</returns>
        public static o_Picture Query_oByCond(string cond)
        {
            #region
            #region ICP DCP
            #region 用静态类型(少查询效率)
            if (true)//不对出错行定位:可去掉if语句来显示出错行
            {
                //实例初始化

                db_Picture db1 = new db_Picture();
                // cond is forwarded as a condition clause to SelectByCond, so its text alone
                // decides which rows are loaded.
                DataSet ds1 = db1.SelectByCond(cond);
                os_Picture objs = new os_Picture();

                if (!objs.Mapping(ds1)) { return null; }
                // As with the key lookup, only element zero comes back, in whatever row order the
                // data layer produced.
                return objs.objs[0];
            }
            #endregion
            #endregion
            #endregion
        }
        /// <summary>
        /// 查询对象集(条件子语句)
        /// </summary>
        /// <returns>对象集(不成功返回null)</returns>
        public static os_Picture Query_osByCond(string cond)
        {
            #region
            #region ICP DCP
            #region 用静态类型(少查询效率)
            os_Picture objs = null;
            if (true)//不对出错行定位:可去掉if语句来显示出错行
            {
                //实例初始化

                db_Picture db1 = new db_Picture();
                DataSet ds1 = db1.SelectByCond(cond);
                objs = new os_Picture();

                if (!objs.Mapping(ds1)) { return null; }
            }
            return objs;
            #endregion
            #endregion
            #endregion
        }
        /// <summary>
        /// Returns every picture that db_Picture.SelectByGroupAndName yields for the given group
        /// and name, mapped into an os_Picture, or null when Mapping fails.
        /// </summary>
        public static os_Picture Query_osByGroupAndName(string group, string name)
        {
            #region
            #region ICP DCP
            #region 用静态类型(少查询效率)
            os_Picture objs = null;
            if (true)//不对出错行定位:可去掉if语句来显示出错行
            {
                //实例初始化

                db_Picture db1 = new db_Picture();
                DataSet ds1 = db1.SelectByGroupAndName(group, name);
                objs = new os_Picture();

                if (!objs.Mapping(ds1)) { return null; }
            }
            // Reached only after a successful Mapping, so a non-null result always holds the
            // mapped rows.
            return objs;
            #endregion
            #endregion
            #endregion
        }
        #endregion
    }
}
