/*
 * Represents one row of dbo.RAAnagrafe, keyed by the char(7) column Cd_CF, as a LINQ to SQL entity
 * with eight parent references. Each column setter first normalizes the incoming value and refuses
 * to change a key column whose parent reference is already loaded or assigned. It then raises
 * PropertyChanging before storing and PropertyChanged after; each Ref_ setter keeps the parent's
 * child collection and the matching key fields in step. All FindByPK overloads reduce their key to
 * a string and start from findByPK over DC.RAAnagrafe, optionally adding a Dynamic LINQ filter and
 * projection. ValidateChecks_All runs the nine ValidateCheck_ methods and collects the names of
 * those that fail.
 */
namespace Tornenix.Sme.QDM.ADB
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.Common;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    using System.Dynamic;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;
    using Tornenix.Sme.Core.Extensions;
    using Tornenix.Sme.Core;
    using Tornenix.Sme.Core.DataModels;


    /// <summary>
    /// Entity della tabella 'dbo.RAAnagrafe'
    /// </summary>
    [Serializable]
    [DebuggerDisplay("RAAnagrafe [{Cd_CF}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RAAnagrafe")]
    [Tornenix.Sme.Core.DataModels.TableEx(Description="dbo.RAAnagrafe", IsView=false, PrimaryKeys="Cd_CF")]
    public partial class RAAnagrafe : IEntity<RAAnagrafe>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<RAAnagrafe>
    {
        #region Initialization
        /// <summary>
        /// Restituisce il <i>DataContext</i> se è stato impostato dall'esterno, sennò lo crea dalla connessione che viene specificata nell' Attribute dell'Entity
        /// </summary>
        public DC Context
        {
            // Lazy getter: the context is built on first read and reused afterwards, so every
            // later read of Context on the same instance returns the same DC and shares its
            // identity cache and change tracking.
            get
            {
                // On the first read the field is null, so GetDataContext<RAAnagrafe, DC>()
                // supplies the context and the result is stored; any later read skips this call as
                // long as the field stays non-null.
                if (context == null) context = this.GetDataContext<RAAnagrafe, DC>();
                return context;
            }
        }
        /// <summary>
        /// Backing field for Context. It starts null, and the only assignment in this code is the
        /// lazy one in the getter.
        /// </summary>
        private DC context;

        /// <summary>
        /// Collection di variazioni apportate all'entity.
        /// Contiene i dati così come sono sul DataBase in maniera da potergli confrontare con lo stato attuale dell'entity ed individuare le differenze
        /// </summary>
        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<RAAnagrafe> _ChangeTracker { get; set; }

        #region Fields
        /// <summary>
        /// One shared, static argument object for every PropertyChanging event raised by any
        /// RAAnagrafe. Its property name is empty, so listeners learn only that some property is
        /// about to change, not which one.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// EditorBrowsable(Never) hides the field from IntelliSense. The ColumnAttribute on Cd_CF
        /// names this field as Storage, so LINQ to SQL reads and writes it directly when loading
        /// rows, bypassing the setter and its normalization.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CF;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _CAP_Nas;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _CAP_Res;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_AE_Paese;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Nazione_Nas;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Nazione_Res;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Provincia_Nas;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Provincia_Res;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_TipoReddito;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Tributo;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cognome;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Comune_Nas;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Comune_Res;
        /// <summary>
        /// Nullable because the column is declared "smalldatetime Null". The JSON hooks temporarily
        /// swap null for default(DateTime) and swap it back afterwards.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _Data_Nas;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Indirizzo_Res;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Nome;
        /// <summary>
        /// The three percentage fields are non-nullable decimals mapped to numeric(18,2). Their
        /// 0..100 range is not enforced here or in the setters; it is tested only by the
        /// ValidateCheck_ methods.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _Perc_Imponibile;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _Perc_Previdenza;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _Perc_Ritenuta;
        /// <summary>
        /// Stored as a byte for a tinyint column. The constructor starts it at 1, matching
        /// DefaultTS="1" on the property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _Sesso;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _StatoFederato;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _TipoAgente;
        /// <summary>
        /// Row version value. The column is marked IsVersion and IsDbGenerated, so LINQ to SQL uses
        /// it for optimistic concurrency and refreshes it after each write.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Each EntityRef holds one lazily loaded or assigned parent entity.
        /// HasLoadedOrAssignedValue on these structs decides whether the matching key column setter
        /// may still change the key.
        /// </summary>
        private EntityRef<AE_Paese> _Ref_AE_Paese;
        private EntityRef<CF> _Ref_CF;
        /// <summary>
        /// Two separate references point at Nazione, one for birth (Nas) and one for residence
        /// (Res). Each is joined through its own key column to Nazione.Cd_Nazione.
        /// </summary>
        private EntityRef<Nazione> _Ref_Nazione_Nas;
        private EntityRef<Nazione> _Ref_Nazione_Res;
        /// <summary>
        /// The Provincia references use a composite key (Cd_Nazione_X, Cd_Provincia_X). That is why
        /// a loaded Provincia reference also locks the corresponding Cd_Nazione_ column.
        /// </summary>
        private EntityRef<Provincia> _Ref_Provincia_Nas;
        private EntityRef<Provincia> _Ref_Provincia_Res;
        private EntityRef<TipoReddito> _Ref_TipoReddito;
        private EntityRef<Tributo> _Ref_Tributo;
        #endregion

        #region Property change notification
        /// <summary>
        /// Raised before a value is stored. LINQ to SQL's change tracker listens to this event to
        /// capture the original state, so it must fire before any field is overwritten.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a value is stored, with the property name. For Ref_ setters the name is the
        /// reference property, not the key columns they overwrite.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the shared empty-name args, so one allocation serves every change. Nothing is
        /// raised when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new args for each call because the property name varies. As with
        /// SendPropertyChanging, it does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks. When no other part of the class implements one, the language drops both
        /// the declaration and every call to it, so the setters below pay nothing for them. LINQ to
        /// SQL calls OnLoaded after materializing a row.
        /// </summary>
        partial void OnLoaded();
        /// <summary>
        /// LINQ to SQL calls OnValidate with the pending ChangeAction during SubmitChanges when
        /// another part of this partial class implements it.
        /// </summary>
        partial void OnValidate(ChangeAction action);
        /// <summary>
        /// Called as the last step of the constructor, after all defaults are set, so an
        /// implementation can override them.
        /// </summary>
        partial void OnCreated();
            /// <summary>
            /// Each Changing hook receives the value after the setter has normalized it and before
            /// it is stored. Each Changed hook runs after PropertyChanged has been raised.
            /// </summary>
            partial void OnCd_CFChanging(string value);
            partial void OnCd_CFChanged();
            partial void OnCAP_NasChanging(string value);
            partial void OnCAP_NasChanged();
            partial void OnCAP_ResChanging(string value);
            partial void OnCAP_ResChanged();
            partial void OnCd_AE_PaeseChanging(string value);
            partial void OnCd_AE_PaeseChanged();
            partial void OnCd_Nazione_NasChanging(string value);
            partial void OnCd_Nazione_NasChanged();
            partial void OnCd_Nazione_ResChanging(string value);
            partial void OnCd_Nazione_ResChanged();
            partial void OnCd_Provincia_NasChanging(string value);
            partial void OnCd_Provincia_NasChanged();
            partial void OnCd_Provincia_ResChanging(string value);
            partial void OnCd_Provincia_ResChanged();
            partial void OnCd_TipoRedditoChanging(string value);
            partial void OnCd_TipoRedditoChanged();
            partial void OnCd_TributoChanging(string value);
            partial void OnCd_TributoChanged();
            partial void OnCognomeChanging(string value);
            partial void OnCognomeChanged();
            partial void OnComune_NasChanging(string value);
            partial void OnComune_NasChanged();
            partial void OnComune_ResChanging(string value);
            partial void OnComune_ResChanged();
            partial void OnData_NasChanging(System.Nullable<System.DateTime> value);
            partial void OnData_NasChanged();
            partial void OnIndirizzo_ResChanging(string value);
            partial void OnIndirizzo_ResChanged();
            partial void OnNomeChanging(string value);
            partial void OnNomeChanged();
            partial void OnPerc_ImponibileChanging(decimal value);
            partial void OnPerc_ImponibileChanged();
            partial void OnPerc_PrevidenzaChanging(decimal value);
            partial void OnPerc_PrevidenzaChanged();
            partial void OnPerc_RitenutaChanging(decimal value);
            partial void OnPerc_RitenutaChanged();
            partial void OnSessoChanging(byte value);
            partial void OnSessoChanged();
            partial void OnStatoFederatoChanging(string value);
            partial void OnStatoFederatoChanged();
            partial void OnTipoAgenteChanging(byte value);
            partial void OnTipoAgenteChanged();
            partial void OnTsChanging(System.Data.Linq.Binary value);
            partial void OnTsChanged();
        #endregion


        /// <summary>
        /// Crea una nuova entity RAAnagrafe
        /// </summary>
        public RAAnagrafe()
        {
            // Every new instance, including each one made by Clone, starts with its own empty
            // ChangeTracker.
            this._ChangeTracker = new ChangeTracker<RAAnagrafe>();
            // Cd_CF is the non-nullable primary key, so it starts as an empty string rather than
            // null. The Cd_CF getter returns empty for null anyway.
            this._Cd_CF = string.Empty;
            // These defaults mirror the DefaultTS values declared on the columns: Perc_Previdenza
            // 0, Sesso 1 and TipoAgente 1. Perc_Imponibile and Perc_Ritenuta get 0 from the
            // decimal default.
            this._Perc_Previdenza = ((decimal)(0));
            this._Sesso = 1;
            this._TipoAgente = 1;
            // A default EntityRef has no loaded or assigned value. This keeps every key column
            // setter free to change its key until a reference is set or loaded.
            this._Ref_AE_Paese = default(EntityRef<AE_Paese>);
            this._Ref_CF = default(EntityRef<CF>);
            this._Ref_Nazione_Nas = default(EntityRef<Nazione>);
            this._Ref_Nazione_Res = default(EntityRef<Nazione>);
            this._Ref_Provincia_Nas = default(EntityRef<Provincia>);
            this._Ref_Provincia_Res = default(EntityRef<Provincia>);
            this._Ref_TipoReddito = default(EntityRef<TipoReddito>);
            this._Ref_Tributo = default(EntityRef<Tributo>);
            
            // Runs last, so a partial implementation sees a fully initialized instance.
            OnCreated();
        }
        #endregion


        #region Json.net 
        /// <summary>
        /// Runs just before JSON serialization. It replaces null strings with empty strings and
        /// null Data_Nas with default(DateTime), so the serialized document has no nulls for these
        /// fields. The entity itself keeps these replaced values afterwards; only Data_Nas is
        /// restored by OnJsonSerialized. The properties are read through their getters but written
        /// to the fields, which bypasses change notifications.
        /// </summary>
        [OnSerializing]
        #pragma warning disable 0169
        /// <summary>
        /// <para>Questo metodo non viene richiamato direttamente nel codice.
        /// Viene eseguito in automatico prima della Json Serialization e normalizza il valore delle proprietà.</para> 
        /// </summary>
        /// <param name="context"></param>
        public void OnJsonSerializing(StreamingContext context)
        {
            // Applica le operazioni come Lista Impostazioni .trimEnd()-ExtMth/String()-25 
            // Applica le operazioni come Default-RuoloImpostazioni coalesce(...)
            this._CAP_Nas = this.CAP_Nas.NullSafeTrimEnd() ?? string.Empty;
            // Free-text columns go through NullSafeTrimEnd before the empty-string fallback,
            // following the trimEnd rule named in the comment above.
            this._CAP_Res = this.CAP_Res.NullSafeTrimEnd() ?? string.Empty;
            // The code columns (Cd_...) are not trimmed here, only coalesced to empty.
            this._Cd_AE_Paese = this.Cd_AE_Paese ?? string.Empty;
            this._Cd_Nazione_Nas = this.Cd_Nazione_Nas ?? string.Empty;
            this._Cd_Nazione_Res = this.Cd_Nazione_Res ?? string.Empty;
            this._Cd_Provincia_Nas = this.Cd_Provincia_Nas ?? string.Empty;
            this._Cd_Provincia_Res = this.Cd_Provincia_Res ?? string.Empty;
            this._Cd_TipoReddito = this.Cd_TipoReddito ?? string.Empty;
            this._Cd_Tributo = this.Cd_Tributo ?? string.Empty;
            this._Cognome = this.Cognome.NullSafeTrimEnd() ?? string.Empty;
            this._Comune_Nas = this.Comune_Nas.NullSafeTrimEnd() ?? string.Empty;
            this._Comune_Res = this.Comune_Res.NullSafeTrimEnd() ?? string.Empty;
            // A null birth date is written as default(DateTime). OnJsonSerialized and
            // OnJsonDeserialized turn that value back into null.
            this._Data_Nas = this.Data_Nas ?? default(System.DateTime);
            this._Indirizzo_Res = this.Indirizzo_Res.NullSafeTrimEnd() ?? string.Empty;
            this._Nome = this.Nome.NullSafeTrimEnd() ?? string.Empty;
            this._StatoFederato = this.StatoFederato.NullSafeTrimEnd() ?? string.Empty;
            // A missing row version is replaced by a new 8-byte array, matching Length=8 on Ts.
            // The byte[] converts implicitly to Binary. Nothing restores it to null after
            // serialization.
            this._Ts = this.Ts ?? new byte[8];
        }

        /// <summary>
        /// Runs after serialization and undoes only the Data_Nas substitution made in
        /// OnJsonSerializing.
        /// </summary>
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            // Because default(DateTime) is the marker for null, a real value of exactly
            // DateTime.MinValue would also come back as null here.
            if (this._Data_Nas == default(System.DateTime)) this._Data_Nas = null;
        }


        /// <summary>
        /// Empty hook, kept so that all four serialization callbacks are declared.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) { }

        /// <summary>
        /// Runs after JSON deserialization and reverses the serializing step. It first trims the
        /// free-text fields, then turns empty strings back into null for every nullable string
        /// column, and finally turns default(DateTime) back into null. For example, a Cognome
        /// serialized as "" arrives as null, just as it was before serialization.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
        
            // Applica le operazioni come .trimEnd() definite su Lista Impostazioni . 
            this._CAP_Nas = this._CAP_Nas.NullSafeTrimEnd();
            // The trims run before the empty-string checks, so a value that is all removable
            // characters also ends up null.
            this._CAP_Res = this._CAP_Res.NullSafeTrimEnd();
            this._Cognome = this._Cognome.NullSafeTrimEnd();
            this._Comune_Nas = this._Comune_Nas.NullSafeTrimEnd();
            this._Comune_Res = this._Comune_Res.NullSafeTrimEnd();
            this._Indirizzo_Res = this._Indirizzo_Res.NullSafeTrimEnd();
            this._Nome = this._Nome.NullSafeTrimEnd();
            this._StatoFederato = this._StatoFederato.NullSafeTrimEnd();
            // Manages values assigned to NULLABLE properties --------------------
            if (this._CAP_Nas == string.Empty) this._CAP_Nas = null;
            // Only nullable columns are converted. _Cd_CF is left out because the key must not be
            // null, so an empty key stays empty.
            if (this._CAP_Res == string.Empty) this._CAP_Res = null;
            if (this._Cd_AE_Paese == string.Empty) this._Cd_AE_Paese = null;
            if (this._Cd_Nazione_Nas == string.Empty) this._Cd_Nazione_Nas = null;
            if (this._Cd_Nazione_Res == string.Empty) this._Cd_Nazione_Res = null;
            if (this._Cd_Provincia_Nas == string.Empty) this._Cd_Provincia_Nas = null;
            if (this._Cd_Provincia_Res == string.Empty) this._Cd_Provincia_Res = null;
            if (this._Cd_TipoReddito == string.Empty) this._Cd_TipoReddito = null;
            if (this._Cd_Tributo == string.Empty) this._Cd_Tributo = null;
            if (this._Cognome == string.Empty) this._Cognome = null;
            if (this._Comune_Nas == string.Empty) this._Comune_Nas = null;
            if (this._Comune_Res == string.Empty) this._Comune_Res = null;
            if (this._Indirizzo_Res == string.Empty) this._Indirizzo_Res = null;
            if (this._Nome == string.Empty) this._Nome = null;
            if (this._StatoFederato == string.Empty) this._StatoFederato = null;
            // -----------------------------------------------------------------------
            if (this._Data_Nas == default(System.DateTime)) this._Data_Nas = null;
        }
        #pragma warning restore 0169        
        #endregion


        #region Table Primary Key (PK)

        /// <summary>
        /// Restituisce un IEnumerable&lt;string&gt; contenente la lista delle colonne che compongono la chiave primaria.
        /// </summary>
        public static System.Collections.Generic.List<string> PKList1 { get { return RAAnagrafe.PK.Columns; } }

        /// <summary>
        /// Restituisce un IEnumerable&lt;string&gt; contenente la lista delle colonne che compongono la chiave primaria.
        /// </summary>
        public System.Collections.Generic.List<string> PKList2 { get { return RAAnagrafe.PK.Columns; } }

        /// <summary>
        /// Restituisce la chiave primaria di questo Entity sotto forma di datatype PK
        /// </summary>
        public object PK0 { get { return new PK(Cd_CF); } }

        /// <summary>
        /// Restituisce la chiave primaria di questo Entity sotto forma di datatype PK
        /// </summary>
        public PK PK1 { get { return new PK(Cd_CF); } }

        /// <summary>
        /// Restituisce la chiave primaria di questo Entity sotto forma di datatype PK
        /// </summary>
        public object[] PK2 { get { return new object[] { Cd_CF}; } }

        /// <summary>
        /// Non documentato.
        /// </summary>
        public class PK : IPK
        { 
            /// <summary>
            /// A public field holding the single key column. The constructors and ToDLinqWhere read
            /// it directly.
            /// </summary>
            public string Cd_CF;

            /// <summary>
            /// Colonna PK
            /// </summary>
            public static System.Collections.Generic.List<string> Columns { get { return columns; } }

            /// <summary>
            /// Crea un oggetto contenente i dati di una PK
            /// </summary>    
            public PK(string Cd_CF)
            {
                // Stores the value as given. A null argument is kept as null, unlike the entity's
                // Cd_CF setter, which turns null into an empty string.
                this.Cd_CF = Cd_CF;
            }
            
            /// <summary>
            /// Builds the key from an object array ordered like Columns. Only index 0 is read.
            /// </summary>
            public PK(object[] pk)
            {
                // An empty array throws IndexOutOfRangeException, and a non-string element throws
                // InvalidCastException. A null element gives a null Cd_CF.
                Cd_CF = (string)pk[0];
            }

            /// <summary>
            /// Il metodo trasforma la chiave primaria in una string condition 
            /// pronta per essere inserita in un DynamicLINQ .Where(...) 
            /// </summary>
            /// <param name="extraFilter">Permette di accodare un'altra condizione a quella di base</param>
            /// <returns>Restituisce la chiave primaria come una where condition utilizzabile con il DynamicLINQ</returns>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // The key becomes a Dynamic LINQ condition by joining the column name with the
                // value rendered by ToDLinq.
                string s = "Cd_CF = " + Cd_CF.ToDLinq();
                // A filter that is null, empty or whitespace is ignored. Any other filter is
                // combined through the "({0}) && ({1})" template, for example extraFilter "Nome !=
                // null" gives "(Cd_CF = <rendered key>) && (Nome != null)".
                if (!extraFilter.IsNullOrWhiteSpace()) s = ("({0}) && ({1})").Merge(s, extraFilter);
                // Without an extra filter the result is just the plain key comparison, with no
                // parentheses.
                return s;
            }
            
            /// <summary>
            /// Returns the raw key value, so the key text appears without the column name.
            /// </summary>
            public override string ToString()
            {
                // A PK built with a null Cd_CF throws NullReferenceException here.
                return Cd_CF.ToString();
            }

            #region Private Scope
            /// <summary>
            /// The single, static list behind Columns, PKList1 and PKList2. Each of them returns
            /// this same list instance.
            /// </summary>
            static List<string> columns = new List<string>() { "Cd_CF" };
            #endregion
        }  
        #endregion


        #region Find, Attach, AnyChanges, Clone

        #region Find static method

        /// <summary>
        /// Restituisce la query filtrata sulla chiave primaria.
        /// </summary>
        /// <param name="dc">DataContext sul quale eseguire la query.</param>
        /// <param name="Cd_CF">Valore della colonna 'Cd_CF'</param>
        /// <returns></returns>
        private static System.Linq.IQueryable<RAAnagrafe> findByPK(DC dc, string Cd_CF)
        {
            // Returns an unexecuted query, so callers can append Where and Select before anything
            // reaches the database. Because Cd_CF is the primary key, at most one row matches.
            return dc.RAAnagrafe.Where(e => e.Cd_CF == Cd_CF);
        }

        /// <summary>
        /// Ricerca la entity in base alla chiave primaria.
        /// Restituisce la entity trovata oppure null.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="Cd_CF">Valore della colonna 'Cd_CF'</param>
        /// <param name="extraWhere">Non utilizzato.</param>
        /// <returns></returns>
        public static RAAnagrafe FindByPK(DC dc, string Cd_CF, string extraWhere = null)
        {
            // Every entity-returning overload ends up here, after reducing its key to a string.
            var query = findByPK(dc, Cd_CF);
            // A non-null extraWhere is parsed as a Dynamic LINQ predicate over RAAnagrafe and
            // narrows the key match further. A row that fails it yields null even if the key
            // exists.
            if (extraWhere != null) query = query.Where(extraWhere);
            // The query runs only here. FirstOrDefault returns null when no row matches.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Ricerca la entity in base ai valori della chiave primaria.
        /// Restituisce la entity trovata oppure null.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="pk">Chiave primaria della tabella. La chiave primaria è custom e restituisce i valori delle colonne della PK</param>
        /// <param name="extraWhere">Non utilizzato.</param>
        /// <returns></returns>
        public static RAAnagrafe FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // Unwraps the PK. A null pk throws NullReferenceException before any query is built.
            return FindByPK(dc, pk.Cd_CF, extraWhere);
        }

        /// <summary>
        /// Ricerca la entity in base ai valori della chiave primaria.
        /// Restituisce la entity trovata oppure null.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="pk">Chiave primaria della tabella convertita in un 'object[] { col0, col1, col2 }'</param>
        /// <param name="extraWhere">Non utilizzato.</param>
        /// <returns></returns>
        public static RAAnagrafe FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            // Converts the array through PK(object[]), so the array rules of that constructor
            // apply here: index 0 must be a string or null.
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        #endregion




        #region Find by PK using Dynamic Link

        /// <summary>
        /// Ricerca la entity in base alla chiave primaria e restituisce il primo elemento della proiezione richiesta.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="projection">
        /// Serve per applicare una proiezione sul risultato da restituire.
        /// Ad esempio un "Cognome + ' ' + Nome as NomeCompleto" mi converte i campi Cognome e Nome nella proiezione 'NomeCompleto'.
        /// Un valore 'null' identifica la proiezione 'new { Tabella.* }'.
        /// </param>
        /// <param name="Cd_CF">Valore della colonna 'Cd_CF'</param>
        /// <param name="extraWhere">Even more conditions in the where statement</param>
        /// <returns>Il primo elemento della proiezione oppure null.</returns>
        public static object FindByPK(DC dc, string projection, string Cd_CF, string extraWhere = null)
        {

            // Where runs before Select, so extraWhere is parsed against the entity members and
            // can name any of them, with or without a projection. Example: projection "Nome" with
            // extraWhere "Cognome != null" works, although Cognome is not part of the projected
            // type.
            System.Linq.IQueryable linq = findByPK(dc, Cd_CF);
            if (extraWhere != null) linq = linq.Where(extraWhere);
            // The projection text is wrapped as new(...), so "Cognome + ' ' + Nome as
            // NomeCompleto" becomes "new(Cognome + ' ' + Nome as NomeCompleto)". With a null
            // projection no Select is added and the result is the RAAnagrafe entity itself.
            if (projection != null) linq = linq.Select("new(" + projection + ")");

            // The non-generic IQueryable is cast to IEnumerable<object>. This works because both
            // the entity and the projected types are reference types.
            IEnumerable<object> lst = (IEnumerable<object>)linq;
            // Materialization runs the query. Since the filter includes the primary key, the list
            // holds zero or one element.
            List<object> list = lst.ToList();
            // An empty list yields null, so callers cannot tell a missing row from a row rejected
            // by extraWhere.
            return (list.Count == 0 ? null : list[0]);
        }

        /// <summary>
        /// Ricerca la entity in base alla chiave primaria e restituisce il primo elemento della proiezione richiesta.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="projection">
        /// Serve per applicare una proiezione sul risultato da restituire.
        /// Ad esempio un "Cognome + ' ' + Nome as NomeCompleto" mi converte i campi Cognome e Nome nella proiezione 'NomeCompleto'.
        /// Un valore 'null' identifica la proiezione 'new { Tabella.* }'.
        /// </param>
        /// <param name="pk">Chiave primaria della tabella. La chiave primaria è custom e restituisce i valori delle colonne della PK</param>
        /// <param name="extraWhere">Even more conditions in the where statement</param>
        /// <returns>Il primo elemento della proiezione oppure null.</returns>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Delegates with pk.Cd_CF; a null pk throws before querying.
            return FindByPK(dc, projection, pk.Cd_CF, extraWhere);
        }

        /// <summary>
        /// Ricerca la entity in base alla chiave primaria e restituisce il primo elemento della proiezione richiesta.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="projection">
        /// Serve per applicare una proiezione sul risultato da restituire.
        /// Ad esempio un "Cognome + ' ' + Nome as NomeCompleto" mi converte i campi Cognome e Nome nella proiezione 'NomeCompleto'.
        /// Un valore 'null' identifica la proiezione 'new { Tabella.* }'.
        /// </param>
        /// <param name="pks">Chiave primaria della tabella convertita in un 'object[] { col0, col1, col2 }'</param>
        /// <param name="extraWhere">Even more conditions in the where statement</param>
        /// <returns>Il primo elemento della proiezione oppure null.</returns>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Goes through PK(object[]) and then the PK overload, so the array is reduced to its
            // first element.
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        #endregion

        #region Find by PK using DbDataReader

        /// <summary>
        /// Ricerca la entity in base alla chiave primaria ed esegue la query restituendo una DbDataReader sulla proiezione richiesta.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="projection">
        /// Serve per applicare una proiezione sul risultato da restituire.
        /// Ad esempio un "Cognome + ' ' + Nome as NomeCompleto" mi converte i campi Cognome e Nome nella proiezione 'NomeCompleto'.
        /// Un valore 'null' identifica la proiezione 'new { Tabella.* }'.
        /// </param>
        /// <param name="Cd_CF">Valore della colonna 'Cd_CF'</param>
        /// <param name="extraWhere">Even more conditions in the where statement</param>
        /// <returns>Una DbDataReader che coniene la proiezione sull'entity.</returns>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CF, string extraWhere = null)
        {

            // Builds the same query as the object-returning overload, but hands back the raw
            // reader instead of materialized objects.
            System.Linq.IQueryable linq = findByPK(dc, Cd_CF);
            if (extraWhere != null) linq = linq.Where(extraWhere);
            // Same ordering as the object overload: extraWhere filters the entity, not the
            // projected shape, when a projection is given.
            if (projection != null) linq = linq.Select("new(" + projection + ")");

            // GetCommand translates the query into a DbCommand bound to the context's connection
            // without running it.
            DbCommand cmd = dc.GetCommand(linq);
            // The reader is returned open. The caller owns it and must dispose it, and rows read
            // this way are not tracked by the context.
            return cmd.ExecuteReader();
        }

        /// <summary>
        /// Ricerca la entity in base alla chiave primaria ed esegue la query restituendo una DbDataReader sulla proiezione richiesta.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="projection">
        /// Serve per applicare una proiezione sul risultato da restituire.
        /// Ad esempio un "Cognome + ' ' + Nome as NomeCompleto" mi converte i campi Cognome e Nome nella proiezione 'NomeCompleto'.
        /// Un valore 'null' identifica la proiezione 'new { Tabella.* }'.
        /// </param>
        /// <param name="pk">Chiave primaria della tabella. La chiave primaria è custom e restituisce i valori delle colonne della PK</param>
        /// <param name="extraWhere">Even more conditions in the where statement</param>
        /// <returns>Una DbDataReader che coniene la proiezione sull'entity.</returns>
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            // Delegates with pk.Cd_CF; a null pk throws here.
            return FindByPK1(dc, projection, pk.Cd_CF, extraWhere);
        }

        /// <summary>
        /// Ricerca la entity in base alla chiave primaria ed esegue la query restituendo una DbDataReader sulla proiezione richiesta.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="projection">
        /// Serve per applicare una proiezione sul risultato da restituire.
        /// Ad esempio un "Cognome + ' ' + Nome as NomeCompleto" mi converte i campi Cognome e Nome nella proiezione 'NomeCompleto'.
        /// Un valore 'null' identifica la proiezione 'new { Tabella.* }'.
        /// </param>
        /// <param name="pks">Chiave primaria della tabella convertita in un 'object[] { col0, col1, col2 }'</param>
        /// <param name="extraWhere">Even more conditions in the where statement</param>
        /// <returns>Una DbDataReader che coniene la proiezione sull'entity.</returns>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Converts the array through PK(object[]) and then follows the PK overload of
            // FindByPK1.
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        #endregion


        #region Attach
        /// <summary>
        /// Attacca l'entity al DataContext 'dc'.
        /// </summary>        
        public void AttachToContext(DC dc)
        {
            // Precondition: the context must have DeferredLoadingEnabled set to false. Otherwise a
            // plain Exception is thrown before anything is attached, so callers should configure
            // the DC before calling this.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            // Attaching happens only after the check passes, so a failed call leaves the context
            // unchanged.
            dc.AttachEntity(this);

            switch (_ChangeTracker.ChangeAction)
            {
            }
        }
        #endregion


        #region Clone
        /// <summary>
        /// Crea una nuova istanza di RAAnagrafe attraverso il clone dell'attuale Entity
        /// </summary>
        public RAAnagrafe Clone()
        {
            // The object initializer runs after the constructor, so the copy first gets fresh
            // defaults and its own new ChangeTracker. The listed fields are then written directly,
            // with no setter normalization, no foreign-key exceptions and no notifications. Parent
            // references and Context are not copied, so the clone starts detached. _Cd_CF is read
            // from the field, so a null key stays null in the copy.
            return new RAAnagrafe
            {
                    _Cd_CF = this._Cd_CF,
                    _CAP_Nas = this.CAP_Nas,
                    _CAP_Res = this.CAP_Res,
                    _Cd_AE_Paese = this.Cd_AE_Paese,
                    _Cd_Nazione_Nas = this.Cd_Nazione_Nas,
                    _Cd_Nazione_Res = this.Cd_Nazione_Res,
                    _Cd_Provincia_Nas = this.Cd_Provincia_Nas,
                    _Cd_Provincia_Res = this.Cd_Provincia_Res,
                    _Cd_TipoReddito = this.Cd_TipoReddito,
                    _Cd_Tributo = this.Cd_Tributo,
                    _Cognome = this.Cognome,
                    _Comune_Nas = this.Comune_Nas,
                    _Comune_Res = this.Comune_Res,
                    _Data_Nas = this.Data_Nas,
                    _Indirizzo_Res = this.Indirizzo_Res,
                    _Nome = this.Nome,
                    _Perc_Imponibile = this.Perc_Imponibile,
                    _Perc_Previdenza = this.Perc_Previdenza,
                    _Perc_Ritenuta = this.Perc_Ritenuta,
                    _Sesso = this.Sesso,
                    _StatoFederato = this.StatoFederato,
                    _TipoAgente = this.TipoAgente,
                    _Ts = this.Ts
            };
        }
        #endregion 


        /// <summary>
        /// Rappresenta l'oggetto RAAnagrafe come testo
        /// </summary>
        public override string ToString()
        {
            // Shows only the key, for example Cd_CF "C000001" gives "RAAnagrafe(Cd_CF: C000001)".
            // A null key prints as empty.
            return string.Format("RAAnagrafe(Cd_CF: {0})", 
        this._Cd_CF);
        }
        #endregion




        #region Columns
        /// <summary>
        /// REF CF (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=7, VEName="CF", VEOtherKey="Cd_CF")]
        public string  Cd_CF
        {
            // The getter never returns null: a null backing field reads as an empty string.
            get
            {
                return this._Cd_CF ?? string.Empty;
            }

            // Order of steps: normalize, compare, guard the foreign key, Changing hook,
            // PropertyChanging, store, PropertyChanged, Changed hook. Raising PropertyChanging
            // before the store lets the change tracker keep the original value.
            set
            {
                // Null becomes empty, matching the getter, so setting null on an empty key changes
                // nothing and raises no events.
                value = value ?? string.Empty;

                // Setting the value it already holds is a no-op, so no events fire and the
                // foreign-key guard is not checked.
                if ((this._Cd_CF != value))
                {
                    // Cd_CF is also the key to CF. Once Ref_CF is loaded or assigned, the key may
                    // only change through Ref_CF, and a direct change throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._Ref_CF.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The partial hook sees the normalized value before the field changes.
                    this.OnCd_CFChanging(value);
                    this.SendPropertyChanging();
                    this._Cd_CF = value;
                    // The notification uses the property name, not the field name.
                    this.SendPropertyChanged("Cd_CF");
                    this.OnCd_CFChanged();
                }
            }
        }

        /// <summary>
        /// Codice CAP del luogo di nascita del soggetto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAP_Nas", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=10, Description="Codice CAP del luogo di nascita del soggetto.")]
        public string  CAP_Nas
        {
            get
            {
                return this._CAP_Nas;
            }

            // Same steps as the Cd_CF setter, but with no foreign-key guard and with null allowed,
            // since the column is nullable.
            set
            {
                // The value passes through NullSafeTrimEnd before the comparison. A value that
                // differs only in what that call removes therefore counts as unchanged and raises
                // no events.
                value = value.NullSafeTrimEnd(); 

                if ((this._CAP_Nas != value))
                {
                    this.OnCAP_NasChanging(value);
                    this.SendPropertyChanging();
                    this._CAP_Nas = value;
                    this.SendPropertyChanged("CAP_Nas");
                    this.OnCAP_NasChanged();
                }
            }
        }

        /// <summary>
        /// Codice CAP del luogo di residenza del soggetto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAP_Res", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=10, Description="Codice CAP del luogo di residenza del soggetto.")]
        public string  CAP_Res
        {
            get
            {
                return this._CAP_Res;
            }

            set
            {
                // Normalized like CAP_Nas, so the stored value is already trimmed and the
                // serializing hook's trim has nothing left to remove.
                value = value.NullSafeTrimEnd(); 

                if ((this._CAP_Res != value))
                {
                    this.OnCAP_ResChanging(value);
                    this.SendPropertyChanging();
                    this._CAP_Res = value;
                    this.SendPropertyChanged("CAP_Res");
                    this.OnCAP_ResChanged();
                }
            }
        }

        /// <summary>
        /// Code columns are stored exactly as given, with no trimming. The DB type is char(3), so
        /// values read from the database may carry trailing padding that a trimmed literal would
        /// not match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AE_Paese", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, VEName="AE_Paese", VEOtherKey="Cd_AE_Paese")]
        public string  Cd_AE_Paese
        {
            get
            {
                return this._Cd_AE_Paese;
            }

            set
            {

                if ((this._Cd_AE_Paese != value))
                {
                    // Once Ref_AE_Paese is loaded or assigned, the code may only change through
                    // that reference. A direct change throws, and nothing has been stored at that
                    // point.
                    if (this._Ref_AE_Paese.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCd_AE_PaeseChanging(value);
                    this.SendPropertyChanging();
                    this._Cd_AE_Paese = value;
                    this.SendPropertyChanged("Cd_AE_Paese");
                    this.OnCd_AE_PaeseChanged();
                }
            }
        }

        /// <summary>
        /// REF Nazione (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione_Nas", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=2, VEName="Nazione", VEOtherKey="Cd_Nazione", CheckName="CK_RAAnagrafe_Cd_Nazione_Nas", CheckExpr="([Cd_Nazione_Nas]=upper([Cd_Nazione_Nas]) collate Latin1_General_CS_AS)")]
        public string  Cd_Nazione_Nas
        {
            get
            {
                return this._Cd_Nazione_Nas;
            }

            set
            {

                // Only a real change reaches the guards below, so assigning the current value
                // never throws.
                if ((this._Cd_Nazione_Nas != value))
                {
                    // Blocks a direct change while the birth-country reference is loaded or
                    // assigned.
                    if (this._Ref_Nazione_Nas.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    // Cd_Nazione_Nas is also the first half of the composite key of
                    // Ref_Provincia_Nas, so a loaded or assigned province locks it too.
                    if (this._Ref_Provincia_Nas.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCd_Nazione_NasChanging(value);
                    this.SendPropertyChanging();
                    this._Cd_Nazione_Nas = value;
                    this.SendPropertyChanged("Cd_Nazione_Nas");
                    this.OnCd_Nazione_NasChanged();
                }
            }
        }

        /// <summary>
        /// REF Nazione (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione_Res", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=2, VEName="Nazione", VEOtherKey="Cd_Nazione", CheckName="CK_RAAnagrafe_Cd_Nazione_Res", CheckExpr="([Cd_Nazione_Res]=upper([Cd_Nazione_Res]) collate Latin1_General_CS_AS)")]
        public string  Cd_Nazione_Res
        {
            get
            {
                return this._Cd_Nazione_Res;
            }

            set
            {

                // Same rules as Cd_Nazione_Nas, applied to the residence pair of references.
                if ((this._Cd_Nazione_Res != value))
                {
                    if (this._Ref_Nazione_Res.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Residence province uses (Cd_Nazione_Res, Cd_Provincia_Res), so it locks this
                    // column as well.
                    if (this._Ref_Provincia_Res.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCd_Nazione_ResChanging(value);
                    this.SendPropertyChanging();
                    this._Cd_Nazione_Res = value;
                    this.SendPropertyChanged("Cd_Nazione_Res");
                    this.OnCd_Nazione_ResChanged();
                }
            }
        }

        /// <summary>
        /// Codice provincia del luogo di nascita del soggetto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia_Nas", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, Description="Codice provincia del luogo di nascita del soggetto.", VEName="Provincia", VEThisKey="Cd_Nazione_Nas,Cd_Provincia_Nas", VEOtherKey="Cd_Nazione,Cd_Provincia", CheckName="CK_RAAnagrafe_Cd_Provincia_Nas", CheckExpr="([Cd_Provincia_Nas]=upper([Cd_Provincia_Nas]) collate Latin1_General_CS_AS)")]
        public string  Cd_Provincia_Nas
        {
            get
            {
                return this._Cd_Provincia_Nas;
            }

            set
            {

                if ((this._Cd_Provincia_Nas != value))
                {
                    // Only the province reference locks this column. Ref_Nazione_Nas uses
                    // Cd_Nazione_Nas alone.
                    if (this._Ref_Provincia_Nas.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.OnCd_Provincia_NasChanging(value);
                    this.SendPropertyChanging();
                    this._Cd_Provincia_Nas = value;
                    this.SendPropertyChanged("Cd_Provincia_Nas");
                    this.OnCd_Provincia_NasChanged();
                }
            }
        }

        /// <summary>
        /// Codice provincia del luogo di residenza del soggetto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia_Res", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, Description="Codice provincia del luogo di residenza del soggetto.", VEName="Provincia", VEThisKey="Cd_Nazione_Res,Cd_Provincia_Res", VEOtherKey="Cd_Nazione,Cd_Provincia", CheckName="CK_RAAnagrafe_Cd_Provincia_Res", CheckExpr="([Cd_Provincia_Res]=upper([Cd_Provincia_Res]) collate Latin1_General_CS_AS)")]
        public string  Cd_Provincia_Res
        {
            get
            {
                return this._Cd_Provincia_Res;
            }

            set
            {

                if ((this._Cd_Provincia_Res != value))
                {
                    if (this._Ref_Provincia_Res.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCd_Provincia_ResChanging(value);
                    this.SendPropertyChanging();
                    this._Cd_Provincia_Res = value;
                    this.SendPropertyChanged("Cd_Provincia_Res");
                    this.OnCd_Provincia_ResChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_TipoReddito", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=1, VEName="TipoReddito", VEOtherKey="Cd_TipoReddito")]
        public string  Cd_TipoReddito
        {
            get
            {
                return this._Cd_TipoReddito;
            }

            set
            {

                // Same pattern as the other code columns: no normalization, and a guard against
                // Ref_TipoReddito.
                if ((this._Cd_TipoReddito != value))
                {
                    if (this._Ref_TipoReddito.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCd_TipoRedditoChanging(value);
                    this.SendPropertyChanging();
                    this._Cd_TipoReddito = value;
                    this.SendPropertyChanged("Cd_TipoReddito");
                    this.OnCd_TipoRedditoChanged();
                }
            }
        }

        /// <summary>
        /// Codice del tributo da proporre in fase di registrazione contabile (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Tributo", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Description="Codice del tributo da proporre in fase di registrazione contabile (FK)", VEName="Tributo", VEOtherKey="Cd_Tributo")]
        public string  Cd_Tributo
        {
            get
            {
                return this._Cd_Tributo;
            }

            set
            {

                // Only a real change reaches the Ref_Tributo guard.
                if ((this._Cd_Tributo != value))
                {
                    if (this._Ref_Tributo.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnCd_TributoChanging(value);
                    this.SendPropertyChanging();
                    this._Cd_Tributo = value;
                    this.SendPropertyChanged("Cd_Tributo");
                    this.OnCd_TributoChanged();
                }
            }
        }

        /// <summary>
        /// Names are trimmed in the setter and stored null when absent. The CK check names do not
        /// cover them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cognome", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=40)]
        public string  Cognome
        {
            get
            {
                return this._Cognome;
            }

            set
            {
                value = value.NullSafeTrimEnd(); 

                if ((this._Cognome != value))
                {
                    this.OnCognomeChanging(value);
                    this.SendPropertyChanging();
                    this._Cognome = value;
                    this.SendPropertyChanged("Cognome");
                    this.OnCognomeChanged();
                }
            }
        }

        /// <summary>
        /// Comune del luogo di nascita del soggetto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comune_Nas", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=60, Description="Comune del luogo di nascita del soggetto.")]
        public string  Comune_Nas
        {
            get
            {
                return this._Comune_Nas;
            }

            set
            {
                value = value.NullSafeTrimEnd(); 

                if ((this._Comune_Nas != value))
                {
                    this.OnComune_NasChanging(value);
                    this.SendPropertyChanging();
                    this._Comune_Nas = value;
                    this.SendPropertyChanged("Comune_Nas");
                    this.OnComune_NasChanged();
                }
            }
        }

        /// <summary>
        /// Comune di residenza del soggetto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comune_Res", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=60, Description="Comune di residenza del soggetto.")]
        public string  Comune_Res
        {
            get
            {
                return this._Comune_Res;
            }

            set
            {
                value = value.NullSafeTrimEnd(); 

                if ((this._Comune_Res != value))
                {
                    this.OnComune_ResChanging(value);
                    this.SendPropertyChanging();
                    this._Comune_Res = value;
                    this.SendPropertyChanged("Comune_Res");
                    this.OnComune_ResChanged();
                }
            }
        }

        /// <summary>
        /// Data di nascita del soggetto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Nas", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=16, Description="Data di nascita del soggetto.")]
        public System.Nullable<System.DateTime>  Data_Nas
        {
            get
            {
                return this._Data_Nas;
            }

            set
            {

                // Nullable comparison: null versus null counts as equal, and null versus any date
                // counts as a change.
                if ((this._Data_Nas != value))
                {
                    this.OnData_NasChanging(value);
                    this.SendPropertyChanging();
                    this._Data_Nas = value;
                    this.SendPropertyChanged("Data_Nas");
                    this.OnData_NasChanged();
                }
            }
        }

        /// <summary>
        /// Indirizzo del luogo di residenza del soggetto.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indirizzo_Res", DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=80, Description="Indirizzo del luogo di residenza del soggetto.")]
        public string  Indirizzo_Res
        {
            get
            {
                return this._Indirizzo_Res;
            }

            set
            {
                value = value.NullSafeTrimEnd(); 

                if ((this._Indirizzo_Res != value))
                {
                    this.OnIndirizzo_ResChanging(value);
                    this.SendPropertyChanging();
                    this._Indirizzo_Res = value;
                    this.SendPropertyChanged("Indirizzo_Res");
                    this.OnIndirizzo_ResChanged();
                }
            }
        }

        /// <summary>
        /// Same trimming and null handling as Cognome.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nome", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=40)]
        public string  Nome
        {
            get
            {
                return this._Nome;
            }

            set
            {
                value = value.NullSafeTrimEnd(); 

                if ((this._Nome != value))
                {
                    this.OnNomeChanging(value);
                    this.SendPropertyChanging();
                    this._Nome = value;
                    this.SendPropertyChanged("Nome");
                    this.OnNomeChanged();
                }
            }
        }

        /// <summary>
        /// % Imponibile
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perc_Imponibile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=9, Precision=18, Scale=2, Description="% Imponibile", CheckName="CK_RAAnagrafe_Perc_Imponibile", CheckExpr="([Perc_Imponibile]>=(0) AND [Perc_Imponibile]<=(100))")]
        public decimal  Perc_Imponibile
        {
            get
            {
                return this._Perc_Imponibile;
            }

            set
            {

                // Any decimal is accepted here, including negatives or values above 100. The range
                // check lives in ValidateCheck_CK_RAAnagrafe_Perc_Imponibile and in the database
                // constraint named by CheckName.
                if ((this._Perc_Imponibile != value))
                {
                    this.OnPerc_ImponibileChanging(value);
                    this.SendPropertyChanging();
                    this._Perc_Imponibile = value;
                    this.SendPropertyChanged("Perc_Imponibile");
                    this.OnPerc_ImponibileChanged();
                }
            }
        }

        /// <summary>
        /// DefaultTS="0" matches the constructor's explicit zero. Out-of-range values are caught
        /// only by ValidateCheck_CK_RAAnagrafe_Perc_Previdenza.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perc_Previdenza", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", CheckName="CK_RAAnagrafe_Perc_Previdenza", CheckExpr="([Perc_Previdenza]>=(0) AND [Perc_Previdenza]<=(100))")]
        public decimal  Perc_Previdenza
        {
            get
            {
                return this._Perc_Previdenza;
            }

            set
            {

                if ((this._Perc_Previdenza != value))
                {
                    this.OnPerc_PrevidenzaChanging(value);
                    this.SendPropertyChanging();
                    this._Perc_Previdenza = value;
                    this.SendPropertyChanged("Perc_Previdenza");
                    this.OnPerc_PrevidenzaChanged();
                }
            }
        }

        /// <summary>
        /// % Ritenuta
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Perc_Ritenuta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=9, Precision=18, Scale=2, Description="% Ritenuta", CheckName="CK_RAAnagrafe_Perc_Ritenuta", CheckExpr="([Perc_Ritenuta]>=(0) AND [Perc_Ritenuta]<=(100))")]
        public decimal  Perc_Ritenuta
        {
            get
            {
                return this._Perc_Ritenuta;
            }

            set
            {

                if ((this._Perc_Ritenuta != value))
                {
                    this.OnPerc_RitenutaChanging(value);
                    this.SendPropertyChanging();
                    this._Perc_Ritenuta = value;
                    this.SendPropertyChanged("Perc_Ritenuta");
                    this.OnPerc_RitenutaChanged();
                }
            }
        }


        /// <summary>
        /// 1 = Femmina; 2 = Maschio
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sesso", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=1, Precision=3, DefaultTS="1", Description="1 = Femmina; 2 = Maschio")]
        public byte  Sesso
        {
            get
            {
                return this._Sesso;
            }

            set
            {

                // Any byte is accepted. None of the nine checks in ValidateChecks_All tests this
                // column.
                if ((this._Sesso != value))
                {
                    this.OnSessoChanging(value);
                    this.SendPropertyChanging();
                    this._Sesso = value;
                    this.SendPropertyChanged("Sesso");
                    this.OnSessoChanged();
                }
            }
        }

        /// <summary>
        /// Trimmed like the other free-text columns and nullable.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatoFederato", DbType="varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=40)]
        public string  StatoFederato
        {
            get
            {
                return this._StatoFederato;
            }

            set
            {
                value = value.NullSafeTrimEnd(); 

                if ((this._StatoFederato != value))
                {
                    this.OnStatoFederatoChanging(value);
                    this.SendPropertyChanging();
                    this._StatoFederato = value;
                    this.SendPropertyChanged("StatoFederato");
                    this.OnStatoFederatoChanged();
                }
            }
        }


        /// <summary>
        /// Tipo di agente: 1 - Monomandatario; 2 - Plurimandatario
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAgente", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=1, Precision=3, DefaultTS="1", Description="Tipo di agente: 1 - Monomandatario; 2 - Plurimandatario")]
        public byte  TipoAgente
        {
            get
            {
                return this._TipoAgente;
            }

            set
            {

                // Any byte is accepted, and none of the nine checks tests it.
                if ((this._TipoAgente != value))
                {
                    this.OnTipoAgenteChanging(value);
                    this.SendPropertyChanging();
                    this._TipoAgente = value;
                    this.SendPropertyChanged("TipoAgente");
                    this.OnTipoAgenteChanged();
                }
            }
        }

        /// <summary>
        /// Timestamp
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [Tornenix.Sme.Core.DataModels.ColumnEx(Length=8)]
        public System.Data.Linq.Binary  Ts
        {
            get
            {
                return this._Ts;
            }

            set
            {

                // LINQ to SQL writes the field directly on refresh because AutoSync is Always.
                // This setter is reached only when code assigns Ts itself.
                if ((this._Ts != value))
                {
                    this.OnTsChanging(value);
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                    this.OnTsChanged();
                }
            }
        }
        #endregion
        
        #region Parents

        /// <summary>
        /// REF AE_Paese (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_AE_Paese", Storage="_Ref_AE_Paese", ThisKey="Cd_AE_Paese", OtherKey="Cd_AE_Paese", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = true)]        
        public AE_Paese Ref_AE_Paese
        {
            get
            {
                return this._Ref_AE_Paese.Entity;
            }

            // Same pattern as the other Ref_ setters: detach from the old parent, attach to the
            // new one, then copy the parent's key into the backing field.
            set
            {
                AE_Paese previousValue = this._Ref_AE_Paese.Entity;
                // The setter proceeds when the entity differs, or when nothing was ever loaded or
                // assigned. The second case lets an explicit first assignment of null mark the
                // reference as assigned.
                if (((previousValue != value) 
                            || (this._Ref_AE_Paese.HasLoadedOrAssignedValue == false)))
                {
                    // Raised once, before any field or collection changes.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Entity is cleared before Remove. If removing from the parent's
                        // collection leads back into this setter with null, the condition above is
                        // then false, because Entity is already null and the reference counts as
                        // assigned, so there is no loop.
                        this._Ref_AE_Paese.Entity = null;
                        // Keeps the old parent's child set consistent with the new reference.
                        previousValue.Set_RAAnagrafe.Remove(this);
                    }
                    this._Ref_AE_Paese.Entity = value;
                    if ((value != null))
                    {
                        // Registers this row in the new parent's child set.
                        value.Set_RAAnagrafe.Add(this);
                        // The key is written straight to the field, because the Cd_AE_Paese setter
                        // would now throw with the reference assigned. No PropertyChanged is
                        // raised for Cd_AE_Paese itself.
                        this._Cd_AE_Paese = value.Cd_AE_Paese;
                    }
                    else
                    {
                        // Clearing the reference also clears the key column to null.
                        this._Cd_AE_Paese = default(string);
                    }
                    // Listeners get the reference name only; key columns changed here raise no
                    // events of their own.
                    this.SendPropertyChanged("Ref_AE_Paese");
                }
            }
        }

        /// <summary>
        /// REF CF (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = false)]        
        public CF Ref_CF
        {
            get
            {
                return this._Ref_CF.Entity;
            }

            set
            {
                // CF is a one-to-one parent: instead of a collection, its Ext_RAAnagrafe property
                // points back at this row.
                CF previousValue = this._Ref_CF.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CF.Entity = null;
                        // Unlinks the old CF from this row after clearing the EntityRef, in the
                        // same order as the collection-based references.
                        previousValue.Ext_RAAnagrafe = null;
                    }
                    this._Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        value.Ext_RAAnagrafe = this;
                        // Copies the parent key into _Cd_CF. Assigning a CF with key "C000001"
                        // sets this entity's Cd_CF to "C000001" without going through the guarded
                        // Cd_CF setter.
                        this._Cd_CF = value.Cd_CF;
                    }
                    else
                    {
                        // Sets the key to null, which the Cd_CF getter reports as empty.
                        // DeleteOnNull=true on this association tells LINQ to SQL to delete the
                        // row on submit when the reference is null.
                        this._Cd_CF = default(string);
                    }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }

        /// <summary>
        /// REF Nazione (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_Nazione_Nas", Storage="_Ref_Nazione_Nas", ThisKey="Cd_Nazione_Nas", OtherKey="Cd_Nazione", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = true)]
        public Nazione Ref_Nazione_Nas
        {
            get
            {
                return this._Ref_Nazione_Nas.Entity;
            }

            set
            {
                // Same pattern, linking to the Nazione's birth-side child set
                // (Set_RAAnagrafe_Nas). The residence side uses Set_RAAnagrafe_Res.
                Nazione previousValue = this._Ref_Nazione_Nas.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Nazione_Nas.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Nazione_Nas.Entity = null;
                        previousValue.Set_RAAnagrafe_Nas.Remove(this);
                    }
                    this._Ref_Nazione_Nas.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RAAnagrafe_Nas.Add(this);
                        // The parent's Cd_Nazione fills Cd_Nazione_Nas directly. Ref_Provincia_Nas
                        // is not touched.
                        this._Cd_Nazione_Nas = value.Cd_Nazione;
                    }
                    else
                    {
                        this._Cd_Nazione_Nas = default(string);
                    }
                    this.SendPropertyChanged("Ref_Nazione_Nas");
                }
            }
        }

        /// <summary>
        /// REF Nazione (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_Nazione_Res", Storage="_Ref_Nazione_Res", ThisKey="Cd_Nazione_Res", OtherKey="Cd_Nazione", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = true)]        
        public Nazione Ref_Nazione_Res
        {
            get
            {
                return this._Ref_Nazione_Res.Entity;
            }

            set
            {
                // Mirror of Ref_Nazione_Nas for the residence country; it writes only
                // _Cd_Nazione_Res.
                Nazione previousValue = this._Ref_Nazione_Res.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Nazione_Res.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Nazione_Res.Entity = null;
                        previousValue.Set_RAAnagrafe_Res.Remove(this);
                    }
                    this._Ref_Nazione_Res.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RAAnagrafe_Res.Add(this);
                        this._Cd_Nazione_Res = value.Cd_Nazione;
                    }
                    else
                    {
                        this._Cd_Nazione_Res = default(string);
                    }
                    this.SendPropertyChanged("Ref_Nazione_Res");
                }
            }
        }

        /// <summary>
        /// REF Provincia (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_Provincia_Nas", Storage="_Ref_Provincia_Nas", ThisKey="Cd_Nazione_Nas,Cd_Provincia_Nas", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = true)]        
        public Provincia Ref_Provincia_Nas
        {
            get
            {
                return this._Ref_Provincia_Nas.Entity;
            }

            set
            {
                // Setting a province moves both halves of the composite key at once.
                Provincia previousValue = this._Ref_Provincia_Nas.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Provincia_Nas.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Provincia_Nas.Entity = null;
                        previousValue.Set_RAAnagrafe_Nas.Remove(this);
                    }
                    this._Ref_Provincia_Nas.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RAAnagrafe_Nas.Add(this);
                        // Both key fields are copied, so a province with Cd_Nazione "IT" and
                        // Cd_Provincia "MI" sets Cd_Nazione_Nas="IT" and Cd_Provincia_Nas="MI".
                        // This can overwrite a country set earlier through Ref_Nazione_Nas, whose
                        // reference is left as it was.
                        this._Cd_Nazione_Nas = value.Cd_Nazione;
                        this._Cd_Provincia_Nas = value.Cd_Provincia;
                    }
                    else
                    {
                        // Clearing the province also clears the birth country code, even if
                        // Ref_Nazione_Nas still holds an entity.
                        this._Cd_Nazione_Nas = default(string);
                        this._Cd_Provincia_Nas = default(string);
                    }
                    this.SendPropertyChanged("Ref_Provincia_Nas");
                }
            }
        }

        /// <summary>
        /// REF Provincia (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_Provincia_Res", Storage="_Ref_Provincia_Res", ThisKey="Cd_Nazione_Res,Cd_Provincia_Res", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = true)]        
        public Provincia Ref_Provincia_Res
        {
            get
            {
                return this._Ref_Provincia_Res.Entity;
            }

            set
            {
                // Mirror of Ref_Provincia_Nas for the residence pair; it writes _Cd_Nazione_Res
                // and _Cd_Provincia_Res together.
                Provincia previousValue = this._Ref_Provincia_Res.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Provincia_Res.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Provincia_Res.Entity = null;
                        previousValue.Set_RAAnagrafe_Res.Remove(this);
                    }
                    this._Ref_Provincia_Res.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RAAnagrafe_Res.Add(this);
                        this._Cd_Nazione_Res = value.Cd_Nazione;
                        this._Cd_Provincia_Res = value.Cd_Provincia;
                    }
                    else
                    {
                        this._Cd_Nazione_Res = default(string);
                        this._Cd_Provincia_Res = default(string);
                    }
                    this.SendPropertyChanged("Ref_Provincia_Res");
                }
            }
        }

        /// <summary>
        /// REF TipoReddito (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_TipoReddito", Storage="_Ref_TipoReddito", ThisKey="Cd_TipoReddito", OtherKey="Cd_TipoReddito", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = true)]        
        public TipoReddito Ref_TipoReddito
        {
            get
            {
                return this._Ref_TipoReddito.Entity;
            }

            set
            {
                // Same single-key pattern as Ref_AE_Paese, writing only _Cd_TipoReddito.
                TipoReddito previousValue = this._Ref_TipoReddito.Entity;
                if (((previousValue != value) 
                            || (this._Ref_TipoReddito.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_TipoReddito.Entity = null;
                        previousValue.Set_RAAnagrafe.Remove(this);
                    }
                    this._Ref_TipoReddito.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RAAnagrafe.Add(this);
                        this._Cd_TipoReddito = value.Cd_TipoReddito;
                    }
                    else
                    {
                        this._Cd_TipoReddito = default(string);
                    }
                    this.SendPropertyChanged("Ref_TipoReddito");
                }
            }
        }

        /// <summary>
        /// REF Tributo (FK)
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_Tributo", Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = true)]        
        public Tributo Ref_Tributo
        {
            get
            {
                return this._Ref_Tributo.Entity;
            }

            set
            {
                // Same single-key pattern, writing only _Cd_Tributo.
                Tributo previousValue = this._Ref_Tributo.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Tributo.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Tributo.Entity = null;
                        previousValue.Set_RAAnagrafe.Remove(this);
                    }
                    this._Ref_Tributo.Entity = value;
                    if ((value != null))
                    {
                        value.Set_RAAnagrafe.Add(this);
                        this._Cd_Tributo = value.Cd_Tributo;
                    }
                    else
                    {
                        this._Cd_Tributo = default(string);
                    }
                    this.SendPropertyChanged("Ref_Tributo");
                }
            }
        }
        #endregion   
        
        #region Checks ------------------------------------------------------
        /// <summary>
        /// Valida gli attributi di verifica
        /// </summary>
        /// <param name="messages"></param>
        /// <returns></returns>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            // Starts true and only ever switches to false, so the result is true exactly when all
            // nine checks pass.
            bool allTrue = true;
            // A null list is replaced by a local one so the checks can add to it. The caller then
            // gets only the boolean, without the names.
            if (messages == null) messages = new List<string>();
			
            // Every check runs regardless of earlier failures, so messages collects the name of
            // each failing check in this order, not just the first.
            if (!this.ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Nas(messages)) allTrue = false;
            if (!this.ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Nas_Cd_Provincia_Nas(messages)) allTrue = false;
            if (!this.ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Res(messages)) allTrue = false;
            if (!this.ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Res_Cd_Provincia_Res(messages)) allTrue = false;
            if (!this.ValidateCheck_CK_RAAnagrafe_Cd_Provincia_Nas(messages)) allTrue = false;
            if (!this.ValidateCheck_CK_RAAnagrafe_Cd_Provincia_Res(messages)) allTrue = false;
            if (!this.ValidateCheck_CK_RAAnagrafe_Perc_Imponibile(messages)) allTrue = false;
            if (!this.ValidateCheck_CK_RAAnagrafe_Perc_Previdenza(messages)) allTrue = false;
            if (!this.ValidateCheck_CK_RAAnagrafe_Perc_Ritenuta(messages)) allTrue = false;
            // For example, with Perc_Ritenuta 120 and everything else valid, the method returns
            // false and messages gains only "CK_RAAnagrafe_Perc_Ritenuta".
            return allTrue;
        }

        /// <summary>
        /// Attributo di verifica/validazione dell'entity
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_RAAnagrafe_Cd_Nazione_Nas", SourceTS="{0}.Cd_Nazione_Nas.trimEnd().isUpperCase()", 
            Message="", 
            Columns="Cd_Nazione_Nas")]
        public bool ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Nas(List<string> messages)
        {
            // The check passes unless the sf.NIsUpper result equals false.
            bool isTrue =
                ((sf.NIsUpper(Cd_Nazione_Nas) != false));
            // On failure the check name, not a readable text, is added and false is returned.
            // Message is empty in the CheckInfo attribute.
            if (!isTrue)
            {
                messages.Add("CK_RAAnagrafe_Cd_Nazione_Nas");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Attributo di verifica/validazione dell'entity
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_RAAnagrafe_Cd_Nazione_Nas_Cd_Provincia_Nas", SourceTS="!{0}.Cd_Nazione_Nas.trimEnd() && !{0}.Cd_Provincia_Nas.trimEnd() || !!{0}.Cd_Nazione_Nas.trimEnd() && !!{0}.Cd_Provincia_Nas.trimEnd() || {0}.Cd_Nazione_Nas.trimEnd() !== \"IT\" && !{0}.Cd_Nazione_Nas.trimEnd()", 
            Message="", 
            Columns="Cd_Nazione_Nas,Cd_Provincia_Nas")]
        public bool ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Nas_Cd_Provincia_Nas(List<string> messages)
        {
            // Passes when both birth codes are set, or both are null, or the right-hand clause
            // holds, which needs Cd_Nazione_Nas non-null together with the sf.NE comparison
            // against "IT". For example, Nazione null with Provincia "MI" fails all three: the
            // first two need matching nullness and the third needs a country.
            bool isTrue =
                (((((Cd_Nazione_Nas != null) && (Cd_Provincia_Nas != null)) 
                            || ((Cd_Nazione_Nas == null) 
                            && (Cd_Provincia_Nas == null))) 
                            || ((sf.NE(Cd_Nazione_Nas, "IT") != false) 
                            && ((Cd_Nazione_Nas != null) 
                            != false))));
            if (!isTrue)
            {
                messages.Add("CK_RAAnagrafe_Cd_Nazione_Nas_Cd_Provincia_Nas");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Attributo di verifica/validazione dell'entity
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_RAAnagrafe_Cd_Nazione_Res", SourceTS="{0}.Cd_Nazione_Res.trimEnd().isUpperCase()", 
            Message="", 
            Columns="Cd_Nazione_Res")]
        public bool ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Res(List<string> messages)
        {
            // Same test as the birth-country check, applied to Cd_Nazione_Res.
            bool isTrue =
                ((sf.NIsUpper(Cd_Nazione_Res) != false));
            if (!isTrue)
            {
                messages.Add("CK_RAAnagrafe_Cd_Nazione_Res");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Attributo di verifica/validazione dell'entity
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_RAAnagrafe_Cd_Nazione_Res_Cd_Provincia_Res", SourceTS="!{0}.Cd_Nazione_Res.trimEnd() && !{0}.Cd_Provincia_Res.trimEnd() || !!{0}.Cd_Nazione_Res.trimEnd() && !!{0}.Cd_Provincia_Res.trimEnd() || {0}.Cd_Nazione_Res.trimEnd() !== \"IT\" && !{0}.Cd_Nazione_Res.trimEnd()", 
            Message="", 
            Columns="Cd_Nazione_Res,Cd_Provincia_Res")]
        public bool ValidateCheck_CK_RAAnagrafe_Cd_Nazione_Res_Cd_Provincia_Res(List<string> messages)
        {
            // Same three-way rule as the birth pair, on Cd_Nazione_Res and Cd_Provincia_Res. A
            // province without a country fails.
            bool isTrue =
                (((((Cd_Nazione_Res != null) && (Cd_Provincia_Res != null)) 
                            || ((Cd_Nazione_Res == null) 
                            && (Cd_Provincia_Res == null))) 
                            || ((sf.NE(Cd_Nazione_Res, "IT") != false) 
                            && ((Cd_Nazione_Res != null) 
                            != false))));
            if (!isTrue)
            {
                messages.Add("CK_RAAnagrafe_Cd_Nazione_Res_Cd_Provincia_Res");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Attributo di verifica/validazione dell'entity
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_RAAnagrafe_Cd_Provincia_Nas", SourceTS="{0}.Cd_Provincia_Nas.trimEnd().isUpperCase()", 
            Message="", 
            Columns="Cd_Provincia_Nas")]
        public bool ValidateCheck_CK_RAAnagrafe_Cd_Provincia_Nas(List<string> messages)
        {
            // Same test applied to the birth province code.
            bool isTrue =
                ((sf.NIsUpper(Cd_Provincia_Nas) != false));
            if (!isTrue)
            {
                messages.Add("CK_RAAnagrafe_Cd_Provincia_Nas");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Attributo di verifica/validazione dell'entity
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_RAAnagrafe_Cd_Provincia_Res", SourceTS="{0}.Cd_Provincia_Res.trimEnd().isUpperCase()", 
            Message="", 
            Columns="Cd_Provincia_Res")]
        public bool ValidateCheck_CK_RAAnagrafe_Cd_Provincia_Res(List<string> messages)
        {
            // Same test applied to the residence province code.
            bool isTrue =
                ((sf.NIsUpper(Cd_Provincia_Res) != false));
            if (!isTrue)
            {
                messages.Add("CK_RAAnagrafe_Cd_Provincia_Res");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Attributo di verifica/validazione dell'entity
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_RAAnagrafe_Perc_Imponibile", SourceTS="{0}.Perc_Imponibile >= 0 && {0}.Perc_Imponibile <= 100", 
            Message="", 
            Columns="Perc_Imponibile")]
        public bool ValidateCheck_CK_RAAnagrafe_Perc_Imponibile(List<string> messages)
        {
            // Inclusive range 0..100: 0 and 100.00 pass, while -0.01 and 100.01 fail. This matches
            // the CheckExpr of the database constraint.
            bool isTrue =
                (((Perc_Imponibile >= ((decimal)(0))) 
                            && (Perc_Imponibile <= ((decimal)(100)))));
            if (!isTrue)
            {
                messages.Add("CK_RAAnagrafe_Perc_Imponibile");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Attributo di verifica/validazione dell'entity
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_RAAnagrafe_Perc_Previdenza", SourceTS="{0}.Perc_Previdenza >= 0 && {0}.Perc_Previdenza <= 100", 
            Message="", 
            Columns="Perc_Previdenza")]
        public bool ValidateCheck_CK_RAAnagrafe_Perc_Previdenza(List<string> messages)
        {
            // Same inclusive 0..100 range. The constructor default of 0 passes.
            bool isTrue =
                (((Perc_Previdenza >= ((decimal)(0))) 
                            && (Perc_Previdenza <= ((decimal)(100)))));
            if (!isTrue)
            {
                messages.Add("CK_RAAnagrafe_Perc_Previdenza");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Attributo di verifica/validazione dell'entity
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_RAAnagrafe_Perc_Ritenuta", SourceTS="{0}.Perc_Ritenuta >= 0 && {0}.Perc_Ritenuta <= 100", 
            Message="", 
            Columns="Perc_Ritenuta")]
        public bool ValidateCheck_CK_RAAnagrafe_Perc_Ritenuta(List<string> messages)
        {
            // Same inclusive 0..100 range, tested on Perc_Ritenuta.
            bool isTrue =
                (((Perc_Ritenuta >= ((decimal)(0))) 
                            && (Perc_Ritenuta <= ((decimal)(100)))));
            if (!isTrue)
            {
                // Adds the check name as the message, like every other check.
                messages.Add("CK_RAAnagrafe_Perc_Ritenuta");
                return false;
            }
            return true;
        }
        #endregion ---------------------------------------------------------

    }
}
