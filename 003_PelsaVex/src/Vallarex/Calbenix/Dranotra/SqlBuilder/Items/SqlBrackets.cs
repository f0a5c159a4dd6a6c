/*
 * Names bracket kinds; None is first, so it is the default.
 */
using System.Web;

namespace Vallarex.Calbenix.Dranotra.SqlBuilder.Items {
    public enum SqlBrackets {
        None,
        Round,
        Square,
        Curly
    }
}
