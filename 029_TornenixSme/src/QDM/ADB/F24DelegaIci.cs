/*
 * Maps one row of dbo.F24DelegaIci to a LINQ to SQL entity keyed by the database-generated
 * Id_F24DelegaIci. It carries column properties, seven foreign-key references, primary-key
 * lookups, JSON serialization hooks and client-side copies of the table's check constraints. Every
 * column setter compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging before the write and PropertyChanged after it. The key columns of the seven
 * references refuse direct changes once the matching reference has been loaded or assigned, and
 * the reference setters keep the parent's Set_F24DelegaIci collection and the key fields in step.
 * The static FindByPK family builds a key-filtered query on a DC, optionally narrowed and
 * projected by Dynamic LINQ strings, with PK carrying the key value between the overloads.
 */
namespace Tornenix.Sme.QDM.ADB
{
    using Tornenix.Sme.Core;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using Tornenix.Linq.Dynamic;
    using System.Runtime.Serialization;
    
	/// <summary>
	/// The mapping attributes bind the class to dbo.F24DelegaIci with Id_F24DelegaIci as its only
	/// primary key. TableEx repeats this for the program's own metadata, and DebuggerDisplay shows
	/// the key and the tracker's ChangeAction in the debugger.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("F24DelegaIci [{Id_F24DelegaIci}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name="dbo.F24DelegaIci")]
	[TableEx(Description = @"dbo.F24DelegaIci", IsView = false, PrimaryKeys = "Id_F24DelegaIci")]
    public class F24DelegaIci : IEntity<F24DelegaIci>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24DelegaIci>
    {
        /// <summary>
        /// Questa proprieta' e tutte le componenti relative servono per eseguire l'attach 
        /// di questa entity nel DC del ViewModel (vedi fn AttachToContext). 
        /// Proprieta' speciale che serve per determinare che azioni andranno eseguite una volta che e ad ogni invocazione 
        /// della fn SubmitChanges() dell'entity.
        /// </summary>
        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<F24DelegaIci> _ChangeTracker { get; set; }
        /// <summary>
        /// Cache for the Context property. It is filled on first read and never cleared, and
        /// AttachToContext does not write it.
        /// </summary>
        private DC context;

        /// <summary>
        /// Attaches this entity to the given DC through AttachEntity. A DC with deferred loading
        /// enabled is rejected before anything is attached, so the caller must set
        /// DeferredLoadingEnabled to false first.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            // A null dc fails here with a NullReferenceException, before AttachEntity is reached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            var noCache = _ChangeTracker.ChangeAction;
        }        
        ///<summary> Ritorna il DataContext di questa entity
        ///</summary>
        public DC Context
        {
            get
            {
                // The first read asks GetDataContext for the context and stores it, and later
                // reads return the stored one even if the entity is attached elsewhere afterwards.
                // If GetDataContext returns null, nothing is cached and the next read asks again.
                return context ?? (context = this.GetDataContext<F24DelegaIci, DC>());
            }
        }

#region Storage

