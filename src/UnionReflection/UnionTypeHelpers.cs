/*
 * Wraps F# union-type detection in an F# function value, so F# code can test any System.Type with
 * it.
 */
namespace UnionReflection {
    /// <summary>
    /// Invoke passes null for the optional binding flags, which F# reads as None, so IsUnion uses
    /// its default flags.
    /// </summary>
    internal static class UnionTypeHelpers {     [global::System.Serializable] internal sealed class IsUnionPredicate : Microsoft.FSharp.Core.FSharpFunc<global::System.Type, bool> { [global::System.Diagnostics.DebuggerNonUserCode] internal IsUnionPredicate() { }   public override bool Invoke(global::System.Type arg00) { return Microsoft.FSharp.Reflection.FSharpType.IsUnion(arg00, null); } }
}
}
