/*
 * Turns the first table of an ADO.NET DataSet into arrays of row objects. Each collection class
 * checks the set, sizes its array to the row count and has a fresh row object fill itself from the
 * matching DataRow. A row object starts from zeroed defaults, so a column that is absent or holds
 * DBNull leaves that field unchanged. Column names come from ol99ukmDA, called with a fixed number
 * per field. Callers should check the Boolean result or isValid before reading objs, which stays
 * null until a mapping succeeds.
 */
namespace Parameters
{
    public class os_Customer
    {
        public o_Customer[] objs;
        /// <summary>
        /// Set to true once a non-empty first table is found. Nothing in this class sets it back to
        /// false, so a later failing call keeps the earlier value and the earlier objs.
        /// </summary>
        public bool isValid;

        public os_Customer()
        {
            isValid = false;
        }

        /// <summary>
        /// Returns false without touching objs for a null set, a set with no tables, or a first
        /// table with zero rows. Only the first table is read.
        /// </summary>
        public bool Mapping(System.Data.DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count == 0)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            // Set before any row is mapped. If a row's Mapping throws, isValid is already true
            // while objs holds only the rows built so far.
            isValid = true;
            System.Data.DataTable dt = ds.Tables[0];
            objs = new o_Customer[dt.Rows.Count];
            for (int i = 0; i < objs.Length; i++)
            {
                objs[i] = new o_Customer();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }

    public class o_Soldalix_Out_Order
    {
        public int 订单帐ID
        {
            get { return _订单帐ID; }
            set { _订单帐ID = value; }
        }
        private int _订单帐ID;

        public int 订单票ID
        {
            get { return _订单票ID; }
            set { _订单票ID = value; }
        }
        private int _订单票ID;

        public int 商品ID
        {
            get { return _商品ID; }
            set { _商品ID = value; }
        }
        private int _商品ID;

        public decimal 数量
        {
            get { return _数量; }
            set { _数量 = value; }
        }
        private decimal _数量;

        public decimal 售价
        {
            get { return _售价; }
            set { _售价 = value; }
        }
        private decimal _售价;

        public string 帐备注
        {
            get { return _帐备注; }
            set { _帐备注 = value; }
        }
        private string _帐备注;

        public decimal 折扣
        {
            get { return _折扣; }
            set { _折扣 = value; }
        }
        private decimal _折扣;

        /// <summary>
        /// Mapping leaves these defaults in place for missing or null columns: zero for numbers and
        /// an empty remark.
        /// </summary>
        public o_Soldalix_Out_Order()
        {
            _订单帐ID = 0;
            _订单票ID = 0;
            this._商品ID = 0;
            _数量 = 0M;
            _售价 = 0M;
            _帐备注 = "";
            _折扣 = 0M;
        }

        /// <summary>
        /// Each field follows the same steps: look up the column by name, skip it if IndexOf gives
        /// -1 or the cell is DBNull, and otherwise parse the cell's text. For example, a cell
        /// holding 7 becomes 7 in an int field, while text such as 7.5 makes int.Parse throw
        /// FormatException.
        /// </summary>
        public void Mapping(System.Data.DataRow dr)
        {
            int index;
            index = 0;

            index = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56762));
            if (index >= 0 && dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56762)] != System.DBNull.Value)
                _订单帐ID = int.Parse(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56762)].ToString());

            index = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12176));
            if (index >= 0 && dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12176)] != System.DBNull.Value)
                _订单票ID = int.Parse(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(12176)].ToString());

            index = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28));
            if (index >= 0 && dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28)] != System.DBNull.Value)
                _商品ID = int.Parse(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(28)].ToString());

            index = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56));
            if (index >= 0 && dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56)] != System.DBNull.Value)
                _数量 = decimal.Parse(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56)].ToString());

            index = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56444));
            if (index >= 0 && dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56444)] != System.DBNull.Value)
                _售价 = decimal.Parse(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56444)].ToString());

            // The remark is copied as text without parsing, so any non-null value is accepted.
            index = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(118));
            if (index >= 0 && dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(118)] != System.DBNull.Value)
                _帐备注 = dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(118)].ToString();

            index = dr.Table.Columns.IndexOf(btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56754));
            if (index >= 0 && dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56754)] != System.DBNull.Value)
                _折扣 = decimal.Parse(dr[btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(56754)].ToString());
        }
    }

    public class os_Soldalix_Out_Order
    {
        public o_Soldalix_Out_Order[] objs;
        public bool isValid;

        public os_Soldalix_Out_Order()
        {
            isValid = false;
        }

        /// <summary>
        /// Uses the same checks and order as os_Customer.Mapping. Each row fills itself through
        /// o_Soldalix_Out_Order.Mapping, so any parse exception there propagates out of this loop.
        /// </summary>
        public bool Mapping(System.Data.DataSet ds)
        {
            if (ds == null)
                return false;
            if (ds.Tables.Count == 0)
                return false;
            if (ds.Tables[0].Rows.Count < 1)
                return false;
            isValid = true;
            System.Data.DataTable dt = ds.Tables[0];
            objs = new o_Soldalix_Out_Order[dt.Rows.Count];
            for (int i = 0; i < objs.Length; i++)
            {
                objs[i] = new o_Soldalix_Out_Order();
                objs[i].Mapping(dt.Rows[i]);
            }
            return true;
        }
    }
}
