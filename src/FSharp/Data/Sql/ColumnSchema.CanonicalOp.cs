using System.Collections;

namespace FSharp.Data.Sql
{
    public static partial class ColumnSchema
    {
        /// <summary>
        /// The members that CanonicalOp's interfaces declare. Equality and hashing go by the tag,
        /// as UnionType's do.
        /// </summary>
        public partial class CanonicalOp
        {
            public bool Equals(CanonicalOp obj)
            {
                return obj != null && _tag == obj._tag;
            }

            public bool Equals(object obj, IEqualityComparer comp)
            {
                return Equals(obj as CanonicalOp);
            }

            public int GetHashCode(IEqualityComparer comp)
            {
                return _tag;
            }
        }
    }
}
