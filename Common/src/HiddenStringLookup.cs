namespace Common
{
    // Stand-in for the code's hidden-string lookups (DecryptString(n), Frame_UIStr(n)), whose
    // string table is not in this repo. The strings stay hidden: every lookup answers
    // string.Empty, and each call stays as written.

    public partial class FrmD_SelectGoodsX
    {
        private object DecryptString(int n)
        {
            return string.Empty;
        }
    }

    public partial class FrmD_批量添加商品
    {
        private string DecryptString(int n)
        {
            return string.Empty;
        }
    }

    public partial class FrmD_ChoosePiaoOut
    {
        private object Frame_UIStr(int n)
        {
            return string.Empty;
        }
    }
}
