// Stand-in for the Safeguard ("SG") licence dongle that MainForm's licence timer polls (reg_type "1"
// reads it, "2" checks it). The device and its driver are not here: this stand-in always REFUSES,
// so the licence check stays in force.
namespace Frame
{
    /// <summary>
    /// 加密锁 (SG) 校验: 替身, 总是拒绝
    /// </summary>
    public static class Safeguard
    {
        /// <summary>
        /// 读加密锁: 空串为成功; 替身总是返回错误信息
        /// </summary>
        public static object ReadSG()
        {
            return "没有找到加密锁";
        }

        /// <summary>
        /// 校验加密锁: 替身总是返回 false
        /// </summary>
        public static bool CheckSG()
        {
            return false;
        }
    }
}
