/*
 * Nested private enum of four 票状态 values, 0–3; zero, 未设置, is the default.
 */
#pragma warning disable 1591

namespace Stock
{
    partial class Frm_ToLib
    {
        private enum Type_票状态{
        未设置=0, //未设置
        新增票=1, //新增票
        修改票=2, //修改票
        只读票=3  //只读票
    }
    }
}

#pragma warning restore 1591
