/*
 * Maps the dbo.VL table, keyed by the char(3) column Cd_VL, to a LINQ to SQL entity used through
 * the DC context. It raises property change events and carries a change tracker that is written to
 * JSON as "$ChangeTracker". JSON hooks fill null columns before writing and turn placeholder
 * values back into nulls after reading. Static FindByPK overloads build a key query on dc.VL and
 * can add a dynamic-LINQ filter and projection, returning an entity, a projected object or an open
 * data reader. Thirteen EntitySet associations link child rows by Cd_VL, and the ValidateCheck
 * methods test the rules named in their CheckInfo attributes in memory.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using System.Data.Sql;
using System.Data.Linq;
using System.Collections.Concurrent;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// Bound to dbo.VL with Cd_VL as its single primary key. The DebuggerDisplay text shows the key
    /// and the tracker's ChangeAction, so the debugger reads _ChangeTracker when it displays an
    /// instance.
    /// </summary>
    [Serializable]
    [Table(Name = "dbo.VL")]
    [TableEx(Description = "dbo.VL"
            , IsView = false
            , PrimaryKeys = "Cd_VL"
    )]
    [DebuggerDisplay("VL [{Cd_VL}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class VL : IEntity<VL>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<VL>
    {
        #region Class members 
        /// <summary>
        /// Backing field for the Context property. It stays null until Context is first read, and
        /// Clone does not copy it.
        /// </summary>
        private DC context;

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging
        /// notification. Listeners are told that something will change but not which member.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_VL;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _Decimali;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _DecimaliPrzUn;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _Euro;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private decimal? _EuroCambio;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.DateTime? _EuroData;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _PicNor;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _PicNorPrzUn;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _PicSep;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _PicSepPrzUn;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Simbolo;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// One set per foreign key that references VL.Cd_VL. The constructor creates each set with
        /// attach/detach callbacks, so the fields are never null on an instance built by the
        /// constructor.
        /// </summary>
        private EntitySet<CF> _Set_CF;
        private EntitySet<CGMovR> _Set_CGMovR;
        private EntitySet<CGMovT> _Set_CGMovT;
        private EntitySet<DORig> _Set_DORig;
        private EntitySet<DORigSpesa> _Set_DORigSpesa;
        private EntitySet<DOTes> _Set_DOTes;
        private EntitySet<Intra> _Set_Intra;
        private EntitySet<LS> _Set_LS;
        private EntitySet<LSSCARCFGruppo> _Set_LSSCARCFGruppo;
        private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;
        private EntitySet<Provvigione> _Set_Provvigione;
        private EntitySet<SC> _Set_SC;
        private EntitySet<VLFixing> _Set_VLFixing;

        #endregion


        #region INotifyPropertyChanging
        
        /// <summary>
        /// Raised with emptyChangingEventArgs before any column setter stores a new value. It is
        /// also raised when a child entity is attached to or detached from one of the sets.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// The handler is called only when at least one subscriber exists. Every call passes the
        /// same static args object.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
                this.PropertyChanging.Invoke(this, emptyChangingEventArgs);
        }

        #endregion


        #region INotifyPropertyChanged
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called after the field is stored, with the property name as a literal string. Renaming a
        /// property needs this argument updated as well.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
                this.PropertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion


        #region ChangeTracker

        /// <summary>
        /// Serialized under the key "$ChangeTracker" so the change state travels with the JSON.
        /// Each new instance, clones included, starts with its own new tracker.
        /// </summary>
        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<VL> _ChangeTracker { get; set; } = new ChangeTracker<VL>();

        #endregion

        /// <summary>
        /// Resolved on first read through GetDataContext and then cached in the context field.
        /// Later reads return the same DC even if the entity is attached elsewhere.
        /// </summary>
        public DC Context => context ?? (context = this.GetDataContext<VL, DC>());


        #region Ctor

        /// <summary>
        /// Sets defaults for the not-null columns and creates the association sets. The nullable
        /// columns and Ts are left null.
        /// </summary>
        public VL()
        {
	        // An empty key does not pass ValidateCheck_CK_VL_Cd_VL, so a fresh instance needs
	        // Cd_VL set before it validates.
	        _Cd_VL = string.Empty;
	        // Decimali 2 and DecimaliPrzUn 2 match the DefaultTS values. They pass both decimal
	        // checks: 2 <= 4, and 2 lies between 2 and 2+3.
	        _Decimali = 2;
	        _DecimaliPrzUn = 2;
	        _Descrizione = string.Empty;
	        _Euro = false;
	        // Each set gets an add callback and a remove callback. Adding a CF to Set_CF runs
	        // attach_CF, which points that CF's Ref_VL at this VL, and removing it runs detach_CF.
	        _Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
	        _Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));
	        _Set_CGMovT = new EntitySet<CGMovT>(new Action<CGMovT>(this.attach_CGMovT), new Action<CGMovT>(this.detach_CGMovT));
	        _Set_DORig = new EntitySet<DORig>(new Action<DORig>(this.attach_DORig), new Action<DORig>(this.detach_DORig));
	        _Set_DORigSpesa = new EntitySet<DORigSpesa>(new Action<DORigSpesa>(this.attach_DORigSpesa), new Action<DORigSpesa>(this.detach_DORigSpesa));
	        _Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes), new Action<DOTes>(this.detach_DOTes));
	        _Set_Intra = new EntitySet<Intra>(new Action<Intra>(this.attach_Intra), new Action<Intra>(this.detach_Intra));
	        _Set_LS = new EntitySet<LS>(new Action<LS>(this.attach_LS), new Action<LS>(this.detach_LS));
	        _Set_LSSCARCFGruppo = new EntitySet<LSSCARCFGruppo>(new Action<LSSCARCFGruppo>(this.attach_LSSCARCFGruppo), new Action<LSSCARCFGruppo>(this.detach_LSSCARCFGruppo));
	        _Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(new Action<LSSCCFGruppoARGruppo>(this.attach_LSSCCFGruppoARGruppo), new Action<LSSCCFGruppoARGruppo>(this.detach_LSSCCFGruppoARGruppo));
	        _Set_Provvigione = new EntitySet<Provvigione>(new Action<Provvigione>(this.attach_Provvigione), new Action<Provvigione>(this.detach_Provvigione));
	        _Set_SC = new EntitySet<SC>(new Action<SC>(this.attach_SC), new Action<SC>(this.detach_SC));
	        _Set_VLFixing = new EntitySet<VLFixing>(new Action<VLFixing>(this.attach_VLFixing), new Action<VLFixing>(this.detach_VLFixing));
        }

        #endregion


        #region Json management

        /// <summary>
        /// Runs before JSON writing and changes this instance, not a copy. After serializing, null
        /// fields hold 0, empty strings or an 8-byte zero Ts, and the getters return those values
        /// from then on; a null EuroData goes out as default(DateTime) and is null again after.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
	        this._EuroCambio = this._EuroCambio ?? 0;
	        this._EuroData = this._EuroData ?? default(System.DateTime);
	        this._PicNor = this._PicNor.NullSafeTrimEnd() ?? string.Empty;
	        this._PicNorPrzUn = this._PicNorPrzUn.NullSafeTrimEnd() ?? string.Empty;
	        this._PicSep = this._PicSep.NullSafeTrimEnd() ?? string.Empty;
	        this._PicSepPrzUn = this._PicSepPrzUn.NullSafeTrimEnd() ?? string.Empty;
	        this._Simbolo = this._Simbolo.NullSafeTrimEnd() ?? string.Empty;
            this._Ts = this._Ts ?? new byte[8];
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            if (this._EuroData == default(System.DateTime)) this._EuroData = null;
        }

        /// <summary>
        /// Empty hook. Defaults for the fields on deserialization are whatever exists before the
        /// serializer fills members.
        /// </summary>
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        /// <summary>
        /// Reverses the placeholders written by OnJsonSerializing. EuroCambio 0, empty Pic/Simbolo
        /// strings and default(DateTime) EuroData all become null again. Descrizione is only
        /// trimmed, because its column is not null. Ts is not touched here.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // String fields are trimmed first, so a value of "  " becomes "" and then null in the
            // checks below.
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
            this._PicNor = this._PicNor.NullSafeTrimEnd();
            this._PicNorPrzUn = this._PicNorPrzUn.NullSafeTrimEnd();
            this._PicSep = this._PicSep.NullSafeTrimEnd();
            this._PicSepPrzUn = this._PicSepPrzUn.NullSafeTrimEnd();
            this._Simbolo = this._Simbolo.NullSafeTrimEnd();
            // A rate sent as 0 and a rate sent as null look the same in JSON. Both come back as
            // null.
            if (this._EuroCambio == 0m) this._EuroCambio = null;
            if (this._PicNor == string.Empty) this._PicNor = null;
            if (this._PicNorPrzUn == string.Empty) this._PicNorPrzUn = null;
            if (this._PicSep == string.Empty) this._PicSep = null;
            if (this._PicSepPrzUn == string.Empty) this._PicSepPrzUn = null;
            if (this._Simbolo == string.Empty) this._Simbolo = null;
            if (this._EuroData == default(System.DateTime)) this._EuroData = null;
        }

        #endregion


        #region Primary Key management

        /// <summary>
        /// Key object for VL holding the single Cd_VL value. It can be built from a string or from
        /// an object[] whose first item is the key.
        /// </summary>
        public class PK : IPK
        {
	        public string Cd_VL;

            /// <summary>
            /// Returns the same static list object every time. Any change made to it is seen by
            /// every caller of PK.Columns, PKList1 and PKList2.
            /// </summary>
            public static List<string> Columns
            {
                get { return PK.columns; }
            }
            
            public PK(string Cd_VL)
            {
                this.Cd_VL = Cd_VL;
            }
            
            /// <summary>
            /// Reads only pk[0] and casts it to string. A non-string first item throws
            /// InvalidCastException, and an empty array throws IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk)
            {
                Cd_VL = (string)pk[0]; 
            }
            
            /// <summary>
            /// Builds the dynamic-LINQ filter text for this key, rendering the value with ToDLinq.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string where = ""  
		         + $"Cd_VL = {Cd_VL.ToDLinq()}"; 
                // A null or blank extraFilter returns the key filter alone. Otherwise both filters
                // are wrapped in parentheses and joined with &&, so an "a || b" in extraFilter
                // cannot widen the key match.
                return extraFilter.IsNullOrWhiteSpace() ? where : ExtMth_String.Merge("({0}) && ({1})", where, extraFilter);
            }
           
            public override string ToString()
            {
                return Cd_VL.ToString() ; 
            }
            
            private static List<string> columns = new List<string>() { "Cd_VL" };
        }

        /// <summary>
        /// Static and instance views of the same key column list.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        
        public List<string> PKList2 { get { return PK.Columns; } }

        /// <summary>
        /// Each read builds a new PK from the current Cd_VL. A later key change is not reflected in
        /// a PK object fetched earlier.
        /// </summary>
        public object PK0 { get { return new PK(this.Cd_VL) ; } }

        public PK PK1 { get { return new PK(this.Cd_VL) ; } }

        public object[] PK2 { get { return new object[] { this.Cd_VL } ; } }

        /// <summary>
        /// Returns an unexecuted query, so callers can still add Where, Select or FirstOrDefault
        /// and have them sent to the database as one statement.
        /// </summary>
        private static IQueryable<VL> findByPK(DC dc, string Cd_VL)
        {
            return from e in dc.VL
	                    where e.Cd_VL == Cd_VL
	                    select e;
        }
              
        /// <summary>
        /// Returns the matching entity, or null when no row has that key or when the row does not
        /// satisfy extraWhere.
        /// </summary>
        public static VL FindByPK(DC dc, string Cd_VL, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_VL);
            // extraWhere is a dynamic-LINQ string parsed against VL members. It is added only when
            // it is not null; an empty string is still passed to Where.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        
        /// <summary>
        /// The PK and object[] overloads unwrap the key and delegate to the string overload, so all
        /// three filter the same way.
        /// </summary>
        public static VL FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_VL, extraWhere);
        }
        
        public static VL FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }
        
        /// <summary>
        /// Where is applied before Select, so extraWhere can name any member of the entity.
        /// Example: projection "Cd_VL, Descrizione" becomes "new(Cd_VL, Descrizione)", and a
        /// filter on Decimali still works. Returns the first row, or null when nothing matches.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_VL, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_VL);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");
            // Casting to IEnumerable<object> runs the query. ToList loads every matching row, and
            // with a key filter that is at most one.
            var result = ((IEnumerable<object>)query).ToList();
            if (result.Count > 0) return result[0]; else return null;
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_VL, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Same query as the projecting FindByPK, but it is turned into a DbCommand and run
        /// directly. Rows come back as a DbDataReader instead of objects.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_VL, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_VL);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");
            // The reader is returned open and is not disposed here, so closing it, and with it the
            // command's use of the connection, is left to the caller.
            return dc.GetCommand(query).ExecuteReader(); 
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_VL, extraWhere);
        }

        /// <summary>
        /// The object[] form delegates to the PK overload, which reads the key from pks[0].
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion


        #region Attach

        /// <summary>
        /// Registers this entity with dc so a later save can act on it. A context with deferred
        /// loading enabled is refused with an exception before anything is attached.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            dc.AttachEntity(this);
            // Children are attached only when this VL is a pending insert. For other change
            // actions only the VL itself is attached, and its children must be attached by the
            // caller.
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert) 
            { 
	        	// Each child's own AttachToContext is called in turn, so the cascade goes down
	        	// through the children's associations as those classes define it.
	        	Set_CF.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_CGMovR.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_CGMovT.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_DORig.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_DORigSpesa.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_DOTes.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_Intra.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_LS.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_LSSCARCFGruppo.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_LSSCCFGruppoARGruppo.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_Provvigione.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_SC.ForEach(e => e.AttachToContext(dc));
	        	
	        	Set_VLFixing.ForEach(e => e.AttachToContext(dc));
	        	
            }
        }


        #endregion


        #region Clone
       
        /// <summary>
        /// Copies the column fields only. The clone gets new, empty association sets from the
        /// constructor, a new change tracker and no cached context. Ts is the same Binary object as
        /// the source.
        /// </summary>
        public VL Clone()
        {
            return new VL
            {
		        _Cd_VL = _Cd_VL, 
		        _Decimali = _Decimali, 
		        _DecimaliPrzUn = _DecimaliPrzUn, 
		        _Descrizione = _Descrizione, 
		        _Euro = _Euro, 
		        _EuroCambio = _EuroCambio, 
		        _EuroData = _EuroData, 
		        _PicNor = _PicNor, 
		        _PicNorPrzUn = _PicNorPrzUn, 
		        _PicSep = _PicSep, 
		        _PicSepPrzUn = _PicSepPrzUn, 
		        _Simbolo = _Simbolo, 
		        _Ts = _Ts, 
            };
        }

        #endregion


        #region ToString
        
        public override string ToString()
        {
            return string.Format("VL(Cd_VL: {0})", 
				this._Cd_VL);
        }

        #endregion


        #region Columns

        [ColumnEx(Description = "Codice della valuta"
        , CheckName = "CK_VL_Cd_VL"
            , CheckExpr = "([Cd_VL]<>'')"
            , Length = (short)3
        )]
        [Column(Storage = "_Cd_VL", DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_VL
	    {
            // A null field reads back as an empty string, matching the not-null char(3) column.
            // The getter never returns null.
            get { return this._Cd_VL ?? string.Empty; }
            set
            {
                // Null is stored as an empty string. The key is not trimmed, unlike Descrizione.
                value = value ?? string.Empty;
                // Events fire only when the normalized value differs. Setting the same key again,
                // or null over an empty key, raises nothing.
                if ((this._Cd_VL != value))
                { 
	                this.SendPropertyChanging();this._Cd_VL = value; this.SendPropertyChanged("Cd_VL"); 
                }
            }
        }

        /// <summary>
        /// The database limits Decimali to at most 4 (CK_VL_Decimali). The setter itself accepts
        /// any byte, so out-of-range values are caught only by the checks.
        /// </summary>
        [Column(Storage = "_Decimali", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Numero di decimali per rappresentare la valuta"
        , CheckName = "CK_VL_Decimali"
            , CheckExpr = "([Decimali]<=(4))"
            , Length = (short)1
            , Precision = (byte)3
            , DefaultTS = "2"
        )]
        public byte Decimali
        {
            get { return this._Decimali; }
            set
            {
                if ((this._Decimali != value))
                { 
	                this.SendPropertyChanging();this._Decimali = value; this.SendPropertyChanged("Decimali"); 
                }
            }
        }

        /// <summary>
        /// No limit is enforced here. The allowed range depends on Decimali and is tested in
        /// ValidateCheck_CK_VL_DecimaliPrzUn.
        /// </summary>
        [Column(Storage = "_DecimaliPrzUn", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Numero di decimali da considerare per i calcoli dei prezzi in valuta."
            , Length = (short)1
            , Precision = (byte)3
            , DefaultTS = "2"
        )]
        public byte DecimaliPrzUn
        {
            get { return this._DecimaliPrzUn; }
            set
            {
                if ((this._DecimaliPrzUn != value))
                { 
	                this.SendPropertyChanging();this._DecimaliPrzUn = value; this.SendPropertyChanged("DecimaliPrzUn"); 
                }
            }
        }

        [ColumnEx(Description = "Descrizione della valuta"
            , Length = (short)30
        )]
        [Column(Storage = "_Descrizione", DbType = "varchar(30) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
	    {
            get { return this._Descrizione ?? string.Empty; }
            set
            {
                value = value ?? string.Empty;
                // Trailing blanks are removed before the comparison, so setting "Euro  " over
                // "Euro" raises no events.
                value = value.TrimEnd();

                if ((this._Descrizione != value))
                { 
	                this.SendPropertyChanging();this._Descrizione = value; this.SendPropertyChanged("Descrizione"); 
                }
            }
        }

        [Column(Storage = "_Euro", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = (short)1
            , Precision = (byte)1
            , DefaultTS = "false"
        )]
        public bool Euro
        {
            get { return this._Euro; }
            set
            {
                if ((this._Euro != value))
                { 
	                this.SendPropertyChanging();this._Euro = value; this.SendPropertyChanged("Euro"); 
                }
            }
        }

        /// <summary>
        /// Stored as numeric(18,6), so values with more than 6 decimal places are rounded or
        /// rejected by the database rather than here.
        /// </summary>
        [Column(Storage = "_EuroCambio", DbType = "numeric(18,6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = (short)9
            , Precision = (byte)18
            , Scale = (byte)6
        )]
        public decimal? EuroCambio
	    {
            get { return this._EuroCambio; }
            set
            {
                if ((this._EuroCambio != value))
                { 
	                this.SendPropertyChanging();this._EuroCambio = value; this.SendPropertyChanged("EuroCambio"); 
                }
            }
        }

        [Column(Storage = "_EuroData", DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = (short)4
            , Precision = (byte)16
        )]
        public System.DateTime? EuroData
	    {
            get { return this._EuroData; }
            set
            {
                if ((this._EuroData != value))
                { 
	                this.SendPropertyChanging();this._EuroData = value; this.SendPropertyChanged("EuroData"); 
                }
            }
        }

        [Column(Storage = "_PicNor", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Picture normale (senza separatori di migliaia)"
            , Length = (short)20
        )]
        public string PicNor
	    {
            get { return this._PicNor; }
            set
            {
                // NullSafeTrimEnd keeps null as null, so this nullable column can be cleared. A
                // trimmed value equal to the current one raises no events. The same rule applies
                // to PicNorPrzUn, PicSep, PicSepPrzUn and Simbolo.
                value = value.NullSafeTrimEnd();

                if ((this._PicNor != value))
                { 
	                this.SendPropertyChanging();this._PicNor = value; this.SendPropertyChanged("PicNor"); 
                }
            }
        }

        [Column(Storage = "_PicNorPrzUn", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Picture normale (senza separatori di migliaia) per i prezzi."
            , Length = (short)20
        )]
        public string PicNorPrzUn
	    {
            get { return this._PicNorPrzUn; }
            set
            {
                value = value.NullSafeTrimEnd();

                if ((this._PicNorPrzUn != value))
                { 
	                this.SendPropertyChanging();this._PicNorPrzUn = value; this.SendPropertyChanged("PicNorPrzUn"); 
                }
            }
        }

        [Column(Storage = "_PicSep", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Picture con separatori di migliaia"
            , Length = (short)20
        )]
        public string PicSep
	    {
            get { return this._PicSep; }
            set
            {
                value = value.NullSafeTrimEnd();

                if ((this._PicSep != value))
                { 
	                this.SendPropertyChanging();this._PicSep = value; this.SendPropertyChanged("PicSep"); 
                }
            }
        }

        [Column(Storage = "_PicSepPrzUn", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Description = "Picture con separatori di migliaia per i prezzi."
            , Length = (short)20
        )]
        public string PicSepPrzUn
	    {
            get { return this._PicSepPrzUn; }
            set
            {
                value = value.NullSafeTrimEnd();

                if ((this._PicSepPrzUn != value))
                { 
	                this.SendPropertyChanging();this._PicSepPrzUn = value; this.SendPropertyChanged("PicSepPrzUn"); 
                }
            }
        }

        [Column(Storage = "_Simbolo", DbType = "nvarchar(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = (short)4
        )]
        public string Simbolo
	    {
            get { return this._Simbolo; }
            set
            {
                value = value.NullSafeTrimEnd();

                if ((this._Simbolo != value))
                { 
	                this.SendPropertyChanging();this._Simbolo = value; this.SendPropertyChanged("Simbolo"); 
                }
            }
        }

        /// <summary>
        /// The version column is generated by the database. With AutoSync.Always, LINQ to SQL reads
        /// it back after each insert and update, and a stale value makes an update fail with a
        /// concurrency conflict.
        /// </summary>
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = (short)8
        )]
        public Binary Ts
	    {
            get { return this._Ts; }
            set
            {
                if ((this._Ts != value))
                { 
	                this.SendPropertyChanging();this._Ts = value; this.SendPropertyChanged("Ts"); 
                }
            }
        }

        #endregion

        /// <summary>
        /// Children match on their Cd_VL equal to this Cd_VL. DeleteOnNull is false, so removing a
        /// child from the set does not delete its row.
        /// </summary>
        [Association(Name = "FK_CF_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_CF", DeleteOnNull = false)]
        public EntitySet<CF> Set_CF
        {
            get { return this._Set_CF; }
            // Assign replaces the contents of the existing set instead of the field, so the
            // attach/detach callbacks run for the rows that are added or removed.
            set { this._Set_CF.Assign(value); }
        }

        /// <summary>
        /// Raises PropertyChanging on this VL first, then points the child's Ref_VL back at this
        /// instance. Every attach_ and detach_ pair below follows the same pattern for its own
        /// child type.
        /// </summary>
        private void attach_CF(CF entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        /// <summary>
        /// Clears the child's Ref_VL after notifying listeners on this VL.
        /// </summary>
        private void detach_CF(CF entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_CGMovR_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_CGMovR", DeleteOnNull = false)]
        public EntitySet<CGMovR> Set_CGMovR
        {
            get { return this._Set_CGMovR; }
            set { this._Set_CGMovR.Assign(value); }
        }

        private void attach_CGMovR(CGMovR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_CGMovR(CGMovR entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_CGMovT_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_CGMovT", DeleteOnNull = false)]
        public EntitySet<CGMovT> Set_CGMovT
        {
            get { return this._Set_CGMovT; }
            set { this._Set_CGMovT.Assign(value); }
        }

        private void attach_CGMovT(CGMovT entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_CGMovT(CGMovT entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_DORig_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_DORig", DeleteOnNull = false)]
        public EntitySet<DORig> Set_DORig
        {
            get { return this._Set_DORig; }
            set { this._Set_DORig.Assign(value); }
        }

        private void attach_DORig(DORig entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_DORig(DORig entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_DORigSpesa_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_DORigSpesa", DeleteOnNull = false)]
        public EntitySet<DORigSpesa> Set_DORigSpesa
        {
            get { return this._Set_DORigSpesa; }
            set { this._Set_DORigSpesa.Assign(value); }
        }

        private void attach_DORigSpesa(DORigSpesa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_DORigSpesa(DORigSpesa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_DOTes_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_DOTes", DeleteOnNull = false)]
        public EntitySet<DOTes> Set_DOTes
        {
            get { return this._Set_DOTes; }
            set { this._Set_DOTes.Assign(value); }
        }

        private void attach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_INTRA_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_Intra", DeleteOnNull = false)]
        public EntitySet<Intra> Set_Intra
        {
            get { return this._Set_Intra; }
            set { this._Set_Intra.Assign(value); }
        }

        private void attach_Intra(Intra entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_Intra(Intra entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_LS_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_LS", DeleteOnNull = false)]
        public EntitySet<LS> Set_LS
        {
            get { return this._Set_LS; }
            set { this._Set_LS.Assign(value); }
        }

        private void attach_LS(LS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_LS(LS entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_LSScARCFGruppo_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_LSSCARCFGruppo", DeleteOnNull = false)]
        public EntitySet<LSSCARCFGruppo> Set_LSSCARCFGruppo
        {
            get { return this._Set_LSSCARCFGruppo; }
            set { this._Set_LSSCARCFGruppo.Assign(value); }
        }

        private void attach_LSSCARCFGruppo(LSSCARCFGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_LSSCARCFGruppo(LSSCARCFGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_LSScCFGruppoARGruppo_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_LSSCCFGruppoARGruppo", DeleteOnNull = false)]
        public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
        {
            get { return this._Set_LSSCCFGruppoARGruppo; }
            set { this._Set_LSSCCFGruppoARGruppo.Assign(value); }
        }

        private void attach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_Provvigione_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_Provvigione", DeleteOnNull = false)]
        public EntitySet<Provvigione> Set_Provvigione
        {
            get { return this._Set_Provvigione; }
            set { this._Set_Provvigione.Assign(value); }
        }

        private void attach_Provvigione(Provvigione entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_Provvigione(Provvigione entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_SC_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_SC", DeleteOnNull = false)]
        public EntitySet<SC> Set_SC
        {
            get { return this._Set_SC; }
            set { this._Set_SC.Assign(value); }
        }

        private void attach_SC(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_SC(SC entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

     
        [Association(Name = "FK_VLFixing_VL", OtherKey = "Cd_VL", ThisKey = "Cd_VL", Storage = "_Set_VLFixing", DeleteOnNull = false)]
        public EntitySet<VLFixing> Set_VLFixing
        {
            get { return this._Set_VLFixing; }
            set { this._Set_VLFixing.Assign(value); }
        }

        private void attach_VLFixing(VLFixing entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = this;
        }
        
        private void detach_VLFixing(VLFixing entity)
        {
            this.SendPropertyChanging();
            entity.Ref_VL = null;
        }        

#region ValidateChecks

        /// <summary>
        /// Runs all three checks without stopping at the first failure, so messages collects the
        /// name of every failed check. A null list is replaced by a local one, and its contents are
        /// then lost to the caller.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            if (messages == null) messages = new List<string>();
            bool fRetVal = true;
            if (!ValidateCheck_CK_VL_Cd_VL(messages))
                fRetVal = false;
            if (!ValidateCheck_CK_VL_Decimali(messages))
                fRetVal = false;
            if (!ValidateCheck_CK_VL_DecimaliPrzUn(messages))
                fRetVal = false;
            return fRetVal;
        }

        /// <summary>
        /// Fails only when the key is empty or all blanks, for example "   ". The check name, not a
        /// text, is added to messages.
        /// </summary>
        [CheckInfo(Name = "CK_VL_Cd_VL", SourceTS = "!!{0}.Cd_VL.trimEnd()", Message = "", Columns = "Cd_VL")]
        public bool ValidateCheck_CK_VL_Cd_VL(List<string> messages)
        {
            bool fRetVal = false;
            // Cd_VL's getter never returns null, so TrimEnd cannot throw here.
            if (!(Cd_VL.TrimEnd() == string.Empty))
                fRetVal = true;
            else
                messages.Add("CK_VL_Cd_VL");
            return fRetVal; 
        }

        [CheckInfo(Name = "CK_VL_Decimali", SourceTS = "{0}.Decimali <= 4", Message = "", Columns = "Decimali")]
        public bool ValidateCheck_CK_VL_Decimali(List<string> messages)
        {
            bool fRetVal = false;
            // Example: Decimali 4 passes, Decimali 5 fails and adds "CK_VL_Decimali".
            if (Decimali <= 4)
                fRetVal = true;
            else
                messages.Add("CK_VL_Decimali");
            return fRetVal; 
        }

        [CheckInfo(Name = "CK_VL_DecimaliPrzUn", SourceTS = "{0}.DecimaliPrzUn >= {0}.Decimali && {0}.DecimaliPrzUn <= {0}.Decimali + 3 && {0}.DecimaliPrzUn <= 6", Message = "", Columns = "Decimali,DecimaliPrzUn")]
        public bool ValidateCheck_CK_VL_DecimaliPrzUn(List<string> messages)
        {
            bool fRetVal = false;
            // DecimaliPrzUn must lie between Decimali and Decimali+3 and never exceed 6. Example:
            // with Decimali 2 the range is 2..5. With Decimali 4 it is 4..6, because the limit of
            // 6 cuts off 7. Decimali + 3 is computed as int, so the byte cannot wrap.
            if (DecimaliPrzUn >= Decimali && DecimaliPrzUn <= Decimali + 3 && DecimaliPrzUn <= 6)
                fRetVal = true;
            else
                messages.Add("CK_VL_DecimaliPrzUn");
            return fRetVal; 
        }

#endregion
    }

}
