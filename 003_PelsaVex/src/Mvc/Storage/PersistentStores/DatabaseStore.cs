/*
 * Read-only view of session records listed by PageCommon.DBPSessionDataList. ListRecords reads
 * rows for the user held in the HTTP session and yields one RecordHeader per row. Every other
 * member, including both accessors of WriteSession, throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Web;
using Vallarex.Calbenix.Dranotra;

namespace PelsaVex.Mvc.Storage.PersistentStores
{
  public class DatabaseStore : IPersistentStore
  {

    #region IPersistentStore implementation

    public ModelStoreSession WriteSession
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    /// <summary>
    /// As an iterator, this method runs nothing until enumeration starts, so the session lookup
    /// happens then. The using block closes the reader when enumeration ends or the enumerator is
    /// disposed.
    /// </summary>
    public IEnumerable<RecordHeader> ListRecords()
    {
      // Needs an active HTTP session holding the user under DranotraSessName.User, or the cast yields
      // null.
      var user = (DranotraUser)HttpContext.Current.Session[DranotraSessName.User];

      using (var dr = PageCommon.DBPSessionDataList(user, -1, null, null, null, -1))
      {
        // In each row, column 0 (int) and columns 1 and 2 (strings) build the ModelStoreSession.
        // Column 3 (string) and column 4 (int) supply the header's key type and record id.
        while (dr.Read())
        {
          // Create the session from row information
          var ms = new ModelStoreSession
                     (
                     dr.GetString(1),
                     dr.GetString(2),
                     dr.GetInt32(0)
                     );
          yield return new RecordHeader
                       (
                       ms,
                       dr.GetString(3),
                       dr.GetInt32(4)
                       );
        }
      }
    }

    public byte[] Read(int recordId)
    {
      var user = (DranotraUser)HttpContext.Current.Session[DranotraSessName.User];
      throw new NotSupportedException();
    }

    public RecordHeader Create(string keyType, byte[] data)
    {
      throw new NotSupportedException();
    }

    public RecordHeader Update(int recordId, byte[] data)
    {
      throw new NotSupportedException();
    }

    public void Delete(int recordId)
    {
      throw new NotSupportedException();
    }

    public void Delete(IEnumerable<int> recordIds)
    {
      throw new NotSupportedException();
    }

    #endregion
  }
}
