namespace Tornenix.Sme.QDM.ADB
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq;
    using Tornenix.Linq.Dynamic;
    using System.Linq.Expressions;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    [Serializable()]
    [Table(Name = "dbo.F24EntePrevidenziale")]
    [DebuggerDisplay("F24EntePrevidenziale [{Cd_F24EntePrevidenziale}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [TableEx(PrimaryKeys = "Cd_F24EntePrevidenziale", Description = "dbo.F24EntePrevidenziale", IsView = false)]
    public class F24EntePrevidenziale : IEntity<F24EntePrevidenziale>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24EntePrevidenziale>
    {
        private DC context;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_F24EntePrevidenziale;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Boolean _AbilitaSede;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;

        private EntitySet<F24ContributoEnte> _Set_F24ContributoEnte;

        private EntitySet<F24DelegaEnte> _Set_F24DelegaEnte;

        /// <summary>
        /// The change state travels inside the JSON under "$ChangeTracker". A round trip therefore
        /// keeps whether the entity is new, modified or deleted.
        /// </summary>
        [JsonProperty(PropertyName = "$ChangeTracker")]

        public ChangeTracker<F24EntePrevidenziale> _ChangeTracker { get; set; }

        public DC Context
        {
            get
            {
                // The context is resolved on first access and cached in the field. Later calls
                // return the same instance.
                return this.context ?? (this.context = this.GetDataContext<F24EntePrevidenziale, DC>());
            }
        }

        #region Implementazione « INotifyPropertyChanging, INotifyPropertyChanged » generata da DgCore.
        public event PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Every changing notification reuses the one shared args instance, whose property
                // name is empty. Listeners cannot tell from it which property is about to change.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Costruttore generato da DgCore.

        public F24EntePrevidenziale()
        {
            // The change tracker is created first. A fresh entity therefore always has one,
            // including clones and JSON-deserialized instances built through this constructor.
            this._ChangeTracker = new ChangeTracker<F24EntePrevidenziale>();

            // Strings start empty rather than null, matching the non-null columns and the getters'
            // own fallback.
            this._Cd_F24EntePrevidenziale = string.Empty;
            this._AbilitaSede = default(Boolean);
            this._Descrizione = string.Empty;
            this._Ts = new byte[8];
            // The attach and detach callbacks keep each child's back-reference pointing at this
            // entity. They fire as children are added to or removed from the set.
            this._Set_F24ContributoEnte = new EntitySet<F24ContributoEnte>(new Action<F24ContributoEnte>(this.attach_F24ContributoEnte), new Action<F24ContributoEnte>(this.detach_F24ContributoEnte));
            this._Set_F24DelegaEnte = new EntitySet<F24DelegaEnte>(new Action<F24DelegaEnte>(this.attach_F24DelegaEnte), new Action<F24DelegaEnte>(this.detach_F24DelegaEnte));
        }

        #endregion

        #region Gestione serializzazione in JSON.
        #region OnJsonSerializing

        [System.Runtime.Serialization.OnSerializing()]
        public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
        {
            // Trailing blanks are removed before writing. The fallback keeps the written field
            // non-null even if the trim yields null.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
        }
        #endregion

        #region OnJsonSerialized

        [System.Runtime.Serialization.OnSerialized()]
        public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
        {
        }
        #endregion

        #region OnJsonDeserializing

        [System.Runtime.Serialization.OnDeserializing()]
        public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
        {
        }
        #endregion

        #region OnJsonDeserialized

        [System.Runtime.Serialization.OnDeserialized()]
        public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {
            // Unlike the serializing step, there is no empty-string fallback here. The field may
            // hold whatever the trim returns, and the getter still maps null to empty.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
        }
        #endregion
        #endregion

        #region Property e metodi relativi alla chiave primaria, generati da DgCore.

        /// <summary>
        /// Restituisce la collezione dei nomi delle colonne che compongono la chiave primaria di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale'.
        /// </summary>
        public static List<string> PKList1
        {
            get
            {
                return PK.Columns;
            }
        }

        /// <summary>
        /// Restituisce la collezione dei nomi delle colonne che compongono la chiave primaria di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale'.
        /// </summary>
        public List<string> PKList2
        {
            get
            {
                return PK.Columns;
            }
        }

        /// <summary>
        /// Restituisce la chiave primaria di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale'.
        /// </summary>
        public object PK0
        {
            get
            {
                // A new key object is built on each read, so two reads return different instances.
                return new PK(this.Cd_F24EntePrevidenziale);
            }
        }

        /// <summary>
        /// Restituisce la chiave primaria di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale'.
        /// </summary>
        public PK PK1
        {
            get
            {
                return new PK(this.Cd_F24EntePrevidenziale);
            }
        }

        /// <summary>
        /// Restituisce la chiave primaria di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale', in forma di vettore di object.
        /// </summary>
        public object[] PK2
        {
            get
            {
                return new object[]
                {
                    this.Cd_F24EntePrevidenziale, 
                };
            }
        }

        /// <summary>
        /// The query stays deferred, so callers can still add a projection or filter before it
        /// runs.
        /// </summary>
        private static IQueryable<F24EntePrevidenziale> findByPK(DC dc, string Cd_F24EntePrevidenziale)
        {
            return
                from e in dc.F24EntePrevidenziale
                where
                    e.Cd_F24EntePrevidenziale == Cd_F24EntePrevidenziale
                select
                    e;
        }

        /// <summary>
        /// Restituisce una istanza di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale' avente la chiave primaria specificata.
        /// </summary>
        public static F24EntePrevidenziale FindByPK(DC dc, string Cd_F24EntePrevidenziale, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_F24EntePrevidenziale);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Restituisce una istanza di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale' avente la chiave primaria specificata.
        /// </summary>
        public static F24EntePrevidenziale FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // The key's single column is taken from the PK instance, so pk must not be null.
            return FindByPK(dc, pk.Cd_F24EntePrevidenziale, extraWhere);
        }

        /// <summary>
        /// Restituisce una istanza di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale' avente la chiave primaria specificata.
        /// </summary>
        public static F24EntePrevidenziale FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Restituisce una proiezione di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale' per l'entità avente la chiave primaria specificata.
        /// </summary>
        /// <param name="projection">Selezione delle colonne / funzioni.</param>
        /// <param name="extraWhere">Condizione ulteriore espressa in linguaggio dinamico (DLinq).</param>
        public static object FindByPK(DC dc, string projection, string Cd_F24EntePrevidenziale, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_F24EntePrevidenziale);
            if ((extraWhere != null))
            {
                // The filter is applied before the projection, so when a projection is given,
                // extraWhere still uses the entity's column names, projected or not.
                q = q.Where(extraWhere);
            }
            if ((projection != null))
            {
                // The projection is a comma-separated member list wrapped into a dynamic
                // "new(...)". For example, "Descrizione, AbilitaSede" gives an object with just
                // those two members.
                q = q.Select("new(" + projection + ")");
            }
            // The key is unique, so at most one row comes back. The result is null when nothing
            // matches the key or the extra filter.
            List<object> r = ((IEnumerable<object>)q).ToList();
            return r.Count == 0 ? null : r[0];
        }

        /// <summary>
        /// Restituisce una proiezione di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale' per l'entità avente la chiave primaria specificata.
        /// </summary>
        /// <param name="dc">DataContext eventualmente da utilizzare per l'operazione.</param>
        /// <param name="projection">Selezione delle colonne / funzioni.</param>
        /// <param name="extraWhere">Condizione ulteriore espressa in linguaggio dinamico (DLinq).</param>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_F24EntePrevidenziale, extraWhere);
        }

        /// <summary>
        /// Restituisce una proiezione di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale' per l'entità avente la chiave primaria specificata.
        /// </summary>
        /// <param name="projection">Selezione delle colonne / funzioni.</param>
        /// <param name="extraWhere">Condizione ulteriore espressa in linguaggio dinamico (DLinq).</param>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }


        /// <summary>
        /// Restituisce una proiezione di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale' per l'entità avente la chiave primaria specificata.
        /// </summary>
        /// <param name="projection">Selezione delle colonne / funzioni.</param>
        /// <param name="extraWhere">Condizione ulteriore espressa in linguaggio dinamico (DLinq).</param>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_F24EntePrevidenziale, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_F24EntePrevidenziale);
            if ((extraWhere != null))
            {
                q = q.Where(extraWhere);
            }
            if ((projection != null))
            {
                q = q.Select("new(" + projection + ")");
            }
            // The reader runs on the command built from dc. The caller owns it and must close it.
            return dc.GetCommand(q).ExecuteReader();
        }

        /// <summary>
        /// Restituisce una proiezione di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale' per l'entità avente la chiave primaria specificata.
        /// </summary>
        /// <param name="dc">DataContext eventualmente da utilizzare per l'operazione.</param>
        /// <param name="projection">Selezione delle colonne / funzioni.</param>
        /// <param name="extraWhere">Condizione ulteriore espressa in linguaggio dinamico (DLinq).</param>
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_F24EntePrevidenziale, extraWhere);
        }

        /// <summary>
        /// Restituisce una proiezione di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale' per l'entità avente la chiave primaria specificata.
        /// </summary>
        /// <param name="projection">Selezione delle colonne / funzioni.</param>
        /// <param name="extraWhere">Condizione ulteriore espressa in linguaggio dinamico (DLinq).</param>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion

        public void AttachToContext(global::Tornenix.Sme.QDM.ADB.DC dc)
        {
            // LINQ to SQL loads the Set_ collections on first access when deferred loading is on.
            // That would replace the children built in memory with rows read from the database. So
            // attaching is refused unless the context has deferred loading turned off.
            if (((dc as System.Data.Linq.DataContext).DeferredLoadingEnabled))
            {
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            dc.AttachEntity(this);
            // Children are attached only when this entity is a new insert. For any other change
            // action the collections are not walked, and each child must be attached on its own.
            if ((this._ChangeTracker.ChangeAction == ChangeAction.Insert))
            {
                this.Set_F24ContributoEnte.ForEach(e => e.AttachToContext(dc));
                this.Set_F24DelegaEnte.ForEach(e => e.AttachToContext(dc));
            }
        }

        /// <summary>
        /// Only the column fields are copied. The clone gets its own change tracker and empty child
        /// sets, and no context is carried over.
        /// </summary>
        public F24EntePrevidenziale Clone()
        {
            return new F24EntePrevidenziale()
            {
                _Cd_F24EntePrevidenziale = this._Cd_F24EntePrevidenziale,
                _AbilitaSede = this._AbilitaSede,
                _Descrizione = this._Descrizione,
                _Ts = this._Ts
            };
        }

        public override string ToString()
        {
            return string.Format("F24EntePrevidenziale(Cd_F24EntePrevidenziale: {0})", this._Cd_F24EntePrevidenziale);
        }

        #region Gestione proprietà e colonne.

        #region Proprietà 'Cd_F24EntePrevidenziale' generata da DgCore.
        /// <param name="value">Valore a cui inizializzare il backing field.</param>
        /// <remarks>
        /// Parametri per il campo 'char(4)':
        /// - Lunghezza massima = 4.
        /// - Precisione = 0.
        /// - Scala = 0.
        /// .
        /// </remarks>
        [Column(Storage = "_Cd_F24EntePrevidenziale", CanBeNull = false, DbType = "char(4) Not Null", UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = true)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "F24")]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length = 4, CheckName = "CK_F24EntePrevidenziale_Cd_F24EntePrevidenziale", CheckExpr = "([Cd_F24EntePrevidenziale]<>'')")]
        public string Cd_F24EntePrevidenziale
        {
            get
            {
                return this._Cd_F24EntePrevidenziale ?? string.Empty;
            }
            set
            {
                // Null is stored as empty. Assigning null to an empty code raises no change
                // events.
                value = value ?? string.Empty;
                // The code is not trimmed, unlike Descrizione. So "AB" and "AB  " count as
                // different values here, even though the char(4) column pads both to the same
                // stored value.
                if ((this._Cd_F24EntePrevidenziale != value))
                {
                    this.SendPropertyChanging();
                    this._Cd_F24EntePrevidenziale = value;
                    this.SendPropertyChanged("Cd_F24EntePrevidenziale");
                }
            }
        }
        #endregion

        #region Proprietà 'AbilitaSede' generata da DgCore.
        /// <param name="value">Valore a cui inizializzare il backing field.</param>
        /// <remarks>
        /// Parametri per il campo 'bit':
        /// - Lunghezza massima = 1.
        /// - Precisione = 1.
        /// - Scala = 0.
        /// .
        /// </remarks>
        [Column(Storage = "_AbilitaSede", CanBeNull = false, DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
        public Boolean AbilitaSede
        {
            get
            {
                return this._AbilitaSede;
            }
            set
            {
                if ((this._AbilitaSede != value))
                {
                    this.SendPropertyChanging();
                    this._AbilitaSede = value;
                    this.SendPropertyChanged("AbilitaSede");
                }
            }
        }
        #endregion

        #region Proprietà 'Descrizione' generata da DgCore.
        /// <param name="value">Valore a cui inizializzare il backing field.</param>
        /// <remarks>
        /// Parametri per il campo 'varchar(50)':
        /// - Lunghezza massima = 50.
        /// - Precisione = 0.
        /// - Scala = 0.
        /// .
        /// </remarks>
        [Column(Storage = "_Descrizione", CanBeNull = false, DbType = "varchar(50) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length = 50, CheckName = "CK_F24EntePrevidenziale_Descrizione", CheckExpr = "([Descrizione]<>'')")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                // Trailing blanks are dropped before comparing. Setting "Cassa  " over "Cassa"
                // therefore raises no change events. The 50-character column length is not
                // enforced here.
                value = value.TrimEnd();
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        #endregion

        #region Proprietà 'Ts' generata da DgCore.
        /// <param name="value">Valore a cui inizializzare il backing field.</param>
        /// <remarks>
        /// Parametri per il campo 'timestamp':
        /// - Lunghezza massima = 8.
        /// - Precisione = 0.
        /// - Scala = 0.
        /// .
        /// </remarks>
        [Column(Storage = "_Ts", CanBeNull = false, DbType = "timestamp Not Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, IsVersion = true, AutoSync = AutoSync.Always)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length = 8)]
        public Binary Ts
        {
            get
            {
                // The column is the row version: the database generates it, and AutoSync writes
                // the new value back after each insert or update. LINQ to SQL sends it in updates
                // and deletes for an optimistic concurrency check. If the row was changed
                // elsewhere, the submit fails with a change conflict.
                return this._Ts ?? new byte[8];
            }
            set
            {
                // Null is replaced by an 8-byte array, the length of the timestamp column.
                value = value ?? new byte[8];
                // Binary compares by content. A new instance holding the same bytes raises no
                // change events.
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion
        #endregion

        #region Associazioni 1:N generate da DgCore.

        #region Set_F24ContributoEnte : EntitySet per FK_F24ContributoEnte_F24EntePrevidenziale

        [Association(Storage = "_Set_F24ContributoEnte", ThisKey = "Cd_F24EntePrevidenziale", OtherKey = "Cd_F24EntePrevidenziale", Name = "FK_F24ContributoEnte_F24EntePrevidenziale")]
        public EntitySet<F24ContributoEnte> Set_F24ContributoEnte
        {
            get
            {
                return this._Set_F24ContributoEnte;
            }
            set
            {
                // Assign replaces the set's contents. The callbacks fire for each child, so
                // back-references follow.
                this._Set_F24ContributoEnte.Assign(value);
            }
        }

        private void attach_F24ContributoEnte(F24ContributoEnte entity)
        {
            // The parent announces a change before the child's reference moves. Change tracking
            // therefore sees this entity as touched too.
            this.SendPropertyChanging();
            entity.Ref_F24EntePrevidenziale = this;
        }

        private void detach_F24ContributoEnte(F24ContributoEnte entity)
        {
            this.SendPropertyChanging();
            // A detached child loses its parent reference. It is not deleted here.
            entity.Ref_F24EntePrevidenziale = null;
        }
        #endregion

        #region Set_F24DelegaEnte : EntitySet per FK_F24DelegaEnte_F24EntePrevidenziale

        [Association(Storage = "_Set_F24DelegaEnte", ThisKey = "Cd_F24EntePrevidenziale", OtherKey = "Cd_F24EntePrevidenziale", Name = "FK_F24DelegaEnte_F24EntePrevidenziale")]
        public EntitySet<F24DelegaEnte> Set_F24DelegaEnte
        {
            get
            {
                return this._Set_F24DelegaEnte;
            }
            set
            {
                this._Set_F24DelegaEnte.Assign(value);
            }
        }

        private void attach_F24DelegaEnte(F24DelegaEnte entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24EntePrevidenziale = this;
        }

        private void detach_F24DelegaEnte(F24DelegaEnte entity)
        {
            this.SendPropertyChanging();
            entity.Ref_F24EntePrevidenziale = null;
        }
        #endregion
        #endregion

        #region Validazione 'Check' generata da DgCore.

        /// <summary>
        /// Verifica i checks in accordo con la semantica dei db providers.
        /// </summary>
        /// <param name="messages">
        /// Il parametro deve essere null a meno di non voler chiamare altri metodi concatenandoli (semantica al momento riservata a metodi interni).
        /// </param>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            // When no list is passed, a local one is created and the messages are lost to the
            // caller. Only the returned flag tells the outcome.
            messages = messages ?? new List<string>();
            var f = true;
            // Both checks always run, even after a failure, so every failing check name ends up in
            // the list.
            if (!this.ValidateCheck_CK_F24EntePrevidenziale_Cd_F24EntePrevidenziale(messages))
            {
                f = false;
            }
            if (!this.ValidateCheck_CK_F24EntePrevidenziale_Descrizione(messages))
            {
                f = false;
            }
            return f;
        }

        /// <summary>
        /// Vincolo CHECK su dbo.F24EntePrevidenziale => [Cd_F24EntePrevidenziale]&lt;&gt;''.
        /// </summary>
        /// <param name="messages">Messaggi di validazione.</param>
        [CheckInfo(Name = "CK_F24EntePrevidenziale_Cd_F24EntePrevidenziale", SourceTS = "!!{0}.Cd_F24EntePrevidenziale.trimEnd()", Message = "", Columns = "Cd_F24EntePrevidenziale")]
        public bool ValidateCheck_CK_F24EntePrevidenziale_Cd_F24EntePrevidenziale(List<string> messages)
        {
            // The value is trimmed before comparing, so an all-blank code such as "    " fails.
            // This matches the database check, where trailing blanks are ignored when comparing
            // with ''.
            if ((this.Cd_F24EntePrevidenziale.TrimEnd() != string.Empty))
            {
                return true;
            }
            // The check name is recorded as the message, because the CheckInfo message is empty.
            messages.Add("CK_F24EntePrevidenziale_Cd_F24EntePrevidenziale");
            return false;
        }

        /// <summary>
        /// Vincolo CHECK su dbo.F24EntePrevidenziale => [Descrizione]&lt;&gt;''.
        /// </summary>
        /// <param name="messages">Messaggi di validazione.</param>
        [CheckInfo(Name = "CK_F24EntePrevidenziale_Descrizione", SourceTS = "!!{0}.Descrizione.trimEnd()", Message = "", Columns = "Descrizione")]
        public bool ValidateCheck_CK_F24EntePrevidenziale_Descrizione(List<string> messages)
        {
            if ((this.Descrizione.TrimEnd() != string.Empty))
            {
                return true;
            }
            messages.Add("CK_F24EntePrevidenziale_Descrizione");
            return false;
        }


        #endregion

        #region Chiave primaria di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale'.

        /// <summary>
        /// Classe che rappresenta la chiave primaria di 'Tornenix.Sme.QDM.ADB.F24EntePrevidenziale'.
        /// </summary>
        public class PK : IPK
        {
            /// <summary>
            /// Restituisce la collezione dei nomi delle colonne che compongono la chiave.
            /// </summary>
            public static List<string> Columns
            {
                get
                {
                    return columns;
                }
            }

            public PK(string Cd_F24EntePrevidenziale)
            {
                this.Cd_F24EntePrevidenziale = Cd_F24EntePrevidenziale;
            }

            public PK(object[] pk)
            {
                // Only the first element is read, and it must be a string. An empty array or a
                // non-string value throws, and extra elements are ignored.
                Cd_F24EntePrevidenziale = (string)pk[0];
            }

            public string Cd_F24EntePrevidenziale;

            /// <summary>
            /// Restituisce la stringa di filtro compatibile con DLinq.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // The key clause is always present. With no filter, or a blank one, it is returned
                // alone.
                var d = "Cd_F24EntePrevidenziale = " + Cd_F24EntePrevidenziale.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace())
                {
                    return d;
                }
                // Both parts are wrapped in parentheses, so an || inside the filter cannot widen
                // the key match.
                return "({0}) && ({1})".Merge(d, extraFilter);
            }

            /// <summary>
            /// Restituisce il valore della chiave in forma di stringa.
            /// </summary>
            public override string ToString()
            {
                return this.Cd_F24EntePrevidenziale.ToString();
            }

            private static List<string> columns = new List<string> { "Cd_F24EntePrevidenziale", };
        }
        #endregion

        #region Private 'empty ctx'.

        /// <summary>
        /// Created once and shared by every instance of the class.
        /// </summary>
        private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        #endregion
    }
}
