/*
 * Maps rows of dbo.CGMastro1 to a LINQ to SQL entity with change tracking, a one-column key
 * wrapped by the nested PK type, and a child collection of CGMastro2 rows. Lookups all funnel into
 * findByPK: the PK, object[] and ResourceId overloads first reduce their input to the single
 * string key, then optional dynamic-LINQ filters and projections are layered on before the query
 * runs. Column setters pass strings through AdjustValue before comparing, and raise
 * changing/changed notifications only on a real change. ValidateChecks_All mirrors the table's SQL
 * check constraints in C# so rows can be checked before saving.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
	[Serializable]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGMastro1")]
	[DbTable(Name = "dbo.CGMastro1", PrimaryKeys = "Cd_CGMastro1")]
	[DebuggerDisplay("CGMastro1 [{Cd_CGMastro1}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	public class CGMastro1 : DbmEntity {
		/// <summary>
		/// Backing store for the section association; it holds no entity until one is assigned or
		/// loaded.
		/// </summary>
		private EntityRef<CGSezioneBilancio> _Ref_CGSezioneBilancio;

		/// <summary>
		/// The defaults "P" and 1 pass their own checks, but the twelve-space key fails
		/// CK_CGMastro1_Cd_CGMastro1 because it trims to empty, so a key must be assigned before
		/// saving. The child set gets the attach/detach callbacks so adding a CGMastro2 sets its
		/// back reference.
		/// </summary>
		public CGMastro1() {
			ChangeTracker = new ChangeTracker();
			Cd_CGMastro1 = "            ";
			Descrizione = string.Empty;
			SezioneBilancio = "P";
			TipoConto = 1;
			_Set_CGMastro2 = new EntitySet<CGMastro2>(attach_CGMastro2, detach_CGMastro2);
		}

		/// <summary>
		/// Chaining to this() ensures the tracker and child set exist before the key goes through
		/// its setter.
		/// </summary>
		public CGMastro1(string cd_CGMastro1) : this() {
			Cd_CGMastro1 = cd_CGMastro1;
		}

		/// <summary>
		/// Both sides of the join use a column named SezioneBilancio.
		/// </summary>
		[Association(Name = "FK_CGMastro1_CGSezioneBilancio", 
			Storage = "_Ref_CGSezioneBilancio", ThisKey = "SezioneBilancio", OtherKey = "SezioneBilancio", IsForeignKey = true)]
		public CGSezioneBilancio Ref_CGSezioneBilancio {
			get { return _Ref_CGSezioneBilancio.Entity; }
			set { _Ref_CGSezioneBilancio.Entity = value; }
		}

		[JsonIgnore()]
		public override IPK IPK {
			// Builds a new PK on each read, so later key changes are reflected.
			get { return new PK(Cd_CGMastro1); }
		}

		[JsonIgnore()]
		public PK PK1 {
			get { return new PK(Cd_CGMastro1); }
		}

		[JsonIgnore()]
		public override object[] PKAsObjectArray {
			// One element, in the same order as the PrimaryKeys list on the class.
			get {
				return new object[] {
					Cd_CGMastro1, 
				};
			}
		}

		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray {
			get {
				return new string[] {
					Cd_CGMastro1.ToSqlLiteral(), 
				};
			}
		}

		#region Find And Create
		/// <summary>
		/// The ResourceId is decoded into the string key by the PK constructor, then turned into a
		/// dynamic-LINQ filter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<CGMastro1, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Returns an unexecuted query shared by every lookup overload.
		/// </summary>
		private static IQueryable<CGMastro1> findByPK(DC dc, string Cd_CGMastro1) {
			return dc.CGMastro1
				.Where(e => e.Cd_CGMastro1 == Cd_CGMastro1);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static CGMastro1 FindByPK(DC dc, string Cd_CGMastro1, string extraWhere = null) {
			var query = findByPK(dc, Cd_CGMastro1);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
		}

		public static CGMastro1 FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_CGMastro1, extraWhere);
		}

		/// <summary>
		/// Only the first array element is read, converted with Convert.ToString.
		/// </summary>
		public static CGMastro1 FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, string Cd_CGMastro1, string extraWhere = null) {
			IQueryable q = findByPK(dc, Cd_CGMastro1);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere is applied before the projection, so the filter is evaluated against the
			// entity and can refer to any of its members, projected or not.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// Materialises the matches and returns null when none match; with a projection the
			// result is a dynamically built object instead of a CGMastro1.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_CGMastro1, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CGMastro1, string extraWhere = null) {
			IQueryable q = findByPK(dc, Cd_CGMastro1);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			// The query is turned into a SqlCommand and run, so rows are read through the returned
			// reader rather than materialised as entities.
			return dc.GetSqlCommand(q).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_CGMastro1, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		/// <summary>
		/// Throws for a context with deferred loading on. For an entity marked Insert the children
		/// are not walked; otherwise each CGMastro2 currently in the set is attached recursively
		/// with its own children.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
				foreach (var item in Set_CGMastro2) {
					item.AttachToContext(dc, true);
				}
			}
		}

		/// <summary>
		/// Writes backing fields directly, so no change notifications fire and the clone keeps the
		/// fresh ChangeTracker and empty child set from the constructor. With changes, each missing
		/// key falls back to the current value, e.g. changes {"Descrizione": "X"} gives a copy
		/// differing only in Descrizione; strings get the same AdjustValue lengths as the setters.
		/// </summary>
		public CGMastro1 Clone(Dictionary<string, object> changes = null) {
			var r = new CGMastro1();
			if (changes == null) {
				r._Cd_CGMastro1 = _Cd_CGMastro1;
				r._Descrizione = _Descrizione;
				r._SezioneBilancio = _SezioneBilancio;
				r._TipoConto = _TipoConto;
				r._Ts = _Ts;
			} else {
				r._Cd_CGMastro1 = (string)AdjustValue(changes.GetValueOrDefault("Cd_CGMastro1", _Cd_CGMastro1), false, 12);
				r._Descrizione = (string)AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				r._SezioneBilancio = (string)AdjustValue(changes.GetValueOrDefault("SezioneBilancio", _SezioneBilancio), false, 1);
				r._TipoConto = changes.GetValueOrDefault("TipoConto", _TipoConto);
				r._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return r;
		}

		/// <summary>
		/// Lets base-class code clone without knowing the concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		public CGMastro1 GetOriginalEntity() {
			return base.GetOriginalEntity<CGMastro1>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<CGMastro1, T>> lamdba) {
			return base.GetMemberOriginalValue<CGMastro1, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CGMastro1, T>> lamdba) {
			return base.IsMemberModified<CGMastro1, T>(lamdba);
		}

		public override string ToString() {
			return $"CGMastro1(Cd_CGMastro1: {this.Cd_CGMastro1})";
		}

#region Columns
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGMastro1;
		[ColumnEx(Length = 12, SqlUserTypeId = 175, ChkName = "CK_CGMastro1_Cd_CGMastro1", ChkExpr = "([Cd_CGMastro1] <> '')")]
		[Column(DbType = "char(12) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGMastro1 {
			// The getter also applies AdjustValue, so values stored straight into the field, as
			// Clone does, read the same as values set through the setter.
			get { return (string)AdjustValue(_Cd_CGMastro1, false, 12); }
			set {
				value = (string)AdjustValue(value, false, 12);
				// Compared after adjustment, so assigning a value that adjusts to the current one
				// raises no notifications.
				if (_Cd_CGMastro1 != value) {
					// The old and new values are passed before the field changes, so listeners see
					// both.
					this.SendPropertyChanging("Cd_CGMastro1", _Cd_CGMastro1, value);
					this._Cd_CGMastro1 = value;
					this.SendPropertyChanged("Cd_CGMastro1");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione del conto.")]
		[Column(DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione {
			get { return (string)AdjustValue(_Descrizione, false); }
			set {
				value = (string)AdjustValue(value, false);
				if (_Descrizione != value) {
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SezioneBilancio;
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"P\"", Description = "Sezione bilancio P = Patrimoniale, E = Economico, O = d'Ordine", ChkName = "CK_CGMastro1_SezioneBilancio", ChkExpr = "([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))")]
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string SezioneBilancio {
			get { return (string)AdjustValue(_SezioneBilancio, false, 1); }
			set {
				value = (string)AdjustValue(value, false, 1);
				if (_SezioneBilancio != value) {
					this.SendPropertyChanging("SezioneBilancio", _SezioneBilancio, value);
					this._SezioneBilancio = value;
					this.SendPropertyChanged("SezioneBilancio");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _TipoConto;
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = "Per i conti Patrimoniali:     1 - Attivo       2 - Passivo  Per i conti Economici:      1 - Costo       2 - Ricavo  Per i conti d'Ordine:         Non gestito ( 1 )", ChkName = "CK_CGMastro1_TipoConto", ChkExpr = "([TipoConto] = 2 or [TipoConto] = 1)")]
		[Column(Storage = "_TipoConto", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public byte TipoConto {
			// No adjustment for this byte; the range 1 or 2 is enforced only by the check methods
			// and the database constraint.
			get { return this._TipoConto; }
			set {
				if (_TipoConto != value) {
					this.SendPropertyChanging("TipoConto", _TipoConto, value);
					this._TipoConto = value;
					this.SendPropertyChanged("TipoConto");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// A rowversion column: LINQ to SQL uses it as the version for optimistic concurrency and,
		/// with AutoSync.Always, refreshes it after each insert or update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts {
			get { return this._Ts; }
			set {
				if (_Ts != value) {
					this.SendPropertyChanging("Ts", _Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
#endregion

#region Collections
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMastro2> _Set_CGMastro2;
		[Association(Name = "FK_CGMastro2_CGMastro1", Storage = "_Set_CGMastro2", ThisKey = "Cd_CGMastro1", OtherKey = "Cd_CGMastro1")]
		public EntitySet<CGMastro2> Set_CGMastro2 {
			get { return this._Set_CGMastro2; }
			// Assign replaces the contents of the existing set instead of the field, so the
			// attach/detach callbacks keep running.
			set { this._Set_CGMastro2.Assign(value); }
		}

		/// <summary>
		/// Adding a child points its Ref_CGMastro1 at this parent.
		/// </summary>
		private void attach_CGMastro2(CGMastro2 entity) {
			this.SendPropertyChanging("Ref_CGMastro1");
			entity.Ref_CGMastro1 = this;
		}

		/// <summary>
		/// Removing a child clears its back reference.
		/// </summary>
		private void detach_CGMastro2(CGMastro2 entity) {
			this.SendPropertyChanging("Ref_CGMastro1");
			entity.Ref_CGMastro1 = null;
		}
#endregion

		/// <summary>
		/// Every check runs, with no early exit, so all failing constraint names are gathered. A
		/// default-constructed entity returns false with only CK_CGMastro1_Cd_CGMastro1 added. When
		/// messages is null the names go to a local list the caller never sees.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			var r = true;
			if (!ValidateCheck_CK_CGMastro1_Cd_CGMastro1(messages)) r = false;
			if (!ValidateCheck_CK_CGMastro1_SezioneBilancio(messages)) r = false;
			if (!ValidateCheck_CK_CGMastro1_TipoConto(messages)) r = false;
			return r;
		}

		[CheckMethod(Name = "CK_CGMastro1_Cd_CGMastro1", Columns = "Cd_CGMastro1", SourceCS = "Cd_CGMastro1.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_CGMastro1, \"\"))", SourceSQL = "([Cd_CGMastro1] <> '')")]
		public bool ValidateCheck_CK_CGMastro1_Cd_CGMastro1(List<string> messages) {
			// TrimEnd makes an all-space key count as empty, matching SQL's char comparison that
			// ignores trailing spaces.
			if (this.Cd_CGMastro1.TrimEnd() != String.Empty) return true;
			messages.Add("CK_CGMastro1_Cd_CGMastro1");
			return false;
		}
		[CheckMethod(Name = "CK_CGMastro1_SezioneBilancio", Columns = "SezioneBilancio", SourceCS = "sf.NnIn(SezioneBilancio, \"O\", \"E\", \"P\")", SourceTS = "sf.IsNotFalse(({0}.SezioneBilancio === \"O\" || {0}.SezioneBilancio === \"E\" || {0}.SezioneBilancio === \"P\"))", SourceSQL = "([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))")]
		public bool ValidateCheck_CK_CGMastro1_SezioneBilancio(List<string> messages) {
			if (sf.NnIn(this.SezioneBilancio, "O", "E", "P")) return true;
			messages.Add("CK_CGMastro1_SezioneBilancio");
			return false;
		}
		[CheckMethod(Name = "CK_CGMastro1_TipoConto", Columns = "TipoConto", SourceCS = "sf.In(TipoConto, 2, 1)", SourceTS = "sf.IsNotFalse(({0}.TipoConto === 2 || {0}.TipoConto === 1))", SourceSQL = "([TipoConto] = 2 or [TipoConto] = 1)")]
		public bool ValidateCheck_CK_CGMastro1_TipoConto(List<string> messages) {
			// Passes only for 1 or 2.
			if (sf.In(this.TipoConto, 2, 1)) return true;
			messages.Add("CK_CGMastro1_TipoConto");
			return false;
		}

		#region PK
		/// <summary>
		/// Carries the single key value and converts it to dynamic-LINQ text, an expression tree or
		/// a resource id.
		/// </summary>
		public class PK : IPK, IResourceId {
			public string Cd_CGMastro1;

			public Domain Domain => Domain.ERP;

			private void initialize(string Cd_CGMastro1) {
				this.Cd_CGMastro1 = Cd_CGMastro1;
			}

			public PK(string Cd_CGMastro1) {
				initialize(Cd_CGMastro1);
			}

			public PK(object[] pk, DC dc = null) {
				// Reads only pk[0]; an empty array throws, and a null element becomes an empty
				// string through Convert.ToString.
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// DecodeKey is asked for one string-typed key and its result is passed on as the
			/// object[] form.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) {
			}

			public string ToDLinqWhere(string extraFilter = null) {
				var r = $"Cd_CGMastro1 = {Cd_CGMastro1.ToDLinq()}";
				// A blank extraFilter leaves just the key filter; otherwise both sides are
				// parenthesised and joined with &&, e.g. extra "TipoConto = 1" gives
				// "(Cd_CGMastro1 = …) && (TipoConto = 1)".
				return extraFilter.IsNullOrWhiteSpace() ? r : 
					"({0}) && ({1})".Merge(r, extraFilter);
			}

			public Expression<Func<CGMastro1, bool>> ToWhere() {
				// The lambda reads this PK's field when evaluated, so changing the field
				// afterwards changes the filter.
				return e => e.Cd_CGMastro1 == Cd_CGMastro1;
			}

			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(Cd_CGMastro1);
			}

			public override string ToString() {
				return Cd_CGMastro1.ToString();
			}
		}
		#endregion
	}
}
