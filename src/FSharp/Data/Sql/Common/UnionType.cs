/*
 * Models a closed choice among four cases (NormalUnion, UnionAll, Intersect and Except), each held
 * as one shared instance that carries an integer tag from 0 to 3. Callers get a case from a static
 * property and test it with an Is property or Tag. Ordering, hashing and equality all reduce to
 * that tag, so they stay consistent with one another. The F# mapping attributes let F# code and F#
 * structured printing treat the class as a union type.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Core.CompilerServices;

namespace FSharp.Data.Sql.Common {
  /// <summary>
  /// The SumType mapping marks the class as a union for F# reflection and formatting, and the
  /// debugger shows it through __DebugDisplay rather than its fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}"), 
   global::System.Serializable(), 
   global::System.Runtime.InteropServices.StructLayoutAttribute( global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto),
   global::Microsoft.FSharp.Core.CompilationMappingAttribute( global::Microsoft.FSharp.Core.SourceConstructFlags.SumType )]
  public sealed class UnionType: 
                      global::System.IEquatable<UnionType>, 
                      global::System.Collections.IStructuralEquatable, 
                      global::System.IComparable<UnionType>, 
                      global::System.IComparable, 
                      global::System.Collections.IStructuralComparable{
    /// <summary>
    /// The case number (0 NormalUnion, 1 UnionAll, 2 Intersect, 3 Except); it is set once in the
    /// constructor and every member below reads only this value.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never) ]
    internal readonly int _tag;

    /// <summary>
    /// Each case is created once here, so the public properties hand out the same instance on every
    /// call.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never) ]
    internal static readonly UnionType _unique_NormalUnion = new UnionType(0);

    /// <summary>
    /// Being internal, this constructor is only reachable inside the assembly; instances it builds
    /// compare equal to the cached case with the same tag, because equality checks tags, not
    /// references.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal UnionType(int _tag) { this._tag = _tag; }

    /// <summary>
    /// The UnionCase mapping with index 0 ties this property to the first case; the other case
    /// properties use indexes 1 to 3 in the same way.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static UnionType NormalUnion { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)] get { return _unique_NormalUnion; } } 

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public  bool IsNormalUnion { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]  get { return this._tag == 0; } }

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never) ]
    internal static readonly UnionType _unique_UnionAll = new UnionType(1);

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static UnionType UnionAll { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)] get { return _unique_UnionAll; } } 

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public  bool IsUnionAll { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]  get { return this._tag == 1; } }
    
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never) ]
    internal static readonly UnionType _unique_Intersect = new UnionType(2);

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static UnionType Intersect { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)] get { return _unique_Intersect; } } 

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public  bool IsIntersect { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]  get { return this._tag == 2; } }
    
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never) ]
    internal static readonly UnionType _unique_Except = new UnionType(3);

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static UnionType Except { [global::Microsoft.FSharp.Core.CompilationMappingAttribute(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)] get { return _unique_Except; } } 

    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public  bool IsExcept { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]  get { return this._tag == 3; } }
    
    /// <summary>
    /// Tag matches the UnionCase index of the property that produced the instance, so callers can
    /// switch on it instead of chaining the Is properties.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int Tag { [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]  get { return this._tag; } }

    /// <summary>
    /// Used only by the DebuggerDisplay attribute; the 0.8 in the format is a precision setting for
    /// the debugger view.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialNameAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal object __DebugDisplay() { return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<UnionType,string>,global::Microsoft.FSharp.Core.Unit,string,string,string>("%+0.8A")).Invoke(this); }

    /// <summary>
    /// F# %A formatting prints the value as a union, so the text names its case rather than the
    /// class.
    /// </summary>
    public override string ToString() {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<UnionType,string>,global::Microsoft.FSharp.Core.Unit,string,string,UnionType>("%+A")).Invoke(this);
      }

    /// <summary>
    /// Order follows the tag and returns the raw difference, not just -1, 0 or 1: Except (3)
    /// compared with UnionAll (1) gives 2. A null argument sorts before any case and yields 1.
    /// </summary>
    public int CompareTo(UnionType obj) {
        if (this == obj) return 0;
        int c = 0;
        if (c == 0 && this != null) {
          if (obj == null) c = 1;
          else { 
            c = this._tag == obj._tag ? 0 : this._tag - obj._tag;
          }
        }
        
      return c;
      }

    /// <summary>
    /// A null argument passes the cast and yields 1; any object that is not a UnionType makes the
    /// cast throw InvalidCastException.
    /// </summary>
    public int CompareTo(object obj) {
      return CompareTo((UnionType) obj);
    }

    /// <summary>
    /// Same tag-difference ordering as the typed overload, so Intersect (2) against NormalUnion (0)
    /// gives 2; the comparer argument plays no part in the result.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp) {
      if (this == obj) return 0;
      var other = (UnionType) obj;
        int c = 0;
        if (c == 0 && this != null) {
          if (obj == null) c = 1;
          else { 
            c = this._tag == other._tag ? 0 : this._tag - other._tag;
          }
        }
        
      return c;
      }
    /// <summary>
    /// The hash is just the tag, so the four cases hash to 0 through 3 and equal values always
    /// share a hash.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp) {
        var hash =  0 ;
        if (this != null) {
          hash = this._tag;
        }
      return hash;
    }
    /// <summary>
    /// Routes through the structural overload so both hash paths give the same number; for example,
    /// Except hashes to 3.
    /// </summary>
    public sealed override int GetHashCode() {
        return ((global::System.Collections.IStructuralEquatable) this).GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Equal when the references match or when both are UnionType with the same tag; any other type
    /// gives false.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp) {
      if (this == obj) return true;
      if (this == null) return obj == null;
      if ((obj as UnionType) == null) return false;
      return this._tag == ((UnionType)obj)._tag;
    }

    public bool Equals(UnionType obj) {
      if (this == obj) return true;
      if (this == null) return obj == null;
      if(obj == null) return false;
      return this._tag == obj._tag;
      }

    /// <summary>
    /// The `as` cast turns a non-UnionType argument into null, which the typed overload then
    /// reports as unequal.
    /// </summary>
    public sealed override bool Equals(object obj) {
      return this.Equals(obj as UnionType);
    }
  }

}
