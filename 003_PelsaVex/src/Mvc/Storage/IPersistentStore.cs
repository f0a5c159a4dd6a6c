using System.Collections.Generic;

namespace PelsaVex.Mvc.Storage {
    /// <summary>
    /// Store whose records are scoped to the current Application, Session and User.
    /// </summary>
    public interface IPersistentStore {
        /// <summary>
        /// Informazioni di SessionData da scrivere nel contesto corrente
        /// </summary>
        ModelStoreSession WriteSession { get; set; }

        /// <summary>
        /// Elenca tutti i records del persistent store per la Application, Session e User correnti 
        /// </summary>
        /// <returns>Lista di record dello storage filtrati per la Application, Session e User correnti </returns>
        IEnumerable<RecordHeader> ListRecords();

        /// <summary>
        /// Legge il payload associato ad un dato recordId, partendo dal PersistentStorage
        /// </summary>
        /// <param name="recordId">Id del record</param>
        /// <returns>Array di bytes oppure null</returns>
        byte[] Read(int recordId);

        /// <summary>
        /// Metodo di Create del PersistentStore, una SessionData fa da contesto ad ogni operazione (crea un record completo)
        /// filtrato per la Application, Session e User correnti
        /// </summary>
        /// <param name="keyType">Key compost della chiave appKeyValue=appValue|userKeyValue=userValue|sessionKeyValue=sessionValue|modelKeyValue=modelValue</param>
        /// <param name="data">bytes di serializzazione dell'model</param>
        /// <returns>RecordHeader record creato</returns>
        RecordHeader Create(string keyType, byte[] data);

        /// <summary>
        /// Metodo di Update del PersistentStore, crea un nuovo record completo all'interno del contesto di SessionData definito
        /// filtrato per la Application, Session e User correnti
        /// </summary>
        /// <param name="recordId">Identificativo del record corrente</param>
        /// <param name="data">bytes di serializzazione dell'model </param>
        /// <returns>RecordHeader record modificato</returns>
        RecordHeader Update(int recordId, byte[] data);

        /// <summary>
        /// Esegue delete su un record o una collezione di record
        /// </summary>
        /// <param name="recordId">Id del record da eliminare (se null/0 viene eliminato tutto il contenuto del PersistentStore filtrato per la l'Application, Session e User correnti)</param>
        void Delete(int recordId);
        /// <summary>
        /// Deletes several records in a single call.
        /// </summary>
        void Delete(IEnumerable<int> recordIds);
    }

    /// <summary>
    /// Struttura filtri di ricerca
    /// </summary>
    public enum RecordFilterTypes {
        /// <summary>
        /// Filtro EqualsTo sull ID della Application
        /// </summary>
        ApplicationId,
        /// <summary>
        /// Filtro EqualsTo sull'ID di Session
        /// </summary>
        SessionId,
        /// <summary>
        /// Filtro EqualsTo sull'ID User
        /// </summary>
        UserId,
        /// <summary>
        /// Filtro EqualsTo sulla KEY Structure
        /// </summary>
        KeyType,
        /// <summary>
        /// Filtro EqualsTo sul valore della data di creazione (Un record in questo caso avra' valorizzazione di Xstart e Xend uguali)
        /// </summary>
        CreationDate,
        /// <summary>
        /// Filtro EqualsTo su UpdateDate, cerca i records aggiunti/modificati ad una certo giorno 
        /// </summary>
        UpdateDate,
        /// <summary>
        /// Filtro per dichiarare che si stanno cercando valori appartenenti alla store session per il progressive session state timeout dei Singleton
        /// </summary>
        StoreSession
    }

    /// <summary> Enumerazione simboli di filtri da applicare.</summary>
    public enum RecordFilterComparison {
        /// <summary>
        /// The comparison enum pairs with RecordFilterTypes to form a filter condition.
        /// </summary>
        EqualsTo,// Uguale a _value
        LessThan,//Minore di _value
        GreatherThan,//Maggiore di _value
        LessOrEqualsTo,//Minore o Uguale a _value
        GreatherOrEqualsTo//Maggiore o Uguale h _value
    }
}
