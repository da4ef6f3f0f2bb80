/*
 * Gives static entry points for price-change records: each method creates its own db_PriceChange,
 * forwards the object, key or condition clause, and returns the data layer's answer. Alongside the
 * plain add and update it offers an insert overload that reports the generated number through a
 * ref parameter and an update overload that takes a field list. Queries load a DataSet, map it
 * into an os_PriceChange with Mapping, and return null when mapping fails. Single-object queries
 * return element zero of the mapped objs list. No state is held between calls.
 */
using System.Data;
using System.Windows.Forms;
namespace Parameters
{
    public class biz_PriceChange
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public biz_PriceChange()
        {
        }
        #endregion
        #region 增、删、改
        /// <summary>
        /// 添加对象
        /// </summary>
        /// <param name="obj1">记录集</param>
        /// <returns>为否成功</returns>
        public static bool Add(o_PriceChange obj1)
        {
            db_PriceChange db1 = new db_PriceChange();
            // Plain insert; use the ref overload below when the caller needs the new record's
            // automatic number.
            return db1.Insert(obj1);
        }
        /// <summary>
        /// 添加对象(返回自动编号)
        /// </summary>
        /// <param name="obj1">记录集</param>
        /// <param name="autoID">返回自动编号</param>
        /// <returns>为否成功</returns>
        public static bool Add(o_PriceChange obj1, ref int autoID)
        {
            // autoID is passed by reference so db_PriceChange.Insert can write the generated
            // number back into the caller's variable; its value after a false return depends
            // entirely on that method.
            db_PriceChange db1 = new db_PriceChange();
            return db1.Insert(obj1, ref autoID);
        }
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="obj1">记录集</param>
        /// <returns>为否成功</returns>
        public static bool Modify(o_PriceChange obj1)
        {
            db_PriceChange db1 = new db_PriceChange();
            return db1.Update(obj1);
        }
        /// <summary>
        /// 修改对象
        /// </summary>
        /// <param name="obj1">记录集</param>
        /// <param name="fieldList">字段列表</param>
        /// <returns>为否成功</returns>
        public static bool Modify(o_PriceChange obj1, string fieldList)
        {
            db_PriceChange db1 = new db_PriceChange();
            // fieldList is passed through unchanged to db_PriceChange.Update, which decides which
            // columns the update touches; this overload does not check its contents.
            return db1.Update(obj1, fieldList);
        }
        /// <summary>
        /// 删除对象
        /// </summary>
        /// <param name="str_调价记录ID">对象主键</param>
        /// <returns>为否成功</returns>
        public static bool Delete(string str_调价记录ID)
        {
            db_PriceChange db1 = new db_PriceChange();
            // The key string reaches db_PriceChange.Delete without any check here; its success
            // flag is returned as is.
            return db1.Delete(str_调价记录ID);
        }
        #endregion  
        #region 查询
        /// <summary>
        /// 查询对象集(所有)
        /// </summary>
        /// <returns>对象集(不成功返回null)</returns>
        public static os_PriceChange QueryAll()
        {
            #region
            #region ICP DCP
            #region 用静态类型(少查询效率)
            os_PriceChange objs = null;
            // The condition is constant true, so the block always runs and objs is always assigned
            // before the return below.
            if (true)//不对出错行定位:可去掉if语句来显示出错行
            {
                //实例初始化
                db_PriceChange db1 = new db_PriceChange();
                DataSet ds1 = db1.SelectAll();
                objs = new os_PriceChange();
                // Mapping converts the DataSet rows into objects held by objs; a false result
                // makes the caller get null instead of the collection.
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
        public static o_PriceChange Query_oByID(string str_调价记录ID)
        {
            #region
            #region ICP DCP
            #region 用静态类型(少查询效率)
            if (true)//不对出错行定位:可去掉if语句来显示出错行
            {
                //实例初始化
                db_PriceChange db1 = new db_PriceChange();
                DataSet ds1 = db1.SelectByID(str_调价记录ID);
                os_PriceChange objs = new os_PriceChange();
                if (!objs.Mapping(ds1)) { return null; }
                // Element zero is the only object returned; when SelectByID yields more than one
                // row, the others are ignored.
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
        public static o_PriceChange Query_oByCond(string cond)
        {
            #region
            #region ICP DCP
            #region 用静态类型(少查询效率)
            if (true)//不对出错行定位:可去掉if语句来显示出错行
            {
                //实例初始化
                db_PriceChange db1 = new db_PriceChange();
                // cond is forwarded as a condition clause to SelectByCond, so its text decides
                // which rows come back.
                DataSet ds1 = db1.SelectByCond(cond);
                os_PriceChange objs = new os_PriceChange();
                if (!objs.Mapping(ds1)) { return null; }
                // Returns just the first mapped object, in the row order the data layer produced.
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
        public static os_PriceChange Query_osByCond(string cond)
        {
            #region
            #region ICP DCP
            #region 用静态类型(少查询效率)
            os_PriceChange objs = null;
            if (true)//不对出错行定位:可去掉if语句来显示出错行
            {
                //实例初始化
                db_PriceChange db1 = new db_PriceChange();
                // Same condition lookup as Query_oByCond, but here the whole mapped collection is
                // returned rather than its first element.
                DataSet ds1 = db1.SelectByCond(cond);

                objs = new os_PriceChange();

                if (!objs.Mapping(ds1)) { return null; }
            }
            // Non-null only when Mapping succeeded.
            return objs;
            #endregion
            #endregion
            #endregion
        }
        #endregion
    }
}
