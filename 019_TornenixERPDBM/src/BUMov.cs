/*
 * Maps rows of the dbo.BUMov table to a LINQ to SQL entity that tracks its own changes through
 * DbmEntity. The constructors seed the Not Null columns, and each column property raises change
 * notifications only when the value really changes. String columns are routed through AdjustValue
 * on both read and write. The static FindByPK family builds one key query, then optionally adds a
 * Dynamic LINQ filter and projection before running it as entities, projected objects or a raw
 * reader. The association properties keep the foreign key fields and the parents' Set_BUMov
 * collections in step, and the nested PK class carries the single key value used for lookups and
 * resource ids.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

#pragma warning disable 1591
namespace Tornenix.ERP.DBM {
	/// <summary>
	/// DbTable repeats the table name for the Tornenix layer and names Id_BUMov as the only primary
	/// key column, matching the PK class below.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.BUMov")]
	[DbTable(Name="dbo.BUMov", PrimaryKeys="Id_BUMov")]
	[DebuggerDisplay("BUMov [{Id_BUMov}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	[Serializable]
	public class BUMov: DbmEntity, ISqlIdentity {

		public BUMov() {
			// The tracker is created before the assignments below, which go through setters that
			// raise change notifications.
			ChangeTracker=new ChangeTracker();

			Cd_BU=string.Empty;
			// Data_Rif starts at the local current time; the mapping below also refreshes it from
			// the database after each save.
			Data_Rif=System.DateTime.Now;
			Importo=0M;
			Margine=0M;
			Quantita=0M;
			// Eight bytes match the 8-byte timestamp column; the real row version is generated by
			// the database and synced back (IsDbGenerated, AutoSync.Always).
			Ts=new byte[]{0,0,0,0,0,0,0,0};
		}

		/// <summary>
		/// Chains to the default constructor so every default is set before the key is assigned.
		/// </summary>
		public BUMov(int id_BUMov): this() {
			this.Id_BUMov = id_BUMov;
		}

		[JsonIgnore]
		public override IPK IPK { get { return new PK(this.Id_BUMov); } }
		[JsonIgnore]
		public PK PK1 { get { return new PK(this.Id_BUMov); } }

		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[]{ this.Id_BUMov}; } }

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] {
		Id_BUMov.ToSqlLiteral()
		}; } }

		/// <summary>
		/// The ResourceId is decoded into a PK, and its filter string is returned, ANDed with
		/// extraFilter when one is given.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only pks[0] is read and converted with Convert.ToInt32, so {"42"} and {42} both give e
		/// =&gt; e.Id_BUMov == 42; an empty array throws IndexOutOfRangeException.
		/// </summary>
		public static System.Linq.Expressions.Expression<Func<BUMov, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		#region Find

		/// <summary>
		/// Returns a deferred query that is not executed here, so callers can compose more filters
		/// before it reaches the database.
		/// </summary>
		static System.Linq.IQueryable<BUMov> findByPK(DC dc, int Id_BUMov) {
			return dc.BUMov.Where(e=> e.Id_BUMov == Id_BUMov);
		}

		static public BUMov FindByPK(DC dc, int Id_BUMov, string extraWhere = null)
		{ 
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_BUMov);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has the key or when extraWhere excludes the row.
			return query.FirstOrDefault();
		}

		static public BUMov FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_BUMov, extraWhere);
		}

		static public BUMov FindByPK(DC dc, object[] pks, string extraWhere = null) {
			// The array goes through the PK constructor, so only its first element is used.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		static public object FindByPK(DC dc, string projection, int Id_BUMov, string extraWhere = null) { 
			// Projection and extraWhere are Dynamic LINQ strings inserted straight into the query
			// text, so they must name BUMov members; extraWhere is applied before the projection, so
			// it can use any of them.
			IQueryable q = findByPK(dc, Id_BUMov);
			if(extraWhere != null) 
				q = q.Where(extraWhere);
			// A projection such as "Id_BUMov, Importo" becomes "new(Id_BUMov, Importo)"; with no
			// projection the returned element is the BUMov itself.
			if(projection != null) 
				q = q.Select("new(" + projection + ")");
			// Materializes the whole result and then takes the first item, giving null when
			// nothing matches.
			return q.ToList<object>().FirstOrDefault(); 
		}
		static public object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_BUMov, extraWhere);
		}
		static public object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		/// <summary>
		/// Composes the query the same way as the projection overload, but turns it into a
		/// SqlCommand and returns the open reader; the caller must read and dispose it.
		/// </summary>
		static public System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_BUMov, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_BUMov);
			if(extraWhere != null) 
				q = q.Where(extraWhere);
			if(projection != null) 
				q = q.Select("new(" + projection + ")");
			return dc.GetSqlCommand(q).ExecReader();
		}
		static public System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_BUMov, extraWhere);
		}
		/// <summary>
		/// Converts the key array through PK, then delegates to the PK overload of FindByPK1.
		/// </summary>
		static public System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion Find

		/// <summary>
		/// Initializes Model for 'Insert' and optionally attaches children.
		/// Use it to insert the Model when .DeferredLoadingEnabled=false
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="attachChildren"></param>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// The check runs before anything is attached, so a context with deferred loading
			// enabled is rejected untouched; the message says saving needs
			// DeferredLoadingEnabled=false.
			if(dc.DeferredLoadingEnabled)
			   throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if(attachChildren) {
				var action=ChangeTracker.ChangeAction;
			}
		}

		#region Clone

		/// <summary>
		/// Writes backing fields directly, so the clone raises no change notifications and skips
		/// the foreign key checks in the setters. The _Ref_ association holders are not copied, so
		/// the clone starts with no parent entity loaded.
		/// </summary>
		public BUMov Clone(Dictionary<string, object> changes = null) {
			var entity = new BUMov();
			if(changes == null) {
				entity._Id_BUMov =  _Id_BUMov;
				entity._Cd_BU =  _Cd_BU;
				entity._Cd_BUCausale =  _Cd_BUCausale;
				entity._Cd_CF =  _Cd_CF;
				entity._Data_Rif =  _Data_Rif;
				entity._Id_CGMovR =  _Id_CGMovR;
				entity._Id_CGMovT =  _Id_CGMovT;
				entity._Importo =  _Importo;
				entity._Margine =  _Margine;
				entity._Note_BUMov =  _Note_BUMov;
				entity._Num_Prot =  _Num_Prot;
				entity._Num_Rif =  _Num_Rif;
				entity._Quantita =  _Quantita;
				entity._Ts =  _Ts;
			} else {
				// Each entry is looked up by property name and falls back to this entity's value;
				// for example {"Importo": 10m} gives a clone with Importo 10 and every other field
				// as in this entity.
				entity._Id_BUMov =  changes.GetValueOrDefault("Id_BUMov", _Id_BUMov);
				// String values get the same AdjustValue arguments as the matching property
				// setters, so cloned strings are stored as the setters would store them.
				entity._Cd_BU = AdjustValue(changes.GetValueOrDefault("Cd_BU", _Cd_BU), false);
				entity._Cd_BUCausale = AdjustValue(changes.GetValueOrDefault("Cd_BUCausale", _Cd_BUCausale), true, 3);
				entity._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), true, 7);
				entity._Data_Rif =  changes.GetValueOrDefault("Data_Rif", _Data_Rif);
				entity._Id_CGMovR =  changes.GetValueOrDefault("Id_CGMovR", _Id_CGMovR);
				entity._Id_CGMovT =  changes.GetValueOrDefault("Id_CGMovT", _Id_CGMovT);
				entity._Importo =  changes.GetValueOrDefault("Importo", _Importo);
				entity._Margine =  changes.GetValueOrDefault("Margine", _Margine);
				entity._Note_BUMov = AdjustValue(changes.GetValueOrDefault("Note_BUMov", _Note_BUMov), true);
				entity._Num_Prot = AdjustValue(changes.GetValueOrDefault("Num_Prot", _Num_Prot), true);
				entity._Num_Rif = AdjustValue(changes.GetValueOrDefault("Num_Rif", _Num_Rif), true);
				entity._Quantita =  changes.GetValueOrDefault("Quantita", _Quantita);
				entity._Ts =  changes.GetValueOrDefault("Ts", _Ts);
			}
			return entity;
		}
		/// <summary>
		/// Lets the base class clone without knowing the concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		#endregion Clone

		/// <summary>
		/// Returns the original BUMov for EDIT or DELETE operations. 
		/// </summary>
		/// <returns></returns>
		public BUMov GetOriginalEntity() {
			// Returns the version of this entity as it was first read, via the base class tracker.
			return GetOriginalEntity<BUMov>();
		}
		/// <summary>
		/// Returns the original value for the member when the Model was firstly read from database.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="lamdba"></param>
		/// <returns></returns>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<BUMov, T>> lamdba) {
			return base.GetMemberOriginalValue<BUMov, T>(lamdba);
		}

		/// <summary>
		///  Returns true member value has been modified.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="lamdba"></param>
		/// <returns></returns>
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<BUMov, T>> lamdba) {
			return base.IsMemberModified(lamdba);
		}
		public override string ToString() {
			// An entity with key 42 prints as "BUMov(Id_BUMov: 42)".
			return string.Format("BUMov(Id_BUMov: {0})" ,  Id_BUMov); 	
		}
		#region Storage

		/// <summary>
		/// The backing fields are written directly by Clone and the association setters, bypassing
		/// the notifications raised by the properties.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_BUMov;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_BU;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_BUCausale;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CF;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _Data_Rif;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Importo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Margine;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_BUMov;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Num_Prot;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Num_Rif;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Quantita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Each holder remembers whether its parent entity has been loaded or assigned; the key
		/// setters read this flag.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntityRef<BU> _Ref_BU;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntityRef<CF> _Ref_CF;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntityRef<CGMovR> _Ref_CGMovR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntityRef<CGMovT> _Ref_CGMovT;
		#endregion Storage

		#region Columns

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[Column(Storage="_Id_BUMov", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public int Id_BUMov {
			get {
				return this._Id_BUMov;
			}
			set {
				// Notifications fire only on a real change, and SendPropertyChanging receives both
				// the old and the new value.
				if (this._Id_BUMov != value) {
					this.SendPropertyChanging("Id_BUMov", this._Id_BUMov, value);
					this._Id_BUMov = value;
					this.SendPropertyChanged("Id_BUMov");
				}
			}
		}

		[ColumnEx(Length=20, SqlUserTypeId=167, VEName="BU")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_BU {
			get {
				// Normalizing on read as well covers values written straight into the field by
				// Clone or Ref_BU.
				return AdjustValue(this._Cd_BU, false);
			}
			set {
				// Normalizing before the comparison means that a value equal to the stored one
				// after adjustment raises no notification.
				value = AdjustValue(value, false);
				if (this._Cd_BU != value) {
					// Once Ref_BU is loaded or assigned, the key can no longer be changed here and
					// this throws; assign Ref_BU instead, which updates the field itself.
					if (this._Ref_BU.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_BU", this._Cd_BU, value);
					this._Cd_BU = value;
					this.SendPropertyChanged("Cd_BU");
				}
			}
		}

		[ColumnEx(Length=3, SqlUserTypeId=175)]
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_BUCausale {
			get {
				return AdjustValue(this._Cd_BUCausale, true, 3);
			}
			set {
				// Length 3 matches the char(3) column; this key has no association, so there is no
				// reference check.
				value = AdjustValue(value, true, 3);
				if (this._Cd_BUCausale != value) {
					this.SendPropertyChanging("Cd_BUCausale", this._Cd_BUCausale, value);
					this._Cd_BUCausale = value;
					this.SendPropertyChanged("Cd_BUCausale");
				}
			}
		}

		[ColumnEx(Length=7, SqlUserTypeId=175, VEName="CF")]
		[Column(DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF {
			get {
				return AdjustValue(this._Cd_CF, true, 7);
			}
			set {
				// Length 7 matches the char(7) column; the check below ties this key to Ref_CF.
				value = AdjustValue(value, true, 7);
				if (this._Cd_CF != value) {
					if (this._Ref_CF.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}

		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, DefaultTS="new Date()")]
		[Column(Storage="_Data_Rif", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public System.DateTime Data_Rif {
			get {
				return this._Data_Rif;
			}
			set {
				if (this._Data_Rif != value) {
					this.SendPropertyChanging("Data_Rif", this._Data_Rif, value);
					this._Data_Rif = value;
					this.SendPropertyChanged("Data_Rif");
				}
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="CGMovR")]
		[Column(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_CGMovR {
			get {
				return this._Id_CGMovR;
			}
			set {
				if (this._Id_CGMovR != value) {
					// Like the other key setters, this throws once Ref_CGMovR is loaded or
					// assigned.
					if (this._Ref_CGMovR.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CGMovR", this._Id_CGMovR, value);
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
				}
			}
		}

		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="CGMovT")]
		[Column(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_CGMovT {
			get {
				return this._Id_CGMovT;
			}
			set {
				if (this._Id_CGMovT != value) {
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CGMovT", this._Id_CGMovT, value);
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Importo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Importo {
			get {
				return this._Importo;
			}
			set {
				if (this._Importo != value) {
					this.SendPropertyChanging("Importo", this._Importo, value);
					this._Importo = value;
					this.SendPropertyChanged("Importo");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Margine", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Margine {
			get {
				return this._Margine;
			}
			set {
				if (this._Margine != value) {
					this.SendPropertyChanging("Margine", this._Margine, value);
					this._Margine = value;
					this.SendPropertyChanged("Margine");
				}
			}
		}

		/// <summary>
		/// Length -1 corresponds to varchar(max).
		/// </summary>
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note_BUMov {
			get {
				return AdjustValue(this._Note_BUMov, true);
			}
			set {
				value = AdjustValue(value, true);
				if (this._Note_BUMov != value) {
					this.SendPropertyChanging("Note_BUMov", this._Note_BUMov, value);
					this._Note_BUMov = value;
					this.SendPropertyChanged("Note_BUMov");
				}
			}
		}

		[ColumnEx(Length=10, SqlUserTypeId=167)]
		[Column(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Num_Prot {
			get {
				return AdjustValue(this._Num_Prot, true);
			}
			set {
				value = AdjustValue(value, true);
				if (this._Num_Prot != value) {
					this.SendPropertyChanging("Num_Prot", this._Num_Prot, value);
					this._Num_Prot = value;
					this.SendPropertyChanged("Num_Prot");
				}
			}
		}

		[ColumnEx(Length=20, SqlUserTypeId=167)]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Num_Rif {
			get {
				return AdjustValue(this._Num_Rif, true);
			}
			set {
				value = AdjustValue(value, true);
				if (this._Num_Rif != value) {
					this.SendPropertyChanging("Num_Rif", this._Num_Rif, value);
					this._Num_Rif = value;
					this.SendPropertyChanged("Num_Rif");
				}
			}
		}

		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Quantita", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Quantita {
			get {
				return this._Quantita;
			}
			set {
				if (this._Quantita != value) {
					this.SendPropertyChanging("Quantita", this._Quantita, value);
					this._Quantita = value;
					this.SendPropertyChanged("Quantita");
				}
			}
		}

		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if (this._Ts != value) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion Columns

	#pragma warning restore 1591
		[JsonIgnore]
		[AssociationEx(IsNullable=false)]
		[System.Data.Linq.Mapping.AssociationAttribute(Name="FK_BUMov_BU", Storage="_Ref_BU", ThisKey="Cd_BU", OtherKey="Cd_BU", IsForeignKey=true)]
		public BU Ref_BU { 
			get { 
				return this._Ref_BU.Entity; 
			} 
			set { 
				var previousValue = this._Ref_BU.Entity; 
				// The body also runs when the holder has never been loaded or assigned, so a first
				// assignment takes effect even when it equals the current, empty Entity.
				if (((previousValue != value) 
							|| (this._Ref_BU.HasLoadedOrAssignedValue == false))) { 
					this.SendPropertyChanging("Ref_BU");
					// The link is cleared before removing this entity from the old parent's
					// Set_BUMov, so the old parent no longer sees this entity.
					if ((previousValue != null)) { 
						this._Ref_BU.Entity = null; 
						previousValue.Set_BUMov.Remove(this); 
					}
					// Mantengo la Foreign Key in linea
					this._Ref_BU.Entity = value; 
					if ((value != null)) { 
						value.Set_BUMov.Add(this); 
						// Writes the backing field rather than the Cd_BU property, whose setter
						// would throw now that the reference holds a value.
						this._Cd_BU = value.Cd_BU; 
					} else { 
						// Assigning null also clears the key field to null.
						this._Cd_BU = default(string); 
					}
					this.SendPropertyChanged("Ref_BU");
				}
			}
		}
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.AssociationAttribute(Name="FK_BUMov_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF { 
			get { 
				return this._Ref_CF.Entity; 
			} 
			set { 
				var previousValue = this._Ref_CF.Entity; 
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false))) { 
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null)) { 
						this._Ref_CF.Entity = null; 
						previousValue.Set_BUMov.Remove(this); 
					}
					// Mantengo la Foreign Key in linea
					this._Ref_CF.Entity = value; 
					if ((value != null)) { 
						value.Set_BUMov.Add(this); 
						// Keeps Cd_CF equal to the parent's key without going through the guarded
						// setter.
						this._Cd_CF = value.Cd_CF; 
					} else { 
						this._Cd_CF = default(string); 
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.AssociationAttribute(Name="FK_BUMov_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true, DeleteRule="CASCADE")]
		public CGMovR Ref_CGMovR { 
			get { 
				return this._Ref_CGMovR.Entity; 
			} 
			set { 
				var previousValue = this._Ref_CGMovR.Entity; 
				if (((previousValue != value) 
							|| (this._Ref_CGMovR.HasLoadedOrAssignedValue == false))) { 
					this.SendPropertyChanging("Ref_CGMovR");
					if ((previousValue != null)) { 
						this._Ref_CGMovR.Entity = null; 
						previousValue.Set_BUMov.Remove(this); 
					}
					// Mantengo la Foreign Key in linea
					this._Ref_CGMovR.Entity = value; 
					if ((value != null)) { 
						value.Set_BUMov.Add(this); 
						// Copies the parent's key so Id_CGMovR stays equal to the assigned CGMovR.
						this._Id_CGMovR = value.Id_CGMovR; 
					} else { 
						this._Id_CGMovR = default(System.Nullable<int>); 
					}
					this.SendPropertyChanged("Ref_CGMovR");
				}
			}
		}
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[System.Data.Linq.Mapping.AssociationAttribute(Name="FK_BUMov_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true, DeleteRule="CASCADE")]
		public CGMovT Ref_CGMovT { 
			get { 
				return this._Ref_CGMovT.Entity; 
			} 
			set { 
				var previousValue = this._Ref_CGMovT.Entity; 
				if (((previousValue != value) 
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false))) { 
					this.SendPropertyChanging("Ref_CGMovT");
					if ((previousValue != null)) { 
						this._Ref_CGMovT.Entity = null; 
						previousValue.Set_BUMov.Remove(this); 
					}
					// Mantengo la Foreign Key in linea
					this._Ref_CGMovT.Entity = value; 
					if ((value != null)) { 
						value.Set_BUMov.Add(this); 
						// Copies the parent's key so Id_CGMovT stays equal to the assigned CGMovT.
						this._Id_CGMovT = value.Id_CGMovT; 
					} else { 
						this._Id_CGMovT = default(System.Nullable<int>); 
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}

		/// <summary>
		/// Always returns true, and messages is left untouched.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			return true;
		}

		/// <summary>
		/// Goes through the Id_BUMov property, so setting the identity raises the usual change
		/// notifications.
		/// </summary>
		public int SqlIdentityProperty { get { return Id_BUMov; } set { Id_BUMov = value; } }

		/// <summary>
		/// Contains values for primary key or unique key,
		/// useful for Find Method
		/// </summary>
		public class PK : IPK, IResourceId {
			#region Key
			
			/// <summary>
			/// The public field holds the key value read by every filter and encoder in this class.
			/// </summary>
			public int Id_BUMov;

			public Domain Domain { get { return Domain.ERP; } }

			#endregion K_property_declaration
			#region Constructor
			void initialize(int Id_BUMov) { 
				this.Id_BUMov = Id_BUMov;
			}
			public PK(int Id_BUMov) { 
				initialize(Id_BUMov);
			}
			/// <summary>
			/// Only the first element is read, through Convert.ToInt32; any further elements are
			/// ignored.
			/// </summary>
			public PK(object[] pk, DC dc = null) { 
				initialize(
					System.Convert.ToInt32(pk[0]));
			}
			/// <summary>
			/// DecodeKey yields the key array that the object[] constructor reads.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this(resourceId.DecodeKey(typeof(int)), dc) { 
			}
			#endregion Constructor
			public string ToDLinqWhere(string extraFilter = null) {
				// With extraFilter "Importo > 0" the result is "(Id_BUMov = …) && (Importo > 0)",
				// where the key part comes from ToDLinq.
				var filter = string.Format("Id_BUMov = {0}" ,  Id_BUMov.ToDLinq()); 
				// A null, empty or whitespace-only extraFilter returns the key filter alone.
				if(extraFilter.IsNullOrWhiteSpace())
					 return filter;
				return "({0}) && ({1})".Merge(filter, extraFilter); 
			}
			public System.Linq.Expressions.Expression<Func<BUMov, bool>> ToWhere() { 
				// The lambda reads this PK's field when evaluated, so changing Id_BUMov afterwards
				// changes what the expression matches.
				return e => e.Id_BUMov == Id_BUMov; 
			}

			public string ToResourceId(bool skipTenant = false) {
				// Encodes the single key value; the ResourceId constructor above decodes it back
				// as an int.
				return ResourceId.Encode(new object[]{ Id_BUMov });
			}

			public override string ToString() {
				return Id_BUMov.ToString(); 
			} 
		}
	}
}
#pragma warning restore 1591