        /// <summary>
        /// Backing fields named in each ColumnAttribute's Storage. LINQ to SQL reads and writes
        /// them directly when it materializes or syncs a row, without going through the setters or
        /// raising events.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_F24DelegaIci;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _Acconto;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Anno;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CGConto;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_F24Comune;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_F24EnteErarioIci;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Nazione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Provincia;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Tributo;
        /// <summary>
        /// Nullable because the F24CreditiDebiti reference is optional. OnJsonDeserialized maps 0
        /// back to null here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Nullable<int> _Id_F24CreditiDebiti;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Id_F24Delega;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _IdentificativoOperazione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _ImmobiliVariati;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _ImportoCredito;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _ImportoDebito;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal _ImportoDetrazione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Note_F24DelegaIci;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _NumeroImmobili;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Rata_N;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private int _Rata_T;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _Ravvedimento;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _Saldo;
        /// <summary>
        /// Row version used for optimistic concurrency; see the Ts property for its null handling.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// Reference holders for the seven associations. Default holders report
        /// HasLoadedOrAssignedValue as false, and that is what lets the key setters accept direct
        /// changes until a reference is set.
        /// </summary>
        private EntityRef<F24Comune> _Ref_F24Comune;
        private EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti;
        private EntityRef<F24Delega> _Ref_F24Delega;
        private EntityRef<F24EnteErarioIci> _Ref_F24EnteErarioIci;
        private EntityRef<Nazione> _Ref_Nazione;
        private EntityRef<Provincia> _Ref_Provincia;
        private EntityRef<Tributo> _Ref_Tributo;

#endregion

#region notify

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging raise.
        /// Listeners learn only that some property is about to change, not which one.
        /// </summary>
        static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Every setter calls this before it writes. LINQ to SQL's change tracking listens to this
        /// event to learn that an entity is about to be modified.
        /// </summary>
        protected virtual void SendPropertyChanging() 
        {
            if ((this.PropertyChanging != null)) 
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called after the write with the property's name. A new args object is created on each
        /// raise.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) 
        {
            if ((this.PropertyChanged != null)) 
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

#endregion



#region COSTRUTTORE
        
        /// <summary>
        /// Sets defaults that match the DefaultTS values where the column attributes give one, such
        /// as Cd_Nazione "IT" and zero amounts and counts. Each instance gets its own
        /// ChangeTracker.
        /// </summary>
        public F24DelegaIci()
        {
            this._ChangeTracker = new ChangeTracker<F24DelegaIci>();
            this._Acconto = false;
            this._Anno = 0;
            this._Cd_Nazione = "IT";
            this._Cd_Tributo = "";
            this._ImmobiliVariati = false;
            this._ImportoCredito = ((decimal)(0));
            this._ImportoDebito = ((decimal)(0));
            this._ImportoDetrazione = ((decimal)(0));
            this._NumeroImmobili = 0;
            this._Rata_N = 0;
            this._Rata_T = 0;
            this._Ravvedimento = false;
            this._Saldo = false;
            // An eight-byte Binary, so Ts is never null before the database supplies a version.
            // The Ts getter and setter fall back to the same shape.
            this._Ts = new Binary(new byte[8]);
            this._Ref_F24Comune = default(EntityRef<F24Comune>);
            this._Ref_F24CreditiDebiti = default(EntityRef<F24CreditiDebiti>);
            this._Ref_F24Delega = default(EntityRef<F24Delega>);
            this._Ref_F24EnteErarioIci = default(EntityRef<F24EnteErarioIci>);
            this._Ref_Nazione = default(EntityRef<Nazione>);
            this._Ref_Provincia = default(EntityRef<Provincia>);
            this._Ref_Tributo = default(EntityRef<Tributo>);
        }
    
    
#endregion    

	
#region SERIALIZZAZIONE/DESERIALIZZAZIONE

        /// <summary>
        /// Json.NET calls this before writing, and it changes the live entity rather than a copy.
        /// Null codes become "" and a null Id_F24CreditiDebiti becomes 0, until OnJsonSerialized
        /// turns them back into null through OnJsonDeserialized.
        /// Example: Cd_Provincia null is written as "".
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            //Normalizzo per azzerare le differenze fra viewModel e json
            this._Cd_CGConto = this._Cd_CGConto??"";
            this._Cd_F24Comune = this._Cd_F24Comune??"";
            this._Cd_F24EnteErarioIci = this._Cd_F24EnteErarioIci??"";
            this._Cd_Nazione = this._Cd_Nazione??"";
            this._Cd_Provincia = this._Cd_Provincia??"";
            // Any 0 here, whether it came from null or was a real key, is turned into null
            // afterwards by OnJsonDeserialized. A stored 0 and a null therefore look the same
            // after a round trip.
            this._Id_F24CreditiDebiti = this._Id_F24CreditiDebiti??0;
            // The text fields go through NullSafeTrimEnd before the empty-string fallback, the
            // same call their setters use.
            this._IdentificativoOperazione = ExtMth_String.NullSafeTrimEnd(this._IdentificativoOperazione)??"";
            this._Note_F24DelegaIci = ExtMth_String.NullSafeTrimEnd(this._Note_F24DelegaIci)??"";
        }
        ///<summary>Runs after an object is serialized. Used for cleanup after serialization.
        ///</summary>
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            // Reuses OnJsonDeserialized to undo the normalization on the live entity. A field that
            // was "" before serializing therefore ends up null, not "". Example: Cd_Provincia ""
            // is written as "" and is null afterwards.
            this.OnJsonDeserialized(context);
        }
        ///<summary>Runs before an object is deserialized. Used for initialization prior to deserialization.
        ///</summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
            //Non faccio nulla
        }
        
        /// <summary>
        /// Turns empty strings into null for the nullable code and text columns, and 0 into null
        /// for Id_F24CreditiDebiti. It writes the fields directly, so no change events are raised
        /// and the foreign-key guards in the setters are not run.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
             // Trimming happens before the empty-string tests below, so those tests see the
             // trimmed text.
             this._IdentificativoOperazione = ExtMth_String.NullSafeTrimEnd(this._IdentificativoOperazione);  
             this._Note_F24DelegaIci = ExtMth_String.NullSafeTrimEnd(this._Note_F24DelegaIci);           
             //Nullable string se vuote
             if (this._Cd_CGConto == string.Empty) this._Cd_CGConto = null;
             if (this._Cd_F24Comune == string.Empty) this._Cd_F24Comune = null;
             if (this._Cd_F24EnteErarioIci == string.Empty) this._Cd_F24EnteErarioIci = null;
             if (this._Cd_Nazione == string.Empty) this._Cd_Nazione = null;
             if (this._Cd_Provincia == string.Empty) this._Cd_Provincia = null;
             // Example: JSON with Id_F24CreditiDebiti 0 gives null, while 5 stays 5.
             if (this._Id_F24CreditiDebiti == 0) this._Id_F24CreditiDebiti = null;
             if (this._IdentificativoOperazione == string.Empty) this._IdentificativoOperazione = null;
             if (this._Note_F24DelegaIci == string.Empty) this._Note_F24DelegaIci = null;
        }
        
