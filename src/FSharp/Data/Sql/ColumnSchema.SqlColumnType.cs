using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;

namespace FSharp.Data.Sql
{
    public static partial class ColumnSchema
    {
        /// <summary>
        /// The column that a condition tests: the single case Column of the column's name. As F#
        /// gives a single-case union, there is no nested case class and the field is on the type.
        /// </summary>
        [Serializable]
        [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
        [CompilationMapping(SourceConstructFlags.SumType)]
        public sealed class SqlColumnType : IEquatable<SqlColumnType>, IStructuralEquatable
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly string item;

            [DebuggerNonUserCode]
            internal SqlColumnType(string item)
            {
                this.item = item;
            }

            [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
            public static SqlColumnType NewColumn(string item)
            {
                return new SqlColumnType(item);
            }

            [CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            [DebuggerNonUserCode]
            public string Item
            {
                [DebuggerNonUserCode]
                get
                {
                    return item;
                }
            }

            [DebuggerNonUserCode]
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            public int Tag
            {
                [DebuggerNonUserCode]
                get
                {
                    return 0;
                }
            }

            /// <summary>
            /// F# "%+A" formatting prints the case with its name, such as Column "Name".
            /// </summary>
            public override string ToString()
            {
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<SqlColumnType, string>, Unit, string, string, SqlColumnType>("%+A")).Invoke(this);
            }

            /// <summary>
            /// The name's own hash, which agrees with the ordinal equality below.
            /// </summary>
            public int GetHashCode(IEqualityComparer comp)
            {
                return -1640531527 + ((item == null) ? 0 : item.GetHashCode());
            }

            public override int GetHashCode()
            {
                return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                return Equals(obj as SqlColumnType);
            }

            public bool Equals(SqlColumnType obj)
            {
                return obj != null && string.Equals(item, obj.item);
            }

            public override bool Equals(object obj)
            {
                return Equals(obj as SqlColumnType);
            }
        }
    }
}
