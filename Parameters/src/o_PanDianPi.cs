/*
 * Holds one record as typed fields and fills them from a DataRow whose column names match the
 * property names. A new instance starts with zeros, empty strings and DateTime.MinValue. Mapping
 * then overwrites only the fields whose columns are not DBNull, so a null column keeps its
 * default. The properties are plain get/set pairs with no checks.
 */
namespace Parameters
{
    using System;
    using System.Data;

    public class o_PanDianPi
    {
        private int _盘点批ID;
        private int _盘点ID;
        private int _仓库ID;
        private string _批名称;
        private DateTime _开始时间;
        private string _盘点人员;
        private string _商品条件;
        private int _盘点进度;
        private string _备注;

        /// <summary>
        /// These defaults are what Mapping leaves in place for any DBNull column, so after mapping
        /// a stored zero or empty string looks the same as a null.
        /// </summary>
        public o_PanDianPi()
        {
            this._盘点批ID = 0;
            this._批名称 = "";
            this._盘点人员 = "";
            this._盘点ID = 0;
            this._仓库ID = 0;
            this._开始时间 = DateTime.MinValue;
            this._商品条件 = "";
            this._盘点进度 = 0;
            this._备注 = "";
        }

        /// <summary>
        /// Every column read here must exist in the row's table, or the indexer throws. Each column
        /// sets only its own field, so the order of the reads does not change the result.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["盘点批ID"] != DBNull.Value)
            {
                // Integer columns go through ToString and then int.Parse, so a value of 12 becomes
                // "12" and then 12. Text that is not an integer, or a number outside the int
                // range, throws and stops mapping partway, leaving the fields set before it
                // already changed.
                this._盘点批ID = int.Parse(dr["盘点批ID"].ToString());
            }
            if (dr["盘点ID"] != DBNull.Value)
            {
                this._盘点ID = int.Parse(dr["盘点ID"].ToString());
            }
            if (dr["盘点人员"] != DBNull.Value)
            {
                this._盘点人员 = dr["盘点人员"].ToString();
            }
            if (dr["仓库ID"] != DBNull.Value)
            {
                this._仓库ID = int.Parse(dr["仓库ID"].ToString());
            }
            if (dr["备注"] != DBNull.Value)
            {
                this._备注 = dr["备注"].ToString();
            }
            if (dr["开始时间"] != DBNull.Value)
            {
                // The value is turned into a string and parsed with the current culture, so the
                // same stored time can parse differently, or fail, depending on the thread
                // culture.
                this._开始时间 = DateTime.Parse(dr["开始时间"].ToString());
            }
            if (dr["批名称"] != DBNull.Value)
            {
                this._批名称 = dr["批名称"].ToString();
            }
            if (dr["商品条件"] != DBNull.Value)
            {
                this._商品条件 = dr["商品条件"].ToString();
            }
            if (dr["盘点进度"] != DBNull.Value)
            {
                this._盘点进度 = int.Parse(dr["盘点进度"].ToString());
            }
        }

        public int 盘点批ID
        {
            get
            {
                return this._盘点批ID;
            }
            set
            {
                this._盘点批ID = value;
            }
        }

        public int 盘点ID
        {
            get
            {
                return this._盘点ID;
            }
            set
            {
                this._盘点ID = value;
            }
        }

        public int 仓库ID
        {
            get
            {
                return this._仓库ID;
            }
            set
            {
                this._仓库ID = value;
            }
        }

        public string 批名称
        {
            get
            {
                return this._批名称;
            }
            set
            {
                this._批名称 = value;
            }
        }

        public DateTime 开始时间
        {
            get
            {
                return this._开始时间;
            }
            set
            {
                this._开始时间 = value;
            }
        }

        public string 盘点人员
        {
            get
            {
                return this._盘点人员;
            }
            set
            {
                this._盘点人员 = value;
            }
        }

        public string 商品条件
        {
            get
            {
                return this._商品条件;
            }
            set
            {
                this._商品条件 = value;
            }
        }

        public int 盘点进度
        {
            get
            {
                return this._盘点进度;
            }
            set
            {
                this._盘点进度 = value;
            }
        }

        public string 备注
        {
            get
            {
                return this._备注;
            }
            set
            {
                this._备注 = value;
            }
        }
    }
}
