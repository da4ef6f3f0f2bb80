/*
 * Copies one DataRow into a typed record of two ints and three strings. Each column is looked up
 * by name and read on its own, so a row that has only some of the columns fills only those fields.
 * A field whose column is missing or holds DBNull keeps the constructor's default. os_Lib.Mapping
 * creates one instance per row of a table and calls Mapping on each. The properties read and write
 * the fields directly, with no checks.
 */
namespace Parameters
{
    using System;
    using System.Data;
    using System.Runtime.CompilerServices;

    public class o_Lib
    {
        /// <summary>
        /// _仓库ID and _已停用 are the only fields parsed as numbers; the other three keep the column
        /// value's ToString text.
        /// </summary>
        private int _仓库ID;
        private string _仓库名称;
        private string _图片编号;
        private string _备注;
        private int _已停用;

        /// <summary>
        /// Starts every field at zero or an empty string, so a column that Mapping skips reads as
        /// that default rather than null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public o_Lib()
        {
            this._仓库ID = 0;
            this._仓库名称 = "";
            this._图片编号 = "";
            this._备注 = "";
            this._已停用 = 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Mapping(DataRow dr)
        {
            // IndexOf returns -1 for a missing column, so the row's indexer is never reached for
            // it and cannot throw. The && stops there, and the DBNull test runs only on a column
            // that exists.
            int colIndex = dr.Table.Columns.IndexOf("仓库ID");
            if ((colIndex >= 0) && (dr["仓库ID"] != DBNull.Value))
            {
                // Parses the column's text, so a value that is not a whole number in int range,
                // such as "2.5", throws instead of being skipped.
                this._仓库ID = int.Parse(dr["仓库ID"].ToString());
            }
            colIndex = dr.Table.Columns.IndexOf("仓库名称");
            if ((colIndex >= 0) && (dr["仓库名称"] != DBNull.Value))
            {
                // A non-string column, such as a date or a number, is stored as its ToString text.
                this._仓库名称 = dr["仓库名称"].ToString();
            }
            colIndex = dr.Table.Columns.IndexOf("图片编号");
            if ((colIndex >= 0) && (dr["图片编号"] != DBNull.Value))
            {
                this._图片编号 = dr["图片编号"].ToString();
            }
            colIndex = dr.Table.Columns.IndexOf("备注");
            if ((colIndex >= 0) && (dr["备注"] != DBNull.Value))
            {
                this._备注 = dr["备注"].ToString();
            }
            // The 已停用 field is filled from the column 停用状态, not from a column of its own name.
            colIndex = dr.Table.Columns.IndexOf("停用状态");
            if ((colIndex >= 0) && (dr["停用状态"] != DBNull.Value))
            {
                // This parses the same way as 仓库ID: text "1" gives 1, while "True" from a boolean
                // column, or "1.0", throws.
                this._已停用 = int.Parse(dr["停用状态"].ToString());
            }
        }

        public int 仓库ID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._仓库ID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._仓库ID = value;
            }
        }

        public string 仓库名称
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._仓库名称;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._仓库名称 = value;
            }
        }

        public int 已停用
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._已停用;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._已停用 = value;
            }
        }

        public string 备注
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._备注;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._备注 = value;
            }
        }

        public string 图片编号
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._图片编号;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._图片编号 = value;
            }
        }
    }
}
