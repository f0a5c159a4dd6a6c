/*
 * Wraps a LINQ to SQL ChangeConflictException and appends to its message a readable dump of every
 * conflict recorded on the DataContext, keeping the original as the inner exception.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;

namespace Tornenix.DBM
{
  public class ChangeConflictExceptionWithDetails : ChangeConflictException
  {
    /// <summary>
    /// The details are read from the context when this runs, so it must be built while
    /// context.ChangeConflicts still holds the conflicts; buildDetails is static because a base
    /// initializer cannot call instance members.
    /// </summary>
    public ChangeConflictExceptionWithDetails(ChangeConflictException inner, DataContext context) : base($"{inner.Message} {buildDetails(context)}", inner)
    {
    }

    private static string buildDetails(DataContext context)
    {
      var sb = new StringBuilder();
      foreach (var cc in context.ChangeConflicts)
      {
        // The table is looked up by the conflicting object's runtime type, so that type must be
        // mapped in the context.
        var tt = context.Mapping.GetTable(cc.Object.GetType());

        sb.Append("Table name: " + tt.TableName + "\n");

        foreach (var occ in cc.MemberConflicts)
        {
          sb.Append("Column name: " + occ.Member.Name + "\n");
          sb.Append("  Current  : " + (occ.CurrentValue?.ToString() ?? "null") + "\n");
          sb.Append("  Original : " + (occ.OriginalValue?.ToString() ?? "null") + "\n");
          sb.Append("  On db    : " + (occ.DatabaseValue?.ToString() ?? "null") + "\n");
        }
      }
      return sb.ToString();
    }
  }
}
