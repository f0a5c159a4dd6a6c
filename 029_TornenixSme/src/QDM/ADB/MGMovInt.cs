/*
 * Maps one row of table dbo.MGMovInt to an entity object through LINQ to SQL attributes. The same
 * class handles JSON round trips, primary-key lookups, keeping parent and child links consistent,
 * and checking two constraints. Property setters trim some strings and raise PropertyChanging and
 * PropertyChanged only when a value really changes. Before JSON is written, the serialization
 * hooks replace nulls with empty strings, zeros or a default date, and after JSON is read they
 * turn those placeholders back into nulls. The reference setters keep each code column and the
 * parent's Set_MGMovInt in step with the assigned parent object. AttachToContext must be given a
 * DataContext with deferred loading turned off, and it attaches the child sets as well only when
 * this entity is a new insert.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using System.Diagnostics;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
    #region Partial tabelle
    /// <summary>
    /// The PrimaryKeys value in TableExAttribute names the same single column listed by PK.Columns.
    /// DebuggerDisplay reads _ChangeTracker.ChangeAction, so it depends on the tracker that the
    /// constructor creates.
    /// </summary>
    [Serializable]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MGMovInt")]
    [TableExAttribute(Description = "dbo.MGMovInt", IsView = false, PrimaryKeys = "Id_MGMovInt")]
    [DebuggerDisplay("MGMovInt [{Id_MGMovInt}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class MGMovInt : IEntity<MGMovInt>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGMovInt>{
        #region Proprietà della Classe
        /// <summary>
        /// This is written to and read from JSON under the name "$ChangeTracker". AttachToContext
        /// reads its ChangeAction to decide whether child entities are attached too.
        /// </summary>
        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<MGMovInt> _ChangeTracker { get; set; }
        /// <summary>
        /// Starts empty. It is filled and cached by the Context getter on first read, and nothing
        /// in this class clears it afterwards.
        /// </summary>
        private DC context; 
        public DC Context {
            // The first read calls the GetDataContext extension; every later read returns the same
            // cached instance.
            get { return context ?? (context = this.GetDataContext<MGMovInt, DC>()); }
        }
        #endregion
        /// <summary>
        /// These backing fields are hidden from IntelliSense. Clone, the serialization hooks and
        /// the reference setters write them directly, which skips the change events and the checks
        /// in the setters.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32 _Id_MGMovInt;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_AR;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_ARMisura;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_DOSottoCommessa;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_MGCausale;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<DateTime> _DataMov;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<Decimal> _FattoreToUM1;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<Decimal> _Quantita;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<Decimal> _QuantitaUM1;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _Tipo;
        /// <summary>
        /// This backs the Ts row-version column. The database fills it, and OnJsonSerializing
        /// replaces it with an 8-byte array when it is null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;
        /// <summary>
        /// While one of these holds a loaded or assigned parent, the matching code setter
        /// (Cd_ARMisura, Cd_DOSottoCommessa or Cd_MGCausale) throws instead of changing the code.
        /// Change the parent through the Ref_ property instead.
        /// </summary>
        private EntityRef<ARMisura> _Ref_ARMisura;
        private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
        private EntityRef<MGCausale> _Ref_MGCausale;
        /// <summary>
        /// Both child sets are built in the constructor with attach and detach callbacks, so adding
        /// or removing a child also updates that child's Ref_MGMovInt.
        /// </summary>
        private EntitySet<MGMov> _Set_MGMov;
        private EntitySet<VBSconT> _Set_VBSconT;
        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging listeners are never
        /// told which property is about to change.
        /// </summary>
        private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Called before a backing field changes. The reference setters and the attach and detach
        /// callbacks call it too, even when no column field changes.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Creates new event arguments on each call, carrying the name of the property that just
        /// changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Every field not set here starts at its CLR default. The EntityRef fields start with
        /// nothing assigned, so the first assignment to a Ref_ property always passes the change
        /// test in its setter.
        /// </summary>
        public MGMovInt() {
            _ChangeTracker = new ChangeTracker<MGMovInt>();
            // A Tipo of 0 matches DefaultTS = "0" on the Tipo column.
            this._Tipo = ((byte)(0));
            this._Ref_ARMisura = default(EntityRef<ARMisura>);
            this._Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
            this._Ref_MGCausale = default(EntityRef<MGCausale>);
            // The callbacks are bound to this instance, so a child added to the set is linked back
            // to this entity.
            this._Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
            this._Set_VBSconT = new EntitySet<VBSconT>(new Action<VBSconT>(this.attach_VBSconT), new Action<VBSconT>(this.detach_VBSconT));
        }
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context) {
            #region Normalizzazione campi numerici
            #region _Cd_AR
            // This writes the fields directly and does not go through the setters, so no change
            // events fire. The entity itself keeps the empty strings and zeros after it has been
            // serialized; OnJsonSerialized turns the default date back to null.
            this._Cd_AR = _Cd_AR.NullSafeTrimEnd() ?? string.Empty;
            #endregion
            #region _Cd_ARMisura
            // Cd_ARMisura and Cd_MGCausale only have null replaced and are not trimmed. Their
            // setters also leave the value untrimmed.
            this._Cd_ARMisura = _Cd_ARMisura ?? string.Empty;
            #endregion
            #region _Cd_DOSottoCommessa
            this._Cd_DOSottoCommessa = _Cd_DOSottoCommessa.NullSafeTrimEnd() ?? string.Empty;
            #endregion
            #region _Cd_MGCausale
            this._Cd_MGCausale = _Cd_MGCausale ?? string.Empty;
            #endregion
            #region _DataMov
            // A null DataMov becomes DateTime.MinValue just for the write. OnJsonSerialized turns
            // that exact value back into null.
            this._DataMov = this._DataMov ?? default(DateTime);
            #endregion
            #region _Descrizione
            this._Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            #endregion
            #region _FattoreToUM1
            this._FattoreToUM1 = this._FattoreToUM1 ?? 0;
            #endregion
            #region _Quantita
            this._Quantita = this._Quantita ?? 0;
            #endregion
            #region _QuantitaUM1
            this._QuantitaUM1 = this._QuantitaUM1 ?? 0;
            #endregion
            #region _Tipo
            #endregion
            #region _Ts
            // The byte array is converted implicitly to Binary. OnJsonSerialized does not turn it
            // back into null, unlike DataMov.
            this._Ts = this._Ts ?? new byte[8];
            #endregion
            #endregion
        }
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) {
            // Only DataMov is restored here. The string and numeric placeholders written by
            // OnJsonSerializing stay on the object.
            if (this._DataMov == default(DateTime)) this._DataMov = null;
        }
        /// <summary>
        /// Does nothing. All cleanup after reading JSON happens in OnJsonDeserialized.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) {
        }
        /// <summary>
        /// Works in two passes. The first pass trims the three trimmed text fields. The second pass
        /// turns empty strings and zero decimals into null, which undoes the placeholders from
        /// OnJsonSerializing. For example, a Quantita of 0 in the JSON and a missing Quantita both
        /// end up null. Tipo and Ts are not touched.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) {
            #region Normalizzazione campi numerici
            #region _Cd_AR
            // Trimming comes first so that the empty-string test below sees the trimmed value.
            this._Cd_AR = _Cd_AR.NullSafeTrimEnd();
            #endregion
            #region _Cd_ARMisura
            #endregion
            #region _Cd_DOSottoCommessa
            this._Cd_DOSottoCommessa = _Cd_DOSottoCommessa.NullSafeTrimEnd();
            #endregion
            #region _Cd_MGCausale
            #endregion
            #region _DataMov
            #endregion
            #region _Descrizione
            this._Descrizione = _Descrizione.NullSafeTrimEnd();
            #endregion
            #region _FattoreToUM1
            #endregion
            #region _Quantita
            #endregion
            #region _QuantitaUM1
            #endregion
            #region _Tipo
            #endregion
            #region _Ts
            #endregion
            #endregion
            #region Normalizzazione campi NON NUMERICI
            #region _Cd_AR
            // The empty string that OnJsonSerializing wrote for a null code becomes null again
            // here. A code that really was empty is also read back as null.
            if (_Cd_AR == string.Empty) _Cd_AR = null;
            #endregion
            #region _Cd_ARMisura
            if (_Cd_ARMisura == string.Empty) _Cd_ARMisura = null;
            #endregion
            #region _Cd_DOSottoCommessa
            if (_Cd_DOSottoCommessa == string.Empty) _Cd_DOSottoCommessa = null;
            #endregion
            #region _Cd_MGCausale
            if (_Cd_MGCausale == string.Empty) _Cd_MGCausale = null;
            #endregion
            #region _DataMov
            #endregion
            #region _Descrizione
            if (_Descrizione == string.Empty) _Descrizione = null;
            #endregion
            #region _FattoreToUM1
            // Zero is treated as absent for FattoreToUM1. QuantitaUM1 then works with a factor of
            // 1, so the computed value does not become zero.
            if (_FattoreToUM1 == 0) _FattoreToUM1 = null;
            #endregion
            #region _Quantita
            if (_Quantita == 0) _Quantita = null;
            #endregion
            #region _QuantitaUM1
            if (_QuantitaUM1 == 0) _QuantitaUM1 = null;
            #endregion
            #region _Tipo
            #endregion
            #region _Ts
            #endregion
            #endregion
            // DataMov is handled in neither pass above, so the placeholder date is turned back
            // into null here.
            if (this._DataMov == default(DateTime)) this._DataMov = null;
        }

        /// <summary>Restituisce la Lista delle Colonne che compongono La chiave PRIMARIA (standard => PK1)</summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        /// <summary> Restituisce la Lista delle Colonne che compongono La chiave PRIMARIA (standard => PK2a)</summary>
        public List<string> PKList2 { get { return PK.Columns; } }
        /// <summary> Restituisce una l'Istanza della Chiave  PRIMARIA (standard => PK0)</summary>
        /// <returns> object</returns> 
        public object PK0 { get { return new PK(Id_MGMovInt); } }
        /// <summary> Restituisce una l'Istanza della Chiave  PRIMARIA (standard => PK1)</summary>
        /// <returns> PK</returns> 
        public PK PK1 { get { return new PK(Id_MGMovInt); } }
        /// <summary> Restituisce un array con i valori della Chiave  PRIMARIA</summary>
        /// <returns> Array</returns> 
        public object[] PK2 { get { return new object[] { Id_MGMovInt }; } }

        #region Metodi statici per FindByPk
        /// <summary> Crea l'espressione Linq di base per la ricerca di un record in base alla chiave primaria dell'entity.</summary>
        static IQueryable<MGMovInt> findByPK(DC dc, Int32 Id_MGMovInt) {
            // Builds the query without running it. All the FindByPK and FindByPK1 overloads start
            // from this query.
            return dc.MGMovInt.Where(e => e.Id_MGMovInt == Id_MGMovInt);
        }
        /// <summary> Cerca una Entity utilizzando i singoli valori che compongono la chiave primaria.</summary>
        public static MGMovInt FindByPK(DC dc, Int32 Id_MGMovInt, string extraWhere = null) {
            // Nothing reaches the database until FirstOrDefault runs.
            var q = findByPK(dc, Id_MGMovInt);
            // extraWhere is a Dynamic LINQ expression string, parsed against MGMovInt columns and
            // joined to the key match with AND.
            if (extraWhere != null) q = q.Where(extraWhere);
            // Returns null when no row matches the key and the extra filter.
            return q.FirstOrDefault();
        }
        /// <summary> Cerca una Entity utilizzando una istanza della Classe PK che contiene i valori che compongono la chiave primaria.</summary>
        public static MGMovInt FindByPK(DC dc, PK pk, string extraWhere = null) { 
            // Only the Id_MGMovInt field of the PK object is used.
            return FindByPK(dc, pk.Id_MGMovInt, extraWhere);
        }
        /// <summary> Cerca una Entity utilizzando un array di object che contiene i valori che compongono la chiave primaria.</summary>
        public static MGMovInt FindByPK(DC dc, object[] pk, string extraWhere = null) { 
            // Goes through the PK(object[]) constructor, so the conversion rules of that
            // constructor apply here.
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary> Cerca una Entity utilizzando i singoli valori che compongono la chiave primaria.</summary>
        public static object FindByPK(DC dc, string projection, Int32 Id_MGMovInt, string extraWhere = null) {
            // The query is typed as non-generic IQueryable so that the Dynamic LINQ Select can
            // change the element type to a projected class.
            IQueryable q = findByPK(dc, Id_MGMovInt);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // Where runs before Select. When a projection is given, extraWhere can still name
            // any entity column, projected or not.
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // Reads every matching row, which for a primary key means at most one. Without a
            // projection the result is the MGMovInt entity itself.
            var res = ((IEnumerable<object>)q).ToList();
            // Returns null rather than throwing when there are no rows.
            return res.Count == 0 ? null : res[0];
        }
        /// <summary> Cerca una Entity utilizzando una istanza della Classe PK che contiene i valori che compongono la chiave primaria.</summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { 
            return FindByPK(dc, projection, pk.Id_MGMovInt, extraWhere);
        }
        /// <summary> Cerca una Entity utilizzando un array di object che contiene i valori che compongono la chiave primaria.</summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { 
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary> Cerca e restituisce un IDataReader su di un record in base ai i singoli valori che compongono la chiave primaria.</summary>
        public static DbDataReader FindByPK1(DC dc, string projection, Int32 Id_MGMovInt, string extraWhere = null) {
            // Builds the same filter and projection as the object-returning FindByPK, but runs it
            // as a raw command.
            IQueryable q = findByPK(dc, Id_MGMovInt);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // GetCommand turns the query into a DbCommand, and the rows are read directly without
            // creating entities. The caller receives the open reader and is responsible for
            // closing it.
            return dc.GetCommand(q as IQueryable).ExecuteReader();
        }
        /// <summary> Cerca e restituisce un IDataReader su di un record in base alla Classe PK che contiene i valori che compongono la chiave primaria. </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, MGMovInt.PK pk, string extraWhere = null) { 
            // Uses only the Id_MGMovInt field of the PK.
            return FindByPK1(dc, projection, pk.Id_MGMovInt, extraWhere);
        }
        /// <summary>  Cerca e restituisce un IDataReader su di un record in base ad un array di object che contiene i valori che compongono la chiave primaria. </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { 
            // The array is turned into a PK first, so pks[0] must be a boxed Int32.
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        #endregion
        /// <summary>
        /// Must be called with a DataContext whose deferred loading is off; with it on, this throws
        /// before attaching anything.
        /// </summary>
        public void AttachToContext(DC dc) {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            // Attaches this entity on every call, whatever its ChangeAction.
            dc.AttachEntity(this);
            // Only a new entity drags its children along. For any other ChangeAction, the children
            // in Set_MGMov and Set_VBSconT are not attached by this call.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert) {
                // Each child's own AttachToContext runs with the same context, so the same
                // deferred-loading rule applies to it.
                Set_MGMov.ForEach(e => e.AttachToContext(dc));
                Set_VBSconT.ForEach(e => e.AttachToContext(dc));
            }
        }

        /// <summary>Crea Un nuovo Oggetto della Classe MGMovInt Clonandon con i dati di this</summary>
        public MGMovInt Clone() {
            // Copies only the column fields, including Id_MGMovInt and Ts, so the clone has the
            // same key and row version. The clone gets a new ChangeTracker from the constructor
            // and has no context, parent references or children.
            return
                  new MGMovInt() {
                      _Id_MGMovInt = this._Id_MGMovInt,
                      _Cd_AR = this._Cd_AR,
                      _Cd_ARMisura = this._Cd_ARMisura,
                      _Cd_DOSottoCommessa = this._Cd_DOSottoCommessa,
                      _Cd_MGCausale = this._Cd_MGCausale,
                      _DataMov = this._DataMov,
                      _Descrizione = this._Descrizione,
                      _FattoreToUM1 = this._FattoreToUM1,
                      _Quantita = this._Quantita,
                      _QuantitaUM1 = this._QuantitaUM1,
                      _Tipo = this._Tipo,
                      _Ts = this._Ts
    };
        }
        public override string ToString() {
            // Shows only the key, for example "MGMovInt(Id_MGMovInt: 42)".
            return string.Format("MGMovInt(Id_MGMovInt: {0})", _Id_MGMovInt);
        }
        #region Columns

        /// <summary>
        /// The database generates the key. AutoSync OnInsert copies it back into this property
        /// after an insert, so before submitting, a new entity usually holds 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_MGMovInt", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert)]
        [ColumnExAttribute(Length = 4, Precision = 10)]
        public Int32 Id_MGMovInt {
            get {
                return this._Id_MGMovInt;
            }
            set {
                // Assigning the current value raises no events.
                if ((this._Id_MGMovInt != value)) {
                    this.SendPropertyChanging();
                    this._Id_MGMovInt = value;
                    this.SendPropertyChanged("Id_MGMovInt");
                }
            }
        }
        /// <summary>
        /// CheckExpr requires Cd_AR to be upper case. This setter does not change the case, so
        /// ValidateCheck_CK_MGMovInt_Cd_AR is where lower-case input is caught.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", DbType="varchar(20) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnExAttribute(Length = 20, CheckName = "CK_MGMovInt_Cd_AR", CheckExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        public String Cd_AR {
            get {
                return this._Cd_AR;
            }
            set {
                // Trimming happens before the comparison, so assigning "AB  " when "AB" is already
                // stored raises no events.
                value = value.NullSafeTrimEnd();
                if ((this._Cd_AR != value)) {
                    this.SendPropertyChanging();
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARMisura", DbType="char(2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnExAttribute(Length = 2, VEName = "ARMisura", VEOtherKey = "Cd_ARMisura")]
        public String Cd_ARMisura {
            get {
                return this._Cd_ARMisura;
            }
            set {
                // This code is not trimmed, unlike Cd_AR.
                if ((this._Cd_ARMisura != value)) {
                    // When ARMisura has been loaded or assigned, this code can only be changed by
                    // assigning Ref_ARMisura. Changing the text directly throws.
                    if (this._Ref_ARMisura.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_ARMisura = value;
                    this.SendPropertyChanged("Cd_ARMisura");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSottoCommessa", DbType="varchar(20) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnExAttribute(Length = 20, VEName = "DOSottoCommessa", VEOtherKey = "Cd_DOSottoCommessa", CheckName = "CK_MGMovInt_Cd_DoSottoCommessa", CheckExpr = "([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)")]
        public String Cd_DOSottoCommessa {
            get {
                return this._Cd_DOSottoCommessa;
            }
            set {
                // The trimmed value is the one compared and stored, so trailing spaces alone never
                // count as a change or trip the foreign-key check.
                value = value.NullSafeTrimEnd();
                if ((this._Cd_DOSottoCommessa != value)) {
                    // The guard is checked only after a real change is found. Assigning the same
                    // code again does not throw even when the reference is loaded.
                    if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_DOSottoCommessa = value;
                    this.SendPropertyChanged("Cd_DOSottoCommessa");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_MGCausale", DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnExAttribute(Length = 3, VEName = "MGCausale", VEOtherKey = "Cd_MGCausale")]
        public String Cd_MGCausale {
            get {
                return this._Cd_MGCausale;
            }
            set {
                if ((this._Cd_MGCausale != value)) {
                    // Same rule as Cd_ARMisura: once Ref_MGCausale has a value, change the code
                    // through that property.
                    if (this._Ref_MGCausale.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_MGCausale = value;
                    this.SendPropertyChanged("Cd_MGCausale");
                }
            }
        }
        /// <summary>
        /// The column is smalldatetime, but the setter performs no range check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataMov", DbType="smalldatetime Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnExAttribute(Length = 4, Precision = 16)]
        public System.Nullable<DateTime> DataMov {
            get {
                return this._DataMov;
            }
            set {
                // Nullable comparison: going from null to a date, or from a date to null, counts
                // as a change.
                if ((this._DataMov != value)) {
                    this.SendPropertyChanging();
                    this._DataMov = value;
                    this.SendPropertyChanged("DataMov");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(30) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnExAttribute(Length = 30)]
        public String Descrizione {
            get {
                return this._Descrizione;
            }
            set {
                value = value.NullSafeTrimEnd();
                if ((this._Descrizione != value)) {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FattoreToUM1", DbType="numeric(18,8) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnExAttribute(Length = 9, Precision = 18, Scale = 8)]
        public System.Nullable<Decimal> FattoreToUM1 {
            get {
                return this._FattoreToUM1;
            }
            set {
                // A change from null to 0 counts as a change here, although OnJsonDeserialized
                // treats the two the same.
                if ((this._FattoreToUM1 != value)) {
                    this.SendPropertyChanging();
                    this._FattoreToUM1 = value;
                    this.SendPropertyChanged("FattoreToUM1");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantita", DbType="numeric(18,8) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnExAttribute(Length = 9, Precision = 18, Scale = 8)]
        public System.Nullable<Decimal> Quantita {
            get {
                return this._Quantita;
            }
            set {
                if ((this._Quantita != value)) {
                    this.SendPropertyChanging();
                    this._Quantita = value;
                    this.SendPropertyChanged("Quantita");
                }
            }
        }
        /// <summary>
        /// The database column is computed (see ExpressionTSQL), and AutoSync Always refreshes
        /// _QuantitaUM1 after each submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuantitaUM1", DbType="numeric(37,16) Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        [ColumnExAttribute(Length = 17, Precision = 37, Scale = 16, ExpressionTSQL = "(isnull([Quantita],(0))*isnull([FattoreToUM1],(1)))", ExpressionTS = "({0}.Quantita ? {0}.Quantita : 0) * ({0}.FattoreToUM1 ? {0}.FattoreToUM1 : 1)", DepOnColums = "FattoreToUM1,Quantita")]
        public System.Nullable<Decimal> QuantitaUM1 {
            get {
                // The getter never reads _QuantitaUM1; it works out the value from the current
                // Quantita and FattoreToUM1. For example, Quantita 5 with FattoreToUM1 null gives
                // 5 × 1 = 5, and Quantita null with FattoreToUM1 2 gives 0 × 2 = 0. The property
                // has no setter.
                return ((Decimal?)((this.Quantita ?? 0) * (this.FattoreToUM1 ?? 1)));
            }
        }
        /// <summary>
        /// This column is not nullable and defaults to 0 in the constructor. The setter accepts any
        /// byte.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        [ColumnExAttribute(Length = 1, Precision = 3, DefaultTS = "0", Description = @"0x01 Vendite a Banco")]
        public byte Tipo {
            get {
                return this._Tipo;
            }
            set {
                if ((this._Tipo != value)) {
                    this.SendPropertyChanging();
                    this._Tipo = value;
                    this.SendPropertyChanged("Tipo");
                }
            }
        }
        /// <summary>
        /// IsVersion makes LINQ to SQL use Ts for optimistic concurrency. AutoSync Always copies
        /// the new value from the database back into this property after each insert or update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        [ColumnExAttribute(Length = 8)]
        public global::System.Data.Linq.Binary Ts {
            get {
                return this._Ts;
            }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion

        #region Children

        /// <summary>
        /// Assigning a parent also updates this entity's Cd_ARMisura and moves this entity between
        /// the parents' Set_MGMovInt collections.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MgMovInt_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
        [ColumnRefAttribute(CanBeNull = true)]
        public ARMisura Ref_ARMisura {
            get {
                return this._Ref_ARMisura.Entity;
            }
            set {
                ARMisura previousValue = this._Ref_ARMisura.Entity;
                // The setter runs even when the same parent is assigned again, as long as nothing
                // has been assigned yet. The first assignment of null still sets the code to null.
                if (((previousValue != value) 
                            || (this._Ref_ARMisura.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        // The reference is cleared before the old parent's set is updated. If that
                        // removal calls back into this setter with null, the test above then finds
                        // no change and does nothing.
                        this._Ref_ARMisura.Entity = null;
                        previousValue.Set_MGMovInt.Remove(this);
                    }
                    this._Ref_ARMisura.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMovInt.Add(this);
                        // Writes the backing field directly, because the Cd_ARMisura setter would
                        // throw now that a reference is assigned. No event is raised for
                        // Cd_ARMisura itself.
                        this._Cd_ARMisura = value.Cd_ARMisura;
                    }
                    else {
                        // Assigning null clears the foreign-key code as well.
                        this._Cd_ARMisura = null;
                    }
                    this.SendPropertyChanged("Ref_ARMisura");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Ref_ARMisura. Here the code is copied from the parent as it is; the
        /// trimming done by the Cd_DOSottoCommessa setter does not apply.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGMovInt_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
        [ColumnRefAttribute(CanBeNull = true)]
        public DOSottoCommessa Ref_DOSottoCommessa {
            get {
                return this._Ref_DOSottoCommessa.Entity;
            }
            set {
                DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Ref_DOSottoCommessa.Entity = null;
                        previousValue.Set_MGMovInt.Remove(this);
                    }
                    this._Ref_DOSottoCommessa.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMovInt.Add(this);
                        this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
                    }
                    else {
                        this._Cd_DOSottoCommessa = null;
                    }
                    this.SendPropertyChanged("Ref_DOSottoCommessa");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Ref_ARMisura, keeping Cd_MGCausale and MGCausale.Set_MGMovInt in step
        /// with the assigned causale.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MgMovInt_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
        [ColumnRefAttribute(CanBeNull = true)]
        public MGCausale Ref_MGCausale {
            get {
                return this._Ref_MGCausale.Entity;
            }
            set {
                MGCausale previousValue = this._Ref_MGCausale.Entity;
                if (((previousValue != value) 
                            || (this._Ref_MGCausale.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        this._Ref_MGCausale.Entity = null;
                        previousValue.Set_MGMovInt.Remove(this);
                    }
                    this._Ref_MGCausale.Entity = value;
                    if ((value != null)) {
                        value.Set_MGMovInt.Add(this);
                        this._Cd_MGCausale = value.Cd_MGCausale;
                    }
                    else {
                        this._Cd_MGCausale = null;
                    }
                    this.SendPropertyChanged("Ref_MGCausale");
                }
            }
        }
        
        /// <summary>
        /// The child rows whose Id_MGMovInt equals this entity's key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGMov_MGMovInt", Storage="_Set_MGMov", ThisKey="Id_MGMovInt", OtherKey="Id_MGMovInt")]
        public EntitySet<MGMov> Set_MGMov {
            get {
                return this._Set_MGMov;
            }
            set {
                // Assign loads the new contents into the existing set, so the attach and detach
                // callbacks from the constructor keep working.
                this._Set_MGMov.Assign(value);
            }
        }
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VBSconT_MGMovInt", Storage="_Set_VBSconT", ThisKey="Id_MGMovInt", OtherKey="Id_MGMovInt")]
        public EntitySet<VBSconT> Set_VBSconT {
            get {
                return this._Set_VBSconT;
            }
            set {
                // Same as Set_MGMov: the set instance is kept and its contents are replaced.
                this._Set_VBSconT.Assign(value);
            }
        }
        #endregion

        #region Associations
        /// <summary>
        /// Called by the EntitySet when a child is added. It points the child back at this entity
        /// so that both sides of the link match.
        /// </summary>
        private void attach_MGMov(MGMov entity) {
            this.SendPropertyChanging();
            entity.Ref_MGMovInt = this;
        }
        /// <summary>
        /// Called when a child is removed from the set. It clears the child's reference to this
        /// entity.
        /// </summary>
        private void detach_MGMov(MGMov entity) {
            this.SendPropertyChanging();
            entity.Ref_MGMovInt = null;
        }
        private void attach_VBSconT(VBSconT entity) {
            this.SendPropertyChanging();
            entity.Ref_MGMovInt = this;
        }
        private void detach_VBSconT(VBSconT entity) {
            this.SendPropertyChanging();
            entity.Ref_MGMovInt = null;
        }
        #endregion
        #region Key Class
        /// <summary>
        /// Holds the single-column primary key. The FindByPK overloads and PK0/PK1 use it to carry
        /// a key value.
        /// </summary>
        public class PK : IPK {
            public Int32 Id_MGMovInt;
            public static System.Collections.Generic.List<string> Columns { get { return columns; } }
            /// <summary>
            /// Every read of Columns returns this same list instance, and so does every read of
            /// PKList1 and PKList2.
            /// </summary>
            static List<string> columns = new List<string>{  "Id_MGMovInt" };
            #region Constructors
            public PK(Int32 Id_MGMovInt) {
                this.Id_MGMovInt = Id_MGMovInt;
            }
            /// <summary>
            /// pk[0] must be a boxed Int32. A boxed long or a string throws InvalidCastException
            /// when unboxed, and an empty array throws IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk) {
                this.Id_MGMovInt = ((Int32)(pk[0]));
            }
            #endregion
            /// <summary>
            /// Builds a Dynamic LINQ filter string for this key, using the same syntax as the
            /// extraWhere arguments of FindByPK.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                string pkFilter = "Id_MGMovInt = " + Id_MGMovInt.ToDLinq();
                // A null, empty or whitespace-only extra filter yields the key filter alone.
                if (extraFilter.IsNullOrWhiteSpace())
                    return pkFilter;
                // Each part is wrapped in parentheses, so an extra filter that contains || still
                // applies only together with the key match.
                return "({0}) && ({1})".Merge(pkFilter, extraFilter);
            }
            public override string ToString()
            {
                return Id_MGMovInt.ToString();
            }
        }
        #endregion
        #region Validazioni Automatiche
        /// <summary>
        /// When messages is null, a local list is used, and the caller sees only the returned bool.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null) {
            messages = messages ?? new List<string>();
            bool res = true;
            // Each check runs even after an earlier one fails, so the names of all failing
            // constraints are collected in a single call.
            if (!ValidateCheck_CK_MGMovInt_Cd_AR(messages))
                res = false;
            if (!ValidateCheck_CK_MGMovInt_Cd_DoSottoCommessa(messages))
                res = false;
            return res;
        }
        [CheckInfo(Name = "CK_MGMovInt_Cd_AR", SourceTS = @"{0}.Cd_AR.trimEnd().isUpperCase()", Message = "", Columns = "Cd_AR")]
        public bool ValidateCheck_CK_MGMovInt_Cd_AR(List<string> messages) {
            // The check passes unless the value tested with IsNotFalse is false.
            if (sf.NIsUpper(Cd_AR).IsNotFalse())
                return true;
            // The constraint name is added, not a readable text; the Message in CheckInfo is
            // empty.
            messages.Add("CK_MGMovInt_Cd_AR");
            return false;
        }
        [CheckInfo(Name = "CK_MGMovInt_Cd_DoSottoCommessa", SourceTS = @"{0}.Cd_DOSottoCommessa.trimEnd().isUpperCase()", Message = "", Columns = "Cd_DOSottoCommessa")]
        public bool ValidateCheck_CK_MGMovInt_Cd_DoSottoCommessa(List<string> messages) {
            // Same test as the Cd_AR check, applied to Cd_DOSottoCommessa.
            if (sf.NIsUpper(Cd_DOSottoCommessa).IsNotFalse())
                return true;
            // The name added here uses the spelling "Cd_DoSottoCommessa", which matches the
            // CheckName in the column attribute.
            messages.Add("CK_MGMovInt_Cd_DoSottoCommessa");
            return false;
        }
        #endregion

    }
    #endregion
}