#endregion SERIALIZZAZIONE/DESERIALIZZAZIONE    
        
        
#region MANTAINER

        //PK as EntityKey;
        public static List<string> PKList1 { get { return F24DelegaIci.PK.Columns; } }
        /// <summary>
        /// Instance form of PKList1 for callers that hold an entity. Both return the same static
        /// list from PK.Columns.
        /// </summary>
        public List<string> PKList2 { get { return F24DelegaIci.PK.Columns; } }
        
        /// <summary>
        /// Three shapes of the same key, each built fresh on every read. PK0 boxes a PK, PK1
        /// returns it typed, and PK2 gives the object[] form accepted by PK(object[]) and by the
        /// object[] lookup overloads.
        /// </summary>
        public object PK0 { get { return new F24DelegaIci.PK(this.Id_F24DelegaIci); } }
        public F24DelegaIci.PK PK1 { get { return new F24DelegaIci.PK(this.Id_F24DelegaIci); } }
        public object[] PK2 { get { return new object[] { this.Id_F24DelegaIci }; } }
        
        //FindByPK
        static IQueryable<F24DelegaIci> findByPK(DC dc, int Id_F24DelegaIci)
        {
            // Shared base of every lookup: a query on the DC's F24DelegaIci table filtered by key.
            // Nothing runs until the caller enumerates it, so the later Where and Select strings
            // become part of the same SQL.
            return dc.F24DelegaIci.Where(e => e.Id_F24DelegaIci == Id_F24DelegaIci);
        }
        //ritorna fullRow
        public static F24DelegaIci FindByPK(DC dc, int Id_F24DelegaIci, string extraWhere = null)
        {
            // The key filter comes before extraWhere, so extraWhere can only narrow the one
            // matched row and never widens the search to other rows.
            var q = findByPK(dc, Id_F24DelegaIci);
            // Only null skips the filter; an empty string is still passed to the Dynamic LINQ
            // Where.
            if (extraWhere != null) q = q.Where(extraWhere);
            // Returns null when no row has the key or when extraWhere rejects it. Example:
            // FindByPK(dc, 7, "Saldo") returns row 7 only if its Saldo is true.
            return q.FirstOrDefault();
        }
        //ritorna fullRow
        public static F24DelegaIci FindByPK(DC dc, F24DelegaIci.PK pk, string extraWhere = null)
        {
            // Unwraps the PK and delegates, so all typed lookups share one query path. A null pk
            // throws a NullReferenceException here.
            return F24DelegaIci.FindByPK(dc, pk.Id_F24DelegaIci, extraWhere);
        }
        //ritorna fullRow
        public static F24DelegaIci FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            // The array goes through PK(object[]), which needs a boxed int at index 0.
            return F24DelegaIci.FindByPK(dc, new PK(pk), extraWhere);
        }
        
        //ritorna projezione    
        public static object FindByPK(DC dc, string projection, int Id_F24DelegaIci, string extraWhere = null)
        {
            // Typed as non-generic IQueryable because the Dynamic LINQ Select below changes the
            // element type to a projection class.
            IQueryable q = findByPK(dc, Id_F24DelegaIci);
            if (extraWhere != null) q = q.Where(extraWhere);
            // The projection text is placed inside Dynamic LINQ "new(...)". The Where runs
            // before the Select, so extraWhere can name any member of the entity. Example:
            // projection "Anno, Saldo" with extraWhere "Saldo" works, and so does extraWhere
            // "Rata_N > 0", though Rata_N is not projected.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The cast relies on IEnumerable<T> being covariant for reference types. Without a
            // projection the rows are entities, and with one they are Dynamic LINQ classes. The
            // key filter means at most one row is loaded.
            var rows = ((IEnumerable<object>)q).ToList();
            // Null when nothing matched; otherwise the entity or the projected object.
            return rows.Count == 0 ? null : rows[0];
        }
        //ritorna projezione
        public static object FindByPK(DC dc, string projection, F24DelegaIci.PK pk, string extraWhere = null)
        {
            // Unwraps the PK and hands over to the int overload, keeping the same filter and
            // projection handling.
            return F24DelegaIci.FindByPK(dc, projection, pk.Id_F24DelegaIci, extraWhere);
        }
        //ritorna projezione
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // A null or empty pks array fails in PK(object[]) before any query is built.
            return F24DelegaIci.FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        //ritorna DataReader
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_F24DelegaIci, string extraWhere = null)
        {
            // Builds the same query as the projected FindByPK, but its SQL is handed to ADO.NET
            // instead of being materialized by LINQ to SQL.
            IQueryable q = findByPK(dc, Id_F24DelegaIci);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The command runs on the context's connection, which must already be open. The caller
            // owns the returned reader and must dispose it. The same filter-then-projection order
            // as FindByPK applies.
            return dc.GetCommand(q).ExecuteReader();
        }
        //ritorna DataReader
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, F24DelegaIci.PK pk, string extraWhere = null)
        {
            // Delegates to the int overload with the key taken from the PK.
            return F24DelegaIci.FindByPK1(dc, projection, pk.Id_F24DelegaIci, extraWhere);
        }
        //ritorna DataReader
        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Array form of FindByPK1. PK(object[]) converts pks, and the PK overload does the
            // rest.
            return F24DelegaIci.FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        
        
        /// <summary>
        /// Value holder for the single key column. The lookup overloads use it, and it can be
        /// turned into a Dynamic LINQ filter string.
        /// </summary>
        public class PK : IPK
        {
            
#region Storage
            
            /// <summary>
            /// Public field, so the key can be changed after construction; nothing checks the
            /// value.
            /// </summary>
            public int Id_F24DelegaIci;
            
            private static List<string> columns = new List<string> { 
            		"Id_F24DelegaIci"
            };
            /// <summary>
            /// Every read returns this same list instance, so PKList1, PKList2 and all other
            /// callers share it.
            /// </summary>
            public static List<string> Columns { get { return F24DelegaIci.PK.columns; } }
                        
#endregion
            
            //costruttore
            public PK(int Id_F24DelegaIci)
            {
                this.Id_F24DelegaIci = Id_F24DelegaIci;
            }
            //costrutture da array
            public PK(object[] pk)
            {
                // Unboxing needs pk[0] to be exactly a boxed int. A boxed long or a string throws
                // InvalidCastException, an empty array throws IndexOutOfRangeException and a null
                // array throws NullReferenceException. Items after index 0 are ignored.
                this.Id_F24DelegaIci = (int)(pk[0]);
            }
            
            //convertitore in where linq
            public string ToDLinqWhere(string extraFilter = null)
            {
                // The key text comes from ToDLinq on the int, giving an equality condition on the
                // key column in Dynamic LINQ syntax.
                string sOut = "Id_F24DelegaIci = " + Id_F24DelegaIci.ToDLinq();
				// A null, empty or white-space extraFilter returns the key condition alone.
				if (ExtMth_String.IsNullOrWhiteSpace(extraFilter)) return sOut;
				// Otherwise both parts are passed to the "({0}) && ({1})" template. Its
				// parentheses keep an || inside extraFilter from loosening the key test.
				return ExtMth_String.Merge("({0}) && ({1})", sOut, extraFilter);
            }            
            public override string ToString()
            {
                // Only the key number, with no type name; the entity's own ToString adds the type.
                return Convert.ToString(this.Id_F24DelegaIci);
            }
        } 
#endregion MANTAINER        
        

