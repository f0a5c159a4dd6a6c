using System.Collections.Generic;
using System.Linq;
using PelsaLio.Extensions;

namespace PelsaLio
{
    /// <summary>
    /// Parses "key=0,key=1" flags into a case-insensitive map; entries with no '=' or values other
    /// than "0"/"1" are dropped.
    /// </summary>
    public class PrintAlso : Dictionary<string, bool>
    {
        internal PrintAlso(string printAlsoStr) : base(System.StringComparer.InvariantCultureIgnoreCase)
        {
            if (printAlsoStr.IsNullOrWhiteSpace()) return;

            var pairs = printAlsoStr.Split(',')
                .Where(e => !e.IsNullOrWhiteSpace())
                .Select(e => new { e, ndx = e.IndexOf('=') })
                .Select(c => new { Expr = c, left = c.ndx < 0 ? null : c.e.Left(c.ndx) })
                .Select(c => new { Expr = c, right = c.Expr.ndx < 0 ? null : c.Expr.e.Substring(c.Expr.ndx + 1) })

                .Where(c => c.Expr.left != null && c.right != null && (c.right == "0" || c.right == "1"))
                .Select(c => new KeyValuePair<string, bool>(c.Expr.left, c.right == "1"));

            // Copied into this so lookups use the case-insensitive comparer; a key repeated in any
            // letter case keeps the last value given.
            foreach (var pair in pairs) this[pair.Key] = pair.Value;
        }

    }
}
