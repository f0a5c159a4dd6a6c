/*
 * Attributes that tag enum members with a MIME type or with file extensions, plus a reflection
 * lookup that finds the MIME type for a given enum value.
 */
using System;
using System.Reflection;

namespace Tornenix.Drawing
{
    internal sealed class MimeAttribute : Attribute
    {
        public string Mime { get; set; }

        public MimeAttribute(string mime)
        {
            Mime = mime;
        }

        public static string GetMime(object format, Type enumType)
        {
            // Scans the enum's public static fields, which are its members, and compares each
            // converted value with format. The first matching member's MimeAttribute wins, and no
            // match or no attribute gives an empty string.
            foreach (FieldInfo fi in enumType.GetFields(BindingFlags.GetField | BindingFlags.Public | BindingFlags.Static))
            {
                if (Convert.ChangeType(fi.GetValue(null), enumType).Equals(format))
                {
                    object[] attributes = fi.GetCustomAttributes(true);
                    foreach (object o in attributes)
                        if (o is MimeAttribute)
                            return ((MimeAttribute)o).Mime;
                }
            }
            return string.Empty;
        }
    } //end of class MimeAttribute

    internal sealed class ExtensionAttribute : Attribute
    {
        public string[] Extensions { get; set; }

        public ExtensionAttribute(string extension)
        {
            Extensions = new string[] { extension };
        }

        public ExtensionAttribute(string extension1, string extension2)
        {
            Extensions = new string[] { extension1, extension2 };
        }

        /// <summary>
        /// Keeps the passed array itself, not a copy.
        /// </summary>
        public ExtensionAttribute(params string[] extensions)
        {
            Extensions = extensions;
        }

        public override string ToString()
        {
            return Extensions.ToString();
        }
    }
}