#region CLONE
        /// <summary>
        /// Copies only the column fields, including Id_F24DelegaIci and the same Ts object, into a
        /// new instance. The object initializer runs after the constructor, so the copy gets a
        /// fresh ChangeTracker and unassigned references. The initializer writes fields directly,
        /// so no change events fire.
        /// </summary>
        public F24DelegaIci Clone()
        {
        	return new F24DelegaIci {
				_Id_F24DelegaIci = this._Id_F24DelegaIci,
				_Acconto = this._Acconto,
				_Anno = this._Anno,
				_Cd_CGConto = this._Cd_CGConto,
				_Cd_F24Comune = this._Cd_F24Comune,
				_Cd_F24EnteErarioIci = this._Cd_F24EnteErarioIci,
				_Cd_Nazione = this._Cd_Nazione,
				_Cd_Provincia = this._Cd_Provincia,
				_Cd_Tributo = this._Cd_Tributo,
				_Id_F24CreditiDebiti = this._Id_F24CreditiDebiti,
				_Id_F24Delega = this._Id_F24Delega,
				_IdentificativoOperazione = this._IdentificativoOperazione,
				_ImmobiliVariati = this._ImmobiliVariati,
				_ImportoCredito = this._ImportoCredito,
				_ImportoDebito = this._ImportoDebito,
				_ImportoDetrazione = this._ImportoDetrazione,
				_Note_F24DelegaIci = this._Note_F24DelegaIci,
				_NumeroImmobili = this._NumeroImmobili,
				_Rata_N = this._Rata_N,
				_Rata_T = this._Rata_T,
				_Ravvedimento = this._Ravvedimento,
				_Saldo = this._Saldo,
				_Ts = this._Ts
            };
        }
#endregion

#region ToString()
        /// <summary>
        /// Shows the key only, as in DebuggerDisplay; a new entity that has not been inserted shows
        /// 0.
        /// </summary>
        public override string ToString()
        {
            return string.Format("F24DelegaIci(Id_F24DelegaIci: {0})", _Id_F24DelegaIci);
        }
#endregion

#region COLUMN
//Id_F24DelegaIci
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24DelegaIci", DbType="int Indentity(1,1) Not Null", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public int Id_F24DelegaIci 
        {
            // The database generates this value. AutoSync.OnInsert makes LINQ to SQL copy it into
            // the field after an insert, so it reads 0 until then.
            get
            {
                return this._Id_F24DelegaIci;
            }
            set
            {
                // Pattern shared by the plain setters: an equal value is ignored and raises no
                // events.
                if ((this._Id_F24DelegaIci != value)) 
                {
                    // Raised while the old value is still in the field, so a listener that
                    // snapshots the entity sees the original value.
                    this.SendPropertyChanging();
                    this._Id_F24DelegaIci = value;
                    this.SendPropertyChanged("Id_F24DelegaIci");
                }
            }
        }
		
//Acconto
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acconto", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public bool Acconto 
        {
            get
            {
                return this._Acconto;
            }
            set
            {
                if ((this._Acconto != value)) 
                {
                    this.SendPropertyChanging();
                    this._Acconto = value;
                    this.SendPropertyChanged("Acconto");
                }
            }
        }
		
//Anno
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10, DefaultTS = "0", CheckName = "CK_F24DelegaIci_Anno", CheckExpr = "([Anno]=(0) OR [Anno]>=(1900) AND [Anno]<=(2099))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public int Anno 
        {
            get
            {
                return this._Anno;
            }
            // Any int is accepted here. The rule of 0 or 1900 to 2099 is checked only by
            // ValidateCheck_CK_F24DelegaIci_Anno and the column's CheckExpr.
            set
            {
                if ((this._Anno != value)) 
                {
                    this.SendPropertyChanging();
                    this._Anno = value;
                    this.SendPropertyChanged("Anno");
                }
            }
        }
		
