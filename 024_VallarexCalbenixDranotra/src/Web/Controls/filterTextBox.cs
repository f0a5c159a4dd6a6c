/*
 * Turns the box's text into a T-SQL WHERE fragment that starts with " And ", so fragments from
 * several boxes can be appended to an existing condition. An empty box yields an empty string,
 * which adds nothing. Otherwise trailing blanks are trimmed, and for Equals a '%' is appended when
 * no wildcard is present.
 */
using System;
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web;
using System.Drawing.Design;
using System.ComponentModel.Design;
using Tornenix.Extensions;

namespace Vallarex.Calbenix.Dranotra.Web.Controls
{
    public class filterTextBox : System.Web.UI.WebControls.TextBox
    {
        public string WhereCondition(string colName)
        {
            return WhereCondition(colName, TSqlWhereOp.Equals);
        }
        public string WhereCondition(string colName, TSqlWhereOp op)
        {
            string s = this.Text;
            if (s.IsNullOrEmpty())
            {
                return (string.Empty);
            }
            else
            {
                // Taglia i 'blank' finali
                s = s.TrimEnd();
                // Se non ci sono caratteri jolly, mette lui in fondo (clausola standard: 'comincia con')
                if (op == TSqlWhereOp.Equals)
                {
                    if (s.IndexOfAny(new char[] { '_', '%' }) == -1)
                    {
                        // Example: "Ros " trims to "Ros", which has no '_' or '%', so it becomes
                        // "Ros%".
                        s = s + '%';
                    }
                }
                // The text passes through ToSqlLiteral, while colName is concatenated exactly as
                // passed.
                return (" And " + colName + op.ToTSqlOp() + s.ToSqlLiteral());
            }
        }
    }
}
