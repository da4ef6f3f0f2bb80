/*
 * Holds the dialog's goods, library and permission state, shared across the partial class, and
 * frees its component container on disposal.
 */
using System.Windows.Forms;
using Parameters;
using Frame;

namespace Common
{
    public partial class FrmD_合并 : FrmBaseDialog
    {
        public o_Goods _oGoods_当前商品;
        public o_Lib _oLib;
        public o_NowLib nowLib;
        private o_GoodsBili _oGoodsBili;
        private o_Goods _oGoods_上级商品;
        private bool _IsHave_进价利润查看权;

        protected override void Dispose(bool disposing)
        {
            // Components are freed only on explicit disposal, and only when the container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
