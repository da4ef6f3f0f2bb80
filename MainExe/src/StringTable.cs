// Stand-in for the obfuscator's string table, which is missing from the program: its hidden
// strings stay hidden, so every lookup answers string.Empty. Program's calls stay as written.
namespace MainExe
{
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            return string.Empty;
        }
    }
}
