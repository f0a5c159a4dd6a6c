/*
 * Maps one row of dbo.CGRicVoceConto, which pairs a twelve-character account code with the GUID
 * key of a CGRicVoce record, as a LINQ to SQL entity with change notifications. The nested PK
 * class wraps the integer identity key and can turn it into a Dynamic LINQ filter string, a typed
 * expression or an encoded resource id. Every FindByPK and FindByPK1 overload ends in the private
 * findByPK query, then may add a Dynamic LINQ filter and a projection. The two parent setters keep
 * the foreign key fields and the parents' child sets in step, and saving needs a context with
 * deferred loading turned off.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq.Expressions;
using Tornenix;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM.Attributes;
using Tornenix.DBM;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.DBM {
	#region CGRicVoceConto

	/// <summary>
	/// Entity with a database-generated identity key and a timestamp version column (Ts), which
	/// LINQ to SQL uses for optimistic concurrency on update and delete.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGRicVoceConto")]
	[Serializable, DebuggerStepThrough, DebuggerDisplay("CGRicVoceConto [{Id_CGRicVoceConto}] (ChangeAction: {ChangeTracker.ChangeAction}) "), DbTable(Name = "dbo.CGRicVoceConto", PrimaryKeys = "Id_CGRicVoceConto")]
	public class CGRicVoceConto : DbmEntity, ISqlIdentity {

		#region Record definition

		#region Entity members

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _Id_CGRicVoceConto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_CGConto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Guid _Ud_CGRicVoce;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGRicVoce> _Ref_CGRicVoce;

		#endregion

		#region First level entity constructors

		#region Default constructor

		public CGRicVoceConto() {
			ChangeTracker = new Tornenix.DBM.ChangeTracker();
			// Starts the char(12) code as twelve spaces, matching the column's fixed width,
			// instead of null.
			this.Cd_CGConto = "            ";
			_Ref_CGConto = default(EntityRef<CGConto>);
			_Ref_CGRicVoce = default(EntityRef<CGRicVoce>);
		}

		#endregion

		#region Primary key constructor

		/// <summary>
		/// Chains to the default constructor so the tracker and the default code exist before the
		/// key is set.
		/// </summary>
		public CGRicVoceConto(
			int id_CGRicVoceConto
		) : this() {
			this.Id_CGRicVoceConto = id_CGRicVoceConto;
		}

		#endregion

		#endregion

		#region Primary Key management

		#region IPK members

		[JsonIgnore]
		public override Tornenix.DBM.IPK IPK => new PK(Id_CGRicVoceConto);

		#endregion

		#region Primary key

		[JsonIgnore]
		public PK PK1 => new PK(Id_CGRicVoceConto);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Id_CGRicVoceConto };

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Id_CGRicVoceConto.ToSqlLiteral() };

		#region PK class

		/// <summary>
		/// Identifies one row by its identity value alone; it is used to build filters and resource
		/// ids without loading the entity.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, IResourceId {

			public int Id_CGRicVoceConto;

			#region IResourceId

			public Domain Domain {
				get {
					return Domain.ERP;
				}
			}

			#endregion

			#region Constructors

			#region PK Initializer

			private void initialize(
				int Id_CGRicVoceConto
			) {
				this.Id_CGRicVoceConto = Id_CGRicVoceConto;
			}

			#endregion

			public PK(
				int Id_CGRicVoceConto
			) {
				initialize(Id_CGRicVoceConto);
			}

			/// <summary>
			/// Reads only pk[0] through Convert.ToInt32, so a boxed long 42 or the string "42" both
			/// become 42; an empty array throws.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as a single Int32 component, then reuses the object[]
			/// constructor.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(Int32) }), dc) { }

			#endregion

			#region Methods

			#region CRUD methods

			#region Get methods

			public string ToDLinqWhere(string extraFilter = null) {
				string where = "Id_CGRicVoceConto = " + Id_CGRicVoceConto.ToDLinq();
				// A null or whitespace extraFilter is ignored; otherwise both parts are
				// parenthesised and joined with &&, e.g. "(Id_CGRicVoceConto = 42) && (Ts !=
				// null)" when the key is 42.
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// The lambda reads this.Id_CGRicVoceConto when the query is translated, so changing
			/// the PK field afterwards changes the filter.
			/// </summary>
			public Expression<Func<CGRicVoceConto, bool>> ToWhere() => 
				e => e.Id_CGRicVoceConto == this.Id_CGRicVoceConto;

			#endregion

			#endregion

			#region Resource ID conversion

			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(Id_CGRicVoceConto);
			}

			#endregion

			#region ToString()

			public override string ToString() {
				return Id_CGRicVoceConto.ToString();
			}

			#endregion

			#endregion

		}

		#endregion

		#region Loading methods

		/// <summary>
		/// Static shortcut that builds a PK from a resource id and returns its filter string.
		/// </summary>
		public static System.String ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);

		public static Expression<Func<CGRicVoceConto, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		#endregion

		#endregion

		#endregion

		#region Find methods

		#region Find by primary key

		#region Private findByPK()

		/// <summary>
		/// Returns a deferred query; nothing runs against the database until a caller enumerates
		/// it.
		/// </summary>
		private static IQueryable<CGRicVoceConto> findByPK(
			DC dc, Int32 Id_CGRicVoceConto
		) {
			return from e in dc.CGRicVoceConto
				where e.Id_CGRicVoceConto == Id_CGRicVoceConto
				select e;
		}

		#endregion

		#region Find by primary key as whole entity

		public static CGRicVoceConto FindByPK(
				DC dc, Int32 Id_CGRicVoceConto, String extraWhere = null) {
			IQueryable<CGRicVoceConto> query = findByPK(dc, 
				Id_CGRicVoceConto);
			// extraWhere is a Dynamic LINQ string parsed against the entity's members and narrows
			// the key match further.
			if (extraWhere != null) query = query.Where(extraWhere);

			// Yields null when no row has the key or when extraWhere excludes it.
			return query.FirstOrDefault();
		}

		public static CGRicVoceConto FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_CGRicVoceConto, extraWhere
			);
		}

		public static CGRicVoceConto FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		public static object FindByPK(
				DC dc, string projection, Int32 Id_CGRicVoceConto, string extraWhere = null) {
			IQueryable query = findByPK(dc, 
				Id_CGRicVoceConto);

			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}

			// extraWhere is applied first, so it is evaluated against the entity's columns, not
			// only the projected members.
			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			// With a projection the result is the dynamic object built by "new(...)"; without one
			// it is the entity itself, or null if nothing matched.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_CGRicVoceConto, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#region Find by primary key with reader

		public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_CGRicVoceConto, string extraWhere = null) {
			IQueryable query = findByPK(dc,
				Id_CGRicVoceConto);

			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}

			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}

			// Runs the translated SQL directly and returns the open reader, which the caller must
			// dispose; CommandBehavior.Default leaves the connection open after the reader closes.
			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_CGRicVoceConto, extraWhere);
		}

		/// <summary>
		/// Same as FindByPK1, but takes the key as an object array converted through PK.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#endregion

		#endregion

		#region Methods

		#region AttachToContext()

		/// <summary>
		/// Collega il record al datacontext.
		/// </summary>
		/// <param name="dc">DataContext a cui collegarsi.</param>
		/// <param name="attachChildren">True per collegare anche le eventuali ChildCollection (Delete/Update)</param>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Saving through this entity is refused on a context with deferred loading enabled;
			// the exception message says the model must be saved with
			// DeferredLoadingEnabled=false.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			base.AttachToContext(dc);

			if (attachChildren) {
				_ = ChangeTracker.ChangeAction;
			}

		}

		#endregion

		#region Clone()

		/// <summary>
		/// Builds a new entity with its own tracker from the default constructor; parent references
		/// are never copied, only the four column fields.
		/// </summary>
		public CGRicVoceConto Clone(Dictionary<string, object> changes = null) {
			CGRicVoceConto e = new CGRicVoceConto();

			#region No changes

			if (changes == null) {
				// Raw field copies bypass the property setters, so no change notifications fire
				// and the foreign key guard is not checked.
				e._Id_CGRicVoceConto = _Id_CGRicVoceConto;
				e._Cd_CGConto = _Cd_CGConto;
				e._Ud_CGRicVoce = _Ud_CGRicVoce;
				e._Ts = _Ts;
				return e;
			}

			#endregion

			#region Apply changes

			// Each key missing from changes keeps this entity's current value, so an empty
			// dictionary gives the same copy as null.
			e._Id_CGRicVoceConto = changes.GetValueOrDefault("Id_CGRicVoceConto", _Id_CGRicVoceConto);
			// A supplied code is normalised with AdjustValue to length 12, the same way the
			// Cd_CGConto setter treats it.
			e._Cd_CGConto = AdjustValue(((string)changes.GetValueOrDefault("Cd_CGConto", _Cd_CGConto)), false, 12);
			e._Ud_CGRicVoce = changes.GetValueOrDefault("Ud_CGRicVoce", _Ud_CGRicVoce);
			e._Ts = changes.GetValueOrDefault("Ts", _Ts);
			#endregion

			return e;
		}

		/// <summary>
		/// Base-class entry point; a null dictionary takes the plain copy path.
		/// </summary>
		public override object CloneBase(System.Collections.Generic.Dictionary<string, object> changes) {
			return Clone(changes);
		}

		#endregion

		#region GetOriginalEntity()

		/// <summary>
		/// Typed wrapper that returns the entity as it was before tracked changes.
		/// </summary>
		public CGRicVoceConto GetOriginalEntity() {
			return GetOriginalEntity<CGRicVoceConto>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<CGRicVoceConto, T>> lamdba) => GetMemberOriginalValue<CGRicVoceConto, T>(lamdba);

		public bool IsMemberModified<T>(Expression<Func<CGRicVoceConto, T>> lamdba) => IsMemberModified<CGRicVoceConto, T>(lamdba);

		#endregion

		#region ToString()

		public override string ToString() {
			return $"CGRicVoceConto(Id_CGRicVoceConto: {Id_CGRicVoceConto})";
		}

		#endregion

		#endregion

		#region Columns

		#region Primary Keys

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database assigns this value and it is
		/// read back after the insert.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56), Column(Storage = "_Id_CGRicVoceConto", AutoSync = AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = true, IsDbGenerated = true)]
		public System.Int32 Id_CGRicVoceConto {
			get {
				return _Id_CGRicVoceConto;
			}
			set {
				// Notifications are sent only when the value really differs, so assigning the same
				// id marks nothing as changed.
				if ((value != this._Id_CGRicVoceConto)) {
					this.SendPropertyChanging("Id_CGRicVoceConto", this._Id_CGRicVoceConto, value);
					this._Id_CGRicVoceConto = value;
					this.SendPropertyChanged("Id_CGRicVoceConto");
				}
			}
		}

		#endregion

		#region Columns

		[ColumnEx(Length = 12, VEName = "CGConto", SqlUserTypeId = 175), Column(DbType = "char(12) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String Cd_CGConto {
			get {
				// The stored value also goes through AdjustValue on read, so a raw field set by
				// Clone or by the parent setter comes back normalised.
				return AdjustValue(_Cd_CGConto, false, 12);
			}
			set {
				value = AdjustValue(value, false, 12);
				if ((value != this._Cd_CGConto)) {
					// Once a parent account is loaded or assigned, the code must be changed
					// through Ref_CGConto; setting it directly throws.
					if (this._Ref_CGConto.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto", this._Cd_CGConto, value);
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}

		#endregion

		#region Columns

		[ColumnEx(Length = 16, VEName = "CGRicVoce", SqlUserTypeId = 36), Column(Storage = "_Ud_CGRicVoce", DbType = "uniqueidentifier Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Guid Ud_CGRicVoce {
			get {
				return _Ud_CGRicVoce;
			}
			set {
				if ((value != this._Ud_CGRicVoce)) {
					// Same guard as Cd_CGConto: with a loaded or assigned CGRicVoce, change the
					// key through Ref_CGRicVoce.
					if (this._Ref_CGRicVoce.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Ud_CGRicVoce", this._Ud_CGRicVoce, value);
					this._Ud_CGRicVoce = value;
					this.SendPropertyChanged("Ud_CGRicVoce");
				}
			}
		}

		#endregion

		#region Columns

		/// <summary>
		/// Version column: IsVersion together with AutoSync.Always makes LINQ to SQL refresh it
		/// after each insert and update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189), Column(Storage = "_Ts", IsVersion = true, AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, DbType = "timestamp Null")]
		public System.Data.Linq.Binary Ts {
			get {
				return _Ts;
			}
			set {
				if ((value != this._Ts)) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#endregion

		#region Associations

		#region Child associations

		#region Parent associations

		[JsonIgnore, AssociationEx(IsNullable = false), Association(Storage = "_Ref_CGConto", Name = "FK_CGRicVoceConto_CGConto", DeleteRule = "CASCADE", IsForeignKey = true, DeleteOnNull = true, ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto")]
		public CGConto Ref_CGConto {
			get {
				return _Ref_CGConto.Entity;
			}
			set {
				CGConto previousValue = this._Ref_CGConto.Entity;
				// Also runs when the value is the same but the reference was never loaded, so the
				// first assignment always takes effect.
				if (((previousValue != value) || (this._Ref_CGConto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CGConto");
					if ((previousValue != null)) {
						// The old parent is cleared and this row removed from its child set before
						// the new parent is attached.
						this._Ref_CGConto.Entity = null;
						_ = previousValue.Set_CGRicVoceConto.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null)) {
						value.Set_CGRicVoceConto.Add(this);
						// Writes the raw field because the Cd_CGConto setter would now throw,
						// since the reference already has a value.
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else {
						// A null parent leaves the code null; the getter then passes null through
						// AdjustValue.
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		[JsonIgnore, AssociationEx(IsNullable = false), Association(Storage = "_Ref_CGRicVoce", Name = "FK_CGRicVoceConto_CGRicVoce", DeleteRule = "CASCADE", IsForeignKey = true, DeleteOnNull = true, ThisKey = "Ud_CGRicVoce", OtherKey = "Ud_CGRicVoce")]
		public CGRicVoce Ref_CGRicVoce {
			get {
				return _Ref_CGRicVoce.Entity;
			}
			set {
				CGRicVoce previousValue = this._Ref_CGRicVoce.Entity;
				// Same condition as Ref_CGConto: the setter also runs on the first assignment of
				// an unloaded reference.
				if (((previousValue != value) || (this._Ref_CGRicVoce.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CGRicVoce");
					if ((previousValue != null)) {
						this._Ref_CGRicVoce.Entity = null;
						_ = previousValue.Set_CGRicVoceConto.Remove(this);
					}
					this._Ref_CGRicVoce.Entity = value;
					if ((value != null)) {
						value.Set_CGRicVoceConto.Add(this);
						// Raw field write for the same reason as in Ref_CGConto: the Ud_CGRicVoce
						// setter would throw here.
						this._Ud_CGRicVoce = value.Ud_CGRicVoce;
					}
					else {
						// Clearing the parent sets the key to Guid.Empty.
						this._Ud_CGRicVoce = default(System.Guid);
					}
					this.SendPropertyChanged("Ref_CGRicVoce");
				}
			}
		}

		#endregion
		#endregion

		#endregion

		#endregion

		#region Checks

		/// <summary>
		/// Reports success without checking anything and adds no messages.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			return true;
		}

		#endregion

		#region ISqlIdentity

		/// <summary>
		/// Exposes the identity column under the interface's name; the setter goes through
		/// Id_CGRicVoceConto, so change notifications still fire.
		/// </summary>
		public int SqlIdentityProperty {
			get { return this.Id_CGRicVoceConto; }
			set { this.Id_CGRicVoceConto = value; }
		}

		#endregion

	}

	#endregion

}
