/*
 * Holds the rows of a DataSet's first table as an array of right records and answers lookups over
 * them by menu title, right ID, right kind and name. Mapping fills the array and marks the set
 * usable, and GetIndex, HaveRight and getRight read the array without a null check, so they expect
 * Mapping to have filled it first. Every lookup is a linear scan that stops at the first matching
 * row.
 */
using System;
using System.Data;

namespace Parameters
{
    //整个授权数据集
    public class os_Right
    {
        public o_Right[] objs;
        public bool isValid;    //是可使用标识，true为可使用，false为不可使用

        #region 方法

        public os_Right()
        {
            // Only Mapping sets this to true, and only when the first table has at least one row.
            isValid = false;
        }


        //映射（数据集ds的第1个表的各行）
        public bool Mapping(DataSet ds)
        {
            // On null, table-less or row-less input this returns false and leaves objs and isValid
            // as they were.
            if (ds == null || ds.Tables.Count == 0)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            isValid = true;
            DataTable dt = ds.Tables[0];
            // The array gets one slot per row, in row order: three rows fill objs[0] to objs[2].
            objs = new o_Right[dt.Rows.Count];

            int i;
            i = 0;
            foreach (DataRow r in dt.Rows)
            {
                objs[i] = new o_Right();
                objs[i].Mapping(r);
                i++;
            }
            return true;
        }

        #region 根据菜单标题(包括交易权限类别)取单个权限数据
        //根据菜单标题(包括交易权限类别)，取下标，返回
        public int GetIndex(string right_name)
        {
            int index;

            // -1 means no row has this menu title; with duplicate titles the lowest index is
            // returned.
            index = -1;
            //找到权限信息
            int i;
            o_Right _right;
            for (i = 0; i < objs.Length; i++)
            {
                _right = objs[i];
                if (_right.菜单标题 == right_name)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }

        //根据权限ID号，取下标，返回
        public int GetIndex(int right_id)
        {
            int index;

            // -1 means no row has this ID; with duplicate IDs the lowest index is returned.
            index = -1;
            //找到权限信息
            int i;
            o_Right _right;
            for (i = 0; i < objs.Length; i++)
            {
                _right = objs[i];
                if (_right.权限ID == right_id)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
        #endregion

        #region 按权限类型和权限名称，判断有无权限
        public bool HaveRight(string strType, string strName)
        {
            int i;
            o_Right _right;
            for (i = 0; i < objs.Length; i++)
            {
                _right = objs[i];
                if (_right.权限类别 != strType)
                    continue;
                // Page elements match on menu title, every other kind (平台管理, 交易窗口 and the
                // windows' own kinds such as 销售 or 库存查询) on business right name.
                if (strType == "页面元素")
                    if (_right.菜单标题 == strName)
                        return true;
                if (strType == "平台管理")
                    if (_right.业务权限名称 == strName)
                        return true;
                if (strType == "交易窗口")
                    if (_right.业务权限名称 == strName)
                        return true;
                // For kind "销售" and name "开单", a row whose 权限类别 is "销售" and whose 业务权限名称 is "开单"
                // gives true.
                if (strType != "页面元素" && _right.业务权限名称 == strName)
                    return true;
            }
            return false;
        }
        //取出权限名为"strName"，指定权限类型"strType"的权限对象，以调取其中的权限状态值
        public o_Right getRight(string strType, string strName)
        {
            int i;
            o_Right _right;
            for (i = 0; i < objs.Length; i++)
            {
                _right = objs[i];
                if (_right.权限类别 != strType)
                    continue;
                if (strType == "页面元素")
                    if (_right.菜单标题 == strName)
                        return _right;
                if (strType == "平台管理")
                    if (_right.业务权限名称 == strName)
                        return _right;
                if (strType == "交易窗口")
                    if (_right.业务权限名称 == strName)
                        return _right;
                if (strType != "页面元素" && _right.业务权限名称 == strName)
                    return _right;
            }

            // Null means no match, so callers must check before reading a state value.
            return null;
        }

        //权限类型为"strType"的权限中，有没有菜单标题或业务权限名称含有"strText"的
        public bool IsContainRightText(string strType, string strText)
        {
            if (objs == null)
                return false;
            foreach (o_Right _right in objs)
            {
                if (_right.权限类别 != strType)
                    continue;
                // A null title or name counts as empty, and an empty strText matches any row of
                // the given kind.
                if ((_right.菜单标题 ?? "").Contains(strText) || (_right.业务权限名称 ?? "").Contains(strText))
                    return true;
            }
            return false;
        }
        #endregion
        #endregion
    }
}
