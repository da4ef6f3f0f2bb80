/*
 * Holds one record of six values and fills them from a DataRow whose columns carry the same names
 * as the properties. The constructor sets every field to an empty string or zero, so values stay
 * defined when Mapping skips absent columns. os_NowLib_serial creates one instance per row and
 * calls Mapping on it.
 */
using System;
using System.Data;
namespace Parameters
{
    /// <summary>
    /// 当前库序列号
    /// </summary>
    public class o_NowLib_serial
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public o_NowLib_serial()
        {
            _状态 = "";
            _进价 = 0m;
            _备注 = "";
            _序列号 = "";
            _商品ID = 0;
            _仓库ID = 0;
        }


        #region "public Properties"
        //序列号
        string _序列号;
        public string 序列号
        {
            get { return _序列号 ; }
            set { _序列号 = value; }
        }
        //商品ID
        int _商品ID;
        public int 商品ID
        {
            get { return _商品ID ; }
            set { _商品ID = value; }
        }
        //仓库ID
        int _仓库ID;
        public int 仓库ID
        {
            get { return _仓库ID ; }
            set { _仓库ID = value; }
        }
        //状态
        string _状态;
        public string 状态
        {
            get { return _状态 ; }
            set { _状态 = value; }
        }
        //进价
        decimal _进价;
        public decimal 进价
        {
            get { return _进价 ; }
            set { _进价 = value; }
        }
     
        //备注
        string _备注;
        public string 备注
        {
            get { return _备注 ; }
            set { _备注 = value; }
        }
        #endregion
        #region "public functions"
        /// <summary>
        /// A field is copied only when the table has the column and the cell is not DBNull;
        /// otherwise it keeps its current value, so a second call overlays only the columns that
        /// row supplies.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
           if (dr.Table.Columns.IndexOf("序列号") >= 0 && dr["序列号"] != DBNull.Value)
               _序列号 = dr["序列号"].ToString();
           if (dr.Table.Columns.IndexOf("商品ID") >= 0 && dr["商品ID"] != DBNull.Value)
               _商品ID = int.Parse(dr["商品ID"].ToString());
           if (dr.Table.Columns.IndexOf("仓库ID") >= 0 && dr["仓库ID"] != DBNull.Value)
               _仓库ID = int.Parse(dr["仓库ID"].ToString());
           if (dr.Table.Columns.IndexOf("状态") >= 0 && dr["状态"] != DBNull.Value)
               _状态 = dr["状态"].ToString();
           if (dr.Table.Columns.IndexOf("进价") >= 0 && dr["进价"] != DBNull.Value)
               _进价 = decimal.Parse(dr["进价"].ToString()) ; 
           if (dr.Table.Columns.IndexOf("备注") >= 0 && dr["备注"] != DBNull.Value)
               _备注 = dr["备注"].ToString();
        }
        #endregion
    }
    

}
