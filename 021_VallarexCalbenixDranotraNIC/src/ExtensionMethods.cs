using System;
using System.Xml.Linq;
using System.IO;

namespace Vallarex.Calbenix.Dranotra.NIC
{
    static class ExtensionMethods
    {
        /// <summary>
        /// Merge args as formatting parameters and adds them to the current string representation.
        /// </summary>        
        /// <param name="args">values that replace format item in the string representation.</param>
        internal static string Merge(this string str, params object[] args)
        {
            // String.Format rules apply: "Port {0}".Merge(8080) gives "Port 8080", while an
            // unmatched brace or an index past args throws FormatException.
            return String.Format(str, args);
        }   

        /// <summary>
        /// Gets the value of the attribute with the specified name.
        /// </summary>
        /// <param name="attributeName">The name of an attribute.</param>
        /// <returns>The value of the attribute, or null if the attribute is not found.</returns>
        internal static string AttributeValueOrDefault(this XElement xml, XName attributeName)
        {
            var attribute = xml.Attribute(attributeName);
            // A missing attribute gives null. An attribute that is present but empty gives "".
            return attribute == null ? null : attribute.Value;
        }

        /// <summary>
        /// Returns the value of an attribute, or the default value, if the attribute doesn't exist.
        /// </summary>
        /// <param name="attributeName">The name of an attribute.</param>
        /// <param name="defaultValue">A default value that is used when no attribute is found.</param>
        /// <returns>The value of the attribute, or the specified default value when attribute is not found.</returns>
		internal static string AttributeValueOrDefault(this System.Xml.Linq.XElement xml, System.Xml.Linq.XName attributeName, string defaultValue)
		{
			var attribute = xml.Attribute(attributeName);
			// The default is used only when the attribute is absent. An empty attribute still
			// returns "".
			return attribute == null ? defaultValue : attribute.Value;
		}

        /// <summary>
        /// This copies from the current position of src until Read returns 0. Neither stream is
        /// rewound, flushed or closed.
        /// </summary>
        public static void CopyTo(this Stream src, Stream dst)
        {
            if (src == null)
                throw new ArgumentNullException("src");
            if (dst == null)
                throw new ArgumentNullException("dst");

            int read;
            var buffer = new byte[8192];

            // Read may return fewer bytes than the buffer holds, so only read bytes are written.
            while ((read = src.Read(buffer, 0, buffer.Length)) != 0)
            {
                dst.Write(buffer, 0, read);
            }
        }
    }
}
