/*
 * Maps the dbo.ARAlias table as a LINQ to SQL entity, one row per alias code keyed by Alias. Each
 * row is linked to an AR row through Cd_AR and, optionally, to an ARARMisura row through the pair
 * Cd_AR, Cd_ARMisura. Column setters normalize strings and raise changing and changed events
 * around each real change. The association setters keep those key fields and the parents'
 * Set_ARAlias collections in step. Static FindByPK overloads query the DC context's ARAlias table,
 * with an optional dynamic-LINQ filter and projection, while serialization callbacks and
 * ValidateCheck methods normalize fields and mirror the table's check constraints in C#.
 */
namespace Tornenix.Sme.QDM.ADB {
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.QDM.ADB;

    /// <summary>
    ///  Class for EntityType 'ARAlias'. </summary>
    //
    // Name                                  SysName          ImpName          Flags    DbType
    // Alias                                 Alias            Alias             PK NONULL  varchar(20)
    // Articolo                              Cd_AR            Cd_AR                               varchar(20)
    // Unità di misura alternativa           Cd_ARMisura      Cd_ARMisura                         char(2) NULL
    // Numero dell'alias                     Riga             Riga              NONULL  UPD00  tinyint
    // Tipo dell'alias                       TipoAlias        TipoAlias                           char(1)
    // Timestamp                             Ts               Ts                CALC    UPD00  timestamp NULL
    // FK_ARAlias_AR                         Ref_AR                         REF NONULL  UPD00  
    // FK_ARAlias_ARARMisura                 Ref_ARARMisura                 REF         UPD00  

    [global::System.Serializable]
    [global::System.Diagnostics.DebuggerDisplay("ARAlias [{Alias}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ARAlias")]
    [global::Tornenix.Sme.Core.DataModels.TableExAttribute(Description = "dbo.ARAlias", PrimaryKeys = nameof(Alias), IsView = false)]
    public class ARAlias : IEntity<ARAlias>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<ARAlias>
    {
        /// <summary>
        /// Cached data context, filled on the first read of Context and reused on every read after
        /// that.
        /// </summary>
        global::Tornenix.Sme.QDM.ADB.DC context;
        /// <summary>
        /// One shared argument with an empty property name is passed on every PropertyChanging
        /// raise, so no allocation is made per change and listeners are not told which property is
        /// about to change.
        /// </summary>
        static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Alias;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_AR;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_ARMisura;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private byte _Riga;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _TipoAlias;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;
        /// <summary>
        /// Parent holders; once either has a loaded or assigned value, the Cd_AR and Cd_ARMisura
        /// setters refuse direct changes.
        /// </summary>
        private EntityRef<global::Tornenix.Sme.QDM.ADB.AR> _Ref_AR;
        private EntityRef<global::Tornenix.Sme.QDM.ADB.ARARMisura> _Ref_ARARMisura;
        
/// <summary>
/// The change tracker is written under the "$ChangeTracker" JSON name, so the entity's pending
/// change state travels with its serialized form.
/// </summary>
[JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<ARAlias> _ChangeTracker { get; set; }

        public global::Tornenix.Sme.QDM.ADB.DC Context
        { 
            // The ?? assignment means GetDataContext runs only while the field is still null.
            get => context ?? (context = this.GetDataContext<ARAlias, DC>());
        }
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised before a field is written, so LINQ to SQL change tracking, which listens on
        /// INotifyPropertyChanging, can record the original value first.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(string propertyName) {
            if ((PropertyChanged != null))
            {PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}
        }

             
        /// <summary>
        /// Non-null columns start as empty strings so that getters, trims and checks never see
        /// null; Cd_ARMisura and Ts stay null.
        /// </summary>
        public ARAlias() {
            
        _ChangeTracker = new ChangeTracker<ARAlias>();
            
			this._Alias = String.Empty;
			this._Cd_AR = String.Empty;
			this._Riga = default(byte);
			this._TipoAlias = String.Empty;
			// A default EntityRef is neither loaded nor assigned, so the first assignment to
			// Ref_AR or Ref_ARARMisura always passes the setter's guard, even when the value is
			// null.
			this._Ref_AR = default(EntityRef<global::Tornenix.Sme.QDM.ADB.AR>);
			this._Ref_ARARMisura = default(EntityRef<global::Tornenix.Sme.QDM.ADB.ARARMisura>);
        }
    
