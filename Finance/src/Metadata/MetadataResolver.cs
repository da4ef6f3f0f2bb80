/*
 * Resolves metadata tokens from the assembly's first module into runtime type and field handles.
 * The static constructor finds that module once and stores its handle in a shared static field,
 * which both resolve methods then read. Every member is marked NoInlining, so each call stays a
 * separate method.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Finance.Metadata
{
    internal partial class MetadataResolver
    {
        /// <summary>
        /// Set only by the static constructor and read by both resolve methods.
        /// </summary>
        internal static ModuleHandle moduleHandle;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeTypeHandle ResolveTypeHandle(int token)
        {
            return moduleHandle.GetRuntimeTypeHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static RuntimeFieldHandle ResolveFieldHandle(int token)
        {
            return moduleHandle.GetRuntimeFieldHandleFromMetadataToken(token);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public MetadataResolver()
        {
            HGpGyvXWye13Mh2qhpEg(this);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static MetadataResolver()
        {
            // Takes index 0 of the array from Assembly.GetModules, so tokens resolve against that
            // module alone.
            moduleHandle = GetModuleHandle(((object[])GetModules(GetTypeFromHandle(typeof(MetadataResolver).TypeHandle).Assembly))[0]);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Type GetTypeFromHandle(RuntimeTypeHandle e)
        {
            return Type.GetTypeFromHandle(e);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object GetModules(object e)
        {
            return ((Assembly)e).GetModules();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ModuleHandle GetModuleHandle(object e)
        {
            return ((Module)e).ModuleHandle;
        }
    }
}
