/*
 * Attribute that holds a member-type selection and a target Type, both fixed at construction and
 * read back through get-only properties.
 */
using System;

namespace System.Diagnostics.CodeAnalysis
{
    internal class DynamicDependencyAttribute : Attribute
    {
        /// <summary>
        /// Set only by the constructor, with no setter, so both values stay the same once the
        /// attribute exists.
        /// </summary>
        private DynamicallyAccessedMemberTypes memberType;
        private System.Type type;

        /// <summary>
        /// DebuggerNonUserCode makes the debugger treat these members as non-user code.
        /// </summary>
        [DebuggerNonUserCode]
        public DynamicDependencyAttribute(DynamicallyAccessedMemberTypes MemberType, System.Type Type)
        {
            // Neither argument is checked, so a null Type is stored and later returned unchanged.
            memberType = MemberType;
            type = Type;
        }

        [DebuggerNonUserCode]
        public System.Type Type
        {
            [DebuggerNonUserCode]
            get
            {
                return type;
            }
        }

        [DebuggerNonUserCode]
        public DynamicallyAccessedMemberTypes MemberType
        {
            [DebuggerNonUserCode]
            get
            {
                return memberType;
            }
        }
    }
}
