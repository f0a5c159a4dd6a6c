/*
 * Maps the dbo.CRRegi table to a LINQ to SQL entity with an identity key, five data columns, a
 * timestamp version column, a nullable parent link to CRRepa through Cd_CRRepa, and three child
 * sets of CRImpT, CRRegiAliq and CRRegiInca rows. The static FindByPK overloads turn a key, a PK
 * object or an object array into a query on a DC context, which Dynamic LINQ strings can narrow
 * and project. Property setters pass strings through AdjustValue and raise change notifications
 * only when the stored value really changes. The parent and child links keep both sides of each
 * association in step. AttachToContext must run on a context with deferred loading off before
 * saving, ValidateChecks_All mirrors the Stato database check, and the nested PK class carries the
 * key and turns it into filters and resource ids.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using Tornenix;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.ERP;

namespace Tornenix.ERP.DBM {
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CRRegi [{Id_CRRegi}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CRRegi")]
	[DbTable(Name = "dbo.CRRegi", PrimaryKeys = "Id_CRRegi")]
	public class CRRegi: DbmEntity, ISqlIdentity {
		#region Reals
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Id_CRRegi = default(int);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_CRRepa = default(string);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Descrizione = default(string);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _ID_Dispositivo = default(string);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Note = default(string);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Stato = default(string);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Binary _Ts = default(Binary);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CRRepa> _Ref_CRRepa = default(EntityRef<CRRepa>);
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntitySet<CRImpT> _Set_CRImpT = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntitySet<CRRegiAliq> _Set_CRRegiAliq = null;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntitySet<CRRegiInca> _Set_CRRegiInca = null;
		#endregion

		/// <summary>
		/// The three EntitySet fields get attach and detach callbacks here, so adding or removing a
		/// child in any set sets or clears that child's back-reference to this row.
		/// </summary>
		public CRRegi() {
			ChangeTracker = new ChangeTracker();
			this.Descrizione = string.Empty; // Implicit value for column CRRegi.Descrizione
			this.ID_Dispositivo = string.Empty; // Implicit value for column CRRegi.ID_Dispositivo
			this.Stato = "A"; // Implicit value for column CRRegi.Stato
			this.Ts = new byte[8]; // Implicit value for column CRRegi.Ts
			this._Ref_CRRepa = default(EntityRef<CRRepa>);
			this._Set_CRImpT = new EntitySet<CRImpT>(attach_CRImpT, detach_CRImpT);
			this._Set_CRRegiAliq = new EntitySet<CRRegiAliq>(attach_CRRegiAliq, detach_CRRegiAliq);
			this._Set_CRRegiInca = new EntitySet<CRRegiInca>(attach_CRRegiInca, detach_CRRegiInca);
		}
		/// <summary>
		/// The key is set through the property, so a change notification fires when the value
		/// differs from the default.
		/// </summary>
		public CRRegi(int Id_CRRegi): this() {
			this.Id_CRRegi = Id_CRRegi;
		}

		#region IPKs
		[JsonIgnore]
		public override IPK IPK {
			// Each read builds a new PK from the current Id_CRRegi, so a later key change (for
			// example after an insert) is picked up on the next read.
			get { return new PK(this.Id_CRRegi); }
		}
		[JsonIgnore]
		public PK PK1 {
			get { return new PK(this.Id_CRRegi); }
		}
		[JsonIgnore]
		public override object[] PKAsObjectArray {
			get { return new object[] { this.Id_CRRegi, }; }
		}
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			get { return new string[] { this.Id_CRRegi.ToSqlLiteral(), }; }
		}
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) { return new PK(resourceId).ToDLinqWhere(extraFilter); }
		public static Expression<Func<CRRegi, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }
		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload. It filters on the single
		/// key column, so it yields at most one row for an existing id and none otherwise.
		/// </summary>
		private static IQueryable<CRRegi> findByPK(DC dc, int Id_CRRegi) {
			return dc.CRRegi.Where(e => e.Id_CRRegi == Id_CRRegi);
		}
		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static CRRegi FindByPK(DC dc, int Id_CRRegi, string extraWhere = null) {
			// The extra filter is chained after the key filter, so it can only narrow the result.
			// A row whose id matches but fails extraWhere comes back as null.
			var query = findByPK(dc, Id_CRRegi);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static CRRegi FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_CRRegi, extraWhere);
		}
		public static CRRegi FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		/// <summary>
		/// This overload returns an anonymous projection instead of an entity. For example,
		/// projection "Id_CRRegi, Stato" becomes "new(Id_CRRegi, Stato)", and a null projection
		/// returns the whole entity as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CRRegi, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_CRRegi); 
			if (extraWhere != null) q = q.Where(extraWhere);
			// The projection and extraWhere strings are Dynamic LINQ expressions composed into the
			// query; extraWhere is applied first, so it can refer to any member of the entity.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// The query is materialized as a list, then the first element is taken, giving null
			// when no row matches.
			return q.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_CRRegi, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		/// <summary>
		/// This overload builds the same query as the projection overload of FindByPK, but runs it
		/// as a SQL command and hands back the open reader instead of materialized objects.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CRRegi, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_CRRegi); 
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetSqlCommand(q).ExecReader();
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_CRRegi, extraWhere);
		}
		/// <summary>
		/// The object array is first turned into a PK, which converts pks[0] to int.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		/// <summary>
		/// The current row is attached first, then its loaded children. Iterating the sets with
		/// deferred loading off touches only the children already in memory, so no child is fetched
		/// from the database here.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			base.AttachToContext(dc);
			// Children are attached only when this row is not marked for insert. With
			// attachChildren false, only this row is attached.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
				foreach (CRImpT s in Set_CRImpT) {
					s.AttachToContext(dc);
				}
             
				foreach (CRRegiAliq s in Set_CRRegiAliq) {
					s.AttachToContext(dc);
				}
             
				foreach (CRRegiInca s in Set_CRRegiInca) {
					s.AttachToContext(dc);
				}
			}
		}
		/// <summary>
		/// With no changes, the result gets only the seven column fields, and its parent reference
		/// and child sets are the empty ones made by the constructor. Passing the raw fields skips
		/// the setters, so no change notifications fire on the copy.
		/// </summary>
		public CRRegi Clone(Dictionary<string, object> changes = null) {
			var result = new CRRegi();
			if (changes == null) {
				result._Id_CRRegi = this._Id_CRRegi;
				result._Cd_CRRepa = this._Cd_CRRepa;
				result._Descrizione = this._Descrizione;
				result._ID_Dispositivo = this._ID_Dispositivo;
				result._Note = this._Note;
				result._Stato = this._Stato;
				result._Ts = this._Ts;
			} else {
				// Each value in changes is cast straight to the column type, so it must already
				// have that type. For example, a boxed long for Id_CRRegi throws
				// InvalidCastException. Keys that are not in the dictionary keep this entity's
				// value.
				result._Id_CRRegi = (int)changes.GetValueOrDefault("Id_CRRegi", this._Id_CRRegi);
				// String values go through AdjustValue with the same nullable flag and length the
				// matching property uses, so a clone gets the same normalization as a property
				// assignment.
				result._Cd_CRRepa = AdjustValue((string)changes.GetValueOrDefault("Cd_CRRepa", this._Cd_CRRepa), true, 10);
				result._Descrizione = AdjustValue((string)changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				result._ID_Dispositivo = AdjustValue((string)changes.GetValueOrDefault("ID_Dispositivo", this._ID_Dispositivo), false);
				result._Note = AdjustValue((string)changes.GetValueOrDefault("Note", this._Note), true);
				result._Stato = AdjustValue((string)changes.GetValueOrDefault("Stato", this._Stato), false, 1);
				result._Ts = (Binary)changes.GetValueOrDefault("Ts", this._Ts);
			}
			return result;
		}
		/// <summary>
		/// Lets base-class code clone without knowing the concrete type, and always takes the
		/// changes path.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) { return Clone(changes); }
		public CRRegi GetOriginalEntity() {
			return GetOriginalEntity<CRRegi>();
		}

		/// <summary>
		/// The lambda picks the member, for example e =&gt; e.Stato, and the base class resolves
		/// its original value from the change tracking.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CRRegi, T>> lamdba) {
			return GetMemberOriginalValue<CRRegi, T>(lamdba);
		}
		public bool IsMemberModified<T>(Expression<Func<CRRegi, T>> lamdba) {
			return IsMemberModified<CRRegi, T>(lamdba);
		}
		public override string ToString() {
			return "CRRegi(Id_CRRegi: " + Id_CRRegi + ")";
		}
		#endregion

		#region Columns Mapping
		/// <summary>
		/// The key is generated by the database and synced back only on insert, so a new row
		/// carries its default id until the insert has run.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56 /*int*/)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_CRRegi", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public int Id_CRRegi {
			get { return this._Id_CRRegi; }
			set {
				// Every setter in this region compares first and returns silently when nothing
				// changes. SendPropertyChanging receives both the old and the new value.
				if (this._Id_CRRegi != value) {
					this.SendPropertyChanging("Id_CRRegi", _Id_CRRegi, value);
					this._Id_CRRegi = value;
					this.SendPropertyChanged("Id_CRRegi");
				}
			}
		}
		[ColumnEx(Length = 10, Description = "Reparto", SqlUserTypeId = 175 /*char*/, VEName = "CRRepa")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CRRepa {
			// The getter normalizes too, so a raw field set by Clone or by the Ref_CRRepa setter
			// still reads back through AdjustValue with length 10.
			get { return AdjustValue(this._Cd_CRRepa, true, 10); }
			set {
				value = AdjustValue(value, true, 10);
				if (this._Cd_CRRepa != value) {
					// Once the parent reference is loaded or assigned, changing the code directly
					// throws, so the code must be changed by assigning Ref_CRRepa instead.
					if (_Ref_CRRepa.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CRRepa", _Cd_CRRepa, value);
					this._Cd_CRRepa = value;
					this.SendPropertyChanged("Cd_CRRepa");
				}
			}
		}
		[ColumnEx(Length = 100, Description = "Descrizione", SqlUserTypeId = 167 /*varchar*/)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione {
			get { return AdjustValue(this._Descrizione, false); }
			set {
				value = AdjustValue(value, false);
				if (this._Descrizione != value) {
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		[ColumnEx(Length = 239, Description = "Dispositivo", SqlUserTypeId = 167 /*varchar*/)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(239) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string ID_Dispositivo {
			get { return AdjustValue(this._ID_Dispositivo, false); }
			set {
				value = AdjustValue(value, false);
				if (this._ID_Dispositivo != value) {
					this.SendPropertyChanging("ID_Dispositivo", _ID_Dispositivo, value);
					this._ID_Dispositivo = value;
					this.SendPropertyChanged("ID_Dispositivo");
				}
			}
		}
		[ColumnEx(Length = -1, Description = "Note", SqlUserTypeId = 167 /*varchar*/)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Note {
			get { return AdjustValue(this._Note, true); }
			set {
				value = AdjustValue(value, true);
				if (this._Note != value) {
					this.SendPropertyChanging("Note", _Note, value);
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
		/// <summary>
		/// The ChkExpr allows only A, D, F or T. The same rule is enforced in code by
		/// ValidateCheck_CK_CRRegi_Stato.
		/// </summary>
		[ColumnEx(Length = 1, Description = "Stato -- A - Attivo || D - Dismesso || F - Fuori Servizio || T - Altro", DefaultTS = "\"A\"", SqlUserTypeId = 175 /*char*/, ChkName = "CK_CRRegi_Stato", ChkExpr = "([Stato]='A' OR [Stato]='D' OR [Stato]='F' OR [Stato]='T')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Stato {
			get { return AdjustValue(this._Stato, false, 1); }
			set {
				value = AdjustValue(value, false, 1);
				if (this._Stato != value) {
					this.SendPropertyChanging("Stato", _Stato, value);
					this._Stato = value;
					this.SendPropertyChanged("Stato");
				}
			}
		}
		/// <summary>
		/// Ts is the version column that LINQ to SQL compares on update to detect concurrent
		/// changes. AutoSync.Always reloads it after every insert and update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189 /*timestamp*/)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Not Null", IsVersion = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts {
			get { return this._Ts; }
			set {
				if (this._Ts != value) {
					this.SendPropertyChanging("Ts", _Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Parents
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CRRegi_CRRepa", Storage = "_Ref_CRRepa", ThisKey = "Cd_CRRepa", OtherKey = "Cd_CRRepa", IsForeignKey = true)]
		[JsonIgnore]
		public CRRepa Ref_CRRepa {
			get { return this._Ref_CRRepa.Entity; }
			set {
				var previousValue = this._Ref_CRRepa.Entity;
				// The second condition lets the first assignment go through even when it equals
				// the current entity, including null, so the reference is marked as assigned.
				if (((previousValue != value) || (this._Ref_CRRepa.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CRRepa");
					// The row is first taken out of the old parent's Set_CRRegi, so it never sits
					// in two parents' sets at once.
					if ((previousValue != null)) {
						this._Ref_CRRepa.Entity = null;
						previousValue.Set_CRRegi.Remove(this);
					}
					this._Ref_CRRepa.Entity = value;
					if ((value != null)) {
						value.Set_CRRegi.Add(this);
						// The foreign-key field is written directly, which bypasses the Cd_CRRepa
						// setter and its already-assigned check. Moving from parent P1 to P2
						// leaves Cd_CRRepa equal to P2.Cd_CRRepa, and assigning null clears it.
						this._Cd_CRRepa = value.Cd_CRRepa;
					} else {
						this._Cd_CRRepa = default(string);
					}
					this.SendPropertyChanged("Ref_CRRepa");
				}
			}
		}
		#endregion

		#region Childs
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CRImpT_CRRegi", Storage = "_Set_CRImpT", ThisKey = "Id_CRRegi", OtherKey = "Id_CRRegi")]
		public EntitySet<CRImpT> Set_CRImpT {
			get { return this._Set_CRImpT; }
			// Assign replaces the set's contents, running the attach and detach callbacks, so the
			// children's back-references are kept in step.
			set { this._Set_CRImpT.Assign(value); }
		}
		void attach_CRImpT(CRImpT entity) {
			this.SendPropertyChanging("Ref_CRRegi");
			// Setting the child's back-reference keeps that child's own foreign-key side in step
			// with this set.
			entity.Ref_CRRegi = this;
		}
		void detach_CRImpT(CRImpT entity) {
			this.SendPropertyChanging("Ref_CRRegi");
			// Clearing the back-reference happens when a child is removed from Set_CRImpT.
			entity.Ref_CRRegi = null;
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CRRegiAliq_CRRegi", Storage = "_Set_CRRegiAliq", ThisKey = "Id_CRRegi", OtherKey = "Id_CRRegi")]
		public EntitySet<CRRegiAliq> Set_CRRegiAliq {
			get { return this._Set_CRRegiAliq; }
			set { this._Set_CRRegiAliq.Assign(value); }
		}
		void attach_CRRegiAliq(CRRegiAliq entity) {
			this.SendPropertyChanging("Ref_CRRegi");
			// Same back-reference rule as for CRImpT, for rows added to Set_CRRegiAliq.
			entity.Ref_CRRegi = this;
		}
		void detach_CRRegiAliq(CRRegiAliq entity) {
			this.SendPropertyChanging("Ref_CRRegi");
			entity.Ref_CRRegi = null;
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_CRRegiInca_CRRegi", Storage = "_Set_CRRegiInca", ThisKey = "Id_CRRegi", OtherKey = "Id_CRRegi")]
		public EntitySet<CRRegiInca> Set_CRRegiInca {
			get { return this._Set_CRRegiInca; }
			set { this._Set_CRRegiInca.Assign(value); }
		}
		void attach_CRRegiInca(CRRegiInca entity) {
			this.SendPropertyChanging("Ref_CRRegi");
			// Same back-reference rule as for CRImpT, for rows added to Set_CRRegiInca.
			entity.Ref_CRRegi = this;
		}
		void detach_CRRegiInca(CRRegiInca entity) {
			this.SendPropertyChanging("Ref_CRRegi");
			entity.Ref_CRRegi = null;
		}
		#endregion

		#region Check
		public override bool ValidateChecks_All(List<string> messages = null) {
			// A null list is replaced by a local one, so a caller that passes null gets only the
			// boolean result. Every check runs even after one fails, so all failing check names
			// are collected.
			messages = messages ?? new List<string>();
			var r = true;

			if (!ValidateCheck_CK_CRRegi_Stato(messages)) r = false;

			return r;
		}
		[CheckMethod(Name = "CK_CRRegi_Stato", SourceSQL = "([Stato]='A' OR [Stato]='D' OR [Stato]='F' OR [Stato]='T')", SourceCS = "sf.NnIn(Stato, \"A\", \"D\", \"F\", \"T\")", SourceTS = "sf.IsNotFalse(({0}.Stato === \"A\" || {0}.Stato === \"D\" || {0}.Stato === \"F\" || {0}.Stato === \"T\"))", Columns="Stato")]
		public bool ValidateCheck_CK_CRRegi_Stato(List<string> messages) {
			// The name of the failing check is added to messages. For example, Stato "X" adds
			// "CK_CRRegi_Stato" and returns false.
			if (sf.NnIn(Stato, "A", "D", "F", "T")) return true;
			messages.Add("CK_CRRegi_Stato");
			return false;
		}
		#endregion

		#region ISqlIdentity
		/// <summary>
		/// Exposes the identity key through ISqlIdentity. The setter goes through Id_CRRegi, so it
		/// fires the same change notifications.
		/// </summary>
		public int SqlIdentityProperty {
			get { return this.Id_CRRegi; }
      set { this.Id_CRRegi = value; }
		}
		#endregion
		#region PK Class
		/// <summary>
		/// Class representing PK/Id/ForeignKey values for CRRegi.
		/// </summary>
		public class PK: IPK, IResourceId {
			/// <summary>
			/// A public field is used, so callers can read or overwrite the key directly.
			/// </summary>
			public int Id_CRRegi;
			public Domain Domain { get { return Domain.ERP; } }
			void initialize(int Id_CRRegi) {
				this.Id_CRRegi = Id_CRRegi;
			}
			public PK(int Id_CRRegi) { initialize(Id_CRRegi); }
			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32, so a long 42 or the string "42" both
			/// yield 42 and any extra elements are ignored. An empty array throws. The dc argument
			/// is not used.
			/// </summary>
			public PK(object[] pk, DC dc = null) { initialize(Convert.ToInt32(pk[0])); }
			/// <summary>
			/// The resource id is decoded as an int key array and then passed to the object-array
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(int)), dc) { }
			public string ToDLinqWhere(string extraFilter = null) {
				var r = "Id_CRRegi = " + Id_CRRegi.ToDLinq();
				// A null or whitespace filter returns the key clause alone. Otherwise the key
				// clause and the filter are each wrapped in parentheses and joined with &&, so an
				// || inside the filter cannot widen the match.
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
			}
			public Expression<Func<CRRegi, bool>> ToWhere() {
				// The lambda captures this PK instance, so the key is read when the expression is
				// evaluated, not when it is built.
				return e => e.Id_CRRegi == Id_CRRegi;
			}
			public string ToResourceId(bool skipTenant = false) {
				// Only the key is encoded, and the skipTenant flag has no effect here.
				return ResourceId.Encode(Id_CRRegi);
			}
			public override string ToString() { return Id_CRRegi.ToString(); }
		}
		#endregion
	}
}
