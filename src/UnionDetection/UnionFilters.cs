/*
 * Wraps FSharpType.IsUnion as an F# function value, so any FSharpFunc-taking API can test whether
 * a Type is a union.
 */
namespace UnionDetection {
  using global::Microsoft.FSharp.Core;
  using global::Microsoft.FSharp.Reflection;
  internal static class UnionFilters {
    [global::System.Serializable()]
    internal sealed class IsUnionPredicate : FSharpFunc<global::System.Type, bool> {
      [global::System.Diagnostics.DebuggerNonUserCode()]
      internal IsUnionPredicate() { }
      /// <summary>
      /// The null argument is None for the optional binding flags, so the default flags apply.
      /// </summary>
      public override bool Invoke(global::System.Type arg00) { return FSharpType.IsUnion(arg00, null); }
    }
  }
}
