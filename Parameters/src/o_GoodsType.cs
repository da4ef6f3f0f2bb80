/*
 * Holds one goods-type record with three int fields and two string fields. The constructor sets
 * the ints to 0 and the strings to "". The two Mapping overloads copy columns of the same names
 * from a DataRow or a DataRowView. They skip any column that is DBNull, so that field keeps the
 * value it already had.
 */
using System;

namespace Parameters
{
    public class o_GoodsType
    {
        private int _分类ID;
        private int _上级ID;
        private string _分类编号;
        private string _名称;
        private int _序号;

        public int 分类ID { get { return _分类ID; } set { this._分类ID = value; } }
        public int 上级ID { get { return _上级ID; } set { this._上级ID = value; } }
        public string 分类编号 { get { return _分类编号; } set { this._分类编号 = value; } }
        public string 名称 { get { return _名称; } set { this._名称 = value; } }
        public int 序号 { get { return _序号; } set { this._序号 = value; } }

        /// <summary>
        /// These starting values are what a fresh instance keeps for any column that Mapping finds
        /// to be DBNull.
        /// </summary>
        public o_GoodsType()
        {
            this._分类ID = 0;
            this._上级ID = 0;
            this._分类编号 = "";
            this._名称 = "";
            this._序号 = 0;
        }
        #region mapping
        /// <summary>
        /// Each column is copied only when it is not DBNull. Int columns go through ToString and
        /// then int.Parse, so a text such as "3.5" throws a FormatException. A column name the row
        /// lacks makes the indexer throw.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            if (dr["分类ID"] != System.DBNull.Value)
                this._分类ID = int.Parse(dr["分类ID"].ToString());
            if (dr["上级ID"] != System.DBNull.Value)
                this._上级ID = int.Parse(dr["上级ID"].ToString());
            if (dr["分类编号"] != System.DBNull.Value)
                this._分类编号 = dr["分类编号"].ToString();
            if (dr["名称"] != System.DBNull.Value)
                this._名称 = dr["名称"].ToString();
            if (dr["序号"] != System.DBNull.Value)
                this._序号 = int.Parse(dr["序号"].ToString());
        }
        /// <summary>
        /// Follows the same rules as the DataRow overload, and takes its values from the row the
        /// DataRowView points to.
        /// </summary>
        public void Mapping(System.Data.DataRowView dr)
        {
            if (dr["分类ID"] != System.DBNull.Value)
                this._分类ID = int.Parse(dr["分类ID"].ToString());
            if (dr["上级ID"] != System.DBNull.Value)
                this._上级ID = int.Parse(dr["上级ID"].ToString());
            if (dr["分类编号"] != System.DBNull.Value)
                this._分类编号 = dr["分类编号"].ToString();
            if (dr["名称"] != System.DBNull.Value)
                this._名称 = dr["名称"].ToString();
            if (dr["序号"] != System.DBNull.Value)
                this._序号 = int.Parse(dr["序号"].ToString());
        }
        #endregion
    }

}
