/*
 * Record bytes live in per-session data through the controller. Each record is stored under
 * "record" plus its id, and a RecordsList holding every header and the next free id is stored
 * under "recordList". The list is loaded on first access and cached for the life of the store.
 * Create and Update change the cached list, and SaveList writes it back. Deletion throws
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelsaVex.Mvc.Storage.PersistentStores
{
  /// <summary>
  /// Provides a model store based on the MvcController.DBPSessionData functions
  /// </summary>
  public class ControllerStore : IPersistentStore
  {
    private readonly MvcController _controller;

    /// <summary>List of RecordHeader objects persisted to database as storeListName array</summary>
    private RecordsList _records;

    /// <summary>
    /// Constructor to be called when creating records
    /// </summary>
    /// <param name="controller"></param>
    public ControllerStore(MvcController controller)
    {
      _controller = controller;
    }


    #region IPersistentStore implementation

    public ModelStoreSession WriteSession { get; set; }

    public IEnumerable<RecordHeader> ListRecords()
    {
      return Records.List;
    }

    public byte[] Read(int recordId)
    {
      // The header list is checked first, so an unknown id raises RecordNotFoundException before
      // any data read. An empty ByteWrapper is the fallback passed to DBPSessionDataGet.
      if (FindHeader(recordId) == null)
        throw new RecordNotFoundException(recordId);

      return _controller.DBPSessionDataGet(@"record" + recordId, new ByteWrapper()).Data;
    }

    /// <summary>
    /// The post-increment hands out the current RecordMax and bumps it, so ids start at 1 and are
    /// never reused. The bumped value reaches storage only through SaveList.
    /// </summary>
    public RecordHeader Create(string keyType, byte[] data)
    {
      // Find the next free record id
      var id = Records.RecordMax++;
      var recordHeader = new RecordHeader(WriteSession, keyType, id);
      _controller.DBPSessionDataSet(@"record" + id, new ByteWrapper(data));

      // Save the header list
      Records.List.Add(recordHeader);
      SaveList();

      return recordHeader;
    }

    public RecordHeader Update(int recordId, byte[] data)
    {
      var oldHeader = FindHeader(recordId);
      var newHeader = new RecordHeader(WriteSession, oldHeader, DateTime.Now);
      _controller.DBPSessionDataSet(@"record" + recordId, new ByteWrapper(data));

      // Save the header list
      Records.List.Remove(oldHeader);
      // Removing and re-adding moves the header to the end of the list, so ListRecords order
      // follows the most recent write.
      Records.List.Add(newHeader);
      SaveList();

      return newHeader;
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

    #region Storage details

    /// <summary>All records header information stored in storeListName</summary>
    protected RecordsList Records
    {
      // The first access reads the stored list, using a new empty RecordsList as the fallback;
      // later accesses reuse that same instance.
      get { return _records ?? (_records = GetRecordList()); }
    }

    protected RecordsList GetRecordList()
    {
      return _controller.DBPSessionDataGet(@"recordList", new RecordsList());
    }

    protected void SaveList()
    {
      _controller.DBPSessionDataSet(@"recordList", Records);
    }

    private RecordHeader FindHeader(int recordId)
    {
      return Records.List.FirstOrDefault(key => key.RecordId.Equals(recordId));
    }
    #endregion

    [Serializable]
    public class ByteWrapper
    {
      private static byte[] Empty = new byte[0];

      public ByteWrapper() : this(Empty)
      { }

      public ByteWrapper(byte[] data)
      {
        Data = data;
      }

      public byte[] Data { get; set; }
    }

    [Serializable]
    public class Int32Wrapper
    {
      public Int32Wrapper() : this(0)
      { }

      public Int32Wrapper(int value)
      {
        Value = value;
      }

      public int Value { get; set; }
    }

    [Serializable]
    public class RecordsList
    {
      public RecordsList()
      {
        List = new List<RecordHeader>();
        // RecordMax starts at 1, so the first record created gets id 1.
        RecordMax = 1;
      }

      public List<RecordHeader> List { get; set; }

      public int RecordMax { get; set; }
    }
  }
}
