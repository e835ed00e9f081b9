/*
 * Represents query conditions as a union with five cases: And, Or, ConstantTrue, ConstantFalse and
 * NotSupported. It also gives them structural equality, hashing and debugger display, and declares
 * the tag of a second union, CanonicalOp. Each case is a nested subclass that passes a fixed
 * integer tag to the base constructor. Every Is property, Equals overload and GetHashCode switches
 * on that tag before it downcasts to reach the case's fields. And and Or hold a list of column
 * comparison tuples plus an optional list of nested Conditions, so conditions form a tree that
 * equality and hashing walk through the F# generic helpers. ConstantTrue and ConstantFalse are
 * singletons built once in static fields.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace FSharp.Data.Sql
{
    [AutoOpen]
    [CompilationMapping(SourceConstructFlags.Module)]
    public static partial class ColumnSchema
    {
        /// <summary>
        /// Comparer-aware structural equality behind Equals(object, IEqualityComparer). The tags
        /// are compared first, so each cast below only runs when both sides are the same case. A
        /// non-Condition or null obj gives false.
        /// </summary>
        internal static bool ConditionsEqual(Condition @this, object obj, IEqualityComparer comp, Unit unitVar)
        {
            // The as cast returns null both for a null obj and for an object of another type, so
            // both end at the final return.
            Condition condition = obj as Condition;
            if (condition != null)
            {
                // Equal tags mean the same subclass. And passes 0, Or passes 1 and NotSupported
                // passes 4 to the base constructor, and the two singletons are built with 2 and 3,
                // so the casts below match the tag.
                if (@this._tag == condition._tag)
                {
                    // Tag returns the same _tag value that was just compared, so this switch sees
                    // the shared case of both sides.
                    switch (@this.Tag)
                    {
                        case 0:
                            {
                                Condition.And and = (Condition.And)@this;
                                Condition.And and2 = (Condition.And)condition;
                                // The item1 lists are compared element by element and in order.
                                // The same comparisons listed in a different order are therefore
                                // unequal.
                                if (((IStructuralEquatable)and.item1).Equals(and2.item1, comp))
                                {
                                    // Nested groups are compared as options, so None and Some of
                                    // an empty list are not equal.
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<Condition>>>(comp, and.item2, and2.item2);
                                }
                                // Reached when the comparison lists differ, so item2 is never
                                // examined in that case.
                                return false;
                            }
                        case 1:
                            {
                                // Or follows the same two-step check as And: item1 first, then the
                                // nested option only if item1 matched.
                                Condition.Or or = (Condition.Or)@this;
                                Condition.Or or2 = (Condition.Or)condition;
                                if (((IStructuralEquatable)or.item1).Equals(or2.item1, comp))
                                {
                                    return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<Condition>>>(comp, or.item2, or2.item2);
                                }
                                return false;
                            }
                        case 2:
                            // ConstantTrue and ConstantFalse have no fields, so a matching tag
                            // alone decides equality.
                            return true;
                        case 3:
                            return true;
                        case 4:
                            {
                                // NotSupported carries a single field, so one comparison decides
                                // the result.
                                Condition.NotSupported notSupported = (Condition.NotSupported)@this;
                                Condition.NotSupported notSupported2 = (Condition.NotSupported)condition;
                                // The captured expression trees are compared with generic equality
                                // through the supplied comparer.
                                return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<Expression>(comp, notSupported.item, notSupported2.item);
                            }
                    }
                    // Only reached for a tag outside 0 to 4. The tags already matched here.
                    return true;
                }
                // Different cases are never equal, even an And and an Or built from identical
                // lists.
                return false;
            }
            return false;
        }

        /// <summary>
        /// [Language Extensions] A discriminated union of conditions.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public class Condition : IEquatable<Condition>, IStructuralEquatable
        {
            /// <summary>
            /// Set once by the constructor. It decides the case and which downcast is valid.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;

            /// <summary>
            /// Shared instance for case 2. The ConstantTrue property hands out this one object
            /// instead of allocating.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Condition _unique_ConstantTrue = new Condition(2);

            /// <summary>
            /// Shared instance for case 3, returned by the ConstantFalse property.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal static readonly Condition _unique_ConstantFalse = new Condition(3);

            /// <summary>
            /// Internal, so code outside the assembly gets instances only through the New factories
            /// and the two constant properties.
            /// </summary>
            [DebuggerNonUserCode]
            internal Condition(int _tag)
            {
                this._tag = _tag;
            }

            /// <summary>
            /// Factory for case 0. The arguments are stored without checks, so an empty list or
            /// None is kept as given. Each tuple holds a string, a SqlColumnType, a
            /// ConditionOperator and an optional value.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static Condition NewAnd(FSharpList<Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>>> item1, FSharpOption<FSharpList<Condition>> item2)
            {
                return new And(item1, item2);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsAnd
            {
                [DebuggerNonUserCode]
                get
                {
                    // Tests the tag rather than the runtime type, and is true only for instances
                    // built with tag 0.
                    return Tag == 0;
                }
            }

            /// <summary>
            /// Factory for case 1. It takes the same two arguments as NewAnd but builds an Or.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
            public static Condition NewOr(FSharpList<Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>>> item1, FSharpOption<FSharpList<Condition>> item2)
            {
                return new Or(item1, item2);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsOr
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 1;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Condition ConstantTrue
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
                get
                {
                    // Every ConstantTrue is the same reference, though equality does not depend on
                    // that.
                    return _unique_ConstantTrue;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsConstantTrue
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 2;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public static Condition ConstantFalse
            {
                [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
                get
                {
                    // Returns the shared case 3 instance.
                    return _unique_ConstantFalse;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsConstantFalse
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 3;
                }
            }

            /// <summary>
            /// Factory for case 4. It stores the expression tree without inspecting it.
            /// </summary>
            [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
            public static Condition NewNotSupported(Expression item)
            {
                return new NotSupported(item);
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public bool IsNotSupported
            {
                [DebuggerNonUserCode]
                get
                {
                    return Tag == 4;
                }
            }

            /// <summary>
            /// Values run 0 to 4 in declaration order: And, Or, ConstantTrue, ConstantFalse,
            /// NotSupported. Each case test and each equality and hash switch depends on this
            /// numbering.
            /// </summary>
            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return _tag;
                }
            }

            /// <summary>
            /// Backs the DebuggerDisplay attribute on this class and its cases. It formats the
            /// value with F# structured printing through the %+0.8A format.
            /// </summary>
            [SpecialName]
            [DebuggerNonUserCode]
            internal object __DebugDisplay()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Condition, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
            }

            public override string ToString()
            {
                // Formats the whole value with F# %+A structured printing, nested conditions
                // included.
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<Condition, string>, Unit, string, string, Condition>("%+A")).Invoke(this);
            }

            /// <summary>
            /// Hash used together with Equals(object, IEqualityComparer). For the same comparer,
            /// two values that compare equal there must hash the same.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                if (this != null)
                {
                    // Running accumulator. Each case below overwrites it with its own tag as the
                    // seed before mixing in fields.
                    int num = 0;
                    switch (Tag)
                    {
                        case 0:
                            {
                                // The cast is valid because Tag 0 is produced only by the And
                                // constructor.
                                Condition.And and = (Condition.And)this;
                                num = 0;
                                // The And hash is seeded with its tag 0 and Or with 1, so an And
                                // and an Or over the same fields hash apart. item2 is mixed in
                                // before item1, and both must stay in this order to keep hashes
                                // stable. With an Or, the first step is -1640531527 + h(item2) +
                                // (1 << 6) + (1 >> 2), that is -1640531527 + h(item2) + 64.
                                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpList<Condition>>>(comp, and.item2) + ((num << 6) + (num >> 2)));
                                // Each step folds the running value in as (num << 6) + (num >> 2),
                                // and overflow wraps in the default unchecked context. Equal
                                // values must keep giving equal hashes here, because
                                // ConditionsEqual compares item1 and then item2 with the same
                                // comparer.
                                num = -1640531527 + (((IStructuralEquatable)and.item1).GetHashCode(comp) + ((num << 6) + (num >> 2)));
                                return num;
                            }
                        case 1:
                            {
                                Condition.Or or = (Condition.Or)this;
                                num = 1;
                                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpList<Condition>>>(comp, or.item2) + ((num << 6) + (num >> 2)));
                                num = -1640531527 + (((IStructuralEquatable)or.item1).GetHashCode(comp) + ((num << 6) + (num >> 2)));
                                // Two Or values that are equal under ConditionsEqual have equal
                                // item1 and item2 hashes under the same comparer, so they reach
                                // the same num.
                                return num;
                            }
                        case 2:
                            // ConstantTrue and ConstantFalse carry no fields, so their hash is
                            // just the tag, 2 or 3. This agrees with equality, which treats any
                            // two conditions with the same field-less tag as equal.
                            return _tag;
                        case 3:
                            return _tag;
                        case 4:
                            {
                                // Tag 4 comes only from the NotSupported constructor, so this cast
                                // holds.
                                Condition.NotSupported notSupported = (Condition.NotSupported)this;
                                // With seed 4 the fold adds (4 << 6) + (4 >> 2) = 256 + 1 = 257,
                                // so the result is -1640531527 + h(item) + 257.
                                num = 4;
                                // NotSupported has only one field, so it takes a single mixing
                                // step seeded with its tag 4.
                                num = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<Expression>(comp, notSupported.item) + ((num << 6) + (num >> 2)));
                                return num;
                            }
                    }
                    // Fallback for a tag outside 0 to 4, which hashes to the tag itself and
                    // matches the fallback true in the equality switches.
                    return _tag;
                }

                return 0;
            }

            /// <summary>
            /// Sealed so that every subclass shares this hash. It uses the F# generic equality
            /// comparer, to pair with Equals(Condition).
            /// </summary>
            public sealed override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            /// <summary>
            /// Comparer-aware structural equality. It hands the work to ConditionsEqual in the
            /// enclosing module.
            /// </summary>
            public bool Equals(object obj, IEqualityComparer comp)
            {
                if (this != null)
                {
                    // The trailing null fills the Unit parameter of ConditionsEqual.
                    return ConditionsEqual(this, obj, comp, null);
                }
                return obj == null;
            }

            /// <summary>
            /// Equality through F# generic equality on each field rather than through a
            /// caller-supplied comparer. The tag check comes first, and a null obj gives false.
            /// </summary>
            public bool Equals(Condition obj)
            {
                if (this != null)
                {
                    if (obj != null)
                    {
                        // A tag mismatch settles inequality without reading any fields.
                        if (_tag == obj._tag)
                        {
                            switch (Tag)
                            {
                                case 0:
                                    {
                                        // Both casts rely on the tag match checked just above.
                                        Condition.And and = (Condition.And)this;
                                        Condition.And and2 = (Condition.And)obj;
                                        // item1 is compared before item2, and item2 is only
                                        // checked if item1 matches.
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(and.item1, and2.item1))
                                        {
                                            // The ER form of F# generic equality treats NaN as
                                            // equal to NaN, so a float NaN inside an option
                                            // operand compares equal here, unlike under a PER
                                            // comparer.
                                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(and.item2, and2.item2);
                                        }
                                        return false;
                                    }
                                case 1:
                                    {
                                        Condition.Or or = (Condition.Or)this;
                                        Condition.Or or2 = (Condition.Or)obj;
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(or.item1, or2.item1))
                                        {
                                            return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(or.item2, or2.item2);
                                        }
                                        return false;
                                    }
                                case 2:
                                    return true;
                                case 3:
                                    return true;
                                case 4:
                                    {
                                        // Tag 4 on both sides makes both casts to NotSupported
                                        // valid.
                                        Condition.NotSupported notSupported = (Condition.NotSupported)this;
                                        Condition.NotSupported notSupported2 = (Condition.NotSupported)obj;
                                        // The expressions go through F# generic equality, which
                                        // for a type that is not an F# structural type uses the
                                        // type's own Equals.
                                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(notSupported.item, notSupported2.item);
                                    }
                            }
                            return true;
                        }
                        return false;
                    }
                    // A null argument never equals a constructed condition.
                    return false;
                }
                return obj == null;
            }

            /// <summary>
            /// Sealed, so all subclasses compare through Equals(Condition). A non-Condition or null
            /// obj gives false.
            /// </summary>
            public sealed override bool Equals(object obj)
            {
                // Null and objects of other types both become null here.
                Condition condition = obj as Condition;
                if (condition != null)
                {
                    // Sends object equality through the typed overload, so both overloads give the
                    // same answer for any pair of conditions.
                    return Equals(condition);
                }
                return false;
            }

            /// <summary>
            /// These represent the conditions with the canonical type they operate
            /// on
            /// Represents the AND of all conditions in a query
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [DebuggerTypeProxy(typeof(AndDebugView))]
            [SpecialName]
            public class And : Condition
            {
                /// <summary>
                /// Comparisons joined by this case. Each tuple holds a column name, a column type,
                /// an operator and an optional operand value.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>>> item1;

                /// <summary>
                /// Optional nested conditions, which let And and Or groups nest into a tree.
                /// Equality and hashing recurse into this field.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpOption<FSharpList<Condition>> item2;

                /// <summary>
                /// Passes tag 0, which every tag switch depends on to cast back to And.
                /// </summary>
                [DebuggerNonUserCode]
                internal And(FSharpList<Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>>> item1, FSharpOption<FSharpList<Condition>> item2)
                    : base(0)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                /// <summary>
                /// Maps item1 to case 0, field 0, so F# code sees it as the union's first field.
                /// </summary>
                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>>> Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public FSharpOption<FSharpList<Condition>> Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item2;
                    }
                }
            }

            /// <summary>
            /// Represents the OR of conditions in a query
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [DebuggerTypeProxy(typeof(OrDebugView))]
            [SpecialName]
            public class Or : Condition
            {
                /// <summary>
                /// Same shape as And.item1, but the comparisons are combined by OR.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpList<Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>>> item1;

                /// <summary>
                /// Optional nested conditions beneath this Or. None and an empty list are distinct
                /// values for equality.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly FSharpOption<FSharpList<Condition>> item2;

                /// <summary>
                /// Passes tag 1, so tag switches cast this instance to Or.
                /// </summary>
                [DebuggerNonUserCode]
                internal Or(FSharpList<Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>>> item1, FSharpOption<FSharpList<Condition>> item2)
                    : base(1)
                {
                    this.item1 = item1;
                    this.item2 = item2;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>>> Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public FSharpOption<FSharpList<Condition>> Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item2;
                    }
                }
            }

            /// <summary>
            /// Represents any condition that is not supported/dynamically evaluated by the query
            /// </summary>
            [Serializable]
            [DebuggerDisplay("{__DebugDisplay(),nq}")]
            [DebuggerTypeProxy(typeof(NotSupportedDebugView))]
            [SpecialName]
            public class NotSupported : Condition
            {
                /// <summary>
                /// The expression tree that this condition represents, kept unchanged. Equality and
                /// hashing use it through the generic helpers.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal readonly Expression item;

                /// <summary>
                /// Passes tag 4, which the tag switches map to NotSupported.
                /// </summary>
                [DebuggerNonUserCode]
                internal NotSupported(Expression item)
                    : base(4)
                {
                    this.item = item;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public Expression Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return item;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for And. It shows item1 and item2 as named properties, because the
            /// fields themselves are hidden from the debugger.
            /// </summary>
            [SpecialName]
            internal class AndDebugView
            {
                /// <summary>
                /// Hidden itself, so the debugger shows only the two properties of this proxy.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal And _obj;

                /// <summary>
                /// Built by the debugger with the And being inspected.
                /// </summary>
                [DebuggerNonUserCode]
                public AndDebugView(And obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>>> Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        // Reads the hidden field directly, so the debugger shows the stored list
                        // as is.
                        return _obj.item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 0, 1)]
                [DebuggerNonUserCode]
                public FSharpOption<FSharpList<Condition>> Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for Or, laid out the same way as AndDebugView.
            /// </summary>
            [SpecialName]
            internal class OrDebugView
            {
                /// <summary>
                /// Hidden like the field in AndDebugView, leaving only Item1 and Item2 visible.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal Or _obj;

                [DebuggerNonUserCode]
                public OrDebugView(Or obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 0)]
                [DebuggerNonUserCode]
                public FSharpList<Tuple<string, ColumnSchema.SqlColumnType, ConditionOperator, FSharpOption<object>>> Item1
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        // Exposes the stored comparison list of the inspected Or.
                        return _obj.item1;
                    }
                }

                [CompilationMapping(SourceConstructFlags.Field, 1, 1)]
                [DebuggerNonUserCode]
                public FSharpOption<FSharpList<Condition>> Item2
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        return _obj.item2;
                    }
                }
            }

            /// <summary>
            /// Debugger proxy for NotSupported. It shows the wrapped expression.
            /// </summary>
            [SpecialName]
            internal class NotSupportedDebugView
            {
                /// <summary>
                /// The inspected NotSupported. It is hidden so only Item appears in the debugger.
                /// </summary>
                [DebuggerBrowsable(DebuggerBrowsableState.Never)]
                internal NotSupported _obj;

                [DebuggerNonUserCode]
                public NotSupportedDebugView(NotSupported obj)
                {
                    _obj = obj;
                }

                [CompilationMapping(SourceConstructFlags.Field, 4, 0)]
                [DebuggerNonUserCode]
                public Expression Item
                {
                    [DebuggerNonUserCode]
                    get
                    {
                        // Returns the stored expression tree without formatting it.
                        return _obj.item;
                    }
                }
            }
        }

        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [DebuggerDisplay("{__DebugDisplay(),nq}")]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public partial class CanonicalOp : IEquatable<CanonicalOp>, IStructuralEquatable
        {
            /// <summary>
            /// Case tag for CanonicalOp. Like Condition._tag, it records which case an instance is.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int _tag;
        }
    }
}
