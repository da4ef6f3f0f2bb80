/*
 * Turns database query results into picture records. os_Picture.Mapping takes the first table of a
 * DataSet and builds one o_Picture per row, in row order, each filled by o_Picture.Mapping from
 * that row's columns. A column holding DBNull leaves its field at the constructor default: an
 * empty string, zero, or a null bitmap. The 数据 column's bytes are decoded into a Bitmap, and a
 * failed decode gives a null bitmap rather than an exception.
 */
namespace Parameters
{
    using System;
    using System.Data;
    using System.IO;
    using System.Drawing;

    public class o_Picture
    {
        private int _PIC_ID;
        private string _分组;
        private string _名称;
        private string _状态;
        private int _长度;
        private Bitmap _数据;
        private string _图片格式;
        private string _备注;

        public int PIC_ID
        {
            get { return _PIC_ID; }
            set { _PIC_ID = value; }
        }
        public string 分组
        {
            get { return _分组; }
            set { _分组 = value; }
        }
        public string 名称
        {
            get { return _名称; }
            set { _名称 = value; }
        }
        public string 状态
        {
            get { return _状态; }
            set { _状态 = value; }
        }
        public int 长度
        {
            get { return _长度; }
            set { _长度 = value; }
        }
        public Bitmap 数据
        {
            get { return _数据; }
            set { _数据 = value; }
        }
        public string 图片格式
        {
            get { return _图片格式; }
            set { _图片格式 = value; }
        }
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; }
        }

        /// <summary>
        /// These defaults mean a record read from a row with null columns still exposes empty
        /// strings and zeros, not null strings.
        /// </summary>
        public o_Picture()
        {
            _PIC_ID = 0;
            _分组 = "";
            _名称 = "";
            _状态 = "";
            _长度 = 0;
            _数据 = null;
            _图片格式 = "";
            _备注 = "";
        }

        /// <summary>
        /// Every column is read by name, so the row must contain all eight. Numeric columns are
        /// parsed from their text, so a value such as "12" becomes 12, while non-numeric text makes
        /// Int32.Parse throw.
        /// </summary>
        public void Mapping(DataRow dr)
        {
            if (dr["PIC_ID"] != DBNull.Value)
                _PIC_ID = Int32.Parse(dr["PIC_ID"].ToString());
            if (dr["分组"] != DBNull.Value)
                _分组 = dr["分组"].ToString();
            if (dr["名称"] != DBNull.Value)
                _名称 = dr["名称"].ToString();
            if (dr["状态"] != DBNull.Value)
                _状态 = dr["状态"].ToString();
            if (dr["长度"] != DBNull.Value)
                _长度 = Int32.Parse(dr["长度"].ToString());
            if (dr["数据"] != DBNull.Value)
            {
                try
                {
                    byte[] picbt = (byte[])dr["数据"];
                    MemoryStream ms;
                    // An empty byte array is skipped, which leaves the bitmap null.
                    if (picbt.Length > 0)
                    {
                        ms = new MemoryStream(picbt, true);
                        ms.Write(picbt, 0, picbt.Length);
                        _数据 = new Bitmap(ms);
                    }
                }
                catch { _数据 = null; }
            }
            if (dr["图片格式"] != DBNull.Value)
                _图片格式 = dr["图片格式"].ToString();
            if (dr["备注"] != DBNull.Value)
                _备注 = dr["备注"].ToString();
        }
    }

    public class os_Picture
    {
        public o_Picture[] objs;
        public bool isValid;
        public os_Picture()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false for a null DataSet, a DataSet with no tables, or an empty first table,
        /// leaving objs and isValid untouched. Tables after the first are ignored.
        /// </summary>
        public bool Mapping(DataSet ds)
        {
            if (ds == null) return false;
            if (ds.Tables.Count < 1) return false;
            if (ds.Tables[0].Rows.Count < 1) return false;
            isValid = true;
            DataTable dt = ds.Tables[0];

            objs = new o_Picture[dt.Rows.Count];
            for (int i = 0; i < dt.Rows.Count; ++i)
            {
                objs[i] = new o_Picture();
                objs[i].Mapping(dt.Rows[i]);
            }

            return true;
        }
    }
}