//Cd_CGConto
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 12)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CGConto 
        {
            get
            {
                return this._Cd_CGConto;
            }
            set
            {
                // No reference guards this column, so unlike the other code columns it can be
                // changed at any time.
                if ((this._Cd_CGConto != value)) 
                {
                    this.SendPropertyChanging();
                    this._Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }
		
//Cd_F24Comune
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, VEName="F24Comune", VEOtherKey="Cd_F24Comune")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24Comune", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_F24Comune 
        {
            get
            {
                return this._Cd_F24Comune;
            }
            set
            {
                if ((this._Cd_F24Comune != value))
                {
					// Once Ref_F24Comune has been loaded or assigned, the code can change only
					// through that reference, whose setter writes the field directly. A direct
					// change throws ForeignKeyReferenceAlreadyHasValueException, even when the new
					// value is null.
					if (_Ref_F24Comune.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_F24Comune = value;
                    this.SendPropertyChanged("Cd_F24Comune");
                }
            }
        }

//Cd_F24EnteErarioIci
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 2, VEName="F24EnteErarioIci", VEOtherKey="Cd_F24EnteErarioIci")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24EnteErarioIci", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_F24EnteErarioIci 
        {
            get
            {
                return this._Cd_F24EnteErarioIci;
            }
            set
            {
                if ((this._Cd_F24EnteErarioIci != value))
                {
					// Same guard as Cd_F24Comune, checked against Ref_F24EnteErarioIci.
					if (_Ref_F24EnteErarioIci.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_F24EnteErarioIci = value;
                    this.SendPropertyChanged("Cd_F24EnteErarioIci");
                }
            }
        }

//Cd_Nazione
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 2, DefaultTS = "\"IT\"", VEName="Nazione", VEOtherKey="Cd_Nazione", CheckName = "CK_F24DelegaIci_Cd_Nazione", CheckExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_Nazione 
        {
            get
            {
                return this._Cd_Nazione;
            }
            set
            {
                if ((this._Cd_Nazione != value))
                {
					// Cd_Nazione belongs to two keys, the Nazione key and the Nazione-Provincia
					// pair. A loaded or assigned value in either reference therefore blocks a
					// direct change.
					if (_Ref_Nazione.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					if (_Ref_Provincia.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_Nazione = value;
                    this.SendPropertyChanged("Cd_Nazione");
                }
            }
        }

//Cd_Provincia
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 3, VEName="Provincia", VEThisKey="Cd_Nazione,Cd_Provincia", VEOtherKey="Cd_Nazione,Cd_Provincia", CheckName = "CK_F24DelegaIci_Cd_Provincia", CheckExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_Provincia 
        {
            get
            {
                return this._Cd_Provincia;
            }
            set
            {
                if ((this._Cd_Provincia != value))
                {
					// Only Ref_Provincia guards this field, because Ref_Nazione does not use it.
					if (_Ref_Provincia.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_Provincia = value;
                    this.SendPropertyChanged("Cd_Provincia");
                }
            }
        }

//Cd_Tributo
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, VEName="Tributo", VEOtherKey="Cd_Tributo")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Tributo", DbType="char(4) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public string Cd_Tributo 
        {
            get
            {
                // Setting Ref_Tributo to null stores a null code, and this fallback makes reads
                // still return "" in that case.
                return this._Cd_Tributo ?? "";
            }
            set
            {
				// Null is turned into "" before the comparison. Setting null when the code is
				// already "" is therefore equal, raises no events and skips the guard.
				value = value ?? "";
                if ((this._Cd_Tributo != value))
                {
					if (_Ref_Tributo.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_Tributo = value;
                    this.SendPropertyChanged("Cd_Tributo");
                }
            }
        }

//Id_F24CreditiDebiti
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10, VEName="F24CreditiDebiti", VEOtherKey="Id_F24CreditiDebiti")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24CreditiDebiti", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public int? Id_F24CreditiDebiti 
        {
            get
            {
                return this._Id_F24CreditiDebiti;
            }
            set
            {
                // The lifted != treats null and a number as different. Null to 3 and 3 to null
                // both notify, but null to null does not.
                if ((this._Id_F24CreditiDebiti != value))
                {
					if (_Ref_F24CreditiDebiti.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Id_F24CreditiDebiti = value;
                    this.SendPropertyChanged("Id_F24CreditiDebiti");
                }
            }
        }

//Id_F24Delega
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10, VEName="F24Delega", VEOtherKey="Id_F24Delega")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24Delega", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public int Id_F24Delega 
        {
            get
            {
                return this._Id_F24Delega;
            }
            set
            {
                if ((this._Id_F24Delega != value))
                {
					// After Ref_F24Delega has been set, even to null, this setter throws. From
					// then on the reference setter is the only way to change the key.
					if (_Ref_F24Delega.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Id_F24Delega = value;
                    this.SendPropertyChanged("Id_F24Delega");
                }
            }
        }

//IdentificativoOperazione
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 18)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdentificativoOperazione", DbType="varchar(18) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string IdentificativoOperazione 
        {
            get
            {
                return this._IdentificativoOperazione;
            }
            set
            {
				// The value passes through NullSafeTrimEnd before the comparison, so what is
				// compared and stored is whatever that call returns. This is the same form
				// OnJsonDeserialized produces.
				value=ExtMth_String.NullSafeTrimEnd(value);
                if ((this._IdentificativoOperazione != value))
                {
                    this.SendPropertyChanging();
                    this._IdentificativoOperazione = value;
                    this.SendPropertyChanged("IdentificativoOperazione");
                }
            }
        }
		
//ImmobiliVariati
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImmobiliVariati", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public bool ImmobiliVariati 
        {
            get
            {
                return this._ImmobiliVariati;
            }
            set
            {
                // Plain flag; no check or reference guard applies.
                if ((this._ImmobiliVariati != value)) 
                {
                    this.SendPropertyChanging();
                    this._ImmobiliVariati = value;
                    this.SendPropertyChanged("ImmobiliVariati");
                }
            }
        }
		
//ImportoCredito
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", CheckName = "CK_F24DelegaIci_ImportoCredito", CheckExpr = "([ImportoCredito]>=(0))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoCredito", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public decimal ImportoCredito 
        {
            get
            {
                return this._ImportoCredito;
            }
            set
            {
                // Decimal equality ignores scale, so 2.0m written over a stored 2.00m counts as
                // equal and raises no events. Negative amounts are accepted here and caught only
                // by the ImportoCredito check.
                if ((this._ImportoCredito != value)) 
                {
                    this.SendPropertyChanging();
                    this._ImportoCredito = value;
                    this.SendPropertyChanged("ImportoCredito");
                }
            }
        }
		
//ImportoDebito
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", CheckName = "CK_F24DelegaIci_ImportoDebito", CheckExpr = "([ImportoDebito]>=(0))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoDebito", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public decimal ImportoDebito 
        {
            get
            {
                return this._ImportoDebito;
            }
            set
            {
                // Same rules as ImportoCredito. An equal decimal raises nothing, and the rule that
                // the value is not negative lives in ValidateCheck_CK_F24DelegaIci_ImportoDebito.
                if ((this._ImportoDebito != value)) 
                {
                    this.SendPropertyChanging();
                    this._ImportoDebito = value;
                    this.SendPropertyChanged("ImportoDebito");
                }
            }
        }
		
//ImportoDetrazione
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", CheckName = "CK_F24DelegaIci_ImportoDetrazione", CheckExpr = "([ImportoDetrazione]>=(0))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoDetrazione", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public decimal ImportoDetrazione 
        {
            get
            {
                return this._ImportoDetrazione;
            }
            set
            {
                // Same rules as the other amounts. The rule that the value is not negative is
                // enforced by ValidateCheck_CK_F24DelegaIci_ImportoDetrazione, not here.
                if ((this._ImportoDetrazione != value)) 
                {
                    this.SendPropertyChanging();
                    this._ImportoDetrazione = value;
                    this.SendPropertyChanged("ImportoDetrazione");
                }
            }
        }

//Note_F24DelegaIci
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 16)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_F24DelegaIci", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
        public string Note_F24DelegaIci 
        {
            get
            {
                return this._Note_F24DelegaIci;
            }
            set
            {
				// Passed through NullSafeTrimEnd like IdentificativoOperazione. An edit for which
				// that call returns the stored text raises no events.
				value=ExtMth_String.NullSafeTrimEnd(value);
                if ((this._Note_F24DelegaIci != value))
                {
                    this.SendPropertyChanging();
                    this._Note_F24DelegaIci = value;
                    this.SendPropertyChanged("Note_F24DelegaIci");
                }
            }
        }
		
//NumeroImmobili
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10, DefaultTS = "0", CheckName = "CK_F24DelegaIci_NumeroImmobili", CheckExpr = "([NumeroImmobili]>=(0))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumeroImmobili", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public int NumeroImmobili 
        {
            get
            {
                return this._NumeroImmobili;
            }
            set
            {
                // Negative counts are accepted here; ValidateCheck_CK_F24DelegaIci_NumeroImmobili
                // rejects them.
                if ((this._NumeroImmobili != value)) 
                {
                    this.SendPropertyChanging();
                    this._NumeroImmobili = value;
                    this.SendPropertyChanged("NumeroImmobili");
                }
            }
        }
		
//Rata_N
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10, DefaultTS = "0", CheckName = "CK_F24DelegaIci_Rata_N", CheckExpr = "([Rata_N]>=(0))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rata_N", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public int Rata_N 
        {
            get
            {
                return this._Rata_N;
            }
            set
            {
                // Negative values are accepted here; ValidateCheck_CK_F24DelegaIci_Rata_N rejects
                // them.
                if ((this._Rata_N != value)) 
                {
                    this.SendPropertyChanging();
                    this._Rata_N = value;
                    this.SendPropertyChanged("Rata_N");
                }
            }
        }
		
//Rata_T
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 4, Precision = 10, DefaultTS = "0", CheckName = "CK_F24DelegaIci_Rata_T", CheckExpr = "([Rata_T]>=(0))")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rata_T", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public int Rata_T 
        {
            get
            {
                return this._Rata_T;
            }
            set
            {
                // Negative values are accepted here; ValidateCheck_CK_F24DelegaIci_Rata_T rejects
                // them.
                if ((this._Rata_T != value)) 
                {
                    this.SendPropertyChanging();
                    this._Rata_T = value;
                    this.SendPropertyChanged("Rata_T");
                }
            }
        }
		
//Ravvedimento
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ravvedimento", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public bool Ravvedimento 
        {
            get
            {
                return this._Ravvedimento;
            }
            set
            {
                if ((this._Ravvedimento != value)) 
                {
                    this.SendPropertyChanging();
                    this._Ravvedimento = value;
                    this.SendPropertyChanged("Ravvedimento");
                }
            }
        }
		
//Saldo
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 1, Precision = 1, DefaultTS = "false")]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saldo", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
        public bool Saldo 
        {
            get
            {
                return this._Saldo;
            }
            set
            {
                // Plain flag like Acconto and Ravvedimento; none of the checks covers it.
                if ((this._Saldo != value)) 
                {
                    this.SendPropertyChanging();
                    this._Saldo = value;
                    this.SendPropertyChanged("Saldo");
                }
            }
        }

