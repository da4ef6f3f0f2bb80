/*
 * Static wrappers over db_Piao_Change. Add inserts a record and returns its key through autoID.
 * Modify writes only the comma-separated properties named in fieldList.
 */
using System;
using System.Data;
using Frame.Database;

namespace Parameters
{
    /// <summary>拆分合并票</summary>
    public class biz_Piao_Change
    {
        public static bool Add(o_Piao_Change obj1, ref int autoID)
        {
            db_Piao_Change db = new db_Piao_Change();
            return db.Insert(obj1, ref autoID);
        }

        public static bool Modify(o_Piao_Change obj1, string fieldList)
        {
            db_Piao_Change db = new db_Piao_Change();
            return db.Update(obj1, fieldList);
        }
    }
}
