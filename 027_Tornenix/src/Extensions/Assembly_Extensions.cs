using System;
using System.Reflection;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Extensions method for <see cref="Assembly"/>
    /// </summary>
    public static class Assembly_Extensions
    {
        /// <summary>
        /// Utc datetime to that assembly was linked
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        public static DateTime LinkTimeUtc(this Assembly assembly)
        {
            // Only the first 2048 bytes are read; the PE header offset and timestamp read below
            // must fall inside this buffer or BitConverter throws.
            byte[] fileBytes = new byte[2048];
            using (var file = new System.IO.FileStream(assembly.Location, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite))
                file.Read(fileBytes, 0, 2048);

            // Offset 60 holds the file offset of the PE signature; the link timestamp sits 8 bytes
            // past it, as seconds since 1970 UTC.
            int i = BitConverter.ToInt32(fileBytes, 60);
            var secondsSince1970 = BitConverter.ToInt32(fileBytes, i + 8);

            DateTime baseTime = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return baseTime.AddSeconds(secondsSince1970);
        }

        /// <summary>
        /// Utc datetime to that assembly was builded
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        public static DateTime BuildTimeUtc(this Assembly assembly)
        {
            // An assembly without a version yields 0.0, so the result is then the epoch itself.
            Version version = assembly.GetName().Version ?? new Version();
            // The epoch is built with Local kind, so despite the name the result is not marked as
            // UTC.
            var epoch = new DateTime(2000, 01, 01, 0, 0, 0, DateTimeKind.Local);

            epoch = epoch.AddDays(version.Build);
            // Revision counts two-second steps since midnight, e.g. Build 8000 and Revision 21600
            // give 2021-11-25 12:00:00.
            var result = epoch.AddSeconds(version.Revision * 2);

            return result;
        }

        /// <summary>
        /// File version of assembly.
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        public static string? FileVersion(this Assembly assembly)
        {
            return assembly.GetCustomAttribute<AssemblyFileVersionAttribute>()?.Version;
        }

        /// <summary>
        /// Name of assembly
        /// </summary>
        /// <param name="assembly"></param>
        /// <returns></returns>
        public static string? Name(this Assembly assembly)
        {
            // FullName is parsed so that only the simple name is returned, without version,
            // culture or public key token.
            return assembly.FullName == null ? null : new AssemblyName(assembly.FullName).Name;
        }
    }
}
