/*
 * Exposes named images as static properties. Each property passes its name to Get, which asks the
 * shared ResourceManager, created on first use. That manager answers a new blank 32x32 Bitmap for
 * any name listed in _names and null for every other name.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Common.Properties
{
    /// <summary>
    /// Stand-in for the part's resource file (Resources.resx is not in this repo): every image
    /// the code names is a plain blank picture of the same name.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Names are matched exactly by Array.IndexOf; a property whose name is not in this list
        /// returns null.
        /// </summary>
        private static readonly string[] _names =
        {
            "中行",
            "仓库图片1",
            "仓库图片2",
            "仓库图片3",
            "仓库图片4",
            "仓库图片5",
            "仓库图片6",
            "其它",
            "农行",
            "工行",
            "库存增加",
            "库存变动",
            "建行",
            "银行_中信",
            "银行_交通",
            "银行_信合",
            "银行_光大",
            "银行_兴业",
            "银行_华夏",
            "银行_平安",
            "银行_广发",
            "银行_招商",
            "银行_支付宝",
            "银行_支票",
            "银行_民生",
            "银行_浦发",
            "银行_深发",
            "银行_邮政",
            "收入",
            "支出",
            "finance",
        };

        /// <summary>
        /// Stays null until the ResourceManager getter first runs, then holds the one instance for
        /// all later reads.
        /// </summary>
        private static BlankResourceManager _resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new BlankResourceManager();
                }
                return _resourceManager;
            }
        }

        private static Bitmap Get(string name)
        {
            // The cast lets a null answer pass through as a null Bitmap.
            return (Bitmap)ResourceManager.GetObject(name);
        }

        /// <summary>
        /// Answers a blank 32x32 picture for each known name, and null for any other name, as a
        /// resource manager does for a missing entry.
        /// </summary>
        private class BlankResourceManager : ResourceManager
        {
            public override object GetObject(string name)
            {
                // Forwarding to the culture overload puts both lookups through the same name
                // check.
                return GetObject(name, null);
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                // A null name returns null instead of throwing.
                if (name == null || System.Array.IndexOf(_names, name) < 0)
                {
                    return null;
                }
                // A new Bitmap is made on every call, so two reads of the same property give
                // different objects, each owned by its caller.
                return new Bitmap(32, 32);
            }
        }

        /// <summary>
        /// Reading any of these properties calls Get, so each read allocates a fresh bitmap.
        /// </summary>
        internal static Bitmap 中行 { get { return Get("中行"); } }
        internal static Bitmap 仓库图片1 { get { return Get("仓库图片1"); } }
        internal static Bitmap 仓库图片2 { get { return Get("仓库图片2"); } }
        internal static Bitmap 仓库图片3 { get { return Get("仓库图片3"); } }
        internal static Bitmap 仓库图片4 { get { return Get("仓库图片4"); } }
        internal static Bitmap 仓库图片5 { get { return Get("仓库图片5"); } }
        internal static Bitmap 仓库图片6 { get { return Get("仓库图片6"); } }
        internal static Bitmap 其它 { get { return Get("其它"); } }
        internal static Bitmap 农行 { get { return Get("农行"); } }
        internal static Bitmap 工行 { get { return Get("工行"); } }
        internal static Bitmap 库存增加 { get { return Get("库存增加"); } }
        internal static Bitmap 建行 { get { return Get("建行"); } }
        internal static Bitmap 银行_中信 { get { return Get("银行_中信"); } }
        internal static Bitmap 银行_交通 { get { return Get("银行_交通"); } }
        internal static Bitmap 银行_信合 { get { return Get("银行_信合"); } }
        internal static Bitmap 银行_光大 { get { return Get("银行_光大"); } }
        internal static Bitmap 银行_兴业 { get { return Get("银行_兴业"); } }
        internal static Bitmap 银行_华夏 { get { return Get("银行_华夏"); } }
        internal static Bitmap 银行_平安 { get { return Get("银行_平安"); } }
        internal static Bitmap 银行_广发 { get { return Get("银行_广发"); } }
        internal static Bitmap 银行_招商 { get { return Get("银行_招商"); } }
        internal static Bitmap 银行_支付宝 { get { return Get("银行_支付宝"); } }
        internal static Bitmap 银行_支票 { get { return Get("银行_支票"); } }
        internal static Bitmap 银行_民生 { get { return Get("银行_民生"); } }
        internal static Bitmap 银行_浦发 { get { return Get("银行_浦发"); } }
        internal static Bitmap 银行_深发 { get { return Get("银行_深发"); } }
        internal static Bitmap 银行_邮政 { get { return Get("银行_邮政"); } }
    }
}
