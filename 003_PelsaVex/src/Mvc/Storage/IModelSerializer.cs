namespace PelsaVex.Mvc.Storage {
    /// <summary>
    /// Funzioni di serializzazione/deserializzazione di un Model utilizzabile come chiave in un MemoryStore/PersistentStore
    /// </summary>
    public interface IModelSerializer<TData> {
        /// <summary>
        /// Serializes a model into TData. Deserialize also takes the id of the record the data
        /// belongs to.
        /// </summary>
        TData Serialize<T>(T obj) where T : class, new();
        T Deserialize<T>(TData data, int recordId) where T : class, new();
    }
}
