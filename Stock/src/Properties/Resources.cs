// Stand-in for the part's compiled resources (Stock.Properties.Resources): the pictures of
// Frm_LoadExcel_新商品入库's own top bar are not in the repo, so each is a blank picture.
using System.Drawing;

namespace Stock.Properties
{
    internal class Resources
    {
        internal static Bitmap 系统页面右上角 { get { return new Bitmap(1, 1); } }
        internal static Bitmap 页面关闭按钮 { get { return new Bitmap(1, 1); } }
        internal static Bitmap 系统页面右上角底色 { get { return new Bitmap(1, 1); } }
    }
}
