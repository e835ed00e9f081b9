/*
 * Models eight kinds of aggregate operation, each holding one string item, as an F# sum type: a
 * private integer tag marks the case, and each case is a nested subclass created through a
 * matching New* factory. Is* properties test the tag, and Item reads the stored string. Equality,
 * hashing and ordering compare tags first; only when the tags match do they defer to
 * AggregateOperationHelpers to compare the payloads. The DebugView classes give the debugger a
 * per-case view that shows just Item.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using App.Sql.Aggregation;
namespace FSharp.Data.Sql
{
    /// <summary>
    /// CompilationMapping with SumType lets F# code see this class as a union, so the case numbers
    /// in the UnionCase attributes below must match the tags passed to each base constructor.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class AggregateOperation : System.IEquatable<AggregateOperation>, System.Collections.IStructuralEquatable, System.IComparable<AggregateOperation>, System.IComparable, System.Collections.IStructuralComparable
    {
        /// <summary>
        /// Being internal, the constructor lets only this assembly derive cases, which keeps the
        /// set of tags closed at 0 through 7.
        /// </summary>
        [DebuggerNonUserCode]
        internal AggregateOperation(int _tag) { this._tag = _tag; }
        /// <summary>
        /// The discriminator that every Is* property, comparison and equality check reads; it is
        /// set once per instance and never changes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        internal readonly int _tag;
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag { [DebuggerNonUserCode] get { return this._tag; } }
        /// <summary>
        /// Each factory returns its case typed as the base class and passes item through without a
        /// null check, so a null item is stored as is.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static AggregateOperation NewKeyOp(System.String item) { return new KeyOp(item); }
        /// <summary>
        /// Each Is* property is a plain tag test, so for any one instance exactly one of them is
        /// true.
        /// </summary>
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsKeyOp { [DebuggerNonUserCode] get { return this.Tag == 0; } }
        /// <summary>
        /// Tag 1; the factory, UnionCase number and subclass tag all agree, which the tag-based
        /// comparisons rely on.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static AggregateOperation NewMaxOp(System.String item) { return new MaxOp(item); }
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsMaxOp { [DebuggerNonUserCode] get { return this.Tag == 1; } }
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static AggregateOperation NewMinOp(System.String item) { return new MinOp(item); }
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsMinOp { [DebuggerNonUserCode] get { return this.Tag == 2; } }
        [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
        public static AggregateOperation NewSumOp(System.String item) { return new SumOp(item); }
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsSumOp { [DebuggerNonUserCode] get { return this.Tag == 3; } }
        [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
        public static AggregateOperation NewAvgOp(System.String item) { return new AvgOp(item); }
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsAvgOp { [DebuggerNonUserCode] get { return this.Tag == 4; } }
        [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
        public static AggregateOperation NewCountOp(System.String item) { return new CountOp(item); }
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsCountOp { [DebuggerNonUserCode] get { return this.Tag == 5; } }
        /// <summary>
        /// Tags 6 and 7 are the last cases, so their instances sort after all others when the tags
        /// differ.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
        public static AggregateOperation NewStdDevOp(System.String item) { return new StdDevOp(item); }
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsStdDevOp { [DebuggerNonUserCode] get { return this.Tag == 6; } }
        [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
        public static AggregateOperation NewVarianceOp(System.String item) { return new VarianceOp(item); }
        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsVarianceOp { [DebuggerNonUserCode] get { return this.Tag == 7; } }
        /// <summary>
        /// Feeds the DebuggerDisplay attributes; the text is built with F#'s %A structured printf
        /// formatting rather than with ToString.
        /// </summary>
        [DebuggerNonUserCode, System.Runtime.CompilerServices.SpecialName]
        internal object __DebugDisplay() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<AggregateOperation, string>, Unit, string, string, string>("%+0.8A")).Invoke(this); }
        /// <summary>
        /// Also uses F#'s %A formatting, so the text shows the case name along with its item.
        /// </summary>
        public override string ToString() { return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<AggregateOperation, string>, Unit, string, string, AggregateOperation>("%+A")).Invoke(this); }
        /// <summary>
        /// Sorts by case first; e.g. a MaxOp (tag 1) against a SumOp (tag 3) gives 1 - 3 = -2, so
        /// cases order as declared, and with tags limited to 0–7 the subtraction cannot overflow.
        /// </summary>
        public int CompareTo(AggregateOperation obj)
        {
            // A null argument counts as smaller, so any instance sorts after null.
            if (object.ReferenceEquals(obj, null)) return 1;
            else
            {
                int tag1 = this._tag, tag2 = obj._tag;
                // Only same-case pairs reach the helper, which decides the order of their items.
                return (tag1 == tag2) ? AggregateOperationHelpers.CompareOperationsWithComparer(this, obj, null) : tag1 - tag2;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException for a non-null object of another type; null casts
        /// to null and so yields 1.
        /// </summary>
        public int CompareTo(object obj) { return CompareTo((AggregateOperation)obj); }
        /// <summary>
        /// Structural form used through IStructuralComparable; it follows the same tag-first order
        /// as the typed overload.
        /// </summary>
        public int CompareTo(object obj, System.Collections.IComparer comp)
        {
            // The direct cast means an argument of another type throws here instead of returning a
            // result.
            var other = (AggregateOperation)obj;
            if (object.ReferenceEquals(other, null)) return 1;
            else
            {
                int tag1 = this._tag, tag2 = other._tag;
                return (tag1 == tag2) ? AggregateOperationHelpers.CompareOperations(this, other, null) : tag1 - tag2;
            }
        }
        /// <summary>
        /// Structural hash for IStructuralEquatable; the value comes from
        /// AggregateOperationHelpers.HashOperation.
        /// </summary>
        public int GetHashCode(System.Collections.IEqualityComparer comp) { return AggregateOperationHelpers.HashOperation(this, null); }
        /// <summary>
        /// Sealed so no case subclass can override hashing and drift out of step with the sealed
        /// Equals below.
        /// </summary>
        public sealed override int GetHashCode() { return GetHashCode(LanguagePrimitives.GenericEqualityComparer); }
        /// <summary>
        /// Structural equality: `as` turns a non-AggregateOperation argument into null, which
        /// yields false rather than an exception.
        /// </summary>
        public bool Equals(object obj, System.Collections.IEqualityComparer comp)
        {
            var other = obj as AggregateOperation;
            // The tag check runs first and short-circuits, so the helper only ever sees two
            // instances of the same case.
            return object.ReferenceEquals(other, null) ? false : (
                   this._tag == other._tag) &&
                   AggregateOperationHelpers.OperationEquals(this, other, null);
        }
        /// <summary>
        /// Typed equality behind IEquatable; two different cases are never equal, whatever their
        /// items hold.
        /// </summary>
        public bool Equals(AggregateOperation obj)
        {
            if (object.ReferenceEquals(obj, null)) return false;
            else
            {
                int tag1 = this._tag, tag2 = obj._tag;
                return (tag1 == tag2) ? AggregateOperationHelpers.OperationsEqual(this, obj, null) : false;
            }
        }
        /// <summary>
        /// Routes object equality through the typed overload, so both share one rule; sealed for
        /// the same reason as GetHashCode.
        /// </summary>
        public sealed override bool Equals(object obj)
        {
            var other = obj as AggregateOperation;
            return object.ReferenceEquals(other, null) ? false : Equals(other);
        }
        /// <summary>
        /// Case with tag 0. Its constructor is internal, so outside this assembly NewKeyOp is the
        /// only way to create it; the attributes point the debugger at KeyOpDebugView and the
        /// shared display text.
        /// </summary>
        [System.Diagnostics.DebuggerTypeProxy(typeof(AggregateOperation.KeyOpDebugView))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        public class KeyOp : AggregateOperation
        {
            /// <summary>
            /// The case's only payload; it is readonly and hidden from the debugger, which shows it
            /// through Item.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;
            /// <summary>
            /// Passes tag 0 to the base, which must match the UnionCase number on NewKeyOp.
            /// </summary>
            [DebuggerNonUserCode]
            internal KeyOp(string item) : base(0) { this.item = item; }
            /// <summary>
            /// The Field mapping (case 0, field 0) marks this property as the case's first field
            /// for F# reflection.
            /// </summary>
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public string Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// Case with tag 1; the layout matches KeyOp apart from the tag.
        /// </summary>
        [System.Diagnostics.DebuggerTypeProxy(typeof(AggregateOperation.MaxOpDebugView))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        public class MaxOp : AggregateOperation
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal MaxOp(string item) : base(1) { this.item = item; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public string Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// Case with tag 2.
        /// </summary>
        [System.Diagnostics.DebuggerTypeProxy(typeof(AggregateOperation.MinOpDebugView))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        public class MinOp : AggregateOperation
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal MinOp(string item) : base(2) { this.item = item; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public string Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// Case with tag 3.
        /// </summary>
        [System.Diagnostics.DebuggerTypeProxy(typeof(AggregateOperation.SumOpDebugView))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        public class SumOp : AggregateOperation
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal SumOp(string item) : base(3) { this.item = item; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            public string Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// Case with tag 4.
        /// </summary>
        [System.Diagnostics.DebuggerTypeProxy(typeof(AggregateOperation.AvgOpDebugView))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        public class AvgOp : AggregateOperation
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal AvgOp(string item) : base(4) { this.item = item; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            public string Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// Case with tag 5.
        /// </summary>
        [System.Diagnostics.DebuggerTypeProxy(typeof(AggregateOperation.CountOpDebugView))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        public class CountOp : AggregateOperation
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal CountOp(string item) : base(5) { this.item = item; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            public string Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// Case with tag 6.
        /// </summary>
        [System.Diagnostics.DebuggerTypeProxy(typeof(AggregateOperation.StdDevOpDebugView))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        public class StdDevOp : AggregateOperation
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;
            [DebuggerNonUserCode]
            internal StdDevOp(string item) : base(6) { this.item = item; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 6, 0)]
            public string Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// Case with tag 7, the highest tag.
        /// </summary>
        [System.Diagnostics.DebuggerTypeProxy(typeof(AggregateOperation.VarianceOpDebugView))]
        [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
        [Serializable]
        [System.Runtime.CompilerServices.SpecialName]
        public class VarianceOp : AggregateOperation
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal readonly string item;
            /// <summary>
            /// Tag 7 must stay in step with IsVarianceOp and the UnionCase number on NewVarianceOp.
            /// </summary>
            [DebuggerNonUserCode]
            internal VarianceOp(string item) : base(7) { this.item = item; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 7, 0)]
            public string Item { [DebuggerNonUserCode] get { return this.item; } }
        }
        /// <summary>
        /// Debugger proxy for KeyOp: the debugger shows this object in place of the case, so only
        /// Item appears and the inherited members stay hidden.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class KeyOpDebugView
        {
            /// <summary>
            /// The wrapped case; the proxy only reads from it and never changes it.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal KeyOp _obj;
            [DebuggerNonUserCode]
            public KeyOpDebugView(KeyOp obj) { this._obj = obj; }
            /// <summary>
            /// Reads the internal field directly; this works because the proxy is nested in the
            /// same class.
            /// </summary>
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public string Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
        /// <summary>
        /// Proxy for MaxOp, built the same way as KeyOpDebugView.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class MaxOpDebugView
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal MaxOp _obj;
            [DebuggerNonUserCode]
            public MaxOpDebugView(MaxOp obj) { this._obj = obj; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public string Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
        /// <summary>
        /// Proxy for MinOp.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class MinOpDebugView
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal MinOp _obj;
            [DebuggerNonUserCode]
            public MinOpDebugView(MinOp obj) { this._obj = obj; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public string Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
        /// <summary>
        /// Proxy for SumOp.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class SumOpDebugView
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal SumOp _obj;
            [DebuggerNonUserCode]
            public SumOpDebugView(SumOp obj) { this._obj = obj; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 3, 0)]
            public string Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
        /// <summary>
        /// Proxy for AvgOp.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class AvgOpDebugView
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal AvgOp _obj;
            [DebuggerNonUserCode]
            public AvgOpDebugView(AvgOp obj) { this._obj = obj; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 4, 0)]
            public string Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
        /// <summary>
        /// Proxy for CountOp.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class CountOpDebugView
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal CountOp _obj;
            [DebuggerNonUserCode]
            public CountOpDebugView(CountOp obj) { this._obj = obj; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 5, 0)]
            public string Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
        /// <summary>
        /// Proxy for StdDevOp.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class StdDevOpDebugView
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal StdDevOp _obj;
            [DebuggerNonUserCode]
            public StdDevOpDebugView(StdDevOp obj) { this._obj = obj; }
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 6, 0)]
            public string Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
        /// <summary>
        /// Proxy for VarianceOp, the last case; each case class names its own proxy in its
        /// DebuggerTypeProxy attribute.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        internal class VarianceOpDebugView
        {
            [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
            internal VarianceOp _obj;
            [DebuggerNonUserCode]
            public VarianceOpDebugView(VarianceOp obj) { this._obj = obj; }
            /// <summary>
            /// The Field mapping (case 7, field 0) matches the one on VarianceOp.Item.
            /// </summary>
            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 7, 0)]
            public string Item { [DebuggerNonUserCode] get { return this._obj.item; } }
        }
    }
}
