// Stand-in for the obfuscator's string table, which is missing: the program's hidden strings stay
// hidden, so every lookup answers string.Empty. Callers stay as written.
namespace btFy13pd5uf4WC4h18
{
    public static class kgbOBx7BanbFa22Hp9
    {
        public static string ol99ukmDA(int id)
        {
            return string.Empty;
        }
    }
}
