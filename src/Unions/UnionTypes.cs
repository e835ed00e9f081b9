/*
 * Wraps FSharpType.IsUnion as an F# function value that tests whether a type is a union.
 */
using System;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Reflection;
namespace Unions
{
	internal static class UnionTypes
	{
		[Serializable]
		internal sealed class IsUnionTypeFunc : FSharpFunc<Type,bool>
		{
			[System.Diagnostics.DebuggerNonUserCode]
			internal IsUnionTypeFunc()
			{
			}

			public override bool Invoke(Type arg00)
			{
				// A null option means None, so IsUnion uses its default for the optional flag.
				return FSharpType.IsUnion(arg00, null);
			}
		}
	}
}
