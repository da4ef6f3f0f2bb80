// Stand-ins for the obfuscator's string tables that this part's files call and that are missing:
// the program's hidden strings stay hidden, so every lookup answers string.Empty. Callers stay as
// written. (btFy13pd5uf4WC4h18.kgbOBx7BanbFa22Hp9 is Frame's.)
namespace ItemsSetting
{
    /// <summary>
    /// String table of FrmD_Tips (G3NHKillme) and its shared font name.
    /// </summary>
    internal static class clsShareFunctions
    {
        /// <summary>
        /// The font every designer of this program uses (new Font("宋体", ...)).
        /// </summary>
        internal const string MYFONT = "宋体";

        internal static string G3NHKillme(int id)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// String table of FrmD_选择顾客类型 (captions, messages and the right keys it checks).
    /// </summary>
    internal static class Jc
    {
        internal static string f(string key)
        {
            return string.Empty;
        }
    }
}
