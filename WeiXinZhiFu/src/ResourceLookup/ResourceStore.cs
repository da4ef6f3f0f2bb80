// Stand-in for the part's hidden-string table (the obfuscator's lookup class, which is missing): the strings
// stay hidden, so every lookup answers string.Empty and each call stays as written.
namespace ResourceLookup
{
    internal static class ResourceStore
    {
        internal static object ol99ukmDA(int index)
        {
            return string.Empty;
        }
    }
}
