/*
 * Fills the public fields of a type with delegates to methods resolved from metadata tokens in one
 * assembly's manifest module. The static constructor finds that module once through a type handle.
 * BindDelegateFields then walks the type's fields and derives each target method's token from the
 * field's own token. Module, MemberInfo and FieldInfo calls go through small helpers that take
 * object parameters.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
namespace ProxyRuntime
{
	internal partial class DelegateFieldBinder
	{
		internal delegate void ObjectCallback(object o);

		internal static object manifestModule;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDelegateFields(int typeToken)
		{
			// Adding 0x2000000 turns the row number into a TypeDef token; typeToken 5 gives
			// 0x2000005.
			Type type = ResolveType(manifestModule, 0x2000000 + typeToken);
			FieldInfo[] fields = type.GetFields();
			for (int index = 0; index < fields.Length; index++)
			{
				FieldInfo field = fields[index];
				// Adds 0x6000000 to the field's token, so the low row bits carry over; field
				// 0x04000003 yields 0x0A000003.
				MethodInfo method = (MethodInfo)ResolveMethod(manifestModule, GetMetadataToken(field) + 0x6000000);
				// The enumerated type is also the delegate type, and the null target means each
				// field is set as a static field.
				SetFieldValue(field, null, (MulticastDelegate)CreateDelegate(type, method));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DelegateFieldBinder()
		{
			EnsureRuntime();
			dZbH4WjhQgxWZ1wT3fps(this);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static DelegateFieldBinder()
		{
			EnsureRuntime();
			// Sets manifestModule before any static member runs, so BindDelegateFields never sees
			// it unset.
			manifestModule = GetManifestModule(GetTypeFromHandle(GetTypeHandle(33554729)).Assembly);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type ResolveType(object c, int e)
		{
			return ((Module)c).ResolveType(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int GetMetadataToken(object c)
		{
			return ((MemberInfo)c).MetadataToken;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object ResolveMethod(object c, int e)
		{
			return ((Module)c).ResolveMethod(e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object CreateDelegate(Type c, object e)
		{
			return Delegate.CreateDelegate(c, (MethodInfo)e);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void SetFieldValue(object c, object e, object g)
		{
			((FieldInfo)c).SetValue(e, g);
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
		internal static void EnsureRuntime()
		{
			cJxwT5Abi5ieaPFhYb.VGBw0HDkD6ecRxNgrT.jOioqn9zhcV6e();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static RuntimeTypeHandle GetTypeHandle(int token)
		{
			return JIeEb4un8IMKPGyRAi.M3rVYw9C4dON5ByYfI.KwtoqnXUuq4uQ(token);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static Type GetTypeFromHandle(RuntimeTypeHandle c)
		{
			return Type.GetTypeFromHandle(c);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static object GetManifestModule(object c)
		{
			return ((Assembly)c).ManifestModule;
		}
	}
}
