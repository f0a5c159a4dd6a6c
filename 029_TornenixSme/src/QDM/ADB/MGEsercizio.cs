using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB {
    /// <summary>
    /// Esercizio di magazzino.
    /// </summary>
    [Serializable]
    [DebuggerDisplay( "MGEsercizio [{Cd_MGEsercizio}] (ChangeAction: {_ChangeTracker.ChangeAction}) " )]
    [Table( Name = "dbo.MGEsercizio" )]
    [global::Tornenix.Sme.Core.DataModels.TableEx( Description = "dbo.MGEsercizio", IsView = false, PrimaryKeys = "Cd_MGEsercizio" )]
    public class MGEsercizio: IEntity<MGEsercizio>, INotifyPropertyChanging, INotifyPropertyChanged, global::Tornenix.Sme.IChangeTracker<MGEsercizio> {
        [JsonProperty( PropertyName = "$ChangeTracker" )]
        public ChangeTracker<MGEsercizio> _ChangeTracker { get; set; }

        /// <summary>
        /// Restituisce il DataContext dal quale è stato reperito l'oggetto corrente.
        /// </summary>
        public DC Context {
            // The context is resolved on first access and cached. If the lookup yields null, it is
            // tried again on the next access.
            get { return this.context ?? ( this.context = this.GetDataContext<MGEsercizio, DC>() ); }
        }
        private DC context;

        #region Events
        /// <summary>Evento attivato in fase di modifica di una proprietà.</summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>Invocatore dell'evento <b>PropertyChanging</b>.</summary>
        protected virtual void SendPropertyChanging() {
            if( (this.PropertyChanging != null) ) {
                // One shared args instance with an empty property name is used, so listeners learn
                // that something is changing but not which property.
                this.PropertyChanging( this, emptyChangingEventArgs );
            }
        }
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs( String.Empty );

        /// <summary>Evento attivato in caso di modifica di una proprietà.</summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>Invocatore dell'evento <b>PropertyChanged</b>.</summary>
        protected virtual void SendPropertyChanged( String propertyName ) {
            if( this.PropertyChanged != null ) {
                this.PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
            }
        }
        #endregion Events
        #region Fields

        [EditorBrowsable( EditorBrowsableState.Never )]
        private string _Cd_MGEsercizio;
        [EditorBrowsable( EditorBrowsableState.Never )]
        private string _Descrizione;
        [EditorBrowsable( EditorBrowsableState.Never )]
        private DateTime _DtFine;
        [EditorBrowsable( EditorBrowsableState.Never )]
        private DateTime _DtInizio;
        [EditorBrowsable( EditorBrowsableState.Never )]
        private Binary _Ts;
        private EntitySet<DORig> _Set_DORig;
        private EntitySet<DOTes> _Set_DOTes;
        private EntitySet<MGMov> _Set_MGMov;
        private EntitySet<MGOrdImp> _Set_MGOrdImp;

        #endregion Fields
        #region Constructors

        public MGEsercizio() {
            this._ChangeTracker = new ChangeTracker<MGEsercizio>();
            // Strings start empty, not null, in line with the NOT NULL columns.
            this._Cd_MGEsercizio = String.Empty;
            this._Descrizione = String.Empty;
            // Each set calls back on add and remove, so adding a child points its back reference
            // here and removing it clears the reference.
            this._Set_DORig = new EntitySet<DORig>( this.attach_DORig, this.detach_DORig );
            this._Set_DOTes = new EntitySet<DOTes>( this.attach_DOTes, this.detach_DOTes );
            this._Set_MGMov = new EntitySet<MGMov>( this.attach_MGMov, this.detach_MGMov );
            this._Set_MGOrdImp = new EntitySet<MGOrdImp>( this.attach_MGOrdImp, this.detach_MGOrdImp );
        }
        #endregion Constructors
                
        [OnSerializing]
        public void OnJsonSerializing( StreamingContext context ) {
            // NullSafeTrimEnd may yield null, so the fallback keeps the field non-null in line
            // with the NOT NULL column.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
            // A null version stamp is replaced by an 8-byte array, the length of the timestamp
            // column, so the serialized form always carries one.
            this._Ts = this._Ts ?? new byte[8];
        }

        [OnSerialized]
        public void OnJsonSerialized( StreamingContext context ) {
        }

        [OnDeserializing]
        public void OnJsonDeserializing( StreamingContext context ) {
        }

        [OnDeserialized]
        public void OnJsonDeserialized( StreamingContext context ) {
            // No empty-string fallback is applied here. The property getter still turns a null
            // field into an empty string.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
        }


        #region A1.1 - GetPKList
        public static List<string> PKList1 { get { return PK.Columns; } }
        public          List<string> PKList2 { get { return PK.Columns; } }
        #endregion A1.1 - GetPKList

        #region A2.1 - GetPK
        /// <summary>
        /// Each read builds a new PK boxed as object, so two reads are never the same reference.
        /// </summary>
        public object PK0 { get { return new PK( this.Cd_MGEsercizio ); } }

        public PK PK1 { get { return new PK( this.Cd_MGEsercizio ); } }

        /// <summary>
        /// Restituisce la chiave primaria (Cd_MGEsercizio).
        /// </summary>
        public object[] PK2 { get { return new object[] { this.Cd_MGEsercizio }; } }
        #endregion A2.1 - GetPK

        #region A3.2 - FindByPK
        private static IQueryable<MGEsercizio> findByPK( DC dc, string Cd_MGEsercizio ) {
            // The key column is char(4), so SQL Server pads stored codes and ignores trailing
            // blanks in "=" comparisons. A search for "AB" matches a stored "AB  ".
            return dc.MGEsercizio.Where( e => e.Cd_MGEsercizio == Cd_MGEsercizio );
        }

        /// <summary>
        /// Restituisce l'elemento MGEsercizio utilizzando la chiave primaria (Cd_MGEsercizio).
        /// </summary>
        /// <param name="dc">DataContext di tipo DC .</param>
        /// <param name="Cd_MGEsercizio">Parametro ricerca.</param>
        /// <param name="extraWhere">Espressione Linq "C#" dell'eventuale condizione aggiuntiva da utilizzare nella query.</param>
        /// <returns>Elemento MGEsercizio, se presente.</returns>
        public static MGEsercizio FindByPK( DC dc, string Cd_MGEsercizio, string extraWhere = null ) {
            // Returns null when no row has the code.
            var query = findByPK( dc, Cd_MGEsercizio );
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Restituisce l'elemento MGEsercizio utilizzando la chiave primaria (Cd_MGEsercizio).
        /// </summary>
        /// <param name="dc">DataContext di tipo DC .</param>
        /// <param name="pk">Parametri di ricerca in classe che implementa l'interfaccia IPK .</param>
        /// <param name="extraWhere">Espressione Linq "C#" dell'eventuale condizione aggiuntiva da utilizzare nella query.</param>
        /// <returns>Elemento MGEsercizio, se presente.</returns>
        public static MGEsercizio FindByPK( DC dc, PK pk, string extraWhere = null ) {
            return FindByPK( dc, pk.Cd_MGEsercizio, extraWhere );
        }

        /// <summary>
        /// Restituisce l'elemento MGEsercizio utilizzando la chiave primaria (Cd_MGEsercizio).
        /// </summary>
        /// <param name="dc">DataContext di tipo DC .</param>
        /// <param name="pk">Parametri di ricerca in un array di valori nell'ordine di definizione della chiave primaria.</param>
        /// <param name="extraWhere">Espressione Linq "C#" dell'eventuale condizione aggiuntiva da utilizzare nella query.</param>
        /// <returns>Elemento MGEsercizio, se presente.</returns>
        public static MGEsercizio FindByPK( DC dc, object[] pk, string extraWhere = null ) {
            return FindByPK( dc, new PK( pk ), extraWhere );
        }

        /// <summary>
        /// Restituisce l'elemento MGEsercizio utilizzando la chiave primaria (Cd_MGEsercizio).
        /// </summary>
        /// <param name="dc">DataContext di tipo DC .</param>
        /// <param name="projection">Campi da proiettare tramite in Linq.Dynamic new() sintax, nel caso di valore null viene restituito l'oggetto corrente.</param>
        /// <param name="Cd_MGEsercizio">Parametro ricerca.</param>
        /// <param name="extraWhere">Espressione Linq "C#" dell'eventuale condizione aggiuntiva da utilizzare nella query.</param>
        /// <returns>Elemento MGEsercizio, se presente.</returns>
        public static Object FindByPK( DC dc, string projection, string Cd_MGEsercizio, string extraWhere = null ) {
            IQueryable query = MGEsercizio.findByPK( dc, Cd_MGEsercizio );
            if( extraWhere != null ) {
                // Applied before the projection, so with a projection set the filter can still
                // name every column, projected or not.
                query = query.Where( extraWhere );
            }
            if( projection != null ) {
                // Dynamic LINQ needs the field list wrapped in new(). For example "Cd_MGEsercizio,
                // Descrizione" becomes "new(Cd_MGEsercizio, Descrizione)". A null projection
                // returns whole MGEsercizio rows.
                query = query.Select( "new(" + projection + ")" );
            }

            // The cast runs the query. At most one row can match the key, so the list holds zero
            // or one item.
            List<object> processed = ( (IEnumerable<object>)query ).ToList();
            if( processed.Count > 0 ) {
                return processed[0];
            }
            else {
                // No matching row gives null, not an exception.
                return null;
            }
        }

        /// <summary>
        /// Restituisce l'elemento MGEsercizio utilizzando la chiave primaria (Cd_MGEsercizio).
        /// </summary>
        /// <param name="dc">DataContext di tipo DC .</param>
        /// <param name="projection">Campi da proiettare tramite in Linq.Dynamic new() sintax, nel caso di valore null viene restituito l'oggetto corrente.</param>
        /// <param name="pk">Parametri di ricerca in classe che implementa l'interfaccia IPK .</param>
        /// <param name="extraWhere">Espressione Linq "C#" dell'eventuale condizione aggiuntiva da utilizzare nella query.</param>
        /// <returns>Elemento MGEsercizio, se presente.</returns>
        public static Object FindByPK( DC dc, string projection, MGEsercizio.PK pk, string extraWhere = null ) {
            return FindByPK( dc, projection, pk.Cd_MGEsercizio, extraWhere );
        }

        /// <summary>
        /// Restituisce l'elemento MGEsercizio utilizzando la chiave primaria (Cd_MGEsercizio).
        /// </summary>
        /// <param name="dc">DataContext di tipo DC .</param>
        /// <param name="projection">Campi da proiettare tramite in Linq.Dynamic new() sintax, nel caso di valore null viene restituito l'oggetto corrente.</param>
        /// <param name="pks">Parametri di ricerca in un array di valori nell'ordine di definizione della chiave primaria.</param>
        /// <param name="extraWhere">Espressione Linq "C#" dell'eventuale condizione aggiuntiva da utilizzare nella query.</param>
        /// <returns>Elemento MGEsercizio, se presente.</returns>
        public static Object FindByPK( DC dc, string projection, object[] pks, string extraWhere = null ) {
            return FindByPK( dc, projection, new PK( pks ), extraWhere );
        }

        /// <summary>
        /// Restituisce l'elemento MGEsercizio utilizzando la chiave primaria (Cd_MGEsercizio).
        /// </summary>
        /// <param name="dc">DataContext di tipo DC .</param>
        /// <param name="projection">Campi da proiettare in lista separata da virgola, nel caso di valore null viene restituito l'oggetto corrente.</param>
        /// <param name="Cd_MGEsercizio">Parametro ricerca.</param>
        /// <param name="extraWhere">Espressione Linq "C#" dell'eventuale condizione aggiuntiva da utilizzare nella query.</param>
        /// <returns>Elemento MGEsercizio, se presente.</returns>
        public static DbDataReader FindByPK1( DC dc, string projection, string Cd_MGEsercizio, string extraWhere = null ) {
            IQueryable query = MGEsercizio.findByPK( dc, Cd_MGEsercizio );
            if( extraWhere != null ) {
                query = query.Where( extraWhere );
            }
            if( projection != null ) {
                query = query.Select( "new(" + projection + ")" );
            }

            // The command runs on the context's connection, which must be open when ExecuteReader
            // is called. The caller owns the returned reader and must dispose it.
            return dc.GetCommand( query ).ExecuteReader();
        }

        /// <summary>
        /// Restituisce l'elemento MGEsercizio utilizzando la chiave primaria (Cd_MGEsercizio).
        /// </summary>
        /// <param name="dc">DataContext di tipo DC .</param>
        /// <param name="projection">Campi da proiettare in lista separata da virgola, nel caso di valore null viene restituito l'oggetto corrente.</param>
        /// <param name="pk">Parametri di ricerca in classe che implementa l'interfaccia IPK .</param>
        /// <param name="extraWhere">Espressione Linq "C#" dell'eventuale condizione aggiuntiva da utilizzare nella query.</param>
        /// <returns>Elemento MGEsercizio, se presente.</returns>
        public static DbDataReader FindByPK1( DC dc, string projection, MGEsercizio.PK pk, string extraWhere = null ) {
            return FindByPK1( dc, projection, pk.Cd_MGEsercizio, extraWhere );
        }

        /// <summary>
        /// Restituisce l'elemento MGEsercizio utilizzando la chiave primaria (Cd_MGEsercizio).
        /// </summary>
        /// <param name="dc">DataContext di tipo DC .</param>
        /// <param name="projection">Campi da proiettare in lista separata da virgola, nel caso di valore null viene restituito l'oggetto corrente.</param>
        /// <param name="pks">Parametri di ricerca in un array di valori nell'ordine di definizione della chiave primaria.</param>
        /// <param name="extraWhere">Espressione Linq "C#" dell'eventuale condizione aggiuntiva da utilizzare nella query.</param>
        /// <returns>Elemento MGEsercizio, se presente.</returns>
        public static DbDataReader FindByPK1a( DC dc, string projection, object[] pks, string extraWhere = null ) {
            // The array is read through PK, so only its first value is used.
            return FindByPK1( dc, projection, new PK( pks ), extraWhere );
        }
        #endregion A3.2 - FindByPK

        public class PK: IPK {

            public PK( string Cd_MGEsercizio ) {
                this.Cd_MGEsercizio = Cd_MGEsercizio;
            }

            public PK( object[] pk ) {
                // The array needs at least one element, and the first must be a string or null.
                // Any further elements are ignored.
                this.Cd_MGEsercizio = (string)pk[0];
            }

            public string Cd_MGEsercizio;

            public static List<string> Columns { get { return columns; } }
            /// <summary>
            /// One list is shared by PK.Columns, PKList1 and PKList2. Changing it changes the key
            /// columns reported everywhere.
            /// </summary>
            private static List<string> columns = new List<string>() { "Cd_MGEsercizio" };

            /// <summary>
            /// Converte la chiave primaria nella condizione "WHERE" utilizzata nel linguaggio Linq.Dynamic.
            /// </summary>
            /// <param name="extraFilter">Condizione aggiuntiva opzionale.</param>
            /// <returns>Espressione leggibile del valore della chiave primaria.</returns>
            public string ToDLinqWhere( string extraFilter = null ) {
                string pk = "Cd_MGEsercizio = " + Cd_MGEsercizio.ToDLinq();
                if( extraFilter.IsNullOrWhiteSpace() ) {
                    return pk;
                }
                else {
                    // Both sides are wrapped in parentheses so that an extra filter containing ||
                    // cannot bind across the key test. The result reads like "(Cd_MGEsercizio =
                    // ...) && (A || B)".
                    return "({0}) && ({1})".Merge( pk, extraFilter );
                }
            }

            /// <summary>
            /// Restituisce la stringa rappresentativa della chiave.
            /// </summary>
            /// <returns>Stringa rappresentativa della chiave primaria.</returns>
            public override String ToString() {
                return this.Cd_MGEsercizio.ToString();
            }
        }

        #region AttachToContext
        public void AttachToContext( DC dc ) {
            // Enumerating the child sets below must not start lazy loads from the database. That
            // is why only a context with deferred loading turned off is accepted.
            if( dc.DeferredLoadingEnabled ) {
                throw new Exception( "Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false." );
            }

            dc.AttachEntity( this );
            // Children are walked only when this entity is being inserted. For updates or deletes,
            // each child must be attached by its own caller.
            if( this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert ) {
                this.Set_DORig.ForEach( e => e.AttachToContext( dc ) );
                this.Set_DOTes.ForEach( e => e.AttachToContext( dc ) );
                this.Set_MGMov.ForEach( e => e.AttachToContext( dc ) );
                this.Set_MGOrdImp.ForEach( e => e.AttachToContext( dc ) );
            }
        }
        #endregion AttachToContext

        #region IChangeTracker (Clone, ToString)
        public MGEsercizio Clone() {
            // Only column values are copied. The clone gets a fresh change tracker and empty child
            // sets from the constructor, and no cached context.
            return new MGEsercizio() {
                _Cd_MGEsercizio = this._Cd_MGEsercizio,
                _Descrizione = this._Descrizione,
                _DtFine = this._DtFine,
                _DtInizio = this._DtInizio,
                _Ts = this._Ts,
            };
        }

        public override String ToString() {
            return String.Format( "MGEsercizio(Cd_MGEsercizio: {0})", this._Cd_MGEsercizio );
        }
        #endregion IChangeTracker (Clone, ToString)

        #region Colonne della tabella dbo.MGEsercizio
        /// <summary>
        /// Codice dell'esercizio di magazzino.
        /// </summary>
        [Column( Storage = "_Cd_MGEsercizio", DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged )]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx( Length = 4, Description = @"Codice dell'esercizio di magazzino.", CheckName = "CK_MGEsercizio_Cd_MGEsercizio", CheckExpr = @"([Cd_MGEsercizio] <> '')" )]
        public string Cd_MGEsercizio {
            get { return this._Cd_MGEsercizio ?? string.Empty; }
            set {
                // A null code is stored as empty. An empty code then fails the check
                // CK_MGEsercizio_Cd_MGEsercizio.
                value = value ?? string.Empty;
                // Events fire only on a real change, compared as ordinal strings.
                if( this._Cd_MGEsercizio != value ) {
                    this.SendPropertyChanging();
                    this._Cd_MGEsercizio = value;
                    this.SendPropertyChanged( "Cd_MGEsercizio" );
                }
            }
        }


        /// <summary>
        /// Descrizione dell'esercizio di magazzino.
        /// </summary>
        [Column( Storage = "_Descrizione", DbType = "varchar(30) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged )]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx( Length = 30, DefaultTS = @"""""", Description = @"Descrizione dell'esercizio di magazzino." )]
        public string Descrizione {
            get { return this._Descrizione ?? string.Empty; }
            set {
                value = value ?? string.Empty;
                // Trailing blanks are dropped, so "ABC " and "ABC" count as the same value and do
                // not raise change events. The 30-character column limit is not applied here.
                value = value.TrimEnd();
                if( this._Descrizione != value ) {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged( "Descrizione" );
                }
            }
        }


        /// <summary>
        /// Data fine dell'esercizio di magazzino.
        /// </summary>
        [Column( Storage = "_DtFine", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged )]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx( Length = 4, Precision = 16, Description = @"Data fine dell'esercizio di magazzino." )]
        public DateTime DtFine {
            get { return this._DtFine; }
            set {
                // The column is smalldatetime, which keeps minutes only and covers a far narrower
                // range than DateTime. An unset DateTime (year 1) cannot be stored, so both dates
                // must be set before saving.
                if( this._DtFine != value ) {
                    this.SendPropertyChanging();
                    this._DtFine = value;
                    this.SendPropertyChanged( "DtFine" );
                }
            }
        }


        /// <summary>
        /// Data Inizio esercizio di magazzino.
        /// </summary>
        [Column( Storage = "_DtInizio", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged )]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx( Length = 4, Precision = 16, Description = @"Data Inizio esercizio di magazzino." )]
        public DateTime DtInizio {
            get { return this._DtInizio; }
            set {
                if( this._DtInizio != value ) {
                    this.SendPropertyChanging();
                    this._DtInizio = value;
                    this.SendPropertyChanged( "DtInizio" );
                }
            }
        }


        /// <summary>
        /// This is the row version that LINQ to SQL compares on update and delete for optimistic
        /// concurrency. AutoSync.Always reloads it after every insert and update.
        /// </summary>
        [Column( Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always )]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx( Length = 8 )]
        public Binary Ts {
            get { return this._Ts; }
            set {
                if( this._Ts != value ) {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged( "Ts" );
                }
            }
        }
        #endregion Colonne della tabella dbo.MGEsercizio

        #region Collegamenti figli

        [Association( Name = "FK_DORig_MGEsercizio", Storage = "_Set_DORig", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio" )]
        public EntitySet<DORig> Set_DORig {
            get { return this._Set_DORig; }
            // Assign replaces the contents but keeps the same EntitySet instance, so the attach
            // and detach handlers wired in the constructor stay in force.
            set { this._Set_DORig.Assign( value ); }
        }

        private void attach_DORig( DORig entity ) {
            // The changing notice is raised before the child's back reference moves, so change
            // tracking records this entity before the link changes.
            this.SendPropertyChanging();
            entity.Ref_MGEsercizio = this;
        }

        private void detach_DORig( DORig entity ) {
            this.SendPropertyChanging();
            entity.Ref_MGEsercizio = null;
        }

        [Association( Name = "FK_DOTes_MGEsercizio", Storage = "_Set_DOTes", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio" )]
        public EntitySet<DOTes> Set_DOTes {
            get { return this._Set_DOTes; }
            set { this._Set_DOTes.Assign( value ); }
        }

        private void attach_DOTes( DOTes entity ) {
            this.SendPropertyChanging();
            entity.Ref_MGEsercizio = this;
        }

        private void detach_DOTes( DOTes entity ) {
            this.SendPropertyChanging();
            entity.Ref_MGEsercizio = null;
        }

        [Association( Name = "FK_MGMov_MGEsercizio", Storage = "_Set_MGMov", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio" )]
        public EntitySet<MGMov> Set_MGMov {
            get { return this._Set_MGMov; }
            set { this._Set_MGMov.Assign( value ); }
        }

        private void attach_MGMov( MGMov entity ) {
            this.SendPropertyChanging();
            entity.Ref_MGEsercizio = this;
        }

        private void detach_MGMov( MGMov entity ) {
            this.SendPropertyChanging();
            entity.Ref_MGEsercizio = null;
        }

        [Association( Name = "FK_MGOrdImp_MGEsercizio", Storage = "_Set_MGOrdImp", ThisKey = "Cd_MGEsercizio", OtherKey = "Cd_MGEsercizio" )]
        public EntitySet<MGOrdImp> Set_MGOrdImp {
            get { return this._Set_MGOrdImp; }
            set { this._Set_MGOrdImp.Assign( value ); }
        }

        private void attach_MGOrdImp( MGOrdImp entity ) {
            this.SendPropertyChanging();
            entity.Ref_MGEsercizio = this;
        }

        private void detach_MGOrdImp( MGOrdImp entity ) {
            this.SendPropertyChanging();
            entity.Ref_MGEsercizio = null;
        }
        #endregion Collegamenti figli

        /// <summary>
        /// Every check runs, with no early exit, so messages collects the name of each failing
        /// check, not only the first. A null list is replaced locally, and then only the boolean
        /// reaches the caller.
        /// </summary>
        public bool ValidateChecks_All( List<string> messages = null ) {
            messages = messages ?? new List<string>();
            bool validation = true;
            
            if( !ValidateCheck_CK_MGEsercizio_Cd_MGEsercizio( messages ) ) { validation = false; }
            
            if( !ValidateCheck_CK_MGEsercizio_DtFine( messages ) ) { validation = false; }
            return validation;
        }

        #region Expr `([Cd_MGEsercizio] <> '')` CK_MGEsercizio_Cd_MGEsercizio

        [global::Tornenix.Sme.Core.DataModels.CheckInfo( Name = "CK_MGEsercizio_Cd_MGEsercizio", Message = "", SourceTS = "!!{0}.Cd_MGEsercizio.trimEnd()", Columns = "Cd_MGEsercizio" )]
        public bool ValidateCheck_CK_MGEsercizio_Cd_MGEsercizio( List<string> messages ) {
            // TrimEnd makes a code of only blanks fail, in line with the database check, where a
            // char(4) value of four spaces compares equal to ''. So "    " is rejected here just
            // like "".
            if( this.Cd_MGEsercizio.TrimEnd() == string.Empty ) {
                messages.Add( "CK_MGEsercizio_Cd_MGEsercizio" );
                return false;
            }
            return true;
        }
        #endregion Expr `([Cd_MGEsercizio] <> '')` CK_MGEsercizio_Cd_MGEsercizio

        #region Expr `([DtFine] > [DtInizio])` CK_MGEsercizio_DtFine

        [global::Tornenix.Sme.Core.DataModels.CheckInfo( Name = "CK_MGEsercizio_DtFine", Message = "", SourceTS = "{0}.DtFine > {0}.DtInizio", Columns = "DtFine,DtInizio" )]
        public bool ValidateCheck_CK_MGEsercizio_DtFine( List<string> messages ) {
            // The test is strict, so a year whose start and end dates are equal fails. Dates are
            // not compared in the setters, only here.
            if( !( this.DtFine > this.DtInizio ) ) {
                messages.Add( "CK_MGEsercizio_DtFine" );
                return false;
            }
            return true;
        }
        #endregion Expr `([DtFine] > [DtInizio])` CK_MGEsercizio_DtFine
    }
}
