/*
 * Describes template placeholders, each a variable name shown as <name> with a description and an
 * example, built from semicolon-separated rows, and finds or substitutes those placeholders in
 * HTML, where they appear entity-encoded.
 */
using System;
using System.Linq;
using System.Net;

namespace Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl
{
    public class PlaceholderVar
    {
        public String Tag; // chiave ., contenente < e >
        public String Descrizione; 
        public String Esempio;

        private static string encodeTag(string varName) {
            return "<" + varName + ">";
        }

        /// <summary>
        /// Fields are taken by position: "ID;Code;42" gives Tag "&lt;ID&gt;", Descrizione "Code",
        /// Esempio "42"; absent fields become empty strings.
        /// </summary>
        public static implicit operator PlaceholderVar(string csvRow)
        {
            var splitted = csvRow.Split(new char[] { ';' });
            return new PlaceholderVar() { Tag = encodeTag(splitted[0]), Descrizione = splitted.Length > 1 ? splitted[1] : "", Esempio = splitted.Length > 2 ? splitted[2] : "" };
        }

        public static PlaceholderVar[] FromCSV(string csv)
        {
            // Rows are split on '\n' only, and whitespace-only rows are dropped.
            return csv.Split(new char[] { '\n'}).Where(r => !string.IsNullOrWhiteSpace(r)).Select(row => (PlaceholderVar) row).ToArray();
        }

        public static string DecodeVar(string varName, string varText, string html)
        {
            // Both the tag and the text are matched in HTML-encoded form. "<ID>" is searched as
            // "&lt;ID&gt;", and "a&b" is inserted as "a&amp;b".
            return html.Replace(WebUtility.HtmlEncode(encodeTag(varName)), WebUtility.HtmlEncode(varText));
        }

        public static bool ContainsVar(string varName, string html)
        {
            // A null html is treated as empty, so the result is false.
            return (html ?? "").IndexOf(WebUtility.HtmlEncode(encodeTag(varName))) >= 0;
        }
    }
    
}
