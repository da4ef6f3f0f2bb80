/*
 * Defines plain data objects for operator-role and role-right links, plus the table and column
 * names used to read them. os_OperatorRole.Mapping walks the first table of a DataSet and builds
 * one o_OperatorRole per row through o_OperatorRole.Mapping, which looks up each column by its
 * ConstValue.OperatorRole name.
 */
using System;
using System.Data;

namespace Parameters
{
    /// <summary>
    /// 操作员职位（操作员与角色的对应）
    /// </summary>
    public class o_OperatorRole
    {
        private int _操作员ID;
        private int _角色ID;
        private string _权限值;

        public int 操作员ID { set { _操作员ID = value; } get { return _操作员ID; } }
        public int 角色ID { set { _角色ID = value; } get { return _角色ID; } }
        public string 权限值 { set { _权限值 = value; } get { return _权限值; } }

        /// <summary>
        /// Defaults of 0 and an empty string stay in place for any column that is null or absent.
        /// </summary>
        public o_OperatorRole()
        {
            _操作员ID = 0;
            _角色ID = 0;
            _权限值 = "";
        }

        /// <summary>
        /// 根据DataRow值赋值对象（db_OperatorRole.SelectAll 只取操作员ID、角色ID两列）
        /// </summary>
        public void Mapping(DataRow dr)
        {
            // Null cells are skipped and keep the default. Because int.Parse runs on the cell
            // text, a non-integer value throws FormatException.
            if (dr[ConstValue.OperatorRole.CPOperatorRoleOperatorID] != DBNull.Value)
                _操作员ID = int.Parse(dr[ConstValue.OperatorRole.CPOperatorRoleOperatorID].ToString());
            if (dr[ConstValue.OperatorRole.CPOperatorRoleRoleID] != DBNull.Value)
                _角色ID = int.Parse(dr[ConstValue.OperatorRole.CPOperatorRoleRoleID].ToString());
            // The value column is optional: without the Contains check, a table lacking it would
            // make the indexer throw ArgumentException.
            if (dr.Table.Columns.Contains(ConstValue.OperatorRole.CPOperatorRoleRightValue)
                && dr[ConstValue.OperatorRole.CPOperatorRoleRightValue] != DBNull.Value)
                _权限值 = dr[ConstValue.OperatorRole.CPOperatorRoleRightValue].ToString();
        }
    }

    public class os_OperatorRole
    {
        /// <summary>
        /// objs stays null and isValid stays false until a Mapping call finds at least one row.
        /// </summary>
        public o_OperatorRole[] objs;
        public bool isValid;

        public os_OperatorRole()
        {
            isValid = false;
        }

        public bool Mapping(DataSet ds)
        {
            // A null or empty DataSet, or one with zero rows, returns false and leaves objs and
            // isValid untouched, so a reused object keeps its earlier array.
            if (ds == null || ds.Tables.Count == 0) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;
            isValid = true;
            DataTable dt = ds.Tables[0];
            // The array is sized to the row count, so three rows give objs[0] to objs[2] in row
            // order.
            objs = new o_OperatorRole[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                objs[i] = new o_OperatorRole();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }

    /// <summary>
    /// 角色权限（角色与菜单/业务权限的对应）
    /// </summary>
    public class o_RoleRight
    {
        private int _角色ID;
        private int _权限ID;
        private string _权限值;

        public int 角色ID { set { _角色ID = value; } get { return _角色ID; } }
        public int 权限ID { set { _权限ID = value; } get { return _权限ID; } }
        public string 权限值 { set { _权限值 = value; } get { return _权限值; } }

        public o_RoleRight()
        {
            _角色ID = 0;
            _权限ID = 0;
            _权限值 = "";
        }
    }

    /// <summary>
    /// 操作员职位表的表名、字段名
    /// </summary>
    public class ConstValue
    {
        public const string TOperatorRole = "OperatorRole";

        /// <summary>
        /// These names must equal the DataRow column names exactly; renaming one makes Mapping miss
        /// or fail on that column.
        /// </summary>
        public class OperatorRole
        {
            public const string CPOperatorRoleOperatorID = "操作员ID";
            public const string CPOperatorRoleRoleID = "角色ID";
            public const string CPOperatorRoleRightValue = "权限值";
        }
    }
}
