/*
 * Reads NameValueCollection entries by key or position as string, int or bool. Every lookup goes
 * through the collection's indexer, which yields null for a missing key; the one-argument forms
 * hand that null straight to the parser, while the defaultValue forms test for it first.
 */
using System;
using System.Collections.Specialized;

namespace Vallarex.Calbenix
{
    public static class ExtensionMethods_NameValueCollection
    {

        #region String support

        //////////////////////////////////////////////////////

        // GetString

        public static string GetString(this NameValueCollection nvc, string name)
        {
            return nvc[name];
        }
        public static string GetString(this NameValueCollection nvc, string name, string defaultValue)
        {
            return nvc[name] ?? defaultValue;
        }

        public static string GetString(this NameValueCollection nvc, int index)
        {
            // An index outside the collection throws ArgumentOutOfRangeException instead of
            // returning null.
            return nvc[index];
        }
        public static string GetString(this NameValueCollection nvc, int index, string defaultValue)
        {
            return nvc[index] ?? defaultValue;
        }

        #endregion

        #region Int32 support

        //////////////////////////////////////////////////////

        // GetInt32

        public static Int32 GetInt32(this NameValueCollection nvc, string name)
        {
            // int.Parse throws ArgumentNullException for a missing key and FormatException for
            // non-numeric text.
            return int.Parse(nvc[name]);
        }
        public static Int32 GetInt32(this NameValueCollection nvc, string name, int defaultValue)
        {
            int value;
            // A key added several times reads back as comma-joined values such as "1,2", which
            // TryParse rejects, so the default is returned; other unparsable text falls back the
            // same way.
            string s = nvc[name];
            if (s == null)
                return defaultValue;
            else if (Int32.TryParse(s, out value))
                return value;
            else
                return defaultValue;
        }

        public static Int32 GetInt32(this NameValueCollection nvc, int index)
        {
            return int.Parse(nvc[index]);
        }
        public static Int32 GetInt32(this NameValueCollection nvc, int index, int defaultValue)
        {
            int value;
            string s = nvc[index];
            if (s == null)
                return defaultValue;
            else if (Int32.TryParse(s, out value))
                return value;
            else
                return defaultValue;
        }

        #endregion

        #region Boolean support

        //////////////////////////////////////////////////////

        // GetBoolean

        public static bool GetBoolean(this NameValueCollection nvc, string name)
        {
            // Only "true" or "false" in any case, with surrounding whitespace, parse here; the
            // defaultValue overloads accept the looser ParseAsBoolean forms.
            return bool.Parse(nvc[name]);
        }
        public static bool GetBoolean(this NameValueCollection nvc, string name, bool defaultValue)
        {
            // Unlike GetInt32, only a missing key falls back to defaultValue; text ParseAsBoolean
            // cannot read still throws FormatException.
            string s = nvc[name];
            if (s == null)
                return defaultValue;
            else
                return s.ParseAsBoolean();
        }

        public static bool GetBoolean(this NameValueCollection nvc, int index)
        {
            return bool.Parse(nvc[index]);
        }
        public static bool GetBoolean(this NameValueCollection nvc, int index, bool defaultValue)
        {
            string s = nvc[index];
            if (s == null)
                return defaultValue;
            else
                return s.ParseAsBoolean();
        }

        #endregion

    }
}
