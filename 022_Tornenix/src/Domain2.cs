/*
 * Resolves a type from a fixed assembly-qualified name at runtime, throwing rather than returning
 * null if it cannot be loaded.
 */
using System;
using Tornenix.Configuration;

namespace Tornenix
{
    public static class Domain2
    {
        public static Type GetDcType()
        {
            return Type.GetType("Tornenix.ERP.DBM.DC, Suite", throwOnError: true);
        }
    }
}
