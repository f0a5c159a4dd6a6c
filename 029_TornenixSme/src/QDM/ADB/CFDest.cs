/*
 * Maps one row of the dbo.CFDest table, keyed by the pair Cd_CF and Cd_CFDest, to a LINQ to SQL
 * entity. Each column property normalises the incoming value, raises PropertyChanging and then
 * PropertyChanged, and refuses to change a foreign-key code once the matching Ref_ reference is
 * loaded or assigned. The Ref_ setters keep the parent's Set_CFDest collection and the local key
 * fields in step, while the EntitySet callbacks do the same for child DOTes and PRRisorsa rows.
 * Static FindByPK overloads query through a DC by key, optionally adding a Dynamic LINQ filter and
 * projection. JSON hooks swap nulls and empty strings around serialization, and the ValidateCheck
 * methods rerun the table's check rules in memory and collect the names of those that fail.
 */
namespace Tornenix.Sme.QDM.ADB
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Data.Common;
    using System.Linq;
    using System.Linq.Expressions;
    using Newtonsoft.Json;
    using System.Runtime.Serialization;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;
    using Tornenix.Sme.Core;
    using Tornenix.Linq.Dynamic;
    using System.Data;
    
    
    /// <summary>
    /// The Table and Column attributes are what LINQ to SQL reads. The composite key is the two
    /// members marked IsPrimaryKey, and the DebuggerDisplay text shows both key parts together with
    /// the tracker's ChangeAction.
    /// </summary>
    [Table(Name="dbo.CFDest")]
    [TableEx(PrimaryKeys="Cd_CF,Cd_CFDest", Description="dbo.CFDest", IsView=false)]
    [Serializable()]
    [DebuggerDisplay("CFDest [{Cd_CF},{Cd_CFDest}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class CFDest : IEntity<CFDest>, 
            INotifyPropertyChanging, 
            INotifyPropertyChanged, 
            IChangeTracker<CFDest>
        {
        /// <summary>
        /// Cache for the Context property. It stays null until Context is first read.
        /// </summary>
        private DC context;

        /// <summary>
        /// LINQ to SQL reads and writes these fields directly through each column's Storage
        /// setting, bypassing the property setters. Values loaded from the database are therefore
        /// not trimmed or null-coerced the way setter input is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CF;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CFDest;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _CAP;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Agente;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Aliquota;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CACda;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CFZona;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_DOVettore;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Nazione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_Provincia;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cellulare;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private bool _DefaultDestinazione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Email;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Fax;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Indirizzo;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Localita;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Note_CFDest;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _PersonaRiferimento;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Telefono;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Binary _Ts;
        /// <summary>
        /// The parent references start as default structs, so HasLoadedOrAssignedValue is false
        /// until the row is loaded or a Ref_ setter runs. Each foreign-key code setter tests that
        /// flag before it allows a change.
        /// </summary>
        private EntityRef<Agente> _Ref_Agente;
        private EntityRef<Aliquota> _Ref_Aliquota;
        private EntityRef<CACda> _Ref_CACda;
        private EntityRef<CF> _Ref_CF;
        private EntityRef<CFZona> _Ref_CFZona;
        private EntityRef<DOVettore> _Ref_DOVettore;
        private EntityRef<Nazione> _Ref_Nazione;
        private EntityRef<Provincia> _Ref_Provincia;
        /// <summary>
        /// These hold the child rows whose Cd_CF and Cd_CFDest equal this entity's key. They are
        /// created in the constructor with attach and detach callbacks that keep each child's
        /// back-reference in step.
        /// </summary>
        private EntitySet<DOTes> _Set_DOTes;
        private EntitySet<PRRisorsa> _Set_PRRisorsa;
        
        /// <summary>
        /// Serialized under the JSON name "$ChangeTracker". AttachToContext reads its ChangeAction
        /// to decide whether the children are attached too. The public setter lets a deserializer
        /// replace the instance the constructor creates.
        /// </summary>
        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<CFDest> _ChangeTracker { get; set; }
        
        public DC Context
        {
            get
            {
                // The first read resolves a DC through GetDataContext and stores it. Every later
                // read returns that same stored instance without resolving again.
                return this.context ?? (this.context = this.GetDataContext<CFDest, DC>());
            }
        }
        
        #region "Notify Changing"
        
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Every call passes the one shared static args object, whose property name is empty, so
        /// listeners learn only that something is about to change. The attach and detach callbacks
        /// for the child sets raise it too.
        /// </summary>
        protected virtual void SendPropertyChanging() {
			if (this.PropertyChanging != null)
                this.PropertyChanging(this, emptyChangingEventArgs);
        }
        #endregion
        #region "Notify Changed"
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike PropertyChanging, this event carries the real property name, using new args for
        /// each call. It runs after the backing field has been written.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName) 
		{
            if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion	    
        #region "Ctor & OnJson-Deserialized"
        #region "Ctor"

        /// <summary>
        /// The Not Null text columns start as empty strings, while the nullable ones stay null. As
        /// a result a fresh instance fails both ValidateCheck_CK_CFDest_Cd_CFDest and
        /// ValidateCheck_CK_CFDest_Descrizione until those values are set.
        /// </summary>
        public CFDest()
        {
// Object initializers such as the one in Clone run after this constructor, so every new instance,
// clones included, begins with its own empty tracker.
this._ChangeTracker = new ChangeTracker<CFDest>();            
			this._Cd_CF = String.Empty;
			this._Cd_CFDest = String.Empty;
			this._DefaultDestinazione = false;
			this._Descrizione = String.Empty;
			this._Ref_Agente = default(EntityRef<Agente>);
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Ref_CACda = default(EntityRef<CACda>);
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_CFZona = default(EntityRef<CFZona>);
			this._Ref_DOVettore = default(EntityRef<DOVettore>);
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_Provincia = default(EntityRef<Provincia>);
			// Adding a DOTes to Set_DOTes runs attach_DOTes and removing one runs detach_DOTes.
			// The child's Ref_CFDest therefore follows its membership in the set.
			this._Set_DOTes = new EntitySet<DOTes>(this.attach_DOTes, this.detach_DOTes);
			this._Set_PRRisorsa = new EntitySet<PRRisorsa>(this.attach_PRRisorsa, this.detach_PRRisorsa);

        }
		#endregion
        #region "OnJsonSerializing"
		/// <summary>
		/// Rewrites this object's own fields directly, so no PropertyChanging or PropertyChanged
		/// event fires. While serializing, every nullable text field holds "" instead of null and
		/// the free-text fields are trimmed. OnJsonSerialized then turns the empty strings back
		/// into null, as OnJsonDeserialized does.
		/// </summary>
		[OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Cd_CF, Cd_CFDest and DefaultDestinazione are left out of the substitution here
            // because their getters or types never yield null.
            this._CAP = _CAP.NullSafeTrimEnd() ?? String.Empty;
            this._Cd_Agente = _Cd_Agente ?? String.Empty;
            this._Cd_Aliquota = _Cd_Aliquota ?? String.Empty;
            this._Cd_CACda = _Cd_CACda.NullSafeTrimEnd() ?? String.Empty;
            this._Cd_CFZona = _Cd_CFZona ?? String.Empty;
            this._Cd_DOVettore = _Cd_DOVettore ?? String.Empty;
            this._Cd_Nazione = _Cd_Nazione ?? String.Empty;
            this._Cd_Provincia = _Cd_Provincia ?? String.Empty;
            this._Cellulare = _Cellulare.NullSafeTrimEnd() ?? String.Empty;
            this._Descrizione = _Descrizione.NullSafeTrimEnd() ?? String.Empty;
            this._Email = _Email.NullSafeTrimEnd() ?? String.Empty;
            this._Fax = _Fax.NullSafeTrimEnd() ?? String.Empty;
            this._Indirizzo = _Indirizzo.NullSafeTrimEnd() ?? String.Empty;
            this._Localita = _Localita.NullSafeTrimEnd() ?? String.Empty;
            this._Note_CFDest = _Note_CFDest.NullSafeTrimEnd() ?? String.Empty;
            this._PersonaRiferimento = _PersonaRiferimento.NullSafeTrimEnd() ?? String.Empty;
            this._Telefono = _Telefono.NullSafeTrimEnd() ?? String.Empty;
            this._Ts = _Ts ?? new byte[8]; 
		}
        #endregion
        #region "OnJsonSerialized"
		[OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            // This reuses the deserialization pass, so the live object ends up trimmed with its
            // empties nulled. Descrizione, Cd_CF, Cd_CFDest and Ts are not reverted, so Ts keeps
            // any value substituted while serializing. A text field that held "" beforehand, such
            // as an Email of "", comes back as null.
            this.OnJsonDeserialized(context);
        }
        #endregion
        #region "OnJsonDeserializing"
		/// <summary>
		/// Nothing is prepared before deserialization. All normalisation happens afterwards, in
		/// OnJsonDeserialized.
		/// </summary>
		[OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {

        }
		#endregion
        #region "OnJsonDeserialized"
		[OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Trimming runs before the empty-to-null pass, so whitespace-only input collapses
            // fully: "   " becomes "" and then null. Descrizione is trimmed but never nulled
            // because its column is Not Null. The plain code fields such as Cd_Agente are nulled
            // when empty but not trimmed.
            this._CAP = _CAP.NullSafeTrimEnd();
            this._Cd_CACda = _Cd_CACda.NullSafeTrimEnd();
            this._Cellulare = _Cellulare.NullSafeTrimEnd();
            this._Descrizione = _Descrizione.NullSafeTrimEnd();
            this._Email = _Email.NullSafeTrimEnd();
            this._Fax = _Fax.NullSafeTrimEnd();
            this._Indirizzo = _Indirizzo.NullSafeTrimEnd();
            this._Localita = _Localita.NullSafeTrimEnd();
            this._Note_CFDest = _Note_CFDest.NullSafeTrimEnd();
            this._PersonaRiferimento = _PersonaRiferimento.NullSafeTrimEnd();
            this._Telefono = _Telefono.NullSafeTrimEnd();
            // If the two passes were swapped, a value like " " would be trimmed to "" after the
            // null check and would stay "".
            if(this._CAP == String.Empty) this._CAP = default(String); 
            if(this._Cd_Agente == String.Empty) this._Cd_Agente = default(String); 
            if(this._Cd_Aliquota == String.Empty) this._Cd_Aliquota = default(String); 
            if(this._Cd_CACda == String.Empty) this._Cd_CACda = default(String); 
            if(this._Cd_CFZona == String.Empty) this._Cd_CFZona = default(String); 
            if(this._Cd_DOVettore == String.Empty) this._Cd_DOVettore = default(String); 
            if(this._Cd_Nazione == String.Empty) this._Cd_Nazione = default(String); 
            if(this._Cd_Provincia == String.Empty) this._Cd_Provincia = default(String); 
            if(this._Cellulare == String.Empty) this._Cellulare = default(String); 
            if(this._Email == String.Empty) this._Email = default(String); 
            if(this._Fax == String.Empty) this._Fax = default(String); 
            if(this._Indirizzo == String.Empty) this._Indirizzo = default(String); 
            if(this._Localita == String.Empty) this._Localita = default(String); 
            if(this._Note_CFDest == String.Empty) this._Note_CFDest = default(String); 
            if(this._PersonaRiferimento == String.Empty) this._PersonaRiferimento = default(String); 
            if(this._Telefono == String.Empty) this._Telefono = default(String); 
        }
		#endregion
#endregion
        #region "PK"
		
        /// <summary>
        /// The static and instance forms return the same list held in PK.columns, without copying
        /// it. Any change a caller makes to that list is seen by every other caller.
        /// </summary>
        public static List<string> PKList1
        {
            get
            {
                return PK.Columns;
            }
        }
        
        public List<string> PKList2
        {
            get
            {
                return CFDest.PK.Columns;
            }
        }

        
        /// <summary>
        /// PK0, PK1 and PK2 give the same key in three shapes, each built fresh on every read.
        /// PK2's order, Cd_CF then Cd_CFDest, matches the PK(Object[]) constructor, so FindByPK(dc,
        /// entity.PK2) looks the row up again.
        /// </summary>
        public object PK0
        {
            get
            {
                return new PK(Cd_CF, Cd_CFDest);
            }
        }

        public CFDest.PK PK1
        {
            get
            {
                return new CFDest.PK(Cd_CF, Cd_CFDest);
            }
        }
        
        public object[] PK2
        {
            get
            {
                return new Object[]{this.Cd_CF, this.Cd_CFDest};
            }
        }
        
        /// <summary>
        /// Value holder for the composite key, passed to the FindByPK overloads and turned into
        /// filter text by ToDLinqWhere.
        /// </summary>
        public class PK : IPK
        {
            public String Cd_CF;
            public String Cd_CFDest;

            public static List<string> Columns {
                get {
                    return columns;
                }
            }

            public PK(String Cd_CF, String Cd_CFDest)
            {
                this.Cd_CF = Cd_CF;
                this.Cd_CFDest = Cd_CFDest;
            }

            /// <summary>
            /// Element 0 is read as Cd_CF and element 1 as Cd_CFDest. An array with fewer than two
            /// elements throws IndexOutOfRangeException, a non-string element throws
            /// InvalidCastException, and a null element is kept as null.
            /// </summary>
            public PK(Object[] pk)
            {
                this.Cd_CF = (String) pk[0];
                this.Cd_CFDest = (String) pk[1];
            }
            
            /// <summary>
            /// Builds Dynamic LINQ filter text, with each key value rendered by ToDLinq. A
            /// non-blank extra filter is joined with the key inside separate parentheses, so for an
            /// extraFilter of "DefaultDestinazione" the result is "(Cd_CF = … &amp;&amp; Cd_CFDest
            /// = …) &amp;&amp; (DefaultDestinazione)". A null or whitespace-only filter returns the
            /// key expression alone.
            /// </summary>
            public String ToDLinqWhere(String extraFilter = null)
            {
                var mytoWhere = 
                    "Cd_CF = " +  this.Cd_CF.ToDLinq() +
                    " && " +
                    "Cd_CFDest = " +  this.Cd_CFDest.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace())
                    return mytoWhere;
                else
                    return "({0}) && ({1})".Merge(mytoWhere, extraFilter);
            }

            public override string ToString()
            {
                // The two parts are joined with no separator, so "C000001" and "001" give
                // "C000001001". A null part throws NullReferenceException.
                return this.Cd_CF.ToString() + this.Cd_CFDest.ToString();
            }

            /// <summary>
            /// Column names in key order, matching both constructors and PK2.
            /// </summary>
            private static List<string> columns=new List<string>{"Cd_CF","Cd_CFDest"};
        }
        
        #endregion

        #region "FindByPK"
		#region "FindByPK"

        /// <summary>
        /// The key values are captured in a typed expression, so LINQ to SQL sends them as query
        /// parameters. The query is not run here, which lets callers add Where or Select before
        /// execution.
        /// </summary>
        private static IQueryable<CFDest> findByPK(DC dc, String Cd_CF, String Cd_CFDest)
        {
			return dc.CFDest.Where(e => e.Cd_CF == Cd_CF && e.Cd_CFDest == Cd_CFDest);
        }

		/// <summary>
		/// Only a null extraWhere skips the extra filter, and any other string is parsed as a
		/// Dynamic LINQ predicate. FirstOrDefault runs the query and returns null when no row
		/// matches the key.
		/// </summary>
		public static CFDest FindByPK(DC dc, String Cd_CF, String Cd_CFDest, String extraWhere = null)
		{
			var query = findByPK(dc, Cd_CF, Cd_CFDest);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		
		/// <summary>
		/// A null pk throws NullReferenceException when its fields are read.
		/// </summary>
		public static CFDest FindByPK(DC dc, PK pk, String extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_CF, pk.Cd_CFDest, extraWhere);
		}
		
		/// <summary>
		/// The array goes through PK(Object[]), so that constructor's length and cast rules apply
		/// here.
		/// </summary>
		public static CFDest FindByPK(DC dc, object[] pk, String extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		#endregion
		
		#region "FindByPK"
		
		/// <summary>
		/// Returns either a CFDest or a dynamic object holding only the projected members. When no
		/// row matches it returns null.
		/// </summary>
		public static Object FindByPK(DC dc, String projection, String Cd_CF, String Cd_CFDest, String extraWhere = null)
		{
			IQueryable items = findByPK(dc, Cd_CF, Cd_CFDest);
			
			if (extraWhere != null)
				items = items.Where(extraWhere);
			
			// extraWhere is applied before the projection. When both are given, the filter runs
			// against the entity and may name any of its members, projected or not. Both
			// strings are parsed as System.Linq.Dynamic expressions. A null projection returns
			// the whole entity.
			if (projection != null)
				items = items.Select("new(" + projection + ")");
			
			// The cast works because the query's elements are reference types, both CFDest and the
			// classes that Dynamic LINQ builds for new(...). ToList runs the query and keeps every
			// matching row, of which the key filter allows at most one.
			var objList = ((IEnumerable<object>)items).ToList();
			
			if (objList.Count > 0)
				return objList[0];
			else
				return null;
		}
		
        /// <summary>
        /// Splits the PK into its two parts and defers to the string overload.
        /// </summary>
        public static Object FindByPK(DC dc, String projection, CFDest.PK pk, String extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_CF, pk.Cd_CFDest, extraWhere);
        }

        /// <summary>
        /// The array goes through PK(Object[]), so the same length and cast rules apply.
        /// </summary>
        public static Object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }


        #endregion
        #region "FindByPK"
		/// <summary>
		/// Builds the same query as the projection overload of FindByPK, but asks the context for
		/// its database command and runs that command itself. Rows come back as raw reader columns,
		/// not tracked entities. The caller receives the DbDataReader and is responsible for
		/// disposing it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, String projection, String Cd_CF, String Cd_CFDest, String extraWhere = null)
		{
			IQueryable items = findByPK(dc, Cd_CF, Cd_CFDest);
			
			if (extraWhere != null)
				items = items.Where(extraWhere);
			
			if (projection != null)
				items = items.Select("new(" + projection + ")");

            return dc.GetCommand(items).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null)
		{
            return FindByPK1(dc, projection, pk.Cd_CF, pk.Cd_CFDest, extraWhere);
		}

		/// <summary>
		/// Array form of FindByPK1, given its own name. It converts the array with PK(Object[])
		/// before delegating.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null)
		{
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
        #endregion
        #endregion
        #region "AttachToContext"

        /// <summary>
        /// Attaches this entity to dc, and when the tracker marks it as an insert, attaches its
        /// child rows as well.
        /// </summary>
        public void AttachToContext(DC dc)
        {
    		// The exception text asks for a DataContext with DeferredLoadingEnabled set to false.
    		// Attaching is refused otherwise.
    		if(dc.DeferredLoadingEnabled)
    		{
			   throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
    		}
    		
            dc.AttachEntity(this);
            // Children are attached only when this entity is new, through each child's own
            // AttachToContext. Children of an entity in any other state are left alone here.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                Set_DOTes.ForEach(e => e.AttachToContext(dc));
                Set_PRRisorsa.ForEach(e => e.AttachToContext(dc));

            }
        }

		#endregion
		#region "Clone"
        /// <summary>
        /// Copies the column values straight into the backing fields, so no events fire and no
        /// trimming happens. The references, the child sets and the change tracker are not copied,
        /// so the clone starts with default references, empty sets and a fresh tracker.
        /// </summary>
        public CFDest Clone()
        {
            return new CFDest
            {
                _Cd_CF = this._Cd_CF,
                _Cd_CFDest = this._Cd_CFDest,
                _CAP = this._CAP,
                _Cd_Agente = this._Cd_Agente,
                _Cd_Aliquota = this._Cd_Aliquota,
                _Cd_CACda = this._Cd_CACda,
                _Cd_CFZona = this._Cd_CFZona,
                _Cd_DOVettore = this._Cd_DOVettore,
                _Cd_Nazione = this._Cd_Nazione,
                _Cd_Provincia = this._Cd_Provincia,
                _Cellulare = this._Cellulare,
                _DefaultDestinazione = this._DefaultDestinazione,
                _Descrizione = this._Descrizione,
                _Email = this._Email,
                _Fax = this._Fax,
                _Indirizzo = this._Indirizzo,
                _Localita = this._Localita,
                _Note_CFDest = this._Note_CFDest,
                _PersonaRiferimento = this._PersonaRiferimento,
                _Telefono = this._Telefono,
                _Ts = this._Ts,
            };
        }
        #endregion

        public override string ToString()
        {
            return String.Format("CFDest(Cd_CF: {0},Cd_CFDest: {1})",_Cd_CF,_Cd_CFDest);
        }
        #region "CFDest(Cd_CF, Cd_CFDest)"
        /// <summary>
        /// With UpdateCheck.WhenChanged, LINQ to SQL adds a column to its concurrency check only
        /// when that member has changed. The getter returns "" when the field is null, which
        /// happens after Ref_CF is set to null.
        /// </summary>
        [Column(Storage="_Cd_CF", DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)7, Description="Codice Cliente / Fornitore associato alla destinazione diversa", VEName="CF", VEOtherKey="Cd_CF")]
        public string Cd_CF
        {
            get
            {
                return this._Cd_CF ?? String.Empty;
            }
            set
            {
				// Null becomes "" because the column is Not Null. The value is not trimmed,
				// though.
				value = value ?? String.Empty;
                if ((this._Cd_CF != value))
                {
                    // Once Ref_CF is loaded or assigned, the code can only change through Ref_CF,
                    // whose setter writes _Cd_CF directly. Calling this setter then throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._Ref_CF.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }                    this.SendPropertyChanging();
                    this._Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }
        
        /// <summary>
        /// This key part has no parent reference, so nothing blocks changing it. It also forms part
        /// of the key that Set_DOTes and Set_PRRisorsa match their children on.
        /// </summary>
        [Column(Storage="_Cd_CFDest", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)3, CheckName="CK_CFDest_Cd_CFDest", CheckExpr="([Cd_CFDest] <> '')")]
        public string Cd_CFDest
        {
            get
            {
                return this._Cd_CFDest ?? String.Empty;
            }
            set
            {
				value = value ?? String.Empty;
                if ((this._Cd_CFDest != value))
                {
                    this.SendPropertyChanging();
                    this._Cd_CFDest = value;
                    this.SendPropertyChanged("Cd_CFDest");
                }
            }
        }
        
        /// <summary>
        /// The value passes through NullSafeTrimEnd before comparing, so assigning "20100 " when
        /// "20100" is stored raises no events. Whitespace-only input is stored as "", not null;
        /// only the JSON hooks turn "" into null.
        /// </summary>
        [Column(Storage="_CAP", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)10)]
        public string CAP
        {
            get
            {
                return this._CAP;
            }
            set
            {
				value = value.NullSafeTrimEnd();
                if ((this._CAP != value))
                {
                    this.SendPropertyChanging();
                    this._CAP = value;
                    this.SendPropertyChanged("CAP");
                }
            }
        }
        
        /// <summary>
        /// Unlike the text fields, the value is stored as given, with no trimming and no null
        /// coercion.
        /// </summary>
        [Column(Storage="_Cd_Agente", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)3, Description="Codice Agente", VEName="Agente", VEOtherKey="Cd_Agente")]
        public string Cd_Agente
        {
            get
            {
                return this._Cd_Agente;
            }
            set
            {
                if ((this._Cd_Agente != value))
                {
                    if (this._Ref_Agente.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }                    this.SendPropertyChanging();
                    this._Cd_Agente = value;
                    this.SendPropertyChanged("Cd_Agente");
                }
            }
        }
        
        [Column(Storage="_Cd_Aliquota", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)3, VEName="Aliquota", VEOtherKey="Cd_Aliquota")]
        public string Cd_Aliquota
        {
            get
            {
                return this._Cd_Aliquota;
            }
            set
            {
                if ((this._Cd_Aliquota != value))
                {
                    if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }                    this.SendPropertyChanging();
                    this._Cd_Aliquota = value;
                    this.SendPropertyChanged("Cd_Aliquota");
                }
            }
        }
        
        [Column(Storage="_Cd_CACda", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)20, VEName="CACda", VEOtherKey="Cd_CACda")]
        public string Cd_CACda
        {
            get
            {
                return this._Cd_CACda;
            }
            set
            {
				// Trimming happens before the comparison and the reference check. Assigning "AB "
				// when "AB" is stored is therefore treated as no change and does not throw, even
				// when Ref_CACda holds a value.
				value = value.NullSafeTrimEnd();
                if ((this._Cd_CACda != value))
                {
                    if (this._Ref_CACda.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }                    this.SendPropertyChanging();
                    this._Cd_CACda = value;
                    this.SendPropertyChanged("Cd_CACda");
                }
            }
        }
        
        [Column(Storage="_Cd_CFZona", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)3, Description="Codice Zona", VEName="CFZona", VEOtherKey="Cd_CFZona")]
        public string Cd_CFZona
        {
            get
            {
                return this._Cd_CFZona;
            }
            set
            {
                if ((this._Cd_CFZona != value))
                {
                    if (this._Ref_CFZona.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }                    this.SendPropertyChanging();
                    this._Cd_CFZona = value;
                    this.SendPropertyChanged("Cd_CFZona");
                }
            }
        }
        
        [Column(Storage="_Cd_DOVettore", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)2, Description="Codice Vettore. ", VEName="DOVettore", VEOtherKey="Cd_DOVettore")]
        public string Cd_DOVettore
        {
            get
            {
                return this._Cd_DOVettore;
            }
            set
            {
                if ((this._Cd_DOVettore != value))
                {
                    if (this._Ref_DOVettore.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }                    this.SendPropertyChanging();
                    this._Cd_DOVettore = value;
                    this.SendPropertyChanged("Cd_DOVettore");
                }
            }
        }
        
        /// <summary>
        /// Both references are checked because Ref_Provincia is keyed on Cd_Nazione together with
        /// Cd_Provincia. A loaded province therefore pins the nation code as well.
        /// </summary>
        [Column(Storage="_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)2, VEName="Nazione", VEOtherKey="Cd_Nazione", CheckName="CK_CFDest_Cd_Nazione", CheckExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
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
                    if (this._Ref_Nazione.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }                    if (this._Ref_Provincia.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }                    this.SendPropertyChanging();
                    this._Cd_Nazione = value;
                    this.SendPropertyChanged("Cd_Nazione");
                }
            }
        }
        
        /// <summary>
        /// Only Ref_Provincia guards this code, since it is the only reference keyed on
        /// Cd_Provincia.
        /// </summary>
        [Column(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)3, VEName="Provincia", VEThisKey="Cd_Nazione,Cd_Provincia", VEOtherKey="Cd_Nazione,Cd_Provincia", CheckName="CK_CFDest_Cd_Provincia", CheckExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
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
                    if (this._Ref_Provincia.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }                    this.SendPropertyChanging();
                    this._Cd_Provincia = value;
                    this.SendPropertyChanged("Cd_Provincia");
                }
            }
        }
        
        [Column(Storage="_Cellulare", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)20)]
        public string Cellulare
        {
            get
            {
                return this._Cellulare;
            }
            set
            {
				value = value.NullSafeTrimEnd();
                if ((this._Cellulare != value))
                {
                    this.SendPropertyChanging();
                    this._Cellulare = value;
                    this.SendPropertyChanged("Cellulare");
                }
            }
        }
        
        /// <summary>
        /// A plain value comparison, so events fire only when the flag actually flips.
        /// </summary>
        [Column(Storage="_DefaultDestinazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)1, Precision=(byte)1, DefaultTS="false", Description="Indica se la destinazione diversa e` quella da proporre di default.")]
        public bool DefaultDestinazione
        {
            get
            {
                return this._DefaultDestinazione;
            }
            set
            {
                if ((this._DefaultDestinazione != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultDestinazione = value;
                    this.SendPropertyChanged("DefaultDestinazione");
                }
            }
        }
        
        [Column(Storage="_Descrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)80, Description="Descrizione destinazione diversa", CheckName="CK_CFDest_Descrizione", CheckExpr="([Descrizione]<>'')")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione ?? String.Empty;
            }
            set
            {
				// Null is coerced to "" and then TrimEnd runs. "Via Roma  " is stored as "Via
				// Roma", and "   " becomes "", which fails ValidateCheck_CK_CFDest_Descrizione.
				value = value ?? String.Empty;
				value = value.TrimEnd();
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        
        [Column(Storage="_Email", DbType="varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)100)]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
				value = value.NullSafeTrimEnd();
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }
        
        [Column(Storage="_Fax", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)20, Description="Fax.")]
        public string Fax
        {
            get
            {
                return this._Fax;
            }
            set
            {
				value = value.NullSafeTrimEnd();
                if ((this._Fax != value))
                {
                    this.SendPropertyChanging();
                    this._Fax = value;
                    this.SendPropertyChanged("Fax");
                }
            }
        }
        
        [Column(Storage="_Indirizzo", DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)80, Description="Indirizzo")]
        public string Indirizzo
        {
            get
            {
                return this._Indirizzo;
            }
            set
            {
				value = value.NullSafeTrimEnd();
                if ((this._Indirizzo != value))
                {
                    this.SendPropertyChanging();
                    this._Indirizzo = value;
                    this.SendPropertyChanged("Indirizzo");
                }
            }
        }
        
        [Column(Storage="_Localita", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)60)]
        public string Localita
        {
            get
            {
                return this._Localita;
            }
            set
            {
				value = value.NullSafeTrimEnd();
                if ((this._Localita != value))
                {
                    this.SendPropertyChanging();
                    this._Localita = value;
                    this.SendPropertyChanged("Localita");
                }
            }
        }
        
        [Column(Storage="_Note_CFDest", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)16)]
        public string Note_CFDest
        {
            get
            {
                return this._Note_CFDest;
            }
            set
            {
				value = value.NullSafeTrimEnd();
                if ((this._Note_CFDest != value))
                {
                    this.SendPropertyChanging();
                    this._Note_CFDest = value;
                    this.SendPropertyChanged("Note_CFDest");
                }
            }
        }
        
        [Column(Storage="_PersonaRiferimento", DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)30, Description="Persona cui fare riferimento.")]
        public string PersonaRiferimento
        {
            get
            {
                return this._PersonaRiferimento;
            }
            set
            {
				value = value.NullSafeTrimEnd();
                if ((this._PersonaRiferimento != value))
                {
                    this.SendPropertyChanging();
                    this._PersonaRiferimento = value;
                    this.SendPropertyChanged("PersonaRiferimento");
                }
            }
        }
        
        [Column(Storage="_Telefono", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=(short)20, Description="Telefono.")]
        public string Telefono
        {
            get
            {
                return this._Telefono;
            }
            set
            {
				value = value.NullSafeTrimEnd();
                if ((this._Telefono != value))
                {
                    this.SendPropertyChanging();
                    this._Telefono = value;
                    this.SendPropertyChanged("Telefono");
                }
            }
        }
        
        /// <summary>
        /// Marked as the version column, so LINQ to SQL uses it for optimistic concurrency on
        /// updates and deletes. IsDbGenerated with AutoSync.Always makes it refresh the value after
        /// each insert and update. The public setter lets serialization and Clone restore it.
        /// </summary>
        [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [ColumnEx(Length=(short)8)]
        public Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        
        /// <summary>
        /// The getter returns whatever the EntityRef holds, loading it when deferred loading is
        /// enabled on the owning context.
        /// </summary>
        [Association(Name="FK_CFDest_Agente", Storage="_Ref_Agente", ThisKey="Cd_Agente", OtherKey="Cd_Agente", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public Agente Ref_Agente
        {
            get
            {
                return this._Ref_Agente.Entity;
            }
            set
            {
                var entity = this._Ref_Agente.Entity;
                // The setter also runs when the same value is assigned but nothing has been loaded
                // or assigned yet. Assigning null to an untouched reference therefore still marks
                // it assigned and clears Cd_Agente.
                if (((entity != value) 
                            || (this._Ref_Agente.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The entity is unlinked from its old parent first and then removed from that
                    // parent's Set_CFDest, so it never sits in two parents' sets.
                    if ((entity != null))
                    {
                        this._Ref_Agente.Entity = null;
                        entity.Set_CFDest.Remove(this);
                    }
                    this._Ref_Agente.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CFDest.Add(this);
                        // The key is written to the field, not through Cd_Agente, because that
                        // setter would throw once the reference has been assigned.
                        this._Cd_Agente = value.Cd_Agente;
                    }
                    else
                    {
                        // Clearing the reference clears the foreign-key code as well, so both
                        // sides stay consistent.
                        this._Cd_Agente = default(string);
                    }
                    this.SendPropertyChanged("Ref_Agente");
                }
            }
        }

                
        /// <summary>
        /// Same pattern as Ref_Agente. The key copied or cleared is Cd_Aliquota, and the parent's
        /// Set_CFDest is updated.
        /// </summary>
        [Association(Name="FK_CFDest_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public Aliquota Ref_Aliquota
        {
            get
            {
                return this._Ref_Aliquota.Entity;
            }
            set
            {
                var entity = this._Ref_Aliquota.Entity;
                if (((entity != value) 
                            || (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((entity != null))
                    {
                        this._Ref_Aliquota.Entity = null;
                        entity.Set_CFDest.Remove(this);
                    }
                    this._Ref_Aliquota.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CFDest.Add(this);
                        this._Cd_Aliquota = value.Cd_Aliquota;
                    }
                    else
                    {
                        this._Cd_Aliquota = default(string);
                    }
                    this.SendPropertyChanged("Ref_Aliquota");
                }
            }
        }

                
        /// <summary>
        /// Same pattern as Ref_Agente, driving Cd_CACda. The code is copied from the parent as is,
        /// without the trimming its own setter applies.
        /// </summary>
        [Association(Name="FK_CFDest_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public CACda Ref_CACda
        {
            get
            {
                return this._Ref_CACda.Entity;
            }
            set
            {
                var entity = this._Ref_CACda.Entity;
                if (((entity != value) 
                            || (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((entity != null))
                    {
                        this._Ref_CACda.Entity = null;
                        entity.Set_CFDest.Remove(this);
                    }
                    this._Ref_CACda.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CFDest.Add(this);
                        this._Cd_CACda = value.Cd_CACda;
                    }
                    else
                    {
                        this._Cd_CACda = default(string);
                    }
                    this.SendPropertyChanged("Ref_CACda");
                }
            }
        }

                
        /// <summary>
        /// DeleteOnNull is true, so after this reference is set to null LINQ to SQL deletes the row
        /// on submit instead of saving a null key. The Cd_CF getter meanwhile reports "" for the
        /// cleared field.
        /// </summary>
        [Association(Name="FK_CFDest_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        [ColumnRef(CanBeNull=false)]
        public CF Ref_CF
        {
            get
            {
                return this._Ref_CF.Entity;
            }
            set
            {
                var entity = this._Ref_CF.Entity;
                if (((entity != value) 
                            || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((entity != null))
                    {
                        this._Ref_CF.Entity = null;
                        entity.Set_CFDest.Remove(this);
                    }
                    this._Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CFDest.Add(this);
                        this._Cd_CF = value.Cd_CF;
                    }
                    else
                    {
                        this._Cd_CF = default(string);
                    }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }

                
        /// <summary>
        /// Same pattern as Ref_Agente, driving Cd_CFZona.
        /// </summary>
        [Association(Name="FK_CFDest_CFZona", Storage="_Ref_CFZona", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public CFZona Ref_CFZona
        {
            get
            {
                return this._Ref_CFZona.Entity;
            }
            set
            {
                var entity = this._Ref_CFZona.Entity;
                if (((entity != value) 
                            || (this._Ref_CFZona.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((entity != null))
                    {
                        this._Ref_CFZona.Entity = null;
                        entity.Set_CFDest.Remove(this);
                    }
                    this._Ref_CFZona.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CFDest.Add(this);
                        this._Cd_CFZona = value.Cd_CFZona;
                    }
                    else
                    {
                        this._Cd_CFZona = default(string);
                    }
                    this.SendPropertyChanged("Ref_CFZona");
                }
            }
        }

                
        /// <summary>
        /// Same pattern as Ref_Agente, driving Cd_DOVettore.
        /// </summary>
        [Association(Name="FK_CFDest_DOVettore", Storage="_Ref_DOVettore", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public DOVettore Ref_DOVettore
        {
            get
            {
                return this._Ref_DOVettore.Entity;
            }
            set
            {
                var entity = this._Ref_DOVettore.Entity;
                if (((entity != value) 
                            || (this._Ref_DOVettore.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((entity != null))
                    {
                        this._Ref_DOVettore.Entity = null;
                        entity.Set_CFDest.Remove(this);
                    }
                    this._Ref_DOVettore.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CFDest.Add(this);
                        this._Cd_DOVettore = value.Cd_DOVettore;
                    }
                    else
                    {
                        this._Cd_DOVettore = default(string);
                    }
                    this.SendPropertyChanged("Ref_DOVettore");
                }
            }
        }

                
        /// <summary>
        /// Same pattern as Ref_Agente, driving Cd_Nazione. Ref_Provincia writes the same field, so
        /// whichever setter runs last decides the stored nation code.
        /// </summary>
        [Association(Name="FK_CFDest_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public Nazione Ref_Nazione
        {
            get
            {
                return this._Ref_Nazione.Entity;
            }
            set
            {
                var entity = this._Ref_Nazione.Entity;
                if (((entity != value) 
                            || (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((entity != null))
                    {
                        this._Ref_Nazione.Entity = null;
                        entity.Set_CFDest.Remove(this);
                    }
                    this._Ref_Nazione.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CFDest.Add(this);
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

                
        /// <summary>
        /// Two-part foreign key. Assigning a province writes both Cd_Nazione and Cd_Provincia from
        /// it, and clearing it nulls both.
        /// </summary>
        [Association(Name="FK_CFDest_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public Provincia Ref_Provincia
        {
            get
            {
                return this._Ref_Provincia.Entity;
            }
            set
            {
                var entity = this._Ref_Provincia.Entity;
                if (((entity != value) 
                            || (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((entity != null))
                    {
                        this._Ref_Provincia.Entity = null;
                        entity.Set_CFDest.Remove(this);
                    }
                    this._Ref_Provincia.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CFDest.Add(this);
                        // This overwrites a nation code that came from Ref_Nazione. The province's
                        // Cd_Nazione wins.
                        this._Cd_Nazione = value.Cd_Nazione;
                        this._Cd_Provincia = value.Cd_Provincia;
                    }
                    else
                    {
                        this._Cd_Nazione = default(string);
                        this._Cd_Provincia = default(string);
                    }
                    this.SendPropertyChanged("Ref_Provincia");
                }
            }
        }

                
        [Association(Name="FK_DOTes_CFDest", Storage="_Set_DOTes", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF,Cd_CFDest")]
        public EntitySet<DOTes> Set_DOTes
        {
            get
            {
                return this._Set_DOTes;
            }
            set
            {
                // Assign replaces the set's contents. The detach callback runs for items that
                // leave and the attach callback for items that enter.
                this._Set_DOTes.Assign(value);
            }
        }

        /// <summary>
        /// PropertyChanging is raised on this parent because its collection changes. The child's
        /// Ref_CFDest is then pointed here.
        /// </summary>
        private void attach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CFDest = this;
        }
        
        /// <summary>
        /// Clears the child's back-reference when it leaves Set_DOTes.
        /// </summary>
        private void detach_DOTes(DOTes entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CFDest = null;
        }

                
        [Association(Name="FK_PrRisorsa_CFDest", Storage="_Set_PRRisorsa", ThisKey="Cd_CF,Cd_CFDest", OtherKey="Cd_CF,Cd_CFDest")]
        public EntitySet<PRRisorsa> Set_PRRisorsa
        {
            get
            {
                return this._Set_PRRisorsa;
            }
            set
            {
                // Assign replaces the contents, running the PRRisorsa callbacks below for items
                // that leave and enter.
                this._Set_PRRisorsa.Assign(value);
            }
        }

        /// <summary>
        /// Same as attach_DOTes, for PRRisorsa children.
        /// </summary>
        private void attach_PRRisorsa(PRRisorsa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CFDest = this;
        }
        
        /// <summary>
        /// Same as detach_DOTes, for PRRisorsa children.
        /// </summary>
        private void detach_PRRisorsa(PRRisorsa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CFDest = null;
        }
        #endregion

        #region "Table Checks"
		#region "ValidateChecks_All"
	    /// <summary>
	    /// Every check runs, with no short-circuit, so messages collects the name of each failing
	    /// check and the result is false if any fails. When messages is null, a local list is
	    /// created and the caller sees only the bool.
	    /// </summary>
	    public bool ValidateChecks_All(List<string> messages = null)
	    {
	
	        messages = messages ?? new List<string>();
			bool retVal = true;
		
			// Each ValidateCheck method adds its own check name to messages on failure. Called on
			// their own with a null list, they throw NullReferenceException when the check fails.
			if (!ValidateCheck_CK_CFDest_Cd_CFDest(messages))
				retVal = false;
			if (!ValidateCheck_CK_CFDest_Cd_Nazione(messages))
				retVal = false;
			if (!ValidateCheck_CK_CFDest_Cd_Nazione_Cd_Provincia(messages))
				retVal = false;
			if (!ValidateCheck_CK_CFDest_Cd_Provincia(messages))
				retVal = false;
			if (!ValidateCheck_CK_CFDest_Descrizione(messages))
				retVal = false;
			return retVal;
		}
		#endregion
		#region "ValidateCheck_CK_CFDest_Cd_CFDest"
        [CheckInfo(Name="CK_CFDest_Cd_CFDest", SourceTS="!!{0}.Cd_CFDest.trimEnd()", Message="", Columns="Cd_CFDest")]
        public bool ValidateCheck_CK_CFDest_Cd_CFDest(List<string> messages)
        {
            // The getter never returns null. "01 " passes, while "" or "   " fails.
            if(Cd_CFDest.TrimEnd()!=String.Empty)
                return true;
			messages.Add("CK_CFDest_Cd_CFDest");
			return false;
        }
        #endregion
		#region "ValidateCheck_CK_CFDest_Cd_Nazione"
        [CheckInfo(Name="CK_CFDest_Cd_Nazione", SourceTS="{0}.Cd_Nazione.trimEnd().isUpperCase()", Message="", Columns="Cd_Nazione")]
        public bool ValidateCheck_CK_CFDest_Cd_Nazione(List<string> messages)
        {
            // Passes whenever the bool? from NIsUpper is not false.
            if((Cd_Nazione).NIsUpper().IsNotFalse())
                return true;
			messages.Add("CK_CFDest_Cd_Nazione");
			return false;
        }
        #endregion
		#region "ValidateCheck_CK_CFDest_Cd_Nazione_Cd_Provincia"
        [CheckInfo(Name="CK_CFDest_Cd_Nazione_Cd_Provincia", SourceTS="!{0}.Cd_Nazione.trimEnd() && !{0}.Cd_Provincia.trimEnd() || !!{0}.Cd_Nazione.trimEnd() && !!{0}.Cd_Provincia.trimEnd() || {0}.Cd_Nazione.trimEnd() !== \"IT\" && !{0}.Cd_Nazione.trimEnd()", Message="", Columns="Cd_Nazione,Cd_Provincia")]
        public bool ValidateCheck_CK_CFDest_Cd_Nazione_Cd_Provincia(List<string> messages)
        {
            // The first argument is true when Cd_Nazione and Cd_Provincia are both non-null or
            // both null. The second pairs Cd_Nazione differing from "IT" with Cd_Nazione being
            // non-null. The check fails only when the combined bool? is false.
            if(sf.OR(new bool?(!(Cd_Nazione==null)&&!(Cd_Provincia==null)||(Cd_Nazione==null)&&(Cd_Provincia==null)), sf.AND((Cd_Nazione).NE("IT"), new bool?(!(Cd_Nazione==null)))).IsNotFalse())
                return true;
			messages.Add("CK_CFDest_Cd_Nazione_Cd_Provincia");
			return false;
        }
        #endregion
		#region "ValidateCheck_CK_CFDest_Cd_Provincia"
        [CheckInfo(Name="CK_CFDest_Cd_Provincia", SourceTS="{0}.Cd_Provincia.trimEnd().isUpperCase()", Message="", Columns="Cd_Provincia")]
        public bool ValidateCheck_CK_CFDest_Cd_Provincia(List<string> messages)
        {
            // Same shape as the nation check, applied to Cd_Provincia.
            if((Cd_Provincia).NIsUpper().IsNotFalse())
                return true;
			messages.Add("CK_CFDest_Cd_Provincia");
			return false;
        }
        #endregion
		#region "ValidateCheck_CK_CFDest_Descrizione"
        [CheckInfo(Name="CK_CFDest_Descrizione", SourceTS="!!{0}.Descrizione.trimEnd()", Message="", Columns="Descrizione")]
        public bool ValidateCheck_CK_CFDest_Descrizione(List<string> messages)
        {
            // The getter returns "" for null, so a fresh instance fails here until Descrizione
            // holds non-blank text.
            if(Descrizione.TrimEnd()!=String.Empty)
                return true;
			messages.Add("CK_CFDest_Descrizione");
			return false;
        }
        #endregion
		#endregion

	
        /// <summary>
        /// Shared by every SendPropertyChanging call. Its property name is empty.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
