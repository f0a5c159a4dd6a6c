using System;

namespace Tornenix.Extensions
{
    /// <summary>Provides extension methods for guids.</summary>
    public static class Guid_Extensions
    {
        /// <summary>Returns true if the <see cref="System.Guid"/> instance is Nullable and is null or <see cref="System.Guid.Empty"/>.</summary>
        public static bool IsNullOrEmpty(this Guid? arg) => 
            arg == null || arg == Guid.Empty;

        /// <summary>Returns a string representation of the guid uppering its contents.</summary>
        public static string ToUpperString(this Guid value) => value.ToString().ToUpper();
    }
}
