/*
 * Maps the dbo.DBCiclo table as a LINQ to SQL entity with validity dates, a sequence and a
 * one-character type, linked to a parent DB and to child DBFase and PROL sets. Property setters
 * normalize the value, then raise PropertyChanging before and PropertyChanged after each real
 * change, and the DataContext tracks edits through these events. Every FindByPK and FindByPK1
 * overload ends in one private key query, which an optional Dynamic LINQ where string can narrow
 * and a projection can reshape. The JSON hooks swap nulls out before serialization and put them
 * back afterwards, and the validation methods repeat the table's check constraints in memory.
 */
namespace Tornenix.Sme.QDM.ADB {

    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Linq;
    using Tornenix.Linq.Dynamic;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using Tornenix.Sme.Core;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;
    
[Table(Name="dbo.DBCiclo")]
[TableEx(PrimaryKeys="Id_DBCiclo", Description="dbo.DBCiclo", IsView=false)]
[DebuggerDisplay("DBCiclo [{Id_DBCiclo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
[Serializable]
public class DBCiclo : IEntity<DBCiclo>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<DBCiclo> {

	/// <summary>
	/// Serialized under the name "$ChangeTracker"; AttachToContext reads its ChangeAction to decide
	/// whether child sets are attached too.
	/// </summary>
	[JsonProperty(PropertyName="$ChangeTracker")]
	public ChangeTracker<DBCiclo> _ChangeTracker { get; set; }

	DC context;
	public DC Context {
		get {
			// Resolved on first access and cached; if GetDataContext returns null, nothing is
			// cached and the next access asks again.
			return context ?? (context = this.GetDataContext<DBCiclo, DC>());
		}
	}
	
	/// <summary>
	/// One shared instance with an empty property name is reused for every PropertyChanging event,
	/// so listeners learn that something will change but not which property; only PropertyChanged
	/// carries the name.
	/// </summary>
	private static readonly System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

    public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
    protected virtual void SendPropertyChanging() {
        if ((this.PropertyChanging != null)) {
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    protected virtual void SendPropertyChanged(String propertyName) {
        if ((this.PropertyChanged != null)) {
            this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

	/// <summary>
	/// Fields get non-null values that match the column defaults in the ColumnEx attributes: empty
	/// strings, a fixed start date, false, 0 and an eight-byte zero array of the timestamp's
	/// length.
	/// </summary>
	public DBCiclo() 
	{
		this._ChangeTracker = new ChangeTracker<DBCiclo>();
		this._Descrizione = String.Empty;
		this._InizioValidita = new System.DateTime(1900, 1, 1);
		this._Principale = false;
		this._Sequenza = 0;
		this._TipoCiclo = String.Empty;
		this._Ts = new System.Data.Linq.Binary(new byte[8]);
		this._Ref_DB = default(EntityRef<DB>);
		// The attach and detach callbacks run when a child is added to or removed from the set,
		// and they point that child's Ref_DBCiclo at this entity or clear it.
		this._Set_DBFase = new EntitySet<DBFase>(new Action<DBFase>(this.attach_DBFase), new Action<DBFase>(this.detach_DBFase));
		this._Set_PROL = new EntitySet<PROL>(new Action<PROL>(this.attach_PROL), new Action<PROL>(this.detach_PROL));
	}

	#region JSON serialization / deserialization

	[OnSerializing]
	public void OnJsonSerializing(StreamingContext context) {
		// This changes the entity itself, not only the output. A null FineValidita goes out as
		// default(DateTime) and null notes as empty; OnJsonSerialized and OnJsonDeserialized map
		// them back to null.
		this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
		// The substitutions below are undone after serialization by OnJsonSerialized.
		this._FineValidita = this._FineValidita ?? default(System.DateTime);
		this._NoteDBCiclo = this._NoteDBCiclo.NullSafeTrimEnd() ?? string.Empty;
	}
	
	[OnSerialized]
	public void OnJsonSerialized(StreamingContext context) {
		// Runs the deserialization hook to undo the substitutions made in OnJsonSerializing: a
		// FineValidita of default(DateTime) becomes null again, and empty notes become null.
		// Trimming is not undone, so "abc  " stays "abc" after a save.
		this.OnJsonDeserialized(context);
	}

	[OnDeserializing]
	public void OnJsonDeserializing(StreamingContext context) {
	}
	
	[OnDeserialized]
	public void OnJsonDeserialized(StreamingContext context) {
		// NullSafeTrimEnd can leave Descrizione null here, since OnJsonSerializing needs a ??
		// after it; the Descrizione getter still returns empty in that case.
		this._Descrizione = this._Descrizione.NullSafeTrimEnd();
		this._NoteDBCiclo = this._NoteDBCiclo.NullSafeTrimEnd();
		if ((this._NoteDBCiclo == string.Empty)) {
			this._NoteDBCiclo = null;
		}
		// default(DateTime) is read as no end date, so a real FineValidita equal to
		// DateTime.MinValue cannot be told apart from null and comes back as null.
		if (this._FineValidita == default(System.DateTime)) this._FineValidita = null;
	}

	#endregion

	#region Primary key

	/// <summary>
	/// The key is offered in several shapes for generic callers: column names statically or per
	/// instance, a boxed PK, a typed PK and a plain object array.
	/// </summary>
	public static List<string> PKList1 { get { return PK.Columns; } }

	public List<string> PKList2 { get { return PK.Columns; } }

	public object PK0 { get { return new PK(this.Id_DBCiclo); } }

	public PK PK1 { get { return new PK(this.Id_DBCiclo); } }

	public object[] PK2 { get { return new object[] {  this.Id_DBCiclo }; } }

	private static IQueryable<DBCiclo> findByPK(DC dc, int Id_DBCiclo) {
		// Returns an IQueryable that is not run yet, so the callers can add Where and Select steps
		// before it reaches the database.
		return dc.DBCiclo.Where(e =>
	        (e.Id_DBCiclo == Id_DBCiclo)
	    );
	}
    
    // Static Select methods
    public static DBCiclo FindByPK(DC dc, int Id_DBCiclo, string extraWhere = null) { 
         var query = findByPK(dc, Id_DBCiclo);
         // extraWhere is parsed by Dynamic LINQ against DBCiclo, for example "Principale == true",
         // and added as a second Where, so a row must match both the key and the filter.
         if (extraWhere != null) query = query.Where(extraWhere);
         // Returns null when no row has this key or the extra filter excludes it.
         return query.FirstOrDefault();
    }

	public static DBCiclo FindByPK(DC dc, PK pk, string extraWhere = null) {
		return FindByPK(dc, pk.Id_DBCiclo, extraWhere);
	}

	public static DBCiclo FindByPK(DC dc, object[] pk, string extraWhere = null) {
		// PK(object[]) casts pk[0] to int, so an empty array throws, and so does a boxed value of
		// another type such as long.
		return FindByPK(dc, new PK(pk), extraWhere);
	}

	/// <summary>
	/// The projection is built as a Dynamic LINQ "new(...)" type. extraWhere runs before it, so
	/// it can name any member of the entity. The result is the first match or null.
	/// </summary>
	public static object FindByPK(DC dc, string projection, int Id_DBCiclo, string extraWhere = null) {
        // The query is typed as a non-generic IQueryable, because the Select below changes the
        // element type to a runtime-built class.
        IQueryable query = findByPK(dc, Id_DBCiclo);
		if (extraWhere != null)
			query = query.Where(extraWhere);
        if (projection != null)
			query = query.Select("new(" + projection + ")");
		// Without a projection the elements are DBCiclo entities; with one they are Dynamic LINQ
		// objects carrying just the listed members.
		var list = ((IEnumerable<object>)query).ToList();
		return ((list.Count == 0) ? null : list[0]);
	}

	public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
		return FindByPK(dc, projection, pk.Id_DBCiclo, extraWhere);
	}

	public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
		return FindByPK(dc, projection, new PK(pks), extraWhere);
	}

	// Static Select methods (DataReader)
	public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_DBCiclo, string extraWhere = null) {
        IQueryable query = findByPK(dc, Id_DBCiclo);
		if (extraWhere != null)
			query = query.Where(extraWhere);
        if (projection != null)
			query = query.Select("new(" + projection + ")");
		// GetCommand turns the composed query into a DbCommand without running it; ExecuteReader
		// then runs it, and the caller owns the returned reader and must dispose it.
		var command = dc.GetCommand(query);
		return command.ExecuteReader();
	}

	public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
		return FindByPK1(dc, projection, pk.Id_DBCiclo, extraWhere);
	}

	/// <summary>
	/// Takes an object array like FindByPK1 but has its own name, and goes through the PK(object[])
	/// cast.
	/// </summary>
	public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
		return FindByPK1(dc, projection, new PK(pks), extraWhere);
	}

	/// <summary>
	/// Primary key structure.
	/// </summary>
	public class PK : IPK {
		
		public int Id_DBCiclo;

		static List<string> columns = new List<string>() { "Id_DBCiclo" };
		/// <summary>
		/// List of primary key columns.
		/// </summary>
		public static List<string> Columns { get { return columns; } }

		/// <summary>
		/// Builds a primary key.
		/// </summary>
		public PK(int Id_DBCiclo) {
			this.Id_DBCiclo = Id_DBCiclo;
		}

		/// <summary>
		/// Builds a primary key from unstructured data.
		/// </summary>
		public PK(object[] pk) {
			// Same cast rule as FindByPK: only a boxed int in the first slot works.
			this.Id_DBCiclo = (int)pk[0];
		}

		public string ToDLinqWhere(string extraFilter = null) {
			// With an empty or whitespace extraFilter only the key test comes back. Otherwise the
			// key test and the filter are each wrapped in parentheses and joined by &&, so an ||
			// in the filter cannot widen the match beyond this key.
			var basePK = "Id_DBCiclo = " + (this.Id_DBCiclo).ToDLinq();
			if (string.IsNullOrWhiteSpace(extraFilter))
				return basePK;
			else
				return "({0}) && ({1})".Merge(basePK, extraFilter);
		}

		public override string ToString() {
			return this.Id_DBCiclo.ToString();
		}
	}

	#endregion

	public void AttachToContext(DC dc) {
		// The check must run before AttachEntity, so a context with deferred loading is rejected
		// before anything is attached to it.
		if (dc.DeferredLoadingEnabled)
			throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
		dc.AttachEntity(this);
		// Children in Set_DBFase and Set_PROL are attached by recursion only when this entity is
		// marked Insert; for any other action they are left alone here, and Ref_DB is never
		// attached by this method.
		if (this._ChangeTracker.ChangeAction == ChangeAction.Insert) {
			// Attach children collections
			this.Set_DBFase.ForEach(e => { e.AttachToContext(dc); });
			this.Set_PROL.ForEach(e => { e.AttachToContext(dc); });
		}
	}
	
	public DBCiclo Clone()
	{
		// Only column fields are copied; the clone gets a new change tracker from the constructor,
		// empty child sets and no Ref_DB.
		return new DBCiclo() {
			_Id_DBCiclo = this._Id_DBCiclo,
			_Descrizione = this._Descrizione,
			_FineValidita = this._FineValidita,
			_Id_DB = this._Id_DB,
			_InizioValidita = this._InizioValidita,
			_NoteDBCiclo = this._NoteDBCiclo,
			_Principale = this._Principale,
			_Sequenza = this._Sequenza,
			_TipoCiclo = this._TipoCiclo,
			_Ts = this._Ts
		};
	}

	/// <summary>
	///  Used in string formatting functions (for example String.Format).
	/// </summary>
	public override string ToString() {
		return string.Format("DBCiclo(Id_DBCiclo: {0})", this._Id_DBCiclo);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private int _Id_DBCiclo;

	/// <summary>
	/// The database assigns the identity value, and AutoSync.OnInsert reads it back into this
	/// property after an insert.
	/// </summary>
	[Column(Storage="_Id_DBCiclo", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
	[ColumnEx(Precision=10, Length=4)]
	public int Id_DBCiclo {
		get {
			return this._Id_DBCiclo;
		}
		set {
			if ((this._Id_DBCiclo != value)) {
				this.SendPropertyChanging ();
				this._Id_DBCiclo = value;
				this.SendPropertyChanged("Id_DBCiclo");
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private string _Descrizione;
	
	[Column(Storage="_Descrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Length=80, DefaultTS="\"\"")]
	public string Descrizione {
		get {
			return this._Descrizione ?? string.Empty;
		}
		set {
			value = value ?? string.Empty;
			// Null becomes empty and trailing spaces are removed before the comparison, so
			// assigning "abc  " over "abc" raises no events.
			value = value.TrimEnd();
			if ((this._Descrizione != value)) {
				this.SendPropertyChanging ();
				this._Descrizione = value;
				this.SendPropertyChanged("Descrizione");
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private System.Nullable<System.DateTime> _FineValidita;

	[Column(Storage="_FineValidita", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Precision=16, Length=4)]
	public System.Nullable<System.DateTime> FineValidita {
		get {
			return this._FineValidita;
		}
		set {
			// Nullable comparison counts a switch between null and a date as a change, and two
			// nulls as equal.
			if ((this._FineValidita != value)) {
				this.SendPropertyChanging ();
				this._FineValidita = value;
				this.SendPropertyChanged("FineValidita");
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private int _Id_DB;
	
	[Column(Storage="_Id_DB", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(VEName="DB", VEOtherKey="Id_DB", Precision=10, Length=4)]
	public int Id_DB {
		get {
			return this._Id_DB;
		}
		set {
			if ((this._Id_DB != value)) {
				// Once Ref_DB is loaded or assigned, changing the key directly throws; change the
				// parent through Ref_DB, which keeps both in step.
				if (this._Ref_DB.HasLoadedOrAssignedValue) {
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging ();
				this._Id_DB = value;
				this.SendPropertyChanged("Id_DB");
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private System.DateTime _InizioValidita;
	
	[Column(Storage="_InizioValidita", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Precision=16, Length=4, DefaultTS="new Date(1900,0,1)")]
	public System.DateTime InizioValidita {
		get {
			return this._InizioValidita;
		}
		set {
			if ((this._InizioValidita != value)) {
				this.SendPropertyChanging ();
				this._InizioValidita = value;
				this.SendPropertyChanged("InizioValidita");
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private string _NoteDBCiclo;
	
	[Column(Storage="_NoteDBCiclo", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Length=16)]
	public string NoteDBCiclo {
		get {
			return this._NoteDBCiclo;
		}
		set {
			// Unlike Descrizione, null is kept here, and an empty string stays empty in memory;
			// only deserialization turns empty notes into null.
			value = value.NullSafeTrimEnd();
			if ((this._NoteDBCiclo != value)) {
				this.SendPropertyChanging ();
				this._NoteDBCiclo = value;
				this.SendPropertyChanged("NoteDBCiclo");
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private bool _Principale;

	[Column(Storage="_Principale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Precision=1, Length=1, DefaultTS="false")]
	public bool Principale {
		get {
			return this._Principale;
		}
		set {
			if ((this._Principale != value)) {
				this.SendPropertyChanging ();
				this._Principale = value;
				this.SendPropertyChanged("Principale");
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private int _Sequenza;
	
	/// <summary>
	/// The setter does not enforce the check constraint, so a negative Sequenza is accepted until
	/// ValidateCheck_CK_DBCiclo_Sequenza or the database rejects it.
	/// </summary>
	[Column(Storage="_Sequenza", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Precision=10, Length=4, DefaultTS="0", CheckName="CK_DBCiclo_Sequenza", CheckExpr="([Sequenza]>=(0))")]
	public int Sequenza {
		get {
			return this._Sequenza;
		}
		set {
			if ((this._Sequenza != value)) {
				this.SendPropertyChanging ();
				this._Sequenza = value;
				this.SendPropertyChanged("Sequenza");
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private string _TipoCiclo;
	
	[Column(Storage="_TipoCiclo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Length=1, DefaultTS="\"\"", CheckName="CK_DBCiclo_TipoCiclo", CheckExpr="([TipoCiclo]='' OR [TipoCiclo] like '[0-9A-Z]')")]
	public string TipoCiclo {
		get {
			return this._TipoCiclo ?? string.Empty;
		}
		set {
			// Null becomes empty but, unlike Descrizione, the value is not trimmed; the check
			// below trims before its empty test.
			value = value ?? string.Empty;
			if ((this._TipoCiclo != value)) {
				this.SendPropertyChanging ();
				this._TipoCiclo = value;
				this.SendPropertyChanged("TipoCiclo");
			}
		}
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	private System.Data.Linq.Binary _Ts;
	
	[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
	[ColumnEx(Length=8)]
	public System.Data.Linq.Binary Ts {
		get {
			// A null field yields a new zero-filled eight-byte Binary on each read instead of
			// null.
			return this._Ts ?? new System.Data.Linq.Binary(new byte[8]);
		}
		set {
			value = value ?? new System.Data.Linq.Binary(new byte[8]);
			// Byte contents are compared, not references, so assigning a new Binary with the same
			// eight bytes raises no events.
			if (((_Ts == null) 
						|| (this._Ts.ToArray().SequenceEqual(value.ToArray()) == false))) {
				this.SendPropertyChanging ();
				this._Ts = value;
				this.SendPropertyChanged("Ts");
			}
		}
	}

	private EntityRef<DB> _Ref_DB;

	[Association(Name="FK_DBCiclo_DB", Storage="_Ref_DB", ThisKey="Id_DB", OtherKey="Id_DB", IsForeignKey=true)]
	[ColumnRef(CanBeNull=false)]
	public DB Ref_DB {
		get {
			return this._Ref_DB.Entity;
		}
		set {
			DB previousValue = this._Ref_DB.Entity;
			// The setter also runs when the value is unchanged but the reference was never loaded
			// or assigned, so assigning null to an unloaded reference still marks it as assigned.
			if (((previousValue != value) 
						|| (this._Ref_DB.HasLoadedOrAssignedValue == false))) {
				this.SendPropertyChanging();
				if ((previousValue != null)) {
					// The reference is cleared before the old parent's set is changed, and set
					// before the new parent's set is changed, so it already holds its final value
					// while either set changes.
					this._Ref_DB.Entity = null;
					previousValue.Set_DBCiclo.Remove(this);
				}
				this._Ref_DB.Entity = value;
				if ((value != null)) {
					value.Set_DBCiclo.Add(this);
					// The foreign key is copied from the new parent; clearing the parent sets
					// Id_DB to 0.
					this._Id_DB = value.Id_DB;
				}
				else {
					this._Id_DB = default(int);
				}
				this.SendPropertyChanged("Ref_DB");
			}
		}
	}

	private EntitySet<DBFase> _Set_DBFase;

	[Association(Name="FK_DBFase_DBCiclo", Storage="_Set_DBFase", ThisKey="Id_DBCiclo", OtherKey="Id_DBCiclo")]
	public EntitySet<DBFase> Set_DBFase {
		get {
			return this._Set_DBFase;
		}
		set {
			// Assign replaces the set's contents, and the attach and detach callbacks run for the
			// items that are added or removed.
			this._Set_DBFase.Assign(value);
		}
	}

	private void attach_DBFase(DBFase entity)
	{
		// Raising PropertyChanging on this entity lets the context record a change on the parent
		// side before the child's reference moves.
		this.SendPropertyChanging();
		entity.Ref_DBCiclo = this;
	}
	
	private void detach_DBFase(DBFase entity)
	{
		this.SendPropertyChanging();
		entity.Ref_DBCiclo = null;
	}

	private EntitySet<PROL> _Set_PROL;

	[Association(Name="FK_PrOL_DBCiclo", Storage="_Set_PROL", ThisKey="Id_DBCiclo", OtherKey="Id_DBCiclo")]
	public EntitySet<PROL> Set_PROL {
		get {
			return this._Set_PROL;
		}
		set {
			this._Set_PROL.Assign(value);
		}
	}

	private void attach_PROL(PROL entity)
	{
		this.SendPropertyChanging();
		entity.Ref_DBCiclo = this;
	}
	
	private void detach_PROL(PROL entity)
	{
		this.SendPropertyChanging();
		entity.Ref_DBCiclo = null;
	}
	
	#region Table Checks

	public bool ValidateChecks_All(List<string> messages = null) {
		// With no list given, a local one is used, so the failed check names are lost to the
		// caller and only the bool result is left.
		messages = messages ?? new List<string>();
		bool ok = true;
		// Each check runs, even after one fails, so messages collects every failed check name and
		// not just the first.
		if (!this.ValidateCheck_CK_DBCiclo_Sequenza(messages)) {
			ok = false;
		}
		
		if (!this.ValidateCheck_CK_DBCiclo_TipoCiclo(messages)) {
			ok = false;
		}
		
		return ok;
	}
	
	[CheckInfo(Name="CK_DBCiclo_Sequenza", Message="", SourceTS="{0}.Sequenza >= 0", Columns="Sequenza")]
	public bool ValidateCheck_CK_DBCiclo_Sequenza(List<string> messages) {
		if (this.Sequenza >= 0)
			return true;
		else {
			// The check name is added as the message, since the CheckInfo Message is empty.
			messages.Add("CK_DBCiclo_Sequenza");
			return false;
	}

	}
	
	[CheckInfo(Name="CK_DBCiclo_TipoCiclo", Message="", SourceTS="!{0}.TipoCiclo.trimEnd() || SqlFunctions.like(({0}.TipoCiclo.trimEnd()),\"[0-9A-Z]\")", Columns="TipoCiclo")]
	public bool ValidateCheck_CK_DBCiclo_TipoCiclo(List<string> messages) {
		// A TipoCiclo that is empty after trimming passes, matching the database's empty-string
		// branch; otherwise the value must match the Like pattern of one digit or letter.
		if (sf.OR(this.TipoCiclo.TrimEnd() == string.Empty, sf.Like(this.TipoCiclo, "[0-9A-Z]")).IsNotFalse())
			return true;
		else {
			// As with Sequenza, a failure adds only the check name to messages.
			messages.Add("CK_DBCiclo_TipoCiclo");
			return false;
	}

	}

	#endregion

}
}
