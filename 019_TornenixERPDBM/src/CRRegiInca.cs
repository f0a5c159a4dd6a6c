/*
 * Maps rows of the dbo.CRRegiInca table to a LINQ to SQL entity that links one CRInca code and one
 * CRRegi id, with a timestamp column for versioning. Every static FindByPK and FindByPK1 overload
 * reduces its key to an int and starts from the private findByPK query. It then adds an optional
 * Dynamic LINQ filter string and an optional projection. The result is read either as objects
 * through LINQ or as an open SqlDataReader through ADO.NET. Column setters send change
 * notifications and refuse foreign-key edits once the matching association is loaded, while
 * association setters keep the key field and the parent's Set_CRRegiInca collection in step.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Data.SqlClient;

namespace Tornenix.ERP.DBM {

	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CRRegiInca [{Id_CRRegiInca}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CRRegiInca")]
	[DbTable(Name = "dbo.CRRegiInca", PrimaryKeys = "Id_CRRegiInca")]
	public class CRRegiInca : DbmEntity, ISqlIdentity {
		// ***** Column members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_CRRegiInca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CRInca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _DefaultInca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_CRRegi;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;

		// ***** Association members
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CRInca> _Ref_CRInca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CRRegi> _Ref_CRRegi;

		// ***** Constructor
		public CRRegiInca() {
			ChangeTracker = new ChangeTracker();
			// Ten spaces match the char(10) column width; the assignment goes through the setter,
			// so it passes through AdjustValue with length 10 like any other value.
			Cd_CRInca = "          ";
			DefaultInca = false;
			// Eight bytes is the size of a SQL timestamp; with AutoSync.Always the database value
			// replaces this after insert and update.
			Ts = new Binary(new byte[8]);
			_Ref_CRInca = default(EntityRef<CRInca>);
			_Ref_CRRegi = default(EntityRef<CRRegi>);
		}

		// ***** Constructor TorneNix con chiave primaria
		public CRRegiInca(int id_CRRegiInca) : this() {
			// Chaining to this() sets the defaults first, and only then is the key assigned
			// through its setter.
			Id_CRRegiInca = id_CRRegiInca;
		}

		// ***** IPK
		[JsonIgnore]
		public override IPK IPK {
			// A new PK is built on each read, so it holds the key as it is at that moment.
			get { return new PK(Id_CRRegiInca); }
		}

		// ***** PK1
		[JsonIgnore]
		public PK PK1 {
			get { return new PK(Id_CRRegiInca); }
		}

		// ***** PKAsObjectArray
		[JsonIgnore]
		public override object[] PKAsObjectArray {
			get { 
				return new object[] {
					Id_CRRegiInca,
				};
			}
		}

		// ***** PKAsSqlLiteralArray
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			get { 
				return new string[] {
					Id_CRRegiInca.ToSqlLiteral(),
				};
			}
		}

		// ***** Per creare una stringa di where per ADO.NET dalla chiave primaria
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			// The resource id is decoded as an int key through the PK(ResourceId) constructor, and
			// the where string is built from that.
			return new PK(resourceId, null).ToDLinqWhere(extraFilter);
		}

		// ***** Converte gli elementi della chiave primaria in una espressione where
		public static Expression<Func<CRRegiInca, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// The query is deferred: nothing runs until a caller materializes it or turns it into a
		/// SqlCommand.
		/// </summary>
		private static IQueryable<CRRegiInca> findByPK(DC dc
, int Id_CRRegiInca		) {
			return dc.CRRegiInca.Where(e => e.Id_CRRegiInca == Id_CRRegiInca		);
		}

		// ***** Find per chiave primaria - 1 * PK - (NO-PAGING).
		public static CRRegiInca FindByPK(DC dc
, int Id_CRRegiInca		, string extraWhere = null) { //FindMethod_PK.T
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_CRRegiInca);
			// This is the string overload of Where from Tornenix.Linq.Dynamic; FirstOrDefault
			// returns null when no row matches, including when extraWhere excludes the keyed row.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		// ***** Find per chiave primaria - 1 * PK - (NO-PAGING).
		public static CRRegiInca FindByPK(DC dc, PK pk, string extraWhere = null) { //FindMethod_PK.T
			return FindByPK(dc, pk.Id_CRRegiInca, extraWhere);
		}

		// ***** Find per chiave primaria - 1a PK - (NO-PAGING).
		public static CRRegiInca FindByPK(DC dc, object[] pks, string extraWhere = null) { //FindMethod_PK.T
			// PK(object[]) applies Convert.ToInt32 to the first element, so a boxed long or a
			// numeric string also works, and any further elements are not read.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		// ***** Find per chiave primaria con proiezione gestita dal chiamante - 1 * PK - (NO-PAGING).
		public static object FindByPK(DC dc, string projection, int Id_CRRegiInca		, string extraWhere = null) { //FindMethod_PK.P
			IQueryable queryable = findByPK(dc, Id_CRRegiInca		);
			// The extra filter runs before the projection, so it can refer to any member of the
			// entity, projected or not.
			queryable = (extraWhere == null) ? queryable : queryable.Where(extraWhere);
			// For example, the projection "Id_CRRegiInca, DefaultInca" becomes
			// Select("new(Id_CRRegiInca, DefaultInca)"), which yields a dynamic object; with a
			// null projection the entity itself is returned.
			queryable = (projection == null) ? queryable : queryable.Select("new(" + projection + ")");
			// The key filter leaves at most one row, so listing and then taking the first returns
			// that row or null.
			return queryable.ToList<object>().FirstOrDefault();
		}

		// ***** Find per chiave primaria con proiezione gestita dal chiamante - 1 * PK - (NO-PAGING).
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { //FindMethod_PK.P
			return FindByPK(dc, projection, pk.Id_CRRegiInca, extraWhere);
		}

		// ***** Find per chiave primaria con proiezione gestita dal chiamante - 1a PK - (NO-PAGING).
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { //FindMethod_PK.P
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		// ***** Find per chiave primaria con proiezione gestita dal chiamante e esecuzione su ADO - 1 * PK - (NO-PAGING).
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_CRRegiInca		, string extraWhere = null) { //FindMethod_PK.P1
			IQueryable queryable = findByPK(dc, Id_CRRegiInca		);
			queryable = (extraWhere == null) ? queryable : queryable.Where(extraWhere);
			queryable = (projection == null) ? queryable : queryable.Select("new(" + projection + ")");
			// The query is turned into SQL and run directly, and the returned reader is left open
			// for the caller to read and dispose.
			SqlCommand cmd = dc.GetSqlCommand(queryable);
			return cmd.ExecReader();
		}

		// ***** Find per chiave primaria con proiezione gestita dal chiamante e esecuzione su ADO - 1 * PK - (NO-PAGING).
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { //FindMethod_PK.P1
			return FindByPK1(dc, projection, pk.Id_CRRegiInca, extraWhere);
		}

		// ***** Find per chiave primaria con proiezione gestita dal chiamante e esecuzione su ADO - 1a PK - (NO-PAGING).
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { //FindMethod_PK.P1
			// The PK overload unwraps the key and ends in the int FindByPK1.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}


		// ***** Assegna questa istanza all'istanza del DataContext passato per parametro
		// ***** appendendolo alla collection del DataContext di riferimento
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// The check runs before anything is attached, so a context with deferred loading
			// enabled leaves this entity unattached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext((DataContext)dc);

			if (attachChildren) {
				var dummyValue = 0 == ChangeTracker.ChangeAction;
			}
		}

		/// <summary>
		/// Without changes, the five column fields are copied straight into the new instance,
		/// bypassing setters and their notifications. The associations are left at their defaults,
		/// and the copy gets its own ChangeTracker from the constructor. With changes, each column
		/// is looked up by its property name and falls back to the current value. For example,
		/// {"DefaultInca": true} gives a copy that differs only in DefaultInca. Keys that are not
		/// among the five column names are never read.
		/// </summary>
		public CRRegiInca Clone(Dictionary<string, object> changes = null) {
			var r = new CRRegiInca();
			if (changes == null) {
				r._Id_CRRegiInca = this._Id_CRRegiInca;
				r._Cd_CRInca = this._Cd_CRInca;
				r._DefaultInca = this._DefaultInca;
				r._Id_CRRegi = this._Id_CRRegi;
				r._Ts = this._Ts;
			} else {
				r._Id_CRRegiInca = changes.GetValueOrDefault("Id_CRRegiInca", this._Id_CRRegiInca);
				r._Cd_CRInca = AdjustValue(changes.GetValueOrDefault("Cd_CRInca", this._Cd_CRInca), false, 10);
				r._DefaultInca = changes.GetValueOrDefault("DefaultInca", this._DefaultInca);
				r._Id_CRRegi = changes.GetValueOrDefault("Id_CRRegi", this._Id_CRRegi);
				r._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return r;
		}

		/// <summary>
		/// This lets base-class code clone without knowing the concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		public CRRegiInca GetOriginalEntity() {
			return GetOriginalEntity<CRRegiInca>();
		}

		/// <summary>
		/// The lambda picks the member by expression, for example e =&gt; e.DefaultInca, and the
		/// typed base helper does the lookup.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CRRegiInca, T>> lamdba) {
			return GetMemberOriginalValue<CRRegiInca, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CRRegiInca, T>> lamdba) {
			return IsMemberModified<CRRegiInca, T>(lamdba);
		}

		public override string ToString() {
			return string.Format("CRRegiInca(Id_CRRegiInca: {0})",
				Id_CRRegiInca
				);
		}

		/// <summary>
		/// The key is an identity column: with IsDbGenerated and AutoSync.OnInsert, the value
		/// assigned by the database is read back after insert.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(Storage = "_Id_CRRegiInca", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never, AutoSync = AutoSync.OnInsert)]
		public int Id_CRRegiInca {
			get { return _Id_CRRegiInca; }
			set {
				// Notifications fire only on a real change; assigning the current value does
				// nothing.
				if (_Id_CRRegiInca != value) {
					SendPropertyChanging("Id_CRRegiInca", _Id_CRRegiInca, value);
					_Id_CRRegiInca = value;
					SendPropertyChanged("Id_CRRegiInca");
				}
			}
		}

		[ColumnEx(Length = 10, SqlUserTypeId = 175, Description = "Codice Incasso", VEName = "CRInca")]
		[Column(DbType = "char(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string Cd_CRInca {
			// Both read and write go through AdjustValue with length 10, so the getter also covers
			// the raw field written by Ref_CRInca.
			get { return AdjustValue(_Cd_CRInca, false, 10); }
			set {
				value = AdjustValue(value, false, 10);
				// The comparison uses the adjusted value, so inputs that adjust to the stored
				// value raise no notification.
				if (_Cd_CRInca != value) {
					// Once the CRInca reference is loaded or assigned, the code can only change
					// through Ref_CRInca; this keeps the key and the referenced entity from
					// disagreeing.
					if (_Ref_CRInca.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_CRInca", _Cd_CRInca, value);
					_Cd_CRInca = value;
					SendPropertyChanged("Cd_CRInca");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, Description = "Default Incasso", DefaultTS = "false")]
		[Column(Storage = "_DefaultInca", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool DefaultInca {
			get { return _DefaultInca; }
			set {
				if (_DefaultInca != value) {
					SendPropertyChanging("DefaultInca", _DefaultInca, value);
					_DefaultInca = value;
					SendPropertyChanged("DefaultInca");
				}
			}
		}

		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Codice Registratore", VEName = "CRRegi")]
		[Column(Storage = "_Id_CRRegi", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public int Id_CRRegi {
			get { return _Id_CRRegi; }
			set {
				if (_Id_CRRegi != value) {
					// As with Cd_CRInca, a loaded or assigned CRRegi reference blocks direct edits
					// of the key.
					if (_Ref_CRRegi.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Id_CRRegi", _Id_CRRegi, value);
					_Id_CRRegi = value;
					SendPropertyChanged("Id_CRRegi");
				}
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL use this column for optimistic concurrency on update and
		/// delete.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts {
			get { return _Ts; }
			set {
				if (_Ts != value) {
					SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_CRRegiInca_CRInca", Storage = "_Ref_CRInca", ThisKey = "Cd_CRInca", OtherKey = "Cd_CRInca", IsForeignKey = true)]
		public CRInca Ref_CRInca {
			get { return _Ref_CRInca.Entity; }
			set {
				var previousValue = _Ref_CRInca.Entity;
				// The body also runs when the reference was never loaded or assigned, even if both
				// values are null, so the first assignment always marks the reference as assigned.
				if ((previousValue != value) || (_Ref_CRInca.HasLoadedOrAssignedValue == false)) {
					SendPropertyChanging("Ref_CRInca");
					// The old parent is cleared and loses this child before the new one is
					// attached, so the entity never sits in two parents' collections.
					if (previousValue != null) {
						_Ref_CRInca.Entity = null;
						previousValue.Set_CRRegiInca.Remove(this);
					}
					_Ref_CRInca.Entity = value;
					if (value != null) {
						value.Set_CRRegiInca.Add(this);
						// The key field is written directly, skipping the foreign-key guard in
						// Cd_CRInca, because the reference has just been assigned.
						_Cd_CRInca = value.Cd_CRInca;
					} else {
						// Clearing the reference sets the raw field to null; the getter still
						// passes it through AdjustValue.
						_Cd_CRInca = default(string);
					}
					SendPropertyChanged("Ref_CRInca");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this row on SubmitChanges if Ref_CRRegi is set to
		/// null.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_CRRegiInca_CRRegi", Storage = "_Ref_CRRegi", ThisKey = "Id_CRRegi", OtherKey = "Id_CRRegi", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public CRRegi Ref_CRRegi {
			get { return _Ref_CRRegi.Entity; }
			set {
				var previousValue = _Ref_CRRegi.Entity;
				if ((previousValue != value) || (_Ref_CRRegi.HasLoadedOrAssignedValue == false)) {
					SendPropertyChanging("Ref_CRRegi");
					if (previousValue != null) {
						_Ref_CRRegi.Entity = null;
						previousValue.Set_CRRegiInca.Remove(this);
					}
					_Ref_CRRegi.Entity = value;
					if (value != null) {
						value.Set_CRRegiInca.Add(this);
						_Id_CRRegi = value.Id_CRRegi;
					} else {
						// Clearing the reference sets the key to 0.
						_Id_CRRegi = default(int);
					}
					SendPropertyChanged("Ref_CRRegi");
				}
			}
		}

		// ***** PER VALIDARE I CHECK PASSIVI DEL DB SU SINGOLO ATTRIBUTO O SINGOLA COLONNA
		public override bool ValidateChecks_All(List<string> messages = null) {
			// No column checks are defined, so this returns true and adds nothing to messages.
			return true;
		}

		// ***** PER ISqlIdentity
		public int SqlIdentityProperty {
			// Both accessors go through Id_CRRegiInca, so setting it raises the usual change
			// notifications.
			get { return Id_CRRegiInca; }
			set { Id_CRRegiInca = value; }
		}

		// ***** Helper per la chiave primaria
		public class PK : IPK, IResourceId {
			public int Id_CRRegiInca;
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(int Id_CRRegiInca) {
				this.Id_CRRegiInca = Id_CRRegiInca;
			}

			public PK(int Id_CRRegiInca) {
				initialize(Id_CRRegiInca);
			}

			public PK(object[] pk, DC dc = null) {
				// Only the first element is converted; an empty array throws
				// IndexOutOfRangeException.
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded for an int key type, and the result is passed on to the
			/// object[] constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(int)), dc) {}

			// ***** Per creare una stringa di where per ADO.NET dalla chiave primaria
			public string ToDLinqWhere(string extraFilter = null) {
				var r = "Id_CRRegiInca = " + Id_CRRegiInca.ToDLinq();
				// A null, empty or whitespace filter returns the key comparison alone.
				if (extraFilter.IsNullOrWhiteSpace()) {
					return r;
				}
				// Both parts are wrapped in parentheses and joined with &&, so an extra filter
				// containing || cannot widen the key match.
				return "({0}) && ({1})".Merge(r, extraFilter);
			}

			// ***** Converte gli elementi della chiave primaria in una espressione where
			public Expression<Func<CRRegiInca, bool>> ToWhere() {
				// The lambda captures this PK instance, so Id_CRRegiInca is read when the
				// expression is evaluated or translated, not when it is built.
				return (p => p.Id_CRRegiInca == Id_CRRegiInca);
			}

			public string ToResourceId(bool skipTenant = false) {
				// The resource id encodes only the single int key.
				return ResourceId.Encode(this.Id_CRRegiInca);
			}
			public override string ToString() {
				return this.Id_CRRegiInca.ToString();
			}
		}
	}
}
