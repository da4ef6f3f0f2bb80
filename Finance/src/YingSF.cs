/*
 * The first three members take the implicit values 0, 1 and 2.
 */
namespace Finance
{
    public enum YingSF
    {
        应收及应付,

        应收,

        应付,
        
        /// <summary>
        /// Pinned at 999, outside that range.
        /// </summary>
        未选择 = 999
    }
}
