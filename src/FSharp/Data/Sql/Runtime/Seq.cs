/*
 * Defines six serializable function objects inside an F# module class. Each is an F# function from
 * an IQueryable<T> to a single T and carries one string, agg, set when the object is built. All
 * six have the same shape: a public field hidden from debugger views and an internal constructor
 * that stores its argument as given.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using Microsoft.FSharp.Linq.RuntimeHelpers;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace FSharp.Data.Sql.Runtime
{
  [Microsoft.FSharp.Core.CompilationMapping(Microsoft.FSharp.Core.SourceConstructFlags.Module)]
  public static partial class Seq
  {
    [System.Serializable]
    internal sealed partial class AggregateFunc1<T> : Microsoft.FSharp.Core.FSharpFunc<System.Linq.IQueryable<T>, T> 
    {
      /// <summary>
      /// As an instance field of a serializable type, agg is saved along with the object; the
      /// attribute only hides it in debugger variable windows and does not limit access.
      /// </summary>
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public string agg;
      
      /// <summary>
      /// A null agg is stored without a check, and because the field is not readonly it can still
      /// be reassigned later.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      internal AggregateFunc1(string agg) { this.agg = agg; }
    }
    
    [System.Serializable]
    internal sealed partial class AggregateFunc2<T> : Microsoft.FSharp.Core.FSharpFunc<System.Linq.IQueryable<T>, T> 
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public string agg;
      /// <summary>
      /// Each instance keeps its own agg, so two objects of this type can hold different strings.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      internal AggregateFunc2(string agg) { this.agg = agg; }
    }
    
    [System.Serializable]
    internal sealed partial class AggregateFunc3<T> : Microsoft.FSharp.Core.FSharpFunc<System.Linq.IQueryable<T>, T> 
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public string agg;
      [System.Diagnostics.DebuggerNonUserCode()]
      internal AggregateFunc3(string agg) { this.agg = agg; }
    }
    
    [System.Serializable]
    internal sealed partial class AggregateFunc4<T> : Microsoft.FSharp.Core.FSharpFunc<System.Linq.IQueryable<T>, T> 
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public string agg;
      [System.Diagnostics.DebuggerNonUserCode()]
      internal AggregateFunc4(string agg) { this.agg = agg; }
    }
    
    [System.Serializable]
    internal sealed partial class AggregateFunc5<T> : Microsoft.FSharp.Core.FSharpFunc<System.Linq.IQueryable<T>, T> 
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public string agg;
      
      [System.Diagnostics.DebuggerNonUserCode()]
      internal AggregateFunc5(string agg) { this.agg = agg; }
    }
    
    [System.Serializable]
    internal sealed partial class AggregateFunc6<T> : Microsoft.FSharp.Core.FSharpFunc<System.Linq.IQueryable<T>, T> 
    {
      [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
      public string agg;
      
      /// <summary>
      /// As in the other five types, agg stays public and mutable, so any code that can see this
      /// internal type may change it after construction.
      /// </summary>
      [System.Diagnostics.DebuggerNonUserCode()]
      internal AggregateFunc6(string agg) { this.agg = agg; }
    }
    
  }
}
