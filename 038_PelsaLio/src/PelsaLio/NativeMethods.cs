/*
 * Wraps two Windows calls that return the current user's name: GetUserName for the logon name, and
 * GetUserNameEx for a name in a chosen format. Each wrapper passes a buffer of MAX_PATH characters
 * and throws Win32Exception with the last Win32 error when the call fails.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Text;

using PelsaLio.Extensions;

namespace PelsaLio
{
    internal static class NativeMethods
    {
        // Constants
        private const int MAX_PATH = 260;


        // Native methods
        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool GetUserName(StringBuilder sb, ref Int32 length);

        [DllImport("secur32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto, SetLastError = true)]
        public static extern System.Boolean GetUserNameEx(ExtendedNameFormat nameFormat, StringBuilder userName, ref Int32 userNameSize);
        /// <summary>
        /// The numeric values are passed straight to secur32, so they must match the Windows
        /// EXTENDED_NAME_FORMAT values.
        /// </summary>
        public enum ExtendedNameFormat
        {
            NameUnknown = 0,
            NameFullyQualifiedDN = 1,
            NameSamCompatible = 2,
            NameDisplay = 3,
            NameUniqueId = 6,
            NameCanonical = 7,
            NameUserPrincipal = 8,
            NameCanonicalEx = 9,
            NameServicePrincipal = 10,
            NameDnsDomain = 12
        }




        internal static string GetUserName()
        {
            int capacity = MAX_PATH;
            StringBuilder builder = new StringBuilder(capacity);
            // On input, capacity gives the buffer size. SetLastError lets
            // Marshal.GetLastWin32Error report why the call failed.
            if (!GetUserName(builder, ref capacity))
                throw new Win32Exception(Marshal.GetLastWin32Error());

            return builder.ToString();
        }
        
        internal static string GetUserNameEx(ExtendedNameFormat nameFormat)
        {
            int capacity = MAX_PATH;
            StringBuilder builder = new StringBuilder(MAX_PATH);

            if (!GetUserNameEx(nameFormat, builder, ref capacity))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }

            return builder.ToString();
        }

        
    }
}