    //*-> Descr:'Callback method: occurs before the object is serialized.'
    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context)
    {
//----  removal of trailing blanks from char fields with C# trimming
this._Alias = this._Alias.NullSafeTrimEnd() ?? string.Empty;
// NullSafeTrimEnd followed by ?? guarantees an empty string rather than null in the output. These
// writes go to the entity's own fields, so the live object keeps the trimmed values after
// serialization.
this._Cd_AR = this._Cd_AR.NullSafeTrimEnd() ?? string.Empty;


// Null is written out as an empty string. OnJsonDeserialized turns an empty string back into null,
// so the nullable column survives the round trip.
this._Cd_ARMisura = this._Cd_ARMisura ?? string.Empty;







// A missing timestamp is serialized as eight zero bytes; the byte array converts implicitly to
// Binary.
this._Ts = this._Ts ?? new byte[8];
    }

    //*-> Descr:'Callback method: occurs after the object has been serialized.'
    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context)
    {
    }

    //*-> Descr:'Callback method: occurs before any deserialization.'
    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context)
    {
    }

    //*-> Descr:'Callback method: occurs after deserialization has finished.'
    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context)
    {
    //----  removal of trailing blanks from char fields with C# trimming
this._Alias = this._Alias.NullSafeTrimEnd();
// There is no ?? fallback here, so a null read from the input stays null in the field; the Alias
// and Cd_AR getters still return "" for it.
this._Cd_AR = this._Cd_AR.NullSafeTrimEnd();
// Restores the null that OnJsonSerializing replaced with an empty string.
if (this._Cd_ARMisura == string.Empty ) { this._Cd_ARMisura = null; }
    }

    //======================================================================
    //  PK: alias and PK collections
    //======================================================================
    public static List<string> PKList1 { get => PK.Columns; } 
    /// <summary>
    /// Instance access to the same static column list as PKList1.
    /// </summary>
    public List<string> PKList2 { get => PK.Columns; } 
    /// <summary>
    /// PK0, PK1 and PK2 build a new key from the current Alias on each read, so they follow later
    /// changes to Alias.
    /// </summary>
    public object PK0 { get => new PK(Alias); } // field of this instance
    
    public PK PK1 { get => new PK(Alias); } // field of this instance
    
    public object[] PK2 { get => new object[]{
Alias}; } // field of this instance

    /// <summary>
    /// Single-column key object used by the FindByPK overloads and by dynamic-LINQ filters.
    /// </summary>
    public class PK : global::Tornenix.Sme.IPK {
        public static List<string> Columns { get => columns; }
        static List<string> columns = new List<string>{
            "Alias"
        };
                public String Alias;
        public PK(string Alias) {
            this.Alias = Alias;
        }
        /// <summary>
        /// Reads only the first element. An empty array throws IndexOutOfRangeException, and a
        /// non-string element throws InvalidCastException.
        /// </summary>
        public PK(object[] pk) {
            Alias = (string)pk[0];
        }

        /// <summary>
        /// Builds dynamic-LINQ filter text for this key. With extraFilter "Riga &gt; 0", the
        /// template joins the key test and the filter, each in parentheses, with &amp;&amp;. A null
        /// or blank extraFilter returns the key test alone.
        /// </summary>
        public string ToDLinqWhere(string extraFilter = null) {
            string f = "Alias = " + Alias.ToDLinq() + "";
            if(extraFilter.IsNullOrWhiteSpace()) return f;
            else return "({0}) && ({1})".Merge(f,extraFilter);
        }

        public override string ToString() => Alias.ToString();
    } // PK

    //======================================================================
    //  FindByPK
    //======================================================================

    private static IQueryable<ARAlias> findByPK(DC dc, string Alias) {
        // Returns an unexecuted query, so callers can add Where and Select clauses before any SQL
        // runs.
        return dc.ARAlias.Where(e =>
e.Alias == Alias
);
    }

    /// <summary>
    /// Returns null when no row matches the key or the extra filter excludes it.
    /// </summary>
    public static ARAlias FindByPK(DC dc, string Alias, string extraWhere = null) {
        var ie = findByPK(dc, Alias);
        // The string overload of Where is dynamic LINQ; the filter text is parsed against ARAlias
        // members.
        if (extraWhere != null) ie = ie.Where(extraWhere);
        return ie.FirstOrDefault();
    }
    /// <summary>Find by PK using PK object.</summary>
    public static ARAlias FindByPK(DC dc, ARAlias.PK pk, string extraWhere = null) =>
        FindByPK(dc, pk.Alias, extraWhere);

    /// <summary>PK to Find , object array version.</summary>
    public static ARAlias FindByPK(DC dc, object[] pk, string extraWhere = null) =>
        FindByPK(dc, new ARAlias.PK(pk), extraWhere);

    /// <summary>
    /// Returns the entity itself when projection is null; otherwise it returns an anonymous object
    /// holding only the projected members.
    /// </summary>
    public static object FindByPK(DC dc, String projection, string Alias, string extraWhere = null) {
        // Held as a non-generic IQueryable because the dynamic Select changes the element type to
        // a runtime-built class.
        IQueryable ie = findByPK(dc, Alias);
        if (extraWhere != null) ie = ie.Where(extraWhere);
        // extraWhere is applied before the projection, so the filter runs on the entity and may
        // name any of its members. With projection "Alias, Riga", extraWhere can test Riga and
        // also Cd_AR.
        if (projection != null) ie = ie.Select("new("+projection+")");
        // Alias is the primary key, so the list holds at most one element.
        var l = ((IEnumerable<object>)ie).ToList();
        if (l.Count == 0) { return null; }
        else {return l[0];}
    }
    /// <summary>Find by PK using PK object.</summary>
    public static object FindByPK(DC dc, String projection, ARAlias.PK pk, string extraWhere = null) =>
        FindByPK(dc, projection, pk.Alias, extraWhere);

    /// <summary>PK to Find , object array version.</summary>
    public static object FindByPK(DC dc, String projection, object[] pks, string extraWhere = null) =>
        FindByPK(dc, projection, new ARAlias.PK(pks), extraWhere);


        
    /// <summary>
    /// Returns an open reader over the same query that FindByPK would run, and the caller must
    /// dispose it. GetCommand only builds the command, so ExecuteReader needs the context's
    /// connection to be open already.
    /// </summary>
    public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Alias, string extraWhere = null)
    {
        IQueryable ie = findByPK(dc, Alias);
        if (extraWhere != null) ie = ie.Where(extraWhere);
        if (projection != null) ie = ie.Select("new("+projection+")");
        // The projection and extraWhere are already part of the query, so the SQL text carries
        // both.
        var cmd = dc.GetCommand(ie);
        return cmd.ExecuteReader();
    }

    /// <summary>Find by PK using PK object and return a DbDataReader.</summary>
    public static System.Data.Common.DbDataReader FindByPK1(DC dc, String projection, ARAlias.PK pk, string extraWhere = null) =>
        FindByPK1(dc, projection, pk.Alias, extraWhere);

    /// <summary>PK to Find , object array version and return a DbDataReader.</summary>
    public static System.Data.Common.DbDataReader FindByPK1a(DC dc, String projection, object[] pks, string extraWhere = null) =>
        FindByPK1(dc, projection, new ARAlias.PK(pks), extraWhere);

    /// <summary>
    /// Refuses contexts with deferred loading enabled, throwing before AttachEntity is called.
    /// </summary>
    public void AttachToContext(DC dc)
    {
        if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
        dc.AttachEntity<ARAlias>(this);
        var changeAction = _ChangeTracker.ChangeAction;
    }
    
    /// <summary>
    /// Copies only the column fields. The copy gets a new ChangeTracker from the constructor and
    /// empty parent references, so it is not linked to any AR or ARARMisura.
    /// </summary>
    public ARAlias Clone()
    {
        return new ARAlias
        {
            _Alias = this._Alias,
                 _Cd_AR = this._Cd_AR,
                 _Cd_ARMisura = this._Cd_ARMisura,
                 _Riga = this._Riga,
                 _TipoAlias = this._TipoAlias,
                 _Ts = this._Ts,
    };
    }
    
    /// <summary>
    /// Shows only the key, for example ARAlias(Alias: AB).
    /// </summary>
    public override string ToString()
    {
        return "ARAlias(" + 
"Alias: " +this._Alias + ")";
    }



	/// <summary>
	/// Primary key with UpdateCheck WhenChanged, so it enters the optimistic-concurrency test only
	/// when modified.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alias", DbType="varchar(20) Not Null", IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
	[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Description="Codice alias.", Length=20, CheckName="CK_ARAlias_Alias", CheckExpr="([Alias]<>'')")]
	public string Alias
	{
		get
		{
			return this._Alias ?? "";
		}
		set
		{
			// TrimEnd(null) strips trailing whitespace and null becomes "", so "AB  " is stored as
			// "AB". An assignment that differs only by trailing blanks raises no events.
			if (value != null) value = value.TrimEnd(null); else value = "";
            if (this._Alias != value)
			{
                this.SendPropertyChanging();
				this._Alias = value;
				this.SendPropertyChanged("Alias");
			}
		}
	}
	
	  
	/// <summary>
	/// Foreign key to AR and also part of the key to ARARMisura.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", DbType="varchar(20) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
	[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="AR", VEOtherKey = "Cd_AR", Description="Codice articolo cui questo alias è relativo.", Length=20, CheckName="CK_ARAlias_Cd_AR", CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
	public string Cd_AR
	{
		get
		{
			return this._Cd_AR ?? "";
		}
		set
		{
			if (value != null) value = value.TrimEnd(null); else value = "";
            if (this._Cd_AR != value)
			{
			// Once either parent is set, the article must be changed by assigning Ref_AR or
			// Ref_ARARMisura; a direct change throws instead.
			if (this._Ref_AR.HasLoadedOrAssignedValue)
			{
			throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			}
			if (this._Ref_ARARMisura.HasLoadedOrAssignedValue)
			{
			throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			}
                this.SendPropertyChanging();
				this._Cd_AR = value;
				this.SendPropertyChanged("Cd_AR");
			}
		}
	}
	
	/// <summary>
	/// Unlike the other strings, this value is neither trimmed nor converted from null, because the
	/// column is nullable.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARMisura", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(VEName="ARARMisura", VEThisKey="Cd_AR,Cd_ARMisura", VEOtherKey = "Cd_AR,Cd_ARMisura", Description="Unità di misura associata al codice alias.", Length=2)]
	public string Cd_ARMisura
	{
		get
		{
			return this._Cd_ARMisura;
		}
		set
		{
            if (this._Cd_ARMisura != value)
			{
			// Only the ARARMisura parent blocks this change, since Ref_AR does not use this
			// column.
			if (this._Ref_ARARMisura.HasLoadedOrAssignedValue)
			{
			throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			}
                this.SendPropertyChanging();
				this._Cd_ARMisura = value;
				this.SendPropertyChanged("Cd_ARMisura");
			}
		}
	}
	
	  
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Riga", DbType="tinyint Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
	[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Description="Numero dell'alias.", Length=1, Precision=3, CheckName="CK_ARAlias_Riga", CheckExpr="([Riga]>=(0))", DefaultTS = "0")]
	public byte Riga
	{
		get
		{
			return this._Riga;
		}
		set
		{
			if (this._Riga != value)
			{
                this.SendPropertyChanging();
				this._Riga = value;
				this.SendPropertyChanged("Riga");
			}
		}
	}
	
	  
	/// <summary>
	/// A null value becomes "", but trailing blanks are kept, unlike in Alias and Cd_AR.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoAlias", DbType="char(1) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
	[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=1, CheckName="CK_ARAlias_TipoAlias", CheckExpr="([TipoAlias] = '' or [TipoAlias] like '[0-9A-Z]')", DefaultTS = "\"\"")]
	public string TipoAlias
	{
		get
		{
			return this._TipoAlias ?? "";
		}
		set
		{
			if (value == null) value = "";
            if (this._TipoAlias != value)
			{
                this.SendPropertyChanging();
				this._TipoAlias = value;
				this.SendPropertyChanged("TipoAlias");
			}
		}
	}
	
	/// <summary>
	/// Row version: LINQ to SQL includes it in the update's concurrency test and, through AutoSync
	/// Always, reloads it after each insert or update.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=true, IsDbGenerated=true, IsVersion=true, AutoSync=AutoSync.Always)]
	[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=8)]
	public global::System.Data.Linq.Binary Ts
	{
		get
		{
			return this._Ts;
		}
		set
		{
			if (this._Ts != value)
			{
                this.SendPropertyChanging();
				this._Ts = value;
				this.SendPropertyChanged("Ts");
			}
		}
	}
	
	  
	/// <summary>
	/// DeleteOnNull means that setting this reference to null marks the alias row for deletion when
	/// changes are submitted.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute
    (Name="FK_ARAlias_AR", Storage="_Ref_AR", OtherKey="Cd_AR", ThisKey="Cd_AR", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
    [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=false)]
	public global::Tornenix.Sme.QDM.ADB.AR Ref_AR
	{
		get
		{
            return this._Ref_AR.Entity;
		}
		set
		{

			global::Tornenix.Sme.QDM.ADB.AR previousValue = this._Ref_AR.Entity;
			// Also proceeds when nothing has been loaded or assigned yet, so the first assignment
			// is always recorded.
			if (((previousValue != value) 
						|| (this._Ref_AR.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._Ref_AR.Entity = null;
					// Removes this alias from the old parent's collection before linking the new
					// one, so it never sits in two AR collections at once.
					previousValue.Set_ARAlias.Remove(this);
				}
				this._Ref_AR.Entity = value;
				if ((value != null))
				{
					value.Set_ARAlias.Add(this);
					// Writes the field directly, bypassing the Cd_AR setter's guard and events;
					// only a Ref_AR change event is raised.
					this._Cd_AR = value.Cd_AR;
				}
				else
				{
					// Clearing the parent also clears the key field to null, so the Cd_AR getter
					// then returns "".
					this._Cd_AR = null;
				}
				this.SendPropertyChanged("Ref_AR");
			}
		}
		

	}
	
	/// <summary>
	/// Nullable association on the composite key Cd_AR, Cd_ARMisura.
	/// </summary>
	[global::System.Data.Linq.Mapping.AssociationAttribute
    (Name="FK_ARAlias_ARARMisura", Storage="_Ref_ARARMisura", OtherKey="Cd_AR,Cd_ARMisura", ThisKey="Cd_AR,Cd_ARMisura", IsForeignKey=true) ]
    [global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true)]
	public global::Tornenix.Sme.QDM.ADB.ARARMisura Ref_ARARMisura
	{
		get
		{
            return this._Ref_ARARMisura.Entity;
		}
		set
		{
			global::Tornenix.Sme.QDM.ADB.ARARMisura previousValue = this._Ref_ARARMisura.Entity;
			if (((previousValue != value) 
						|| (this._Ref_ARARMisura.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._Ref_ARARMisura.Entity = null;
					previousValue.Set_ARAlias.Remove(this);
				}
				this._Ref_ARARMisura.Entity = value;
				if ((value != null))
				{
					value.Set_ARAlias.Add(this);
					// Assigning a unit also overwrites Cd_AR with the unit's article, which can
					// leave it different from Ref_AR's code.
					this._Cd_AR = value.Cd_AR;
					this._Cd_ARMisura = value.Cd_ARMisura;
				}
				else
				{
					// Setting this reference to null clears both key fields, Cd_AR included.
					this._Cd_AR = null;
					this._Cd_ARMisura = null;
				}
				this.SendPropertyChanged("Ref_ARARMisura");
			}
		}
		

	}
	// Validations
    public bool ValidateChecks_All(List<string> messages=null) {
		// With no list supplied, the messages are collected locally and the caller sees only the
		// boolean result.
		if (messages == null) {messages = new List<string>();}
        bool ret = true;
		// Each check runs even after an earlier one fails, so messages receive the name of every
		// failing constraint, not only the first.
		if (!ValidateCheck_CK_ARAlias_Alias(messages)) { ret = false;}
		if (!ValidateCheck_CK_ARAlias_Cd_AR(messages)) { ret = false;}
		if (!ValidateCheck_CK_ARAlias_Riga(messages)) { ret = false;}
		if (!ValidateCheck_CK_ARAlias_TipoAlias(messages)) { ret = false;}
		return ret;
    } // ValidateChecks_All

	// Check constraint CK_ARAlias_Alias
	[CheckInfo(Columns="Alias", Message="", Name="CK_ARAlias_Alias", SourceTS="!!{0}.Alias.trimEnd()")]
    public bool ValidateCheck_CK_ARAlias_Alias(List<string> messages){
         // The getter already maps null to "", so this fails only for an empty or all-blank alias.
         if(this.Alias.TrimEnd() != string.Empty) return true;
         messages.Add("CK_ARAlias_Alias");
         return false;
    } // ValidateCheck_CK_ARAlias_Alias
      
    
	// Check constraint CK_ARAlias_Cd_AR
	[CheckInfoAttribute(Columns="Cd_AR", Message="", Name="CK_ARAlias_Cd_AR", SourceTS="{0}.Cd_AR.trimEnd().isUpperCase()")]
    public bool ValidateCheck_CK_ARAlias_Cd_AR(List<string> messages){
         // Adds the constraint name when sf.NnIsUpper rejects the article code.
         if(sf.NnIsUpper(this.Cd_AR)) return true;
         messages.Add("CK_ARAlias_Cd_AR");
         return false;
    } // ValidateCheck_CK_ARAlias_Cd_AR
      
    
	// Check constraint CK_ARAlias_Riga
	[CheckInfoAttribute(Columns="Riga", Message="", Name="CK_ARAlias_Riga", SourceTS="{0}.Riga >= 0")]
    public bool ValidateCheck_CK_ARAlias_Riga(List<string> messages){
         // On failure, adds the constraint name to messages and returns false.
         if(this.Riga >= 0) return true;
         messages.Add("CK_ARAlias_Riga");
         return false;
    } // ValidateCheck_CK_ARAlias_Riga
      
    
	// Check constraint CK_ARAlias_TipoAlias
	[CheckInfoAttribute(Columns="TipoAlias", Message="", Name="CK_ARAlias_TipoAlias", SourceTS="!{0}.TipoAlias.trimEnd() || SqlFunctions.like(({0}.TipoAlias.trimEnd()),\"[0-9A-Z]\")")]
    public bool ValidateCheck_CK_ARAlias_TipoAlias(List<string> messages){
         // Passes when TipoAlias is blank after trimming or when sf.Like matches it. The combined
         // result passes unless IsNotFalse finds it false.
         if(sf.OR(new bool?(this.TipoAlias.TrimEnd() == string.Empty), sf.Like(this.TipoAlias, "[0-9A-Z]")).IsNotFalse()) return true;
         messages.Add("CK_ARAlias_TipoAlias");
         return false;
    } // ValidateCheck_CK_ARAlias_TipoAlias
      
} // class
} // namespace
