/*
 * Holds one row of shift handover data: group ID, handover time, the handing-over and taking-over
 * operators, the collected and handed-over amounts, and a remark. The constructor sets empty or
 * zero defaults, and Mapping then fills the fields from a DataRow, column by column. Each column
 * is converted by parsing its string form, so the row must contain all seven column names.
 */
using System;
using System.Data;
using Frame.Database;


namespace Parameters
{
    /// <summary>
    /// o_ChangeGroup 的摘要说明
    /// </summary>
    public class o_ChangeGroup
    {

        #region  自动生成对象属性代码
        private int _班组ID;
        /// <summary>
        /// 班组ID 属性
        /// </summary>
        public int 班组ID
        {
            get { return _班组ID; }
            set { _班组ID = value; }
        }

        private DateTime _交班时间;
        /// <summary>
        /// 交班时间 属性
        /// </summary>
        public DateTime 交班时间
        {
            get { return _交班时间; }
            set { _交班时间 = value; }
        }

        private string _交班操作员;
        /// <summary>
        /// 交班操作员 属性
        /// </summary>
        public string 交班操作员
        {
            get { return _交班操作员; }
            set { _交班操作员 = value; }
        }

        private string _接班操作员;
        /// <summary>
        /// 接班操作员 属性
        /// </summary>
        public string 接班操作员
        {
            get { return _接班操作员; }
            set { _接班操作员 = value; }
        }

        private decimal _收款金额;
        /// <summary>
        /// 收款金额 属性
        /// </summary>
        public decimal 收款金额
        {
            get { return _收款金额; }
            set { _收款金额 = value; }
        }

        private decimal _交班金额;
        /// <summary>
        /// 交班金额 属性
        /// </summary>
        public decimal 交班金额
        {
            get { return _交班金额; }
            set { _交班金额 = value; }
        }

        private string _备注;
        /// <summary>
        /// 备注 属性
        /// </summary>
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        /// <summary>
        /// 构造函数1
        /// </summary>
        public o_ChangeGroup()
        {
            this._班组ID = 0;
            // 交班时间 stays at DateTime.MinValue until Mapping finds a non-null value for it.
            this._交班时间 = DateTime.MinValue;
            this._交班操作员 = "";
            this._接班操作员 = "";
            this._收款金额 = 0m;
            this._交班金额 = 0m;
            this._备注 = "";
        }
        #endregion

        #region 扩展映射函数
        /// <summary>
        /// 把数据行映射到本类
        /// </summary>
        /// <param name="dr">指定的数据行对象</param>
        public void Mapping(DataRow dr)
        {
            // A DBNull column is skipped, so that field keeps its earlier value; reusing one
            // object for a second row can leave values from the first where the second row has
            // nulls.
            if (dr["班组ID"] != System.DBNull.Value)
            {
                // Numbers and dates are read back from their text form, so a value whose string
                // the current culture cannot parse throws a FormatException partway through, after
                // earlier fields have already been set.
                this._班组ID = int.Parse(dr["班组ID"].ToString());
            }
            if (dr["交班时间"] != System.DBNull.Value)
            {
                this._交班时间 = DateTime.Parse(dr["交班时间"].ToString());
            }
            if (dr["交班操作员"] != System.DBNull.Value)
            {
                this._交班操作员 = dr["交班操作员"].ToString();
            }
            if (dr["接班操作员"] != System.DBNull.Value)
            {
                this._接班操作员 = dr["接班操作员"].ToString();
            }
            if (dr["收款金额"] != System.DBNull.Value)
            {
                // decimal.Parse keeps the full precision of the text, so "1234.50" maps to
                // 1234.50m.
                this._收款金额 = decimal.Parse(dr["收款金额"].ToString());
            }
            if (dr["交班金额"] != System.DBNull.Value)
            {
                this._交班金额 = decimal.Parse(dr["交班金额"].ToString());
            }
            if (dr["备注"] != System.DBNull.Value)
            {
                this._备注 = dr["备注"].ToString();
            }
        }

        #endregion
    }

}
