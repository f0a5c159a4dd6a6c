/*
 * Declares internal, sealed attribute types in the Microsoft.CodeAnalysis and
 * System.Runtime.CompilerServices namespaces, and the constructors that take an argument just
 * store it.
 */
using System;

namespace Microsoft.CodeAnalysis {
    internal sealed class EmbeddedAttribute : Attribute {
        public EmbeddedAttribute() { }
    }
}

namespace System.Runtime.CompilerServices {
    [AttributeUsageAttribute(AttributeTargets.Class |
        AttributeTargets.Struct |
        AttributeTargets.Method |
        AttributeTargets.Interface |
        AttributeTargets.Delegate, AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableContextAttribute : Attribute {
        /// <summary>
        /// Stores the byte unchanged, with no range check.
        /// </summary>
        public NullableContextAttribute(byte a) { Flag = a; }
    }

    [AttributeUsageAttribute(AttributeTargets.Class |
        AttributeTargets.Property |
        AttributeTargets.Field |
        AttributeTargets.Event |
        AttributeTargets.Parameter |
        AttributeTargets.ReturnValue |
        AttributeTargets.GenericParameter, AllowMultiple = false, Inherited = false)]
    internal sealed partial class NullableAttribute : Attribute {
        public NullableAttribute(byte a) {
            // A single byte becomes a one-element array, so NullableFlags holds an array whichever
            // constructor runs.
            NullableFlags = new byte[] { a };
        }

        public NullableAttribute(byte[] a) {
            // The caller's array is kept by reference, so later changes to it show through
            // NullableFlags.
            NullableFlags = a;
        }
    }

    [AttributeUsageAttribute(AttributeTargets.Module, AllowMultiple = false, Inherited = false)]
    internal sealed partial class RefSafetyRulesAttribute : Attribute {
        public RefSafetyRulesAttribute(int a) {
            // Records the int as Version without checking it.
            this.Version = a;
        }
    }
}
