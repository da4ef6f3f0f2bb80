/*
 * Provides an empty Initialize method and an empty static constructor. Only the instance
 * constructor does work: it passes the new instance to mqsqB3XWbR9o0aJKIKdG.
 */
using System.Runtime.CompilerServices;

namespace Finance.Runtime
{
    internal partial class RuntimeInitializer
    {
        private static bool initialized;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Initialize()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public RuntimeInitializer()
        {
            mqsqB3XWbR9o0aJKIKdG(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static RuntimeInitializer()
        {
        }
    }
}
