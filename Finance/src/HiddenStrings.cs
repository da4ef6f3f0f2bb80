namespace Finance
{
    // The obfuscator hid these forms' strings; each lookup goes to Frame's stand-in string table,
    // which answers string.Empty. The callers stay as written.

    public partial class FrmD_销售_Pay
    {
        internal static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }

    public partial class FrmD_SupplierPay
    {
        internal static string GetString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }

    public partial class FrmD_CustomerPay
    {
        internal static string DecryptString(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}

namespace Frame.ADO
{
    // Frm_SuppliePiaoPay's hidden strings go through this lookup; like the ones above it answers
    // from Frame's stand-in string table (string.Empty).
    internal static class LocalAL
    {
        internal static string GetLan(int id)
        {
            return btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9.ol99ukmDA(id);
        }
    }
}
