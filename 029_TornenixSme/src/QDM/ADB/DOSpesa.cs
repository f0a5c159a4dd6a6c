/*
 * Maps one row of dbo.DOSpesa, keyed by Cd_DO and Cd_DOSpesa, as a LINQ to SQL entity that also
 * round-trips through Json.NET. Column setters turn null strings into empty ones and raise
 * PropertyChanging before and PropertyChanged after each real change. Once the matching
 * association is loaded, they refuse to change a foreign-key code. The three association setters
 * keep both ends in step: they move the row between the parents' Set_DOSpesa collections and copy
 * the parent's key into the code field. All FindByPK and FindByPK1 overloads funnel into one
 * private query builder, optionally narrowed by a Dynamic LINQ filter and projection, while
 * ValidateChecks_All repeats the table's check constraints in code and collects failing check
 * names.
 */
namespace Tornenix.Sme.QDM.ADB {
	using Tornenix.Sme.Core;
	using Tornenix.Sme.Core.DataModels;
	using Tornenix.Sme.Core.Extensions;
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.SqlClient;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Linq;
	using Tornenix.Linq.Dynamic;
	using System.Linq.Expressions;
	using System.Runtime.Serialization;

	
	/// <summary> dbo.DOSpesa </summary>
	[Table(Name="dbo.DOSpesa")]
	[TableEx(
		Description = "dbo.DOSpesa",
		IsView = false,
		PrimaryKeys = "Cd_DO,Cd_DOSpesa"
	)]
	[DebuggerDisplay("DOSpesa [{Cd_DO},{Cd_DOSpesa}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable()]
	public class DOSpesa : IEntity<DOSpesa>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DOSpesa>{

		/// <summary>
		/// Cached data context for this entity; it is filled on the first read of Context and is
		/// not copied by Clone.
		/// </summary>
		private DC context;

		
		/// <summary>
		/// Serialized under the name "$ChangeTracker" so the change state travels in the entity's
		/// JSON; the constructor gives every new instance its own tracker.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<DOSpesa> _ChangeTracker { get; set; }

		public DC Context {
			// Resolves the context through the helper on first access and caches it; if the helper
			// yields null, nothing is cached and the next access asks again.
			get { return context ?? (context = ExtMth_Entity.GetDataContext<DOSpesa, DC>(this)); }
		}

		#region NotifyPropertyChanging members
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// handlers of that event cannot tell which property is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary> Raised when an entity property is changing </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary> Raises the <see cref="PropertyChanging"/> event </summary>
		protected virtual void SendPropertyChanging() {
			if (PropertyChanging != null) {
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion

		#region NotifyPropertyChanged members
		/// <summary> Raised when a property has changed </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary> Raises the <see cref="PropertyChanged"/> event </summary>
		/// <param name="propertyName">Specifies the name of the property that has changed</param>
		protected virtual void SendPropertyChanged(String propertyName) {
			if (PropertyChanged != null) {
				// Unlike PropertyChanging, each call builds new event args carrying the actual
				// property name.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		/// <summary> The constructor </summary>
		public DOSpesa() {
			// String fields start empty rather than null, matching the Not Null columns, and the
			// default EntityRefs start unloaded, so the foreign-key code setters accept a first
			// value.
			_ChangeTracker = new ChangeTracker<DOSpesa>();
			_Cd_DO = string.Empty;
			_Cd_DOSpesa = string.Empty;
			_Cd_Aliquota = string.Empty;
			_Cd_CGConto = string.Empty;
			_Descrizione = string.Empty;
			_ImportoE = 0m;
			_Perc = 0m;
			_Riga = 0;
			_Ref_Aliquota = default(EntityRef<Aliquota>);
			_Ref_CGConto = default(EntityRef<CGConto>);
			_Ref_DO = default(EntityRef<DO>);
		}

		#region newtonsoft json trim
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context){
			// Runs before Json.NET writes the object: trailing blanks are cut from the
			// description, and a missing timestamp becomes an eight-byte value so Ts is never
			// written as null; fields are written directly, so no change events fire.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			this._Ts = this._Ts ?? new Byte[8]{0, 0, 0, 0, 0, 0, 0, 0};
		}
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context){}
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context){}
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context){
			// After reading JSON the description loses trailing blanks again, matching what the
			// Descrizione setter stores; a null here still reads back as empty through the getter.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
		}
		#endregion
		/// <summary>
		/// Both lists return the same static PK.Columns instance, so changing either list changes
		/// it for every caller.
		/// </summary>
		public static List<String> PKList1{ get{ return DOSpesa.PK.Columns; }}
		public List<String> PKList2 { get{ return DOSpesa.PK.Columns; }}
		public Object PK0 { get { return this.PK1; } }
		public DOSpesa.PK PK1 { get{ return new DOSpesa.PK(Cd_DO,Cd_DOSpesa); }}
		/// <summary>
		/// Values come in the same order as PK.Columns, which is the order the PK(Object[])
		/// constructor reads them back.
		/// </summary>
		public Object[] PK2 { get{ return new Object[2]{Cd_DO, Cd_DOSpesa}; }}
		
		
		/// <summary>
		/// Builds but does not run a query on both key columns; callers add a filter or projection
		/// before it executes.
		/// </summary>
		static System.Linq.IQueryable<DOSpesa> findByPK(DC dc,string Cd_DO, string Cd_DOSpesa){
			return dc.DOSpesa.Where(e=> 
				e.Cd_DO == Cd_DO &&
				e.Cd_DOSpesa == Cd_DOSpesa
			);
		}

		/// <summary> Pk - select. If not found returns NULL </summary>
		public static DOSpesa FindByPK(DC dc,string Cd_DO, string Cd_DOSpesa, string extraWhere=null)
		{
				var query = findByPK(dc,Cd_DO, Cd_DOSpesa);
				// extraWhere is a Dynamic LINQ string over DOSpesa members, added after the key
				// filter; FirstOrDefault runs the query and yields null when nothing matches.
				if (extraWhere != null) query = query.Where(extraWhere);
				return query.FirstOrDefault();
		}

		/// <summary> PK Select </summary>
		public static DOSpesa FindByPK(DC dc, DOSpesa.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_DO, pk.Cd_DOSpesa,extraWhere);
		}	
		/// <summary> PK Select </summary>
		public static DOSpesa FindByPK(DC dc, Object[] pk, string extraWhere = null)
		{
			// The array must hold Cd_DO then Cd_DOSpesa as strings; a shorter array or a
			// non-string element throws inside the PK constructor.
			return FindByPK(dc, new DOSpesa.PK(pk),extraWhere);
		}

		/// <summary> Projection. PK - select. If not found returns NULL. Projection is like i.e. "new(Id, Name)". DO NOT USE extraWhere parameter</summary>
		public static Object FindByPK(DC dc, string projection, string Cd_DO, string Cd_DOSpesa, string extraWhere = null)
		{
			System.Linq.IQueryable resultSet = findByPK(dc,Cd_DO, Cd_DOSpesa);
			// The filter is applied before the projection, so it can name any member of the
			// entity, projected or not.
			if(extraWhere != null)
				resultSet = resultSet.Where(extraWhere);
			// With a null projection the whole entity comes back; otherwise the text is wrapped as
			// "new(...)", so "Descrizione, ImportoE" yields an object with just those two members.
			if(projection != null)
				resultSet = resultSet.Select("new(" + projection + ")");
			// Enumerating the query sends it to the database; at most one row can match the full
			// key, so the first element or null is returned.
			var list = ((IEnumerable<object>)resultSet).ToList();
			return list.Count == 0 ? null : list[0];
		}
		/// <summary> Projection. PK - select. If not found returns NULL. Projection is like i.e. "new(Id, Name)". DO NOT USE extraWhere parameter</summary>
		public static Object FindByPK(DC dc, string projection, DOSpesa.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_DO, pk.Cd_DOSpesa,extraWhere);
		}
		/// <summary> Projection. PK - select. If not found returns NULL. Projection is like i.e. "new(Id, Name)". DO NOT USE extraWhere parameter</summary>
		public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new DOSpesa.PK(pks),extraWhere);
		}

		/// <summary> Projection. PK - select. If not found returns a reader with no data. Projection is like i.e. "new(Id, Name)". DO NOT USE extraWhere parameter</summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_DO, string Cd_DOSpesa, string extraWhere = null)
		{
			System.Linq.IQueryable resultSet = findByPK(dc,Cd_DO, Cd_DOSpesa);
			if(extraWhere != null)
				resultSet = resultSet.Where(extraWhere);
			if(projection != null)
				resultSet = resultSet.Select("new(" + projection + ")");
			// Instead of materialising objects, the query is translated to a command on the
			// context and its reader is returned; the caller owns that reader and must dispose it.
			return dc.GetCommand(resultSet).ExecuteReader();
		}
		/// <summary> Projection. PK - select. If not found returns a reader with no data. Projection is like i.e. "new(Id, Name)". DO NOT USE extraWhere parameter</summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, DOSpesa.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_DO, pk.Cd_DOSpesa,extraWhere);
		}
		/// <summary> Projection. PK - select. If not found returns a reader with no data. Projection is like i.e. "new(Id, Name)". DO NOT USE extraWhere parameter</summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			// Same as the Object[] overload of FindByPK but returning a reader; the array order is
			// Cd_DO then Cd_DOSpesa.
			return FindByPK1(dc, projection, new DOSpesa.PK(pks),extraWhere);
		}

	
		/// <summary> The PK class </summary>
		public class PK : IPK{
			/// <summary>
			/// Public fields hold the raw key values; unlike the entity properties they are not
			/// normalised, so they may be null.
			/// </summary>
			public String Cd_DO;
			public String Cd_DOSpesa;
			public static List<String> Columns{ get {return columns; }}
			/// <summary>
			/// Column names in key order; PK2 and the Object[] constructor follow this order.
			/// </summary>
			private static List<String> columns = new List<String>(){"Cd_DO","Cd_DOSpesa"};

			/// <summary> The constructor </summary>
			public PK(String Cd_DO, String Cd_DOSpesa)
			{
						this.Cd_DO = Cd_DO;
						this.Cd_DOSpesa = Cd_DOSpesa;
			}

			/// <summary> The constructor </summary>
			public PK(Object[] pk)
			{
						// The casts throw InvalidCastException for non-string elements and
						// IndexOutOfRangeException when fewer than two are given; extra elements
						// are ignored.
						Cd_DO = (String)pk[0];
						Cd_DOSpesa = (String)pk[1];
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// Each value is turned into a literal by ToDLinq and the two equalities are joined
				// with &&.
				var myWhere  = "Cd_DO = " + this.Cd_DO.ToDLinq() + " && Cd_DOSpesa = " + this.Cd_DOSpesa.ToDLinq();
				if(ExtMth_String.IsNullOrWhiteSpace(extraFilter))
					return myWhere;
				// A non-blank extraFilter is combined through the pattern "({0}) && ({1})", so a
				// filter such as "Riga > 0" keeps its own precedence inside parentheses.
				return ExtMth_String.Merge("({0}) && ({1})", myWhere,extraFilter);
			}

			public override string ToString()
			{
				// Concatenates with no separator, so key ("ABC","V") gives "ABCV"; a null field
				// throws here.
				return Cd_DO.ToString() + Cd_DOSpesa.ToString();
			}
		}

		/// <summary> .Attach() for POST calls. Read the .Net documentation to understand the usage of .Attach </summary>
		public void AttachToContext(Tornenix.Sme.QDM.ADB.DC dc)
		{
			// Attaching needs a context with deferred loading turned off; otherwise it throws
			// before the context is touched.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity<DOSpesa>(this);
				var a = _ChangeTracker.ChangeAction;
		}

		

		/// <summary> Makes a shallow copy with properties "ready-to-submit" </summary>
		public DOSpesa Clone()
		{
			// Copies only the column fields; the clone gets a fresh change tracker from the
			// constructor, no associations and no cached context, and shares the same Ts instance.
			return new DOSpesa(){
				_Cd_DO = _Cd_DO,
				_Cd_DOSpesa = _Cd_DOSpesa,
				_Cd_Aliquota = _Cd_Aliquota,
				_Cd_CGConto = _Cd_CGConto,
				_Descrizione = _Descrizione,
				_ImportoE = _ImportoE,
				_Perc = _Perc,
				_Riga = _Riga,
				_Ts = _Ts
			};
		}


		public override string ToString()
		{
			// Reads the fields directly, so key ("ABC","V") prints as "DOSpesa(Cd_DO:
			// ABC,Cd_DOSpesa: V)".
			return string.Format("DOSpesa(Cd_DO: {0},Cd_DOSpesa: {1})",_Cd_DO, _Cd_DOSpesa);
		}
		
		#region  [Cd_DO] CHAR(3)  Not Null
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Cd_DO;

		[ColumnEx(
			Length = 3,
			VEName = "DO",VEOtherKey = "Cd_DO"
		)]
		[Column(Storage="_Cd_DO", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_DO {
			get { return this._Cd_DO ?? string.Empty; }
			set
			{
				// Null becomes empty before comparing, so setting null on an empty key raises no
				// events.
				value = value ?? string.Empty;
				if (this._Cd_DO != value)
				{
					// This code cannot change while Ref_DO is loaded or assigned; change the
					// parent through Ref_DO, which writes this field itself.
					if (this._Ref_DO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_DO = value;
					this.SendPropertyChanged("Cd_DO");
				}
			}
		}
		#endregion
		
		#region  [Cd_DOSpesa] CHAR(1)  Not Null
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Cd_DOSpesa;

		[ColumnEx(
			Length = 1,
			Description = "Codice del tipo di spesa",
			CheckName="CK_DOSpesa_Cd_DoSpesa",
			CheckExpr="([Cd_DoSpesa]='V' OR ([Cd_DoSpesa]='N' OR ([Cd_DoSpesa]='T' OR ([Cd_DoSpesa]='A' OR ([Cd_DoSpesa]='M' OR [Cd_DoSpesa]='B')))))"
		)]
		[Column(Storage="_Cd_DOSpesa", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_DOSpesa {
			get { return this._Cd_DOSpesa ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				// No association guards this code, so it can always change; the allowed letters
				// are enforced only by ValidateCheck_CK_DOSpesa_Cd_DoSpesa.
				if (this._Cd_DOSpesa != value)
				{
					this.SendPropertyChanging();
					this._Cd_DOSpesa = value;
					this.SendPropertyChanged("Cd_DOSpesa");
				}
			}
		}
		#endregion
		
		#region  [Cd_Aliquota] CHAR(3)  Not Null
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Cd_Aliquota;

		[ColumnEx(
			Length = 3,
			Description = "Codice aliquota per contabilità.",
			VEName = "Aliquota",VEOtherKey = "Cd_Aliquota"
		)]
		[Column(Storage="_Cd_Aliquota", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_Aliquota {
			get { return this._Cd_Aliquota ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				if (this._Cd_Aliquota != value)
				{
					// Same guard as Cd_DO: once Ref_Aliquota is set, switch through the
					// association instead.
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}
		#endregion
		
		#region  [Cd_CGConto] CHAR(12)  Not Null
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Cd_CGConto;

		[ColumnEx(
			Length = 12,
			Description = "Codice del conto per competenza contabile.",
			VEName = "CGConto",VEOtherKey = "Cd_CGConto"
		)]
		[Column(Storage="_Cd_CGConto", DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Cd_CGConto {
			get { return this._Cd_CGConto ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				if (this._Cd_CGConto != value)
				{
					// Same guard for Cd_CGConto while Ref_CGConto is loaded or assigned.
					if (this._Ref_CGConto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		#endregion
		
		#region  [Descrizione] VARCHAR(50)  Not Null
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Descrizione;

		[ColumnEx(
			Length = 50,
			Description = "Descrizione da riportare nel documento"
		)]
		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public String Descrizione {
			get { return this._Descrizione ?? string.Empty; }
			set
			{
				// Trailing blanks are cut before comparing, so "Spese  " is stored as "Spese" and
				// setting "Spese " again raises no events.
				value = (value ?? string.Empty).TrimEnd();
				if (this._Descrizione != value)
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		#endregion
		
		#region  [ImportoE] NUMERIC(18, 2)  Not Null
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _ImportoE;

		[ColumnEx(
			Length = 9,
			Precision = 18,
			Scale = 2,
			DefaultTS = "0",Description = "Importo della spessa espresso in Euro"
		)]
		[Column(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal ImportoE {
			get { return this._ImportoE; }
			set
			{
				// Decimals compare by value, so 5.0m and 5.00m count as equal and raise no events.
				if (this._ImportoE != value)
				{
					this.SendPropertyChanging();
					this._ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}
		#endregion
		
		#region  [Perc] NUMERIC(5, 2)  Not Null
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc;

		[ColumnEx(
			Length = 5,
			Precision = 5,
			Scale = 2,
			DefaultTS = "0"
		)]
		[Column(Storage="_Perc", DbType="numeric(5,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Perc {
			get { return this._Perc; }
			set
			{
				// The column could hold up to 999.99; CK_DOSpesa_Perc narrows what is accepted.
				if (this._Perc != value)
				{
					this.SendPropertyChanging();
					this._Perc = value;
					this.SendPropertyChanged("Perc");
				}
			}
		}
		#endregion
		
		#region  [Riga] TINYINT  Not Null
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _Riga;

		[ColumnEx(
			Length = 1,
			Precision = 3,
			DefaultTS = "0",
			Description = "Numero progressivo di riga",
			CheckName="CK_DOSpesa_Riga",
			CheckExpr="([Riga]>=(0))"
		)]
		[Column(Storage="_Riga", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Riga {
			get { return this._Riga; }
			set
			{
				// A byte covers exactly the tinyint range 0 to 255.
				if (this._Riga != value)
				{
					this.SendPropertyChanging();
					this._Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}
		#endregion
		
		#region  [Ts] TIMESTAMP Null
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Ts is the row-version column: LINQ to SQL uses it for the concurrency check on update
		/// and, with AutoSync.Always, reloads it after each insert or update.
		/// </summary>
		[ColumnEx(
			Length = 8
		)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts {
			get { return this._Ts; }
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
		#endregion
		
		#region Associazioni

		#region  [Ref_Aliquota]  Aliquota  - Ref_Aliquota_BackRef
		private EntityRef<Aliquota> _Ref_Aliquota;

		
		[Association(Name = "FK_DOSpesa_Aliquota", Storage = "_Ref_Aliquota", ThisKey = "Cd_Aliquota", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
		[ColumnRef(
			CanBeNull = false
		)]
		public Aliquota Ref_Aliquota
		{
			get { return this._Ref_Aliquota.Entity; }
			set
			{
				Aliquota previousValue = this._Ref_Aliquota.Entity;
				// Enters when the parent differs or the reference was never loaded or assigned, so
				// the first assignment runs even with the same value.
				if (((previousValue != value) 
							|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Aliquota.Entity = null;
						// The row leaves the old parent's Set_DOSpesa before joining the new one,
						// so it is never listed under two parents at once.
						previousValue.Set_DOSpesa.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null))
					{
						value.Set_DOSpesa.Add(this);
						// The code field is written directly, bypassing the Cd_Aliquota setter's
						// guard and events; only the Ref_Aliquota change is announced.
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
						// Clearing the parent leaves the field null, which the getter reports as
						// empty.
						this._Cd_Aliquota = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}
		#endregion

		#region  [Ref_CGConto]  CGConto  - Ref_CGConto_BackRef
		private EntityRef<CGConto> _Ref_CGConto;

		
		[Association(Name = "FK_DOSpesa_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[ColumnRef(
			CanBeNull = false
		)]
		public CGConto Ref_CGConto
		{
			get { return this._Ref_CGConto.Entity; }
			set
			{
				CGConto previousValue = this._Ref_CGConto.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Same bookkeeping as Ref_Aliquota: leave the old parent's Set_DOSpesa, join
					// the new one and copy its Cd_CGConto.
					if ((previousValue != null))
					{
						this._Ref_CGConto.Entity = null;
						previousValue.Set_DOSpesa.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null))
					{
						value.Set_DOSpesa.Add(this);
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}
		#endregion

		#region  [Ref_DO]  DO  - Ref_DO_BackRef
		private EntityRef<DO> _Ref_DO;

		
		/// <summary>
		/// With DeleteOnNull, LINQ to SQL deletes this row on SubmitChanges when Ref_DO is set to
		/// null; DeleteRule records the cascade the database applies.
		/// </summary>
		[Association(Name = "FK_DOSpesa_DO", Storage = "_Ref_DO", ThisKey = "Cd_DO", OtherKey = "Cd_DO", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull=true)]
		[ColumnRef(
			CanBeNull = false
		)]
		public DO Ref_DO
		{
			get { return this._Ref_DO.Entity; }
			set
			{
				DO previousValue = this._Ref_DO.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DO.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DO.Entity = null;
						previousValue.Set_DOSpesa.Remove(this);
					}
					this._Ref_DO.Entity = value;
					if ((value != null))
					{
						value.Set_DOSpesa.Add(this);
						// Copying the parent's Cd_DO here changes half of this row's primary key.
						this._Cd_DO = value.Cd_DO;
					}
					else
					{
						this._Cd_DO = default(string);
					}
					this.SendPropertyChanged("Ref_DO");
				}
			}
		}
		#endregion
		#endregion
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced with a local one, so the result still comes back but the
			// failing names are discarded.
			if (messages == null) {messages = new List<string>();}
			var ok = true;
			// Each check runs even after an earlier one fails, so messages gathers every failing
			// check name, not only the first.
			if (!ValidateCheck_CK_DOSpesa_Cd_DoSpesa(messages)) { ok = false; }
			if (!ValidateCheck_CK_DOSpesa_Perc(messages)) { ok = false; }
			if (!ValidateCheck_CK_DOSpesa_Riga(messages)) { ok = false; }
			return ok;
		}
		/// <summary>([Cd_DoSpesa]='V' OR ([Cd_DoSpesa]='N' OR ([Cd_DoSpesa]='T' OR ([Cd_DoSpesa]='A' OR ([Cd_DoSpesa]='M' OR [Cd_DoSpesa]='B')))))</summary>
		[CheckInfo(Name="CK_DOSpesa_Cd_DoSpesa", SourceTS="({0}.Cd_DOSpesa.trimEnd() === \"V\" || {0}.Cd_DOSpesa.trimEnd() === \"N\" || {0}.Cd_DOSpesa.trimEnd() === \"T\" || {0}.Cd_DOSpesa.trimEnd() === \"A\" || {0}.Cd_DOSpesa.trimEnd() === \"M\" || {0}.Cd_DOSpesa.trimEnd() === \"B\")", Message="", Columns="Cd_DOSpesa")]
		public bool ValidateCheck_CK_DOSpesa_Cd_DoSpesa(List<string> messages){
			// Passes when NnIn reports the value among the six codes of the constraint; otherwise
			// the check's name is added and false is returned.
			if(Cd_DOSpesa.NnIn("V","N","T","A","M","B") == true){return true;}
			messages.Add("CK_DOSpesa_Cd_DoSpesa");
			return false;
		}
		[CheckInfo(Name="CK_DOSpesa_Perc", SourceTS="{0}.Cd_DOSpesa.trimEnd() === \"T\" && {0}.Perc >= 0 && {0}.Perc <= 100 || {0}.Cd_DOSpesa.trimEnd() !== \"T\" && !{0}.Perc", Message="", Columns="Cd_DOSpesa,Perc")]
		public bool ValidateCheck_CK_DOSpesa_Perc(List<string> messages){
			// Code "T" needs Perc from 0 to 100 inclusive; every other code needs Perc exactly 0,
			// and TrimEnd lets "T " count as "T". For example, "T" with 22.50 passes, while "V"
			// with 5 fails and appends "CK_DOSpesa_Perc".
			if(((Cd_DOSpesa.TrimEnd() == "T".TrimEnd()) && (Perc >= 0) && (Perc <= 100)) || ((Cd_DOSpesa.TrimEnd() != "T".TrimEnd()) && (Perc == 0))){return true;}
			messages.Add("CK_DOSpesa_Perc");
			return false;
		}
		/// <summary>([Riga]>=(0))</summary>
		[CheckInfo(Name="CK_DOSpesa_Riga", SourceTS="{0}.Riga >= 0", Message="", Columns="Riga")]
		public bool ValidateCheck_CK_DOSpesa_Riga(List<string> messages){
			// Riga is a byte, so the condition holds for every value from 0 to 255 and this check
			// never adds a message.
			if((Riga >= 0) == true){return true;}
			messages.Add("CK_DOSpesa_Riga");
			return false;
		}
	}
}
