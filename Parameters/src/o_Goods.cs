/*
 * Holds one product record as private fields behind plain get/set properties, and fills them from
 * an ADO.NET DataRow. The intended sequence is to construct the object, which sets every field to
 * 0 or "", and then call Mapping, which overwrites only those fields whose column exists in the
 * row's table and is not DBNull. A missing or null column leaves the field at whatever value it
 * already had. Numeric columns are turned into text with ToString and then parsed with int.Parse
 * or decimal.Parse, so a value that cannot be read as that type throws, and no later field gets
 * mapped.
 */
using System;
using System.Data;
namespace Parameters
{
    public class o_Goods
    {
        #region  private全局变量
        //商品表
        private int _商品ID;
        /// <summary>
        /// Both category IDs are ints, and Mapping fills them with int.Parse. A column whose text
        /// is fractional, for example "3.0", or outside the int range throws FormatException or
        /// OverflowException instead of being skipped.
        /// </summary>
        private int _分类1ID;
        private int _分类2ID;
        private string _拼音码;
        private string _条码;
        private string _品名;
        private string _规格;
        private string _单位;
        private decimal _零售价;
        private decimal _参考售价;
        /// <summary>
        /// Like _已停用, _不计算库存 and _启用序列号, this flag is an int rather than a bool. The setter and
        /// Mapping accept any integer, so a stored 2 or -1 stays as it is. A boolean-typed column
        /// would give the text "True", which int.Parse rejects.
        /// </summary>
        private int _是否特价商品;
        private decimal _特价;
        private decimal _预警下限;
        private string _品牌;
        private int _已停用;
        private string _商品备注;
        private string _分类编号;
        private string _副单位;
        /// <summary>
        /// Nothing here rejects zero or a negative ratio. The constructor default is 0, so any code
        /// that uses the ratio as a divisor gets 0 unless a row or a setter supplied a value.
        /// </summary>
        private decimal _副单位比率;

        /// <summary>
        /// These three values and the sale prices are independent decimals. Neither the setters nor
        /// Mapping check how they relate to each other, for example that 最低限价 does not exceed 普通限价.
        /// </summary>
        private decimal _普通限价;
        private decimal _最低限价;
        private decimal _默认进价;

        private decimal _商品折扣;
        private decimal _参考价2;
        private decimal _参考价3;
        /// <summary>
        /// The stock total is only stored, never derived from price or quantity here; it holds
        /// exactly what the row or a setter gave it.
        /// </summary>
        private decimal _库存总金额;

        private int _不计算库存;

        private decimal _积分金额;
        /// <summary>
        /// String fields start as "" and Mapping writes only ToString results, so they are null
        /// only if a caller assigns null through a setter.
        /// </summary>
        private string _商家编码;


        #endregion
        #region  public 属性
        /// <summary>
        /// 商品ID
        /// </summary>
        public int 商品ID
        {
            // Every property is a direct pass-through to its backing field, with no validation,
            // rounding or change notification.
            get { return _商品ID; }
            set { _商品ID = value; }
        }

