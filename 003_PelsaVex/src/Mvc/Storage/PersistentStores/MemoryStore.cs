/*
 * Keeps records in a dictionary keyed by RecordHeader, with ids drawn from a counter that starts
 * at 1. Lookups by id scan the keys in order. Update replaces the old header key with a new one
 * built from it and the current time, so the data moves under a fresh key.
 */
using System.Collections.Generic;
using System.Linq;
using System;

namespace PelsaVex.Mvc.Storage.PersistentStores
{
  /// <summary>
  /// Provides a memory-based model store.  All records are lost upon exit.
  /// </summary>
  public class MemoryStore : IPersistentStore
  {
    public MemoryStore()
    {
      // No other initialization needed
    }

    public ModelStoreSession WriteSession { get; set; }

    private Dictionary<RecordHeader, byte[]> _dictionary = new Dictionary<RecordHeader, byte[]>();

    /// <summary>
    /// Next id to hand out. It only grows, so ids are not reused after Delete.
    /// </summary>
    private int maxId = 1;

    #region IPersistentStore implementation

    public IEnumerable<RecordHeader> ListRecords()
    {
      // Returns the live key collection, so changing the store while enumerating it makes the
      // enumerator throw.
      return _dictionary.Keys;
    }

    public byte[] Read(int recordId)
    {
      var recordHeader = FindHeader(recordId);
      if (recordHeader == null)
        throw new RecordNotFoundException(recordId);

      return _dictionary[recordHeader];
    }

    public RecordHeader Create(string keyType, byte[] data)
    {
      var ret = new RecordHeader(WriteSession, keyType, maxId++);

      _dictionary.Add(ret, data);

      return ret;
    }

    public RecordHeader Update(int recordId, byte[] data)
    {
      // First throws InvalidOperationException for an unknown id, whereas Read throws
      // RecordNotFoundException.
      var oldKey = _dictionary.Keys.First(key => key.RecordId.Equals(recordId));
      var newKey = new RecordHeader(WriteSession, oldKey, DateTime.Now);

      _dictionary.Remove(oldKey);
      _dictionary.Add(newKey, data);

      return newKey;
    }

    /// <summary>
    /// Unknown ids are ignored, so deleting the same id twice has no further effect.
    /// </summary>
    public void Delete(int recordId)
    {
      var recordHeader = FindHeader(recordId);
      if (recordHeader != null)
        _dictionary.Remove(recordHeader);
    }

    public void Delete(IEnumerable<int> recordIds)
    {
      foreach (var recordId in recordIds)
        Delete(recordId);
    }

    #endregion

    private RecordHeader FindHeader(int recordId)
    {
      return _dictionary.Keys.FirstOrDefault(key => key.RecordId.Equals(recordId));
    }
  }
}
