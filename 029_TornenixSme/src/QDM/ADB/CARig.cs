/*
 * Maps the LINQ to SQL table dbo.CARig to an entity that raises change notifications, keeps its
 * foreign-key columns in step with three parent references, and reshapes its fields around JSON
 * serialisation. Reads start from findByPK, which every FindByPK and FindByPK1 overload narrows
 * with an optional Dynamic LINQ filter and projection. Saving a deserialised instance goes through
 * AttachToContext, which needs a context with deferred loading turned off. The ChangeTracker
 * travels with the entity in JSON under "$ChangeTracker". ValidateChecks_All repeats in code the
 * database check on Riga.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Data.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Data.Common;
using System.Linq;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
namespace Tornenix.Sme.QDM.ADB {
	/// <summary>
	/// The mapping attributes name the table and its single key column Id_CARig; DebuggerDisplay
	/// reads the tracker's ChangeAction, so it assumes _ChangeTracker is not null.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CARig")]
	[global::Tornenix.Sme.Core.DataModels.TableExAttribute(IsView=false, Description="dbo.CARig", PrimaryKeys="Id_CARig")]
	[Serializable]
	[DebuggerDisplay("CARig [{Id_CARig}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CARig : IEntity<CARig>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CARig> {
		
		/// <summary>
		/// Filled on first read of Context and then reused, so each instance resolves its DC at
		/// most once.
		/// </summary>
		private DC context;
		
		/// <summary>
		/// One shared, read-only args object, so every PropertyChanging event carries an empty
		/// property name rather than the name of the member being changed.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id_CARig;
		
		private System.Nullable<int> _Anno;
		
		private string _Cd_CACda;
		
		private string _Cd_CAVda;
		
		private bool _Compensazione;
		
		private System.DateTime _DataCompetenza;
		
		private int _Id_CATes;
		
		private decimal _ImportoE;
		
		private System.Nullable<int> _Mese;
		
		private bool _Ribaltato;
		
		private short _Riga;
		
		private System.Data.Linq.Binary _Ts;
		
		private EntityRef<CACda> _Ref_CACda;

		private EntityRef<CATes> _Ref_CATes;

		private EntityRef<CAVda> _Ref_CAVda;

		/// <summary>
		/// Serialised as "$ChangeTracker" so the pending change action goes out and comes back with
		/// the row's values.
		/// </summary>
		[Newtonsoft.Json.JsonPropertyAttribute(PropertyName="$ChangeTracker")]
		public ChangeTracker<CARig> _ChangeTracker { get; set; }
		
		public DC Context {
			get {
				// The ??= pattern only calls GetDataContext while the field is null; once a
				// context is cached, later calls return it unchanged.
				return this.context ?? (this.context = this.GetDataContext<CARig, DC>());
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised before a field is written, with no property name; LINQ to SQL uses this event to
		/// snapshot the entity before the change.
		/// </summary>
		protected virtual void SendPropertyChanging() {
            if (this.PropertyChanging != null) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after the field is written, this time with the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
				
		/// <summary>
		/// The string keys start as empty strings, not null, and the fresh ChangeTracker gives a
		/// new entity its own tracking state.
		/// </summary>
		public CARig() {
			this._ChangeTracker = new ChangeTracker<CARig>();
			this._Cd_CACda = string.Empty;
			this._Cd_CAVda = string.Empty;
			this._Compensazione = false;
			this._Ribaltato = false;
			this._Riga = ((short)(0));
			this._Ref_CACda = default(EntityRef<CACda>);
			this._Ref_CATes = default(EntityRef<CATes>);
			this._Ref_CAVda = default(EntityRef<CAVda>);
		}

		#region Json Serialization

		/// <summary>
		/// Before writing, a null Anno or Mese becomes 0, Cd_CACda loses trailing spaces (null
		/// becomes empty) and a null Ts becomes an eight-byte array, so the JSON never holds null
		/// for these.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			// This changes the live object, not only what gets written: after serialising, a null
			// Ts stays filled in; OnJsonSerialized turns Anno and Mese back into null.
			this._Anno = this._Anno ?? 0;
			this._Cd_CACda = this._Cd_CACda.NullSafeTrimEnd() ?? string.Empty;
			this._Mese = this._Mese ?? 0;
			this._Ts = this._Ts ?? new byte[8];
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
			// Runs the same cleanup as after deserialising, so Anno and Mese written as 0 go back
			// to null on the live object.
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			// Drops trailing spaces from the key that a fixed-width read or the JSON may carry.
			this._Cd_CACda = this._Cd_CACda.NullSafeTrimEnd();
			// A zero here is taken as "not set": Anno written as 0 by OnJsonSerializing comes back
			// as null.
			if (this._Anno == 0) { this._Anno = null; } //se mappato un a property calcolata non può essere inizializzata
			if (this._Mese == 0) { this._Mese = null; } //se mappato un a property calcolata non può essere inizializzata
		}

		#endregion Json Serialization		

		#region PK methods and type

		#region PKList
		/// <summary>
		/// Static and instance forms of the same list, PK.Columns, which holds the one entry
		/// "Id_CARig".
		/// </summary>
		public static List<string> PKList1 {
			get { return PK.Columns; }
		}

		public List<string> PKList2 {
			get { return PK.Columns; }
		}
		#endregion PKList

		#region PK0
		/// <summary>
		/// PK0, PK1 and PK2 give the same key as an object, a typed PK and an object array; the
		/// PK(object[]) constructor and the object[] overloads of FindByPK take the array form
		/// back.
		/// </summary>
		public object PK0 {
			get { return new PK(this.Id_CARig); }
		}
		#endregion PK0

		#region PK1
		public PK PK1 {
			get { return new PK(this.Id_CARig); }
		}
		#endregion PK1

		#region PK2
		public object[] PK2 {
			get { return new object[] { this.Id_CARig, }; }
		}
		#endregion PK2

		#region PK
		/// <summary>
		/// Key value type; Columns and the constructors keep one slot, Id_CARig, in the same order
		/// as PK2.
		/// </summary>
		public class PK: IPK {
			public static List<string> Columns {
				get { return columns; }
			}

			private static List<string> columns = new List<string> { 
				"Id_CARig", 
			};

			public int Id_CARig; 

			public PK(int Id_CARig) {
				this.Id_CARig = Id_CARig; 
			}

			/// <summary>
			/// The first element must be a boxed int: an empty array throws
			/// IndexOutOfRangeException and a long or string throws InvalidCastException.
			/// </summary>
			public PK(object[] pk) {
				this.Id_CARig = (int)pk[0]; 
			}

			/// <summary>
			/// Builds a Dynamic LINQ filter on the key; a non-blank extraFilter is put with it into
			/// the "({0}) &amp;&amp; ({1})" template, so both parts must hold.
			/// </summary>
			public string ToDLinqWhere(string extraFilter=null) {
				string pkFilter = 
					"Id_CARig = " + this.Id_CARig.ToDLinq() ;

				if (extraFilter.IsNullOrWhiteSpace()) return pkFilter;
				return "({0}) && ({1})".Merge(pkFilter, extraFilter);
			}

			public override string ToString() {
				return this.Id_CARig.ToString();
			}
		}
		#endregion PK

		#endregion PK methods and type		

		/// <summary>
		/// Only builds the query; nothing runs until a caller enumerates it, so callers can still
		/// add Where and Select.
		/// </summary>
		private static IQueryable<CARig> findByPK(DC dc, int Id_CARig) {
			return dc.CARig.Where(e => e.Id_CARig == Id_CARig );
		}

		#region FindByPK
		/// <summary>
		/// extraWhere is a Dynamic LINQ string over CARig members; FirstOrDefault returns null when
		/// the key is absent or the extra filter rules the row out.
		/// </summary>
		public static CARig FindByPK(DC dc, int Id_CARig, string extraWhere=null) {
			var query = findByPK(dc, Id_CARig);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
			/// <summary>
			/// Unwraps the typed key and forwards to the int overload.
			/// </summary>
			public static CARig FindByPK(DC dc, PK pk, string extraWhere=null) {
				return FindByPK(dc, pk.Id_CARig, extraWhere);
			}

			/// <summary>
			/// Goes through PK(object[]), so the casting rules of that constructor apply here.
			/// </summary>
			public static CARig FindByPK(DC dc, object[] pk, string extraWhere=null) {
				return FindByPK(dc, new PK(pk), extraWhere);
			}
		#endregion FindByPK

		#region FindByPK1
		/// <summary>
		/// With a projection such as "Id_CARig, ImportoE" the query becomes Select("new(Id_CARig,
		/// ImportoE)") and returns an anonymous object; with a null projection it returns the CARig
		/// itself.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CARig, string extraWhere=null) {
			IQueryable query = findByPK(dc, Id_CARig);

			if (extraWhere != null)
				query = query.Where(extraWhere);
			// extraWhere is applied before the projection, so extraWhere can name any member of
			// CARig, projected or not.
			if (projection != null)
				query = query.Select("new(" + projection + ")");

			// Runs the query; filtering on the key leaves at most one row, and an empty result
			// turns into null.
			var res = ((IEnumerable<object>)query).ToList();
			if (res.Count == 0) return null;
			return res[0];
		}

			public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null) {
				return FindByPK(dc, projection, pk.Id_CARig, extraWhere);
			}

			public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null) {
				return FindByPK(dc, projection, new PK(pks), extraWhere);
			}
		#endregion FindByPK1

		#region FindByPK
		/// <summary>
		/// Builds the same query as the object overload but hands back an open DbDataReader, which
		/// the caller must read and dispose.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_CARig, string extraWhere=null) {
			IQueryable query = findByPK(dc, Id_CARig);

			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");

			// GetCommand turns the LINQ query into its SQL command against dc's connection.
			var cmd = dc.GetCommand(query);
			return cmd.ExecuteReader();
		}

			public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null) {
				return FindByPK1(dc, projection, pk.Id_CARig, extraWhere);
			}

			/// <summary>
			/// Its name ends in "a" so it is not an overload of FindByPK1; it converts the array
			/// and forwards.
			/// </summary>
			public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null) {
				return FindByPK1(dc, projection, new PK(pks), extraWhere);
			}

		#endregion FindByPK
		
		/// <summary>
		/// With deferred loading on, the exception is thrown before AttachEntity runs, so nothing
		/// gets attached.
		/// </summary>
		public void AttachToContext(DC dc) {
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			dc.AttachEntity(this);

			var changeAction = this._ChangeTracker.ChangeAction;
		}

		#region Clone
		/// <summary>
		/// Copies only the column fields: the clone has its own new ChangeTracker from the
		/// constructor, no parent references and no cached context.
		/// </summary>
		public CARig Clone() {
			return new CARig {
				_Id_CARig = this._Id_CARig,
				_Anno = this._Anno,
				_Cd_CACda = this._Cd_CACda,
				_Cd_CAVda = this._Cd_CAVda,
				_Compensazione = this._Compensazione,
				_DataCompetenza = this._DataCompetenza,
				_Id_CATes = this._Id_CATes,
				_ImportoE = this._ImportoE,
				_Mese = this._Mese,
				_Ribaltato = this._Ribaltato,
				_Riga = this._Riga,
				_Ts = this._Ts,
			};
		}
		#endregion Clone

		#region ToString
		public override string ToString() {
			return string.Format("CARig(Id_CARig: {0})", this._Id_CARig);
		}
		#endregion ToString

		#region Columns

		/// <summary>
		/// Identity key: the database assigns it, and AutoSync.OnInsert copies the new value back
		/// into the entity after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CARig", DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert, CanBeNull=false)]
		[ColumnExAttribute(Description="Identificatore riga movimento di contabilità analitica", Length=4, Precision=10)]
		public int Id_CARig {
			get {
				return this._Id_CARig;
			}
			set {
				if ((this._Id_CARig != value)) {
					this.SendPropertyChanging();
					this._Id_CARig = value;
					this.SendPropertyChanged("Id_CARig");
				}
			}
		}

		/// <summary>
		/// Read-only: the getter ignores _Anno and computes from DataCompetenza through
		/// sf.DatePart; the field is only the mapping storage that AutoSync.Always refreshes after
		/// a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true, AutoSync=AutoSync.Always)]
		[ColumnExAttribute(DepOnColums="DataCompetenza", ExpressionTS="SqlFunctions.datePart(\"Year\",{0}.DataCompetenza)", ExpressionTSQL="(datepart(year,[DataCompetenza]))", Length=4, Precision=10)]
        public System.Nullable<int> Anno {
			get {
				return sf.DatePart("Year", DataCompetenza);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CACda", DbType="varchar(20) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnExAttribute(Description="Codice centro di analisi a cui viene attribuito il movimento", VEName="CACda", VEOtherKey="Cd_CACda", Length=20)]
		public string Cd_CACda {
			get {
				return this._Cd_CACda ?? string.Empty;
			}
			// The value is made non-null and trimmed before the comparison, so setting "AB  " when
			// "AB" is stored changes nothing and raises no event.
			set {
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Cd_CACda != value)) {
					// A loaded or assigned parent makes the key read-only here; change it through
					// Ref_CACda.
					if (_Ref_CACda.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda", DbType="char(12) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnExAttribute(Description="Codice della voce di analisi associata al movimento", VEName="CAVda", VEOtherKey="Cd_CAVda", Length=12)]
		public string Cd_CAVda {
			get {
				return this._Cd_CAVda ?? string.Empty;
			}
			// Unlike Cd_CACda, this char(12) key is not trimmed, so "X" and "X" padded to twelve
			// spaces count as different values.
			set {
				value = value ?? string.Empty;
				if ((this._Cd_CAVda != value)) {
					if (_Ref_CAVda.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CAVda = value;
					this.SendPropertyChanged("Cd_CAVda");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Compensazione", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		public bool Compensazione {
			get {
				return this._Compensazione;
			}
			// Like the other plain columns, an equal value returns early and raises neither event.
			set {
				if ((this._Compensazione != value)) {
					this.SendPropertyChanging();
					this._Compensazione = value;
					this.SendPropertyChanged("Compensazione");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCompetenza", DbType="smalldatetime Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnExAttribute(Description="Periodo di competenza del movimento", Length=4, Precision=16)]
		public System.DateTime DataCompetenza {
			get {
				return this._DataCompetenza;
			}
			set {
				if ((this._DataCompetenza != value)) {
					this.SendPropertyChanging();
					this._DataCompetenza = value;
					this.SendPropertyChanged("DataCompetenza");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CATes", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnExAttribute(Description="Identificatore testa movimento", VEName="CATes", VEOtherKey="Id_CATes", Length=4, Precision=10)]
		public int Id_CATes {
			get {
				return this._Id_CATes;
			}
			// Same parent guard as Cd_CACda: the key can only be set directly while Ref_CATes has
			// no loaded or assigned value.
			set {
				if ((this._Id_CATes != value)) {
					if (_Ref_CATes.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CATes = value;
					this.SendPropertyChanged("Id_CATes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE", DbType="numeric(18,2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnExAttribute(Description="Importo in Euro del movimento", Length=9, Precision=18, Scale=2)]
		public decimal ImportoE {
			get {
				return this._ImportoE;
			}
			set {
				if ((this._ImportoE != value)) {
					this.SendPropertyChanging();
					this._ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mese", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true, AutoSync=AutoSync.Always)]
		[ColumnExAttribute(DepOnColums="DataCompetenza", ExpressionTS="SqlFunctions.datePart(\"Month\",{0}.DataCompetenza)", ExpressionTSQL="(datepart(month,[DataCompetenza]))", Length=4, Precision=10)]
        public System.Nullable<int> Mese {
			get {
				return sf.DatePart("Month", DataCompetenza);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ribaltato", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnExAttribute(DefaultTS="false", Length=1, Precision=1)]
		public bool Ribaltato {
			get {
				return this._Ribaltato;
			}
			set {
				if ((this._Ribaltato != value)) {
					this.SendPropertyChanging();
					this._Ribaltato = value;
					this.SendPropertyChanged("Ribaltato");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Riga", DbType="smallint Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnExAttribute(CheckExpr="([Riga]>=(0))", CheckName="CK_CARig_riga", DefaultTS="0", Description="Progressivo riga", Length=2, Precision=5)]
		public short Riga {
			get {
				return this._Riga;
			}
			// The setter accepts a negative value; the rule Riga >= 0 is only checked by
			// ValidateCheck_CK_CARig_riga and by the database check.
			set {
				if ((this._Riga != value)) {
					this.SendPropertyChanging();
					this._Riga = value;
					this.SendPropertyChanged("Riga");
				}
			}
		}

		/// <summary>
		/// IsVersion makes this the row version for optimistic concurrency, and AutoSync.Always
		/// reloads it after each save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnExAttribute(Length=8)]
		public System.Data.Linq.Binary Ts {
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

		#endregion Columns

		#region Parents
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CARig_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull=false)]
		public CACda Ref_CACda {
			get {
				return this._Ref_CACda.Entity;
			}
			// The test also passes when the reference was never loaded or assigned, so even a
			// first assignment equal to the current value still links the child to its parent.
			set {
                CACda previousValue = this._Ref_CACda.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CACda.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The link to the old parent is cleared before the new one is set, so the row
					// never sits in two Set_CARig collections.
					if ((previousValue != null)) {
						this._Ref_CACda.Entity = null;
						previousValue.Set_CARig.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null)) {
						value.Set_CARig.Add(this);
						// The foreign-key field is written directly, not through Cd_CACda, so the
						// parent guard is bypassed and no "Cd_CACda" event is raised.
						this._Cd_CACda = value.Cd_CACda;
					}
					else {
						// Null clears the key to null; the Cd_CACda getter then reports an empty
						// string.
						this._Cd_CACda = default(string);
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}

		/// <summary>
		/// With DeleteOnNull, setting this reference to null marks the row for deletion in LINQ to
		/// SQL rather than orphaning it; the key is reset to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CARig_CATes", Storage="_Ref_CATes", ThisKey="Id_CATes", OtherKey="Id_CATes", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRefAttribute(CanBeNull=false)]
		public CATes Ref_CATes {
			get {
				return this._Ref_CATes.Entity;
			}
			set {
                CATes previousValue = this._Ref_CATes.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CATes.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CATes.Entity = null;
						previousValue.Set_CARig.Remove(this);
					}
					this._Ref_CATes.Entity = value;
					if ((value != null)) {
						value.Set_CARig.Add(this);
						this._Id_CATes = value.Id_CATes;
					}
					else {
						this._Id_CATes = default(int);
					}
					this.SendPropertyChanged("Ref_CATes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CARig_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true)]
		[ColumnRefAttribute(CanBeNull=false)]
		public CAVda Ref_CAVda {
			get {
				return this._Ref_CAVda.Entity;
			}
			// Same sequence as Ref_CACda: take the row out of the old parent's set, attach it to
			// the new one, then copy its Cd_CAVda.
			set {
                CAVda previousValue = this._Ref_CAVda.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CAVda.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CAVda.Entity = null;
						previousValue.Set_CARig.Remove(this);
					}
					this._Ref_CAVda.Entity = value;
					if ((value != null)) {
						value.Set_CARig.Add(this);
						this._Cd_CAVda = value.Cd_CAVda;
					}
					else {
						this._Cd_CAVda = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda");
				}
			}
		}

		#endregion Parents
		
		#region Check constraint

		/// <summary>
		/// Runs each check and gathers the names of failed ones in messages; with a null argument a
		/// new local list is used and its contents are not returned.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			if (messages == null) messages = new List<string>();
			bool res = true;
			if (!ValidateCheck_CK_CARig_riga(messages)) res = false;
			return res;
		}

		[CheckInfo(Message="", Columns="Riga", Name="CK_CARig_riga", SourceTS="{0}.Riga >= 0")]
		public bool ValidateCheck_CK_CARig_riga(List<string> messages) {
			if (this.Riga >= 0) return true;
			messages.Add("CK_CARig_riga");
			return false;
		}

		#endregion Check constraint
	}
}
