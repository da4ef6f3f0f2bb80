/*
 * Holds one operator-to-right record made of an operator ID, a right ID and a right value, which
 * default to 0, 0 and an empty string. Mapping fills the record from a DataRow, and
 * os_OperatorRight creates one such record for each row of a query result.
 */
using System;
using System.Data;

namespace Parameters
{
    public class o_OperatorRight
    {
        /// <summary>
        /// 操作员ID
        /// </summary>
        private int _操作员ID;
        /// <summary>
        /// 权限ID
        /// </summary>
        private int _权限ID;
        /// <summary>
        /// 权限值
        /// </summary>
        private string _权限值;

        public int 操作员ID { set { _操作员ID = value; } get { return _操作员ID; } }
        public int 权限ID { set { _权限ID = value; } get { return _权限ID; } }
        /// <summary>
        /// 权限值 is kept as text; Mapping stores the ToString of any non-null column value.
        /// </summary>
        public string 权限值 { set { _权限值 = value; } get { return _权限值; } }

        /// <summary>
        /// Mapping leaves a field untouched when its column is DBNull, so these defaults remain in
        /// that case.
        /// </summary>
        public o_OperatorRight()
        {
            _操作员ID = 0;
            _权限ID = 0;
            _权限值 = "";
        }


        /// <summary>
        /// 根据DataRow值赋值对象
        /// </summary>
        public void Mapping(DataRow dr)
        {
            //表格中[操作员ID]字段
            if (dr["操作员ID"] != System.DBNull.Value)
                _操作员ID = int.Parse(dr["操作员ID"].ToString());
            //表格中[权限ID]字段
            if (dr["权限ID"] != System.DBNull.Value)
                _权限ID = int.Parse(dr["权限ID"].ToString());
            //表格中[权限值]字段
            if (dr["权限值"] != System.DBNull.Value)
                _权限值 = dr["权限值"].ToString();
        }
    }
}