        /// <summary>
        /// 商品类型1
        /// </summary>
        public int 分类1ID
        {
            get { return _分类1ID; }
            set { _分类1ID = value; }
        }
        /// <summary>
        /// 商品类型2
        /// </summary>
        public int 分类2ID
        {
            get { return _分类2ID; }
            set { _分类2ID = value; }
        }
        /// <summary>
        /// 商品拼音码
        /// </summary>
        public string 拼音码
        {
            get { return _拼音码; }
            set { _拼音码 = value; }
        }
        /// <summary>
        /// 条码
        /// </summary>
        public string 条码
        {
            get { return _条码; }
            set { _条码 = value; }
        }
        /// <summary>
        /// 品名
        /// </summary>
        public string 品名
        {
            get { return _品名; }
            set { _品名 = value; }
        }
        /// <summary>
        /// 型号
        /// </summary>
        public string 规格
        {
            get { return _规格; }
            set { _规格 = value; }
        }
        /// <summary>
        /// 商品计量单位
        /// </summary>
        public string 单位
        {
            get { return _单位; }
            set { _单位 = value; }
        }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal 零售价
        {
            get { return _零售价; }
            set { _零售价 = value; }
        }
        /// <summary>
        /// 商品参考售价
        /// </summary>
        public decimal 参考售价
        {
            get { return _参考售价; }
            set { _参考售价 = value; }
        }
        /// <summary>
        /// 是否特价商品（0或1）
        /// </summary>
        public int 是否特价商品
        {
            get { return _是否特价商品; }
            set { _是否特价商品 = value; }
        }
        /// <summary>
        /// 特价金额
        /// </summary>
        public decimal 特价
        {
            get { return _特价; }
            set { _特价 = value; }
        }
        /// <summary>
        /// 预警下限
        /// </summary>
        public decimal 预警下限
        {
            get { return _预警下限; }
            set { _预警下限 = value; }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public string 品牌
        {
            get { return _品牌; }
            set { _品牌 = value; }
        }
        /// <summary>
        /// 是否停用
        /// </summary>
        public int 已停用
        {
            get { return _已停用; }
            set { _已停用 = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string 商品备注
        {
            get { return _商品备注; }
            set { _商品备注 = value; }
        }
        /// <summary>
        /// 分类编号
        /// </summary>
        public string 分类编号
        {
            get { return _分类编号; }
            set { _分类编号 = value; }
        }
        /// <summary>
        /// 副单位
        /// </summary>
        public string 副单位
        {
            get { return _副单位; }
            set { _副单位 = value; }
        }
        /// <summary>
        /// 副单位比率
        /// </summary>
        public decimal 副单位比率
        {
            get { return _副单位比率; }
            set { _副单位比率 = value; }
        }
        /// <summary>
        /// 商品普通限价
        /// </summary>
        public decimal 普通限价
        {
            get { return _普通限价; }
            set { _普通限价 = value; }
        }
        /// <summary>
        /// 商品最低限价
        /// </summary>
        public decimal 最低限价
        {
            get { return _最低限价; }
            set { _最低限价 = value; }
        }
        /// <summary>
        /// 商品默认进价
        /// </summary>
        public decimal 默认进价
        {
            get { return _默认进价; }
            set { _默认进价 = value; }
        }
        /// <summary>
        /// 商品折扣
        /// </summary>
        public decimal 商品折扣
        {
            get { return _商品折扣; }
            set { _商品折扣 = value; }
        }
        /// <summary>
        /// 商品参考价2
        /// </summary>
        public decimal 参考价2
        {
            get { return _参考价2; }
            set { _参考价2 = value; }
        }
        /// <summary>
        /// 商品参考价3
        /// </summary>
        public decimal 参考价3
        {
            get { return _参考价3; }
            set { _参考价3 = value; }
        }
        /// <summary>
        /// 库存总金额
        /// </summary>
        public decimal 库存总金额
        {
            get { return _库存总金额; }
            set { _库存总金额 = value; }
        }
        /// <summary>
        /// 是否不计算库存
        /// </summary>
        public int 不计算库存
        {
            get { return _不计算库存; }
            set { _不计算库存 = value; }
        }
        /// <summary>
        /// 商品可获得的积分金额
        /// </summary>
        public decimal 积分金额
        {
            get { return _积分金额; }
            set { _积分金额 = value; }
        }
        /// <summary>
        /// 商家编码
        /// </summary>
        public string 商家编码
        {
            get { return _商家编码; }
            set { _商家编码 = value; }
        }

        /// <summary>
        /// 启用序列号
        /// </summary>
        private int _启用序列号;
        /// <summary>
        /// Although its field is declared next to the property instead of in the field region, this
        /// flag is defaulted in the constructor and read by Mapping just like the other int flags.
        /// </summary>
        public int 启用序列号
        {
            get { return _启用序列号; }
            set { _启用序列号 = value; }
        }
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public o_Goods()
        {
            // Every field gets a defined default: 0 for numbers and "" for strings. An object that
            // is never mapped, or is mapped from a row without a given column, therefore reports 0
            // or "" for that field.
            _商品ID = 0;
            _分类1ID = 0;
            _分类2ID = 0;
            _拼音码 = "";
            _条码 = "";
            _品名 = "";
            _规格 = "";
            _单位 = "";
            _零售价 = 0;
            _参考售价 = 0;
            _是否特价商品 = 0;
            _特价 = 0;
            _预警下限 = 0;
            _品牌 = "";
            _已停用 = 0;
            _商品备注 = "";
            _分类编号 = "";
            _副单位 = "";
            _副单位比率 = 0;
            _普通限价=0;
            _最低限价=0;
            _默认进价 = 0;
            _商品折扣=0;
            _参考价2 = 0;
            _参考价3=0;
            _库存总金额=0;
            _不计算库存=0;
            _积分金额 = 0;
            _商家编码 = "";
            _启用序列号 = 0;
        }
        /// <summary>
        /// Mapping
        /// </summary>
        /// <param name="dr">数据行</param>
        public void Mapping(DataRow dr)
        {
            // IndexOf returns -1 when the row's table has no column of that name. Checking this
            // lets rows from queries that select only some columns be mapped, because indexing a
            // DataRow by a missing column name throws ArgumentException. A null dr throws
            // NullReferenceException here, before any field changes.
            int column;
            column = dr.Table.Columns.IndexOf("商品ID");
            // The existence check must come before the DBNull comparison, because that comparison
            // already indexes the row by name.
            if (column >= 0)
            {
                if (dr["商品ID"] != System.DBNull.Value)
                {
                    // For an integer column holding 42, ToString gives "42" and int.Parse gives
                    // 42. If a parse throws, every field mapped before it has already been
                    // overwritten, so the object is left partly updated.
                    _商品ID = int.Parse(dr["商品ID"].ToString());
                }
            }
            column = dr.Table.Columns.IndexOf("分类1ID");
            if (column >= 0)
            {
                if (dr["分类1ID"] != System.DBNull.Value)
                {
                    _分类1ID = int.Parse(dr["分类1ID"].ToString());
                }
            }
            column = dr.Table.Columns.IndexOf("分类2ID");
            if (column >= 0)
            {
                if (dr["分类2ID"] != System.DBNull.Value)
                {
                    _分类2ID = int.Parse(dr["分类2ID"].ToString());
                }
            }
            column = dr.Table.Columns.IndexOf("拼音码");
            if (column >= 0)
            {
                if (dr["拼音码"] != System.DBNull.Value)
                {
                    // String fields take the column's ToString, so a non-text column is stored as
                    // its text form. DBNull leaves the previous value, which is "" on a freshly
                    // constructed object.
                    _拼音码 = dr["拼音码"].ToString();
                }
            }
             column = dr.Table.Columns.IndexOf("条码");
            if (column >= 0)
            {
                if (dr["条码"] != System.DBNull.Value)
                {
                    _条码 = dr["条码"].ToString();
                }
            }
        
            column = dr.Table.Columns.IndexOf("品名");
            if (column >= 0)
            {
                if (dr["品名"] != System.DBNull.Value)
                {
                    _品名 = dr["品名"].ToString();
                }
            }
            column = dr.Table.Columns.IndexOf("规格");
            if (column >= 0)
            {
                if (dr["规格"] != System.DBNull.Value)
                {
                    _规格 = dr["规格"].ToString();
                }
            }
            column = dr.Table.Columns.IndexOf("单位");
            if (column >= 0)
            {
                if (dr["单位"] != System.DBNull.Value)
                {
                    _单位 = dr["单位"].ToString();
                }
            }

            column = dr.Table.Columns.IndexOf("零售价");
            if (column >= 0)
            {
                if (dr["零售价"] != System.DBNull.Value)
                {
                    // A decimal column holding 12.50 becomes "12.50" and then 12.50m. ToString and
                    // decimal.Parse both use the current culture, so a numeric column round-trips.
                    // A text column written in another culture's number format may throw or be
                    // misread.
                    _零售价 = decimal.Parse(dr["零售价"].ToString());
                }
            }

            column = dr.Table.Columns.IndexOf("参考售价");
            if (column >= 0)
            {
                if (dr["参考售价"] != System.DBNull.Value)
                {
                    _参考售价 = decimal.Parse(dr["参考售价"].ToString());
                }
            }

            // No check limits this to 0 or 1; any integer the column holds is stored.
            column = dr.Table.Columns.IndexOf("是否特价商品");
            if (column >= 0)
            {
                if (dr["是否特价商品"] != System.DBNull.Value)
                {
                    _是否特价商品= int.Parse(dr["是否特价商品"].ToString());
                }
            }

            column = dr.Table.Columns.IndexOf("特价");
            if (column >= 0)
            {
                if (dr["特价"] != System.DBNull.Value)
                {
                    _特价 = decimal.Parse(dr["特价"].ToString());
                }
            }

            column = dr.Table.Columns.IndexOf("预警下限");
            if (column >= 0)
            {
                if (dr["预警下限"] != System.DBNull.Value)
                {
                    _预警下限 = decimal.Parse(dr["预警下限"].ToString());
                }
            }

            column = dr.Table.Columns.IndexOf("品牌");
            if (column >= 0)
            {
                if (dr["品牌"] != System.DBNull.Value)
                {
                    _品牌 = dr["品牌"].ToString();
                }
            }

            // The stop flag is parsed the same way as the other int flags, with no range check, so
            // any integer text is accepted.
            column = dr.Table.Columns.IndexOf("已停用");
            if (column >= 0)
            {
                if (dr["已停用"] != System.DBNull.Value)
                {
                    _已停用 = int.Parse(dr["已停用"].ToString());
                }
            }

            column = dr.Table.Columns.IndexOf("商品备注");
            if (column >= 0)
            {
                if (dr["商品备注"] != System.DBNull.Value)
                {
                    _商品备注 = dr["商品备注"].ToString();
                }
            }

            column = dr.Table.Columns.IndexOf("分类编号");
            if (column >= 0)
            {
                if (dr["分类编号"] != System.DBNull.Value)
                {
                    _分类编号 = dr["分类编号"].ToString();
                }
            }

            column = dr.Table.Columns.IndexOf("副单位");
            if (column >= 0)
            {
                if (dr["副单位"] != System.DBNull.Value)
                {
                    _副单位 = dr["副单位"].ToString();
                }
            }

            column = dr.Table.Columns.IndexOf("副单位比率");
            if (column >= 0)
            {
                if (dr["副单位比率"] != System.DBNull.Value)
                {
                    // The ratio is stored exactly as read, zero and negatives included.
                    _副单位比率 = decimal.Parse(dr["副单位比率"].ToString());
                }
            }


            column = dr.Table.Columns.IndexOf("普通限价");
            if (column >= 0)
            {
                if (dr["普通限价"] != System.DBNull.Value)
                {
                    _普通限价 = decimal.Parse(dr["普通限价"].ToString());
                }
            }

            column = dr.Table.Columns.IndexOf("最低限价");
            if (column >= 0)
            {
                if (dr["最低限价"] != System.DBNull.Value)
                {
                    _最低限价 = decimal.Parse(dr["最低限价"].ToString());
                }
            }

            column = dr.Table.Columns.IndexOf("默认进价");
            if (column >= 0)
            {
                if (dr["默认进价"] != System.DBNull.Value)
                {
                    _默认进价 = decimal.Parse(dr["默认进价"].ToString());
                }
            }
            column = dr.Table.Columns.IndexOf("商品折扣");
              if (column >= 0)
              {
                  if (dr["商品折扣"] != System.DBNull.Value)
                  {
                      // The discount is stored without scaling or a range check, so the same
                      // number in the column ends up in the field.
                      _商品折扣 = decimal.Parse(dr["商品折扣"].ToString());
                  }
              }

              column = dr.Table.Columns.IndexOf("参考价2");
              if (column >= 0)
              {
                  if (dr["参考价2"] != System.DBNull.Value)
                  {
                      _参考价2 = decimal.Parse(dr["参考价2"].ToString());
                  }
              }

              column = dr.Table.Columns.IndexOf("参考价3");
              if (column >= 0)
              {
                  if (dr["参考价3"] != System.DBNull.Value)
                  {
                      _参考价3 = decimal.Parse(dr["参考价3"].ToString());
                  }
              }

              column = dr.Table.Columns.IndexOf("库存总金额");
              if (column >= 0)
              {
                  if (dr["库存总金额"] != System.DBNull.Value)
                  {
                      // The stock total comes straight from the row when the column is present; no
                      // other field is consulted.
                      _库存总金额 = decimal.Parse(dr["库存总金额"].ToString());
                  }
              }

              column = dr.Table.Columns.IndexOf("不计算库存");
              if (column >= 0)
              {
                  if (dr["不计算库存"] != System.DBNull.Value)
                  {
                      // Parsed with int.Parse like the other flags, so the column must hold
                      // integer text.
                      _不计算库存 = int.Parse(dr["不计算库存"].ToString());
                  }
              }

              column = dr.Table.Columns.IndexOf("积分金额");
              if (column >= 0)
              {
                  if (dr["积分金额"] != System.DBNull.Value)
                  {
                      _积分金额 = decimal.Parse(dr["积分金额"].ToString());
                  }
              }
            column = dr.Table.Columns.IndexOf("商家编码");
              if (column >= 0)
              {
                  if (dr["商家编码"] != System.DBNull.Value)
                  {
                      // The merchant code is copied as text; a numeric column would be stored as
                      // its digits.
                      _商家编码 = dr["商家编码"].ToString();
                  }
              }

            // This is the final column mapped. Because absent or null columns keep earlier values,
            // calling Mapping twice merges two rows. For example, if the first row sets 品名 to "A"
            // and the second row lacks 品名 but sets 零售价 to 5, the object ends with 品名 "A" and 零售价
            // 5. A row where no listed column exists, or every listed column is DBNull, leaves the
            // object unchanged.
            column = dr.Table.Columns.IndexOf("启用序列号");
              if (column >= 0)
              {
                  if (dr["启用序列号"] != System.DBNull.Value)
                  {
                      _启用序列号 = int.Parse(dr["启用序列号"].ToString());
                  }
              }

        }
    }
}
