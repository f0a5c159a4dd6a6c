using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;

namespace PelsaVex.Mvc.Storage {
    /// <summary>
    /// Models kept in a persistent store as records, serialized by a model serializer; a record's key type is the model's type.
    /// </summary>
    public class ModelStore {
        private readonly IPersistentStore store;
        private readonly IModelSerializer<byte[]> serializer;

        public ModelStore(IPersistentStore store, IModelSerializer<byte[]> serializer) {
            this.store = store;
            this.serializer = serializer;
        }

        static string KeyType<T>() => typeof(T).FullName;

        /// <summary>
        /// The records of the model's type that belong to the user.
        /// </summary>
        public IEnumerable<Record<T>> List<T>(int userId) where T : class, new() {
            return store.ListRecords()
                .Where(header => header.KeyType == KeyType<T>() && header.Session.UserId == userId)
                .Select(header => new Record<T>(header, this));
        }

        /// <summary>
        /// The record of the model's type with the id; one that isn't there has no header, and its model is null.
        /// </summary>
        public Record<T> Read<T>(int recordId) where T : class, new() {
            return new Record<T>(store.ListRecords().FirstOrDefault(h => h.RecordId == recordId && h.KeyType == KeyType<T>()), this);
        }

        public Record<T> Create<T>(ModelStoreSession session, T model) where T : class, new() {
            store.WriteSession = session;
            return new Record<T>(store.Create(KeyType<T>(), serializer.Serialize(model)), this);
        }

        public Record<T> Update<T>(ModelStoreSession session, int recordId, T model) where T : class, new() {
            store.WriteSession = session;
            return new Record<T>(store.Update(recordId, serializer.Serialize(model)), this);
        }

        internal T Deserialize<T>(int recordId) where T : class, new() {
            return serializer.Deserialize<T>(store.Read(recordId), recordId);
        }
    }

    /// <summary>
    /// A record of a model store: its header, and its model read on demand.
    /// </summary>
    public class Record<T> where T : class, new() {
        private readonly ModelStore store;

        public Record(RecordHeader header, ModelStore store) {
            Header = header;
            this.store = store;
        }

        public RecordHeader Header { get; }

        public T Deserialize() => Header == null ? null : store.Deserialize<T>(Header.RecordId);
    }

    /// <summary>
    /// Models as bytes of the binary formatter; a model read back gets the id of its record in its Id property, if it has one.
    /// </summary>
    public class BinaryModelSerializer : IModelSerializer<byte[]> {
        public byte[] Serialize<T>(T obj) where T : class, new() {
            using (var stream = new MemoryStream()) {
                new BinaryFormatter().Serialize(stream, obj);
                return stream.ToArray();
            }
        }

        public T Deserialize<T>(byte[] data, int recordId) where T : class, new() {
            T model;
            using (var stream = new MemoryStream(data))
                model = (T)new BinaryFormatter().Deserialize(stream);
            var id = typeof(T).GetProperty("Id");
            if (id != null && id.PropertyType == typeof(int) && id.CanWrite)
                id.SetValue(model, recordId);
            return model;
        }
    }
}