//Ts
        [Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = 8)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", AutoSync=AutoSync.Always, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, CanBeNull=false)]
        public Binary Ts 
        {
            // IsVersion makes LINQ to SQL compare this column when it updates or deletes the row,
            // for optimistic concurrency. AutoSync.Always reloads it after each insert and update.
            get
            {
                // Never returns null. When no version is stored, it returns a new eight-byte
                // Binary on each read.
                return _Ts ?? new Binary(new byte[8]);
            }
            set
            {
				// Null is replaced before the comparison. Binary's == compares contents, so
				// writing null over the constructor's default value raises no events.
				value= value ?? new Binary(new byte[8]);
                if ((this._Ts != value)) 
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }        
#endregion

#region ASSOCIATION
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaIci_F24Comune", Storage="_Ref_F24Comune", ThisKey="Cd_F24Comune", OtherKey="Cd_F24Comune", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
        public F24Comune Ref_F24Comune 
        {
            get 
            {
                return this._Ref_F24Comune.Entity;
            }
            // Setter pattern shared by all seven references. It runs when the entity differs or
            // when the holder has never been loaded or assigned. Even a first assignment of null
            // is therefore recorded, and from then on it guards the key setter.
            set 
            {
                F24Comune previousValue = this._Ref_F24Comune.Entity;
                if (((previousValue != value) || (this._Ref_F24Comune.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The entity leaves the old parent's Set_F24DelegaIci before the new link is
                    // made, so it is never in two parents' collections at once.
                    if ((previousValue != null))
                    {
                        this._Ref_F24Comune.Entity = null;
                        previousValue.Set_F24DelegaIci.Remove(this);
                    }
                    this._Ref_F24Comune.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new parent's collection keeps both sides of the
                        // association in step in memory.
                        value.Set_F24DelegaIci.Add(this);
                        // The key is written to the field, not through Cd_F24Comune. That setter
                        // would throw now that the holder has a value, and it would also raise its
                        // own events.
                        this._Cd_F24Comune = value.Cd_F24Comune;
                    }
                    else
                    {
                        // Clearing the reference also sets the code to null.
                        this._Cd_F24Comune = default(string);
                    }
                    this.SendPropertyChanged("Ref_F24Comune");
                }
            }
        }	
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaIci_F24CreditiDebiti", Storage="_Ref_F24CreditiDebiti", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
        public F24CreditiDebiti Ref_F24CreditiDebiti 
        {
            get 
            {
                return this._Ref_F24CreditiDebiti.Entity;
            }
            set 
            {
                F24CreditiDebiti previousValue = this._Ref_F24CreditiDebiti.Entity;
                if (((previousValue != value) || (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_F24CreditiDebiti.Entity = null;
                        previousValue.Set_F24DelegaIci.Remove(this);
                    }
                    this._Ref_F24CreditiDebiti.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaIci.Add(this);
                        this._Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
                    }
                    else
                    {
                        // Clearing sets the key to null, which OnJsonSerializing would then write
                        // as 0.
                        this._Id_F24CreditiDebiti = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_F24CreditiDebiti");
                }
            }
        }	
        
        /// <summary>
        /// DeleteOnNull tells LINQ to SQL to delete this row on SubmitChanges when Ref_F24Delega is
        /// set to null, because the key column cannot be null. ColumnRef CanBeNull=false marks the
        /// same requirement.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaIci_F24Delega", Storage="_Ref_F24Delega", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=false)]
        public F24Delega Ref_F24Delega 
        {
            get 
            {
                return this._Ref_F24Delega.Entity;
            }
            set 
            {
                F24Delega previousValue = this._Ref_F24Delega.Entity;
                if (((previousValue != value) || (this._Ref_F24Delega.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_F24Delega.Entity = null;
                        previousValue.Set_F24DelegaIci.Remove(this);
                    }
                    this._Ref_F24Delega.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaIci.Add(this);
                        this._Id_F24Delega = value.Id_F24Delega;
                    }
                    else
                    {
                        // Clearing writes 0 into the non-null key, and DeleteOnNull then deletes
                        // the row on submit.
                        this._Id_F24Delega = default(int);
                    }
                    this.SendPropertyChanged("Ref_F24Delega");
                }
            }
        }	
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaIci_F24EnteErarioIci", Storage="_Ref_F24EnteErarioIci", ThisKey="Cd_F24EnteErarioIci", OtherKey="Cd_F24EnteErarioIci", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
        public F24EnteErarioIci Ref_F24EnteErarioIci 
        {
            get 
            {
                return this._Ref_F24EnteErarioIci.Entity;
            }
            set 
            {
                F24EnteErarioIci previousValue = this._Ref_F24EnteErarioIci.Entity;
                if (((previousValue != value) || (this._Ref_F24EnteErarioIci.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_F24EnteErarioIci.Entity = null;
                        previousValue.Set_F24DelegaIci.Remove(this);
                    }
                    this._Ref_F24EnteErarioIci.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaIci.Add(this);
                        // Writes the code straight to the field, which bypasses the
                        // Cd_F24EnteErarioIci guard.
                        this._Cd_F24EnteErarioIci = value.Cd_F24EnteErarioIci;
                    }
                    else
                    {
                        this._Cd_F24EnteErarioIci = default(string);
                    }
                    this.SendPropertyChanged("Ref_F24EnteErarioIci");
                }
            }
        }	
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaIci_Cd_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
        public Nazione Ref_Nazione 
        {
            get 
            {
                return this._Ref_Nazione.Entity;
            }
            set 
            {
                Nazione previousValue = this._Ref_Nazione.Entity;
                if (((previousValue != value) || (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Nazione.Entity = null;
                        previousValue.Set_F24DelegaIci.Remove(this);
                    }
                    this._Ref_Nazione.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaIci.Add(this);
                        // Writes only Cd_Nazione. Ref_Provincia and Cd_Provincia are not touched.
                        this._Cd_Nazione = value.Cd_Nazione;
                    }
                    else
                    {
                        this._Cd_Nazione = default(string);
                    }
                    this.SendPropertyChanged("Ref_Nazione");
                }
            }
        }	
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaIci_Cd_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
        public Provincia Ref_Provincia 
        {
            get 
            {
                return this._Ref_Provincia.Entity;
            }
            set 
            {
                Provincia previousValue = this._Ref_Provincia.Entity;
                if (((previousValue != value) || (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Provincia.Entity = null;
                        previousValue.Set_F24DelegaIci.Remove(this);
                    }
                    this._Ref_Provincia.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaIci.Add(this);
                        // Both halves of the compound key come from the Provincia. Example:
                        // assigning a Provincia whose Cd_Nazione is "IT" overwrites the entity's
                        // Cd_Nazione with "IT" without passing the Cd_Nazione guard.
                        this._Cd_Nazione = value.Cd_Nazione;
                        this._Cd_Provincia = value.Cd_Provincia;
                    }
                    else
                    {
                        // Clearing the province also clears Cd_Nazione, so a country code set by
                        // the constructor or by Ref_Nazione is lost. Ref_Nazione itself keeps its
                        // entity.
                        this._Cd_Nazione = default(string);
                        this._Cd_Provincia = default(string);
                    }
                    this.SendPropertyChanged("Ref_Provincia");
                }
            }
        }	
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaIci_Tributo", Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=false)]
        public Tributo Ref_Tributo 
        {
            get 
            {
                return this._Ref_Tributo.Entity;
            }
            set 
            {
                // Unlike Ref_F24Delega, no DeleteOnNull is set, so clearing this reference only
                // leaves the code null.
                Tributo previousValue = this._Ref_Tributo.Entity;
                if (((previousValue != value) || (this._Ref_Tributo.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_Tributo.Entity = null;
                        previousValue.Set_F24DelegaIci.Remove(this);
                    }
                    this._Ref_Tributo.Entity = value;
                    if ((value != null))
                    {
                        value.Set_F24DelegaIci.Add(this);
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
        
#region Checks

        /// <summary>
        /// Runs all nine checks without stopping early, so every failing check adds its name to
        /// messages, and the result is false if any check failed. With messages null, a private
        /// list is used and only the bool is returned. Example: Anno 1800 with Rata_N -1 gives
        /// false, with CK_F24DelegaIci_Anno then CK_F24DelegaIci_Rata_N in call order.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null) 
        {
			messages = messages??new List<string>();
			bool esito = true;

			if (!ValidateCheck_CK_F24DelegaIci_Anno(messages)) esito = false;
			if (!ValidateCheck_CK_F24DelegaIci_Cd_Nazione(messages)) esito = false;
			if (!ValidateCheck_CK_F24DelegaIci_Cd_Provincia(messages)) esito = false;
			if (!ValidateCheck_CK_F24DelegaIci_ImportoCredito(messages)) esito = false;
			if (!ValidateCheck_CK_F24DelegaIci_ImportoDebito(messages)) esito = false;
			if (!ValidateCheck_CK_F24DelegaIci_ImportoDetrazione(messages)) esito = false;
			if (!ValidateCheck_CK_F24DelegaIci_NumeroImmobili(messages)) esito = false;
			if (!ValidateCheck_CK_F24DelegaIci_Rata_N(messages)) esito = false;
			if (!ValidateCheck_CK_F24DelegaIci_Rata_T(messages)) esito = false;


            return esito;
        }

		
		[CheckInfoAttribute(Name = "CK_F24DelegaIci_Anno", SourceTS=@"!{0}.Anno || {0}.Anno >= 1900 && {0}.Anno <= 2099", Message = @"", Columns = "Anno")]
		public bool ValidateCheck_CK_F24DelegaIci_Anno(List<string> messages) 
		{
			// && binds tighter than ||, so this reads as Anno equal to 0, or Anno in 1900 to 2099
			// inclusive. 0, 1900 and 2099 pass, while 1899 and 2100 fail.
			if (Anno == 0 || Anno >= 1900 && Anno <= 2099) return true;
			// Only the check name is added, the same name as the database constraint. When called
			// directly, messages must not be null if the check fails, since only
			// ValidateChecks_All supplies a list.
			messages.Add("CK_F24DelegaIci_Anno");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_F24DelegaIci_Cd_Nazione", SourceTS=@"{0}.Cd_Nazione.trimEnd().isUpperCase()", Message = @"", Columns = "Cd_Nazione")]
		public bool ValidateCheck_CK_F24DelegaIci_Cd_Nazione(List<string> messages) 
		{
			// Mirrors the upper-case CheckExpr on Cd_Nazione. The check fails only when IsNotFalse
			// returns false for the result of sf.NIsUpper.
			if (sf.NIsUpper(Cd_Nazione).IsNotFalse()) return true;
			messages.Add("CK_F24DelegaIci_Cd_Nazione");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_F24DelegaIci_Cd_Provincia", SourceTS=@"{0}.Cd_Provincia.trimEnd().isUpperCase()", Message = @"", Columns = "Cd_Provincia")]
		public bool ValidateCheck_CK_F24DelegaIci_Cd_Provincia(List<string> messages) 
		{
			// Same test for Cd_Provincia, mirroring its CheckExpr.
			if (sf.NIsUpper(Cd_Provincia).IsNotFalse()) return true;
			messages.Add("CK_F24DelegaIci_Cd_Provincia");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_F24DelegaIci_ImportoCredito", SourceTS=@"{0}.ImportoCredito >= 0", Message = @"", Columns = "ImportoCredito")]
		public bool ValidateCheck_CK_F24DelegaIci_ImportoCredito(List<string> messages) 
		{
			// Zero passes, and any negative amount fails.
			if (ImportoCredito >= 0) return true;
			messages.Add("CK_F24DelegaIci_ImportoCredito");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_F24DelegaIci_ImportoDebito", SourceTS=@"{0}.ImportoDebito >= 0", Message = @"", Columns = "ImportoDebito")]
		public bool ValidateCheck_CK_F24DelegaIci_ImportoDebito(List<string> messages) 
		{
			// Zero passes and a negative debit fails, matching the column's CheckExpr.
			if (ImportoDebito >= 0) return true;
			messages.Add("CK_F24DelegaIci_ImportoDebito");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_F24DelegaIci_ImportoDetrazione", SourceTS=@"{0}.ImportoDetrazione >= 0", Message = @"", Columns = "ImportoDetrazione")]
		public bool ValidateCheck_CK_F24DelegaIci_ImportoDetrazione(List<string> messages) 
		{
			// Zero passes and a negative deduction fails, matching the column's CheckExpr.
			if (ImportoDetrazione >= 0) return true;
			messages.Add("CK_F24DelegaIci_ImportoDetrazione");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_F24DelegaIci_NumeroImmobili", SourceTS=@"{0}.NumeroImmobili >= 0", Message = @"", Columns = "NumeroImmobili")]
		public bool ValidateCheck_CK_F24DelegaIci_NumeroImmobili(List<string> messages) 
		{
			// Zero passes and a negative count fails, matching the column's CheckExpr.
			if (NumeroImmobili >= 0) return true;
			messages.Add("CK_F24DelegaIci_NumeroImmobili");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_F24DelegaIci_Rata_N", SourceTS=@"{0}.Rata_N >= 0", Message = @"", Columns = "Rata_N")]
		public bool ValidateCheck_CK_F24DelegaIci_Rata_N(List<string> messages) 
		{
			// Zero passes and a negative value fails, matching the column's CheckExpr.
			if (Rata_N >= 0) return true;
			messages.Add("CK_F24DelegaIci_Rata_N");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_F24DelegaIci_Rata_T", SourceTS=@"{0}.Rata_T >= 0", Message = @"", Columns = "Rata_T")]
		public bool ValidateCheck_CK_F24DelegaIci_Rata_T(List<string> messages) 
		{
			// Last check run by ValidateChecks_All, so its name, when present, comes last in
			// messages.
			if (Rata_T >= 0) return true;
			messages.Add("CK_F24DelegaIci_Rata_T");
			return false;
		}
#endregion        
    }
    
}
