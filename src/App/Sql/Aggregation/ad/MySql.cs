/*
 * Adapts curried string functions, a column-formatting call and a string sink into FSharpFunc
 * objects, so F# code can apply them one argument at a time. The curry wrappers form a ladder.
 * Each Invoke hands one string to its wrapped function and wraps the function it gets back in the
 * wrapper that takes one fewer argument. The last step is a forwarder that returns the final
 * string, so StringCurry5Wrapper applied to five strings yields what its inner function gives for
 * those five strings in the same order. Identity classes return their argument unchanged.
 * ColumnFormatterClosure passes a shared parameter list and int reference cell to jij, and
 * StringBuilderAppendFunc writes each string it receives into one builder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Microsoft.FSharp.Core;

namespace App.Sql.Aggregation.ad
{
  static partial class MySql
  {
    internal sealed partial class StringIntCurryWrapper : FSharpFunc<string, FSharpFunc<int, string>>
    {
      /// <summary>
      /// Only stores the curried function, so nothing is evaluated until Invoke receives the first
      /// string. A null innerFunc is accepted here and fails with NullReferenceException only on
      /// that first Invoke.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringIntCurryWrapper(FSharpFunc<string, FSharpFunc<int, string>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      /// <summary>
      /// Takes the string and returns a function that still waits for the int. The string is
      /// applied at once, so any exception from InnerFunc surfaces here rather than when the int is
      /// supplied later.
      /// </summary>
      public override FSharpFunc<int, string> Invoke(string value)
      {
        FSharpFunc<int, string> next = InnerFunc.Invoke(value);

        // The remaining int-to-string step is wrapped in a new MySql.dit on every call, rather
        // than being returned directly as InnerFunc produced it.
        return new MySql.dit(next);
      }
    }

    /// <summary>
    /// Returns its argument unchanged, null included, so it can be passed wherever a
    /// string-to-string function is required but no rewriting is wanted.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Last step of the StringCurry ladder: StringCurryStringWrapper returns one of these once only
    /// the final string is still missing, and each call is forwarded to the held function.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder : FSharpFunc<string, string>
    {
      /// <summary>
      /// Hidden from debugger variable windows. A null value is accepted by the constructor and
      /// only fails, with NullReferenceException, on the first Invoke.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      /// <summary>
      /// Whatever the inner function returns, null included, is passed back untouched.
      /// </summary>
      public override string Invoke(string value)
      {
        return this.InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Two-string step of the ladder: applying the first string yields a function for the second,
    /// wrapped in StringFuncForwarder.
    /// </summary>
    [Serializable]
    internal sealed class StringCurryStringWrapper : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurryStringWrapper(FSharpFunc<string, FSharpFunc<string, string>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      /// <summary>
      /// Example: with an inner function fun a b -&gt; a + b, Invoke("x") applies "x" and wraps the
      /// function returned for it. Invoking that wrapper with "y" then gives "xy".
      /// </summary>
      public override FSharpFunc<string, string> Invoke(string value)
      {
        FSharpFunc<string, string> next = InnerFunc.Invoke(value);

        return new MySql.StringFuncForwarder(next);
      }
    }

    /// <summary>
    /// Three-string step: each call consumes one string and steps down to StringCurryStringWrapper,
    /// so three successive Invoke calls reach the inner function's final result.
    /// </summary>
    [Serializable]
    internal sealed class StringCurry3Wrapper : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurry3Wrapper(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      /// <summary>
      /// The returned partial function can be reused. Calling it again invokes the stored next
      /// function and never repeats the application of the first string to InnerFunc.
      /// </summary>
      public override FSharpFunc<string, FSharpFunc<string, string>> Invoke(string value)
      {
        FSharpFunc<string, FSharpFunc<string, string>> next = InnerFunc.Invoke(value);

        return new MySql.StringCurryStringWrapper(next);
      }
    }

    /// <summary>
    /// Four-string step, built from the three-string step below it.
    /// </summary>
    [Serializable]
    internal sealed class StringCurry4Wrapper : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurry4Wrapper(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      /// <summary>
      /// Trace with strings a, b, c, d: Invoke(a) gives a StringCurry3Wrapper, its Invoke(b) gives
      /// a StringCurryStringWrapper, and Invoke(c) gives a StringFuncForwarder. Invoke(d) on that
      /// forwarder then returns the inner result for a, b, c, d.
      /// </summary>
      public override FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> Invoke(string value)
      {
        FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>> next = InnerFunc.Invoke(value);

        return new MySql.StringCurry3Wrapper(next);
      }
    }

    /// <summary>
    /// Top of the ladder, taking five strings one at a time.
    /// </summary>
    [Serializable]
    internal sealed class StringCurry5Wrapper : FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurry5Wrapper(FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      /// <summary>
      /// A full five-string application allocates four wrapper objects, one per step down the
      /// ladder, before the final string is produced.
      /// </summary>
      public override FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> Invoke(string value)
      {
        FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, FSharpFunc<string, string>>>> next = InnerFunc.Invoke(value);

        return new MySql.StringCurry4Wrapper(next);
      }
    }

    /// <summary>
    /// Behaves exactly like IdentityStringFunc: it returns x as given, null included.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc2 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc2()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Two-argument closure over a parameter list and an int reference cell. Deriving from the
    /// optimized two-argument base lets F# callers pass the alias and column type in one call,
    /// while the base class still accepts them one at a time.
    /// </summary>
    [Serializable]
    internal sealed class ColumnFormatterClosure : Microsoft.FSharp.Core.OptimizedClosures.FSharpFunc<string, FSharp.Data.Sql.ColumnSchema.SqlColumnType, string>
    {
      /// <summary>
      /// This holds the caller's list itself, since assigning a reference type does not copy it.
      /// Every call hands this same list to jij, so the closure's creator sees any change made to
      /// it there.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public System.Collections.Generic.List<System.Data.IDbDataParameter> parameters;

      /// <summary>
      /// Mutable F# reference cell shared with the creator. The cell itself is stored rather than
      /// its int, so a change to its contents during one call is seen by the next call and by the
      /// caller.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpRef<int> param;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal ColumnFormatterClosure(List<IDbDataParameter> parameters, FSharpRef<int> param)
      {
        this.parameters = parameters;
        this.param = param;
      }

      /// <summary>
      /// al and c go straight to jij along with both captured fields, and jij's string is returned
      /// without change.
      /// </summary>
      public override string Invoke(string al, FSharp.Data.Sql.ColumnSchema.SqlColumnType c)
      {
        return MySql.jij(this.parameters, this.param, al, c);
      }
    }

    /// <summary>
    /// Adapts StringBuilder.Append to an F# string-to-unit callback, so F# code can stream text
    /// into one builder. Text appears in the order of the Invoke calls.
    /// </summary>
    [Serializable]
    internal sealed class StringBuilderAppendFunc : FSharpFunc<string, Unit>
    {
      /// <summary>
      /// Public and writable, so assigning a different builder redirects all later appends to it.
      /// </summary>
      public StringBuilder Builder;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringBuilderAppendFunc(StringBuilder builder)
      {
        this.Builder = builder;
      }

      public override Unit Invoke(string t)
      {
        // A null t adds nothing, because StringBuilder.Append(string) ignores null.
        Builder.Append(t);

        // The F# unit value is represented as null, so returning null is the normal completion of
        // this callback.
        return null;
      }
    }

    /// <summary>
    /// Returns x unchanged, like the other identity classes.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc3 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc3()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Pure indirection: the result is exactly what InnerFunc returns for the same value.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder2 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder2(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Returns x unchanged, null included.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc4 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc4()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Forwards each call to InnerFunc, and any exception it throws propagates to the caller.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder3 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder3(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Returns x unchanged, like the other identity classes.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc5 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc5()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Final step used by StringCurryStringWrapper2, forwarding the last string to the function
    /// that wrapper stored.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder4 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder4(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Same two-string currying as StringCurryStringWrapper, but the function left after the first
    /// string is wrapped in StringFuncForwarder4.
    /// </summary>
    [Serializable]
    internal sealed class StringCurryStringWrapper2 : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurryStringWrapper2(FSharpFunc<string, FSharpFunc<string, string>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      /// <summary>
      /// The first string is applied immediately and only the second is deferred.
      /// </summary>
      public override FSharpFunc<string, string> Invoke(string value)
      {
        FSharpFunc<string, string> next = InnerFunc.Invoke(value);

        return new MySql.StringFuncForwarder4(next);
      }
    }

    /// <summary>
    /// Returns x unchanged.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc6 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc6()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Final step for StringCurryStringWrapper3.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder5 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder5(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Two-string curry step whose remaining function is wrapped in StringFuncForwarder5.
    /// </summary>
    [Serializable]
    internal sealed class StringCurryStringWrapper3 : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurryStringWrapper3(FSharpFunc<string, FSharpFunc<string, string>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      /// <summary>
      /// Each call allocates a new forwarder around InnerFunc's result for this value.
      /// </summary>
      public override FSharpFunc<string, string> Invoke(string value)
      {
        FSharpFunc<string, string> next = InnerFunc.Invoke(value);

        return new MySql.StringFuncForwarder5(next);
      }
    }

    /// <summary>
    /// Returns x unchanged.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc7 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc7()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Final step for StringCurryStringWrapper4.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder6 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder6(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Two-string curry step whose remaining function is wrapped in StringFuncForwarder6.
    /// </summary>
    [Serializable]
    internal sealed class StringCurryStringWrapper4 : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurryStringWrapper4(FSharpFunc<string, FSharpFunc<string, string>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, string> Invoke(string value)
      {
        FSharpFunc<string, string> next = InnerFunc.Invoke(value);

        return new MySql.StringFuncForwarder6(next);
      }
    }

    /// <summary>
    /// Returns x unchanged.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc8 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc8()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Final step for StringCurryStringWrapper5.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder7 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder7(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Two-string curry step whose remaining function is wrapped in StringFuncForwarder7.
    /// </summary>
    [Serializable]
    internal sealed class StringCurryStringWrapper5 : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurryStringWrapper5(FSharpFunc<string, FSharpFunc<string, string>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, string> Invoke(string value)
      {
        FSharpFunc<string, string> next = InnerFunc.Invoke(value);

        return new MySql.StringFuncForwarder7(next);
      }
    }

    /// <summary>
    /// Returns x unchanged.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc9 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc9()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Final step for StringCurryStringWrapper6.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder8 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder8(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Two-string curry step whose remaining function is wrapped in StringFuncForwarder8.
    /// </summary>
    [Serializable]
    internal sealed class StringCurryStringWrapper6 : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurryStringWrapper6(FSharpFunc<string, FSharpFunc<string, string>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, string> Invoke(string value)
      {
        FSharpFunc<string, string> next = InnerFunc.Invoke(value);

        return new MySql.StringFuncForwarder8(next);
      }
    }

    /// <summary>
    /// Returns x unchanged.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc10 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc10()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Final step for StringCurryStringWrapper7.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder9 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder9(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Two-string curry step whose remaining function is wrapped in StringFuncForwarder9.
    /// </summary>
    [Serializable]
    internal sealed class StringCurryStringWrapper7 : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurryStringWrapper7(FSharpFunc<string, FSharpFunc<string, string>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, string> Invoke(string value)
      {
        FSharpFunc<string, string> next = InnerFunc.Invoke(value);

        return new MySql.StringFuncForwarder9(next);
      }
    }

    /// <summary>
    /// Returns x unchanged.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc11 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc11()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Final step for StringCurryStringWrapper8.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder10 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder10(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Two-string curry step whose remaining function is wrapped in StringFuncForwarder10.
    /// </summary>
    [Serializable]
    internal sealed class StringCurryStringWrapper8 : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurryStringWrapper8(FSharpFunc<string, FSharpFunc<string, string>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, string> Invoke(string value)
      {
        FSharpFunc<string, string> next = InnerFunc.Invoke(value);

        return new MySql.StringFuncForwarder10(next);
      }
    }

    /// <summary>
    /// Returns x unchanged.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc12 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc12()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Final step for StringCurryStringWrapper9.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder11 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder11(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    /// <summary>
    /// Two-string curry step whose remaining function is wrapped in StringFuncForwarder11.
    /// </summary>
    [Serializable]
    internal sealed class StringCurryStringWrapper9 : FSharpFunc<string, FSharpFunc<string, string>>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringCurryStringWrapper9(FSharpFunc<string, FSharpFunc<string, string>> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override FSharpFunc<string, string> Invoke(string value)
      {
        FSharpFunc<string, string> next = InnerFunc.Invoke(value);

        return new MySql.StringFuncForwarder11(next);
      }
    }

    /// <summary>
    /// Returns x unchanged.
    /// </summary>
    [Serializable]
    internal sealed class IdentityStringFunc13 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerNonUserCode()]
      internal IdentityStringFunc13()
      {
      }

      public override string Invoke(string x)
      {
        return x;
      }
    }

    /// <summary>
    /// Pass-through string function like the other forwarders. Its result is exactly InnerFunc's,
    /// with no null check or change.
    /// </summary>
    [Serializable]
    internal sealed class StringFuncForwarder12 : FSharpFunc<string, string>
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, string> InnerFunc;

      [System.Diagnostics.DebuggerNonUserCode()]
      internal StringFuncForwarder12(FSharpFunc<string, string> innerFunc)
      {
        this.InnerFunc = innerFunc;
      }

      public override string Invoke(string value)
      {
        return InnerFunc.Invoke(value);
      }
    }

    [Serializable]
    internal sealed partial class PartialApplyLeft : FSharpFunc<string, FSharpFunc<string, string>>
    {
      /// <summary>
      /// Curried two-string function held by this class, hidden from debugger views like the other
      /// held functions.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public FSharpFunc<string, FSharpFunc<string, string>> Inner;
    }
  }
}
