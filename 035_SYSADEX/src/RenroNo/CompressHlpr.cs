/*
 * Compresses text or XML with GZip and restores it, always encoding text as UTF-16
 * (Encoding.Unicode), so the bytes only decode correctly with the matching methods here. The
 * string methods wrap the compressed bytes in Base64. The XML methods serialize an element with
 * ToString, and an element list is first placed under a new root element. Decompression runs the
 * same steps in reverse and parses the result as XML when asked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using System.IO;
using System.IO.Compression;

namespace RenroNo
{
    public static class CompressHlpr
    {
        public static string Compress(string s)
        {
            return Convert.ToBase64String(compress(s));
        }
        public static string Decompress(string s)
        {
            return Encoding.Unicode.GetString(Decompress(Convert.FromBase64String(s)));
        }


        #region byte[] versions
        public static byte[] Compress(List<XElement> list, string rootElementName = "InstallationInfo")
        {
            // Each list item becomes a child of the new root, so DecompressAsXElementList later
            // returns the same elements in the same order.
            return Compress(new XElement(rootElementName, list));
        }

        public static byte[] Compress(XElement xElem)
        {
            return compress(xElem.ToString());
        }

        private static byte[] compress(string s)
        {
            return compress(Encoding.Unicode.GetBytes(s));
        }
        private static byte[] compress(byte[] bytes)
        {
            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                // The GZip stream must be disposed before ToArray, because disposal writes the
                // final block and footer. Disposal also closes mso, but MemoryStream.ToArray still
                // works on a closed stream.
                using (var gs = new GZipStream(mso, CompressionMode.Compress))
                {
                    msi.CopyTo(gs);
                }

                return mso.ToArray();
            }
        }

        #region Decompress

        public static XElement DecompressAsXElement(byte[] bytes)
        {
            bytes = Decompress(bytes);
            return XElement.Parse(Encoding.Unicode.GetString(bytes));
        }

        public static List<XElement> DecompressAsXElementList(byte[] bytes)
        {
            return DecompressAsXElement(bytes).Elements().ToList();
        }

        /// <summary>
        /// Only decodes UTF-16 and does not decompress, so the bytes must already have passed
        /// through Decompress.
        /// </summary>
        public static string ToString(byte[] bytes)
        {
            return Encoding.Unicode.GetString(bytes);
        }
        #endregion


        public static byte[] Decompress(byte[] bytes)
        {
            using (var msi = new MemoryStream(bytes))
            using (var mso = new MemoryStream())
            {
                using (var gs = new GZipStream(msi, CompressionMode.Decompress))
                {
                    gs.CopyTo(mso);
                }

                return mso.ToArray();
            }
        }

        #endregion
    }
}
