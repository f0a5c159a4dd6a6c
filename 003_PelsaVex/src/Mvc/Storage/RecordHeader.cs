using System;

namespace PelsaVex.Mvc.Storage {
    /// <summary>
    /// The application, session and user that a store's records belong to.
    /// </summary>
    [Serializable]
    public class ModelStoreSession {
        public ModelStoreSession(string applicationId, string sessionId, int userId) {
            ApplicationId = applicationId;
            SessionId = sessionId;
            UserId = userId;
        }

        public string ApplicationId { get; }
        public string SessionId { get; }
        public int UserId { get; }
    }

    /// <summary>
    /// What a store knows of a record besides its payload: its session, key type, id and dates.
    /// </summary>
    [Serializable]
    public class RecordHeader {
        /// <summary>
        /// A new record: created and updated now.
        /// </summary>
        public RecordHeader(ModelStoreSession session, string keyType, int recordId) {
            Session = session;
            KeyType = keyType;
            RecordId = recordId;
            CreationDate = UpdateDate = DateTime.Now;
        }

        /// <summary>
        /// The same record, updated at the given time.
        /// </summary>
        public RecordHeader(ModelStoreSession session, RecordHeader header, DateTime updateDate) {
            Session = session;
            KeyType = header.KeyType;
            RecordId = header.RecordId;
            CreationDate = header.CreationDate;
            UpdateDate = updateDate;
        }

        public ModelStoreSession Session { get; }
        public string KeyType { get; }
        public int RecordId { get; }
        public DateTime CreationDate { get; }
        public DateTime UpdateDate { get; }
    }

    public class RecordNotFoundException : Exception {
        public RecordNotFoundException(int recordId) : base("Record " + recordId + " non trovato") {
            RecordId = recordId;
        }

        public int RecordId { get; }
    }
}
