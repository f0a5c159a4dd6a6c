/*
 * Maps one row of the dbo.BudgetValues table, a decimal Valore and a Level under a seven-column
 * key, for LINQ to SQL and the Tornenix DBM layer. The nested PK class holds the seven key values
 * and turns them into a dynamic-LINQ filter string, a typed predicate or a resource id. The static
 * FindByPK overloads all pass through one private query over dc.BudgetValues and then add an
 * optional string filter and projection. Property setters raise change notifications around each
 * write, and the four key columns shared with the parent BudgetRevision cannot be changed through
 * their setters once that reference is loaded or assigned. The check validators repeat the SQL
 * check expressions named in their attributes, so a row can be tested before saving.
 */
using Tornenix.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM {

	[Serializable()]
	[DebuggerStepThrough]
	[DebuggerDisplay("BudgetValues [{CicloAttivo},{Cd_Budget},{Anno},{Revision},{Key1},{Key2},{Mese}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.BudgetValues")]
	[DbTable(Name = "dbo.BudgetValues", PrimaryKeys = "CicloAttivo,Cd_Budget,Anno,Revision,Key1,Key2,Mese")]
	public class BudgetValues : DbmEntity {

		public class PK : IPK, IResourceId {
			public bool CicloAttivo;
			public string Cd_Budget;
			public short Anno;
			public byte Revision;
			public string Key1;
			public string Key2;
			public byte Mese;

			private void initialize(bool CicloAttivo, string Cd_Budget, short Anno, byte Revision, string Key1, string Key2, byte Mese) {
				this.CicloAttivo = CicloAttivo;
				this.Cd_Budget = Cd_Budget;
				this.Anno = Anno;
				this.Revision = Revision;
				this.Key1 = Key1;
				this.Key2 = Key2;
				this.Mese = Mese;
			}

			public PK(bool CicloAttivo, string Cd_Budget, short Anno, byte Revision, string Key1, string Key2, byte Mese) {
				this.initialize(CicloAttivo, Cd_Budget, Anno, Revision, Key1, Key2, Mese);
			}

			/// <summary>
			/// Expects at least seven values in key order (CicloAttivo, Cd_Budget, Anno, Revision,
			/// Key1, Key2, Mese), the order PKAsObjectArray produces. Convert throws on values that
			/// do not fit; for example, 300 given for Revision or Mese overflows a byte.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				this.initialize(Convert.ToBoolean(pk[0]), Convert.ToString(pk[1]), Convert.ToInt16(pk[2]), Convert.ToByte(pk[3]), Convert.ToString(pk[4]), Convert.ToString(pk[5]), Convert.ToByte(pk[6]));
			}

			/// <summary>
			/// DecodeKey is given the seven key types in field order, and its result goes through
			/// the object[] constructor for conversion.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(bool), typeof(string), typeof(short), typeof(byte), typeof(string), typeof(string), typeof(byte)), dc) {
			}

			public Domain Domain {
				get {
					return Domain.ERP;
				}
			}

			/// <summary>
			/// Builds a dynamic-LINQ filter that matches all seven key columns. With extraFilter,
			/// both parts are parenthesised and joined with &amp;&amp;; for example, "Valore &gt;
			/// 0" gives "(&lt;key filter&gt;) &amp;&amp; (Valore &gt; 0)". Because of the
			/// parentheses, an || inside extraFilter cannot widen the key match.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				var whereк = $"CicloAttivo = {CicloAttivo.ToDLinq()} && Cd_Budget = {Cd_Budget.ToDLinq()} && Anno = {Anno.ToDLinq()} && Revision = {Revision.ToDLinq()} && Key1 = {Key1.ToDLinq()} && Key2 = {Key2.ToDLinq()} && Mese = {Mese.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace() ? whereк : "({0}) && ({1})".Merge(whereк, extraFilter);
			}

			/// <summary>
			/// The lambda captures this PK instance, so its fields are read when the query is
			/// translated, not when ToWhere is called. Changing a field before the query runs
			/// changes what it matches.
			/// </summary>
			public Expression<Func<BudgetValues, bool>> ToWhere() {
				return e => e.CicloAttivo == this.CicloAttivo && e.Cd_Budget == this.Cd_Budget && e.Anno == this.Anno && e.Revision == this.Revision && e.Key1 == this.Key1 && e.Key2 == this.Key2 && e.Mese == this.Mese;
			}

			public String ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(CicloAttivo, Cd_Budget, Anno, Revision, Key1, Key2, Mese);
			}


			public override string ToString() {
				return CicloAttivo.ToString() + "-" + Cd_Budget.ToString() + "-" + Anno.ToString() + "-" + Revision.ToString() + "-" + Key1.ToString() + "-" + Key2.ToString() + "-" + Mese.ToString();
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _Anno;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Budget;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CicloAttivo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Key1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Key2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Mese;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Revision;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Level;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Valore;

		/// <summary>
		/// Holds the parent BudgetRevision. Once it has a loaded or assigned value, the setters of
		/// CicloAttivo, Cd_Budget, Anno and Revision throw, because those four columns form the
		/// foreign key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<BudgetRevision> _Ref_BudgetRevision;

		/// <summary>
		/// A new row starts with CicloAttivo true, a ten-space Cd_Budget, empty Key1 and Key2, and
		/// zero Anno, Revision, Mese, Level and Valore. Mese 0, Level 0 and an empty Key1 each fail
		/// their checks, so these must be set before ValidateChecks_All passes.
		/// </summary>
		public BudgetValues() {
			ChangeTracker = new ChangeTracker();
			Cd_Budget = "          ";
			CicloAttivo = true;
			Key1 = String.Empty;
			Key2 = String.Empty;
			this._Ref_BudgetRevision = default(EntityRef<BudgetRevision>);
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the ChangeTracker and defaults are in
		/// place before the key values are written through the property setters.
		/// </summary>
		public BudgetValues(bool cicloAttivo, string cd_Budget, short anno, byte revision, string key1, string key2, byte mese) : this() {
			CicloAttivo = cicloAttivo;
			Cd_Budget = cd_Budget;
			Anno = anno;
			Revision = revision;
			Key1 = key1;
			Key2 = key2;
			Mese = mese;
		}


		/// <summary>
		/// Each access builds a fresh PK from the current values, so a PK taken earlier does not
		/// follow later key changes.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK => new PK(CicloAttivo, Cd_Budget, Anno, Revision, Key1, Key2, Mese);

		[JsonIgnore]
		public PK PK1 => new PK(CicloAttivo, Cd_Budget, Anno, Revision, Key1, Key2, Mese);

		/// <summary>
		/// The values come in the order the PK(object[]) constructor expects, so
		/// PkToWhere(entity.PKAsObjectArray) rebuilds a predicate for this row.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { CicloAttivo, Cd_Budget, Anno, Revision, Key1, Key2, Mese };
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { CicloAttivo.ToSqlLiteral(), Cd_Budget.ToSqlLiteral(), Anno.ToSqlLiteral(), Revision.ToSqlLiteral(), Key1.ToSqlLiteral(), Key2.ToSqlLiteral(), Mese.ToSqlLiteral() };

		/// <summary>
		/// Decodes the resource id into a PK and builds its filter; PK.ToDLinqWhere describes how
		/// extraFilter is combined.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<BudgetValues, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}


		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload. It only composes the query;
		/// nothing runs until a caller enumerates it or turns it into a command.
		/// </summary>
		private static IQueryable<BudgetValues> findByPK(DC dc, bool CicloAttivo, string Cd_Budget, short Anno, byte Revision, string Key1, string Key2, byte Mese) {
			return from e in dc.BudgetValues
				   where e.CicloAttivo == CicloAttivo && e.Cd_Budget == Cd_Budget && e.Anno == Anno && e.Revision == Revision && e.Key1 == Key1 && e.Key2 == Key2 && e.Mese == Mese
				   select e;
		}

		/// <summary>
		/// Returns null when no row has this key, or when extraWhere, a dynamic-LINQ condition over
		/// the entity's members, excludes the matching row.
		/// </summary>
		public static BudgetValues FindByPK(DC dc, bool CicloAttivo, string Cd_Budget, short Anno, byte Revision, string Key1, string Key2, byte Mese, string extraWhere = null) {
			var query = findByPK(dc, CicloAttivo, Cd_Budget, Anno, Revision, Key1, Key2, Mese);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static BudgetValues FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.CicloAttivo, pk.Cd_Budget, pk.Anno, pk.Revision, pk.Key1, pk.Key2, pk.Mese, extraWhere);
		}

		/// <summary>
		/// The raw key values are converted by PK(object[]), so the same count, order and overflow
		/// rules apply.
		/// </summary>
		public static BudgetValues FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Returns the entity itself when projection is null. Otherwise it returns an instance of a
		/// dynamic class built from the comma-separated member list, e.g. "Valore, Level". It
		/// returns null when nothing matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, bool CicloAttivo, string Cd_Budget, short Anno, byte Revision, string Key1, string Key2, byte Mese, string extraWhere = null) {
			IQueryable e = findByPK(dc, CicloAttivo, Cd_Budget, Anno, Revision, Key1, Key2, Mese);
			if (extraWhere != null) {
				e = e.Where(extraWhere);
			}
			if (projection != null) {
				// extraWhere is applied before the projection, so the filter can name any member of the
				// entity, projected or not.
				e = e.Select("new(" + projection + ")");
			}
			return e.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.CicloAttivo, pk.Cd_Budget, pk.Anno, pk.Revision, pk.Key1, pk.Key2, pk.Mese, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Runs the same query as SQL and returns the open SqlDataReader, which the caller reads
		/// and disposes. With a projection, the reader's columns are the projected members.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, bool CicloAttivo, string Cd_Budget, short Anno, byte Revision, string Key1, string Key2, byte Mese, string extraWhere = null) {
			IQueryable e = findByPK(dc, CicloAttivo, Cd_Budget, Anno, Revision, Key1, Key2, Mese);
			if (extraWhere != null) {
				e = e.Where(extraWhere);
			}
			if (projection != null) {
				e = e.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(e).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.CicloAttivo, pk.Cd_Budget, pk.Anno, pk.Revision, pk.Key1, pk.Key2, pk.Mese, extraWhere);
		}


		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// A context with deferred loading switched on is rejected before anything is attached.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled)
				throw new Exception(@"Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);
			if (attachChildren) {
				var changeAction = base.ChangeTracker.ChangeAction;
			}
		}


		/// <summary>
		/// Copies column values only: the new entity gets its own ChangeTracker and an empty
		/// Ref_BudgetRevision. With changes, each entry named after a property (e.g. "Valore")
		/// replaces the copied value, and names that are absent keep this entity's value. String
		/// keys pass through AdjustValue, with length 10 for Cd_Budget, as in the property setters.
		/// </summary>
		public BudgetValues Clone(Dictionary<string, object> changes = null) {
			var e = new BudgetValues();
			// Both branches write the backing fields directly, so no change notifications are
			// raised and the foreign-key guard in the setters does not apply.
			if (changes == null) {
				e._Anno = _Anno;
				e._Cd_Budget = _Cd_Budget;
				e._CicloAttivo = _CicloAttivo;
				e._Key1 = _Key1;
				e._Key2 = _Key2;
				e._Mese = _Mese;
				e._Revision = _Revision;
				e._Level = _Level;
				e._Valore = _Valore;
			} else {
				e._Anno = changes.GetValueOrDefault("Anno", _Anno);
				e._Cd_Budget = AdjustValue(changes.GetValueOrDefault("Cd_Budget", _Cd_Budget), false, 10);
				e._CicloAttivo = changes.GetValueOrDefault("CicloAttivo", _CicloAttivo);
				e._Key1 = AdjustValue(changes.GetValueOrDefault("Key1", _Key1), false);
				e._Key2 = AdjustValue(changes.GetValueOrDefault("Key2", _Key2), false);
				e._Mese = changes.GetValueOrDefault("Mese", _Mese);
				e._Revision = changes.GetValueOrDefault("Revision", _Revision);
				e._Level = changes.GetValueOrDefault("Level", _Level);
				e._Valore = changes.GetValueOrDefault("Valore", _Valore);

			}

			return e;
		}

		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		public BudgetValues GetOriginalEntity() {
			return GetOriginalEntity<BudgetValues>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<BudgetValues, T>> lamdba) {
			return base.GetMemberOriginalValue<BudgetValues, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<BudgetValues, T>> lamdba) {
			return base.IsMemberModified<BudgetValues, T>(lamdba);
		}

		public override string ToString() {
			return String.Format("BudgetValues(CicloAttivo: {0},Cd_Budget: {1},Anno: {2},Revision: {3},Key1: {4},Key2: {5},Mese: {6})", CicloAttivo, Cd_Budget, Anno, Revision, Key1, Key2, Mese);
		}

		[ColumnEx(Length = 2, Precision = 5, SqlUserTypeId = 52)]
		[Column(Storage = "_Anno", DbType = "smallint Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public short Anno {
			get {
				return this._Anno;
			}
			// The write happens only when the value differs, and it is wrapped in changing and
			// changed notifications that carry the old and new values. The other column setters
			// follow the same pattern.
			set {
				if ((this._Anno != value)) {
					if (this._Ref_BudgetRevision.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Anno", this._Anno, value);
					this._Anno = value;
					this.SendPropertyChanged("Anno");
				}
			}
		}

		/// <summary>
		/// No Storage is named, so LINQ to SQL reads and writes this column through the property,
		/// and every loaded value also passes through AdjustValue with length 10.
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 175)]
		[Column(DbType = "char(10) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public string Cd_Budget {
			get {
				return AdjustValue(this._Cd_Budget, false, 10);
			}
			set {
				// The incoming value is adjusted before the comparison, so a value that adjusts to
				// the stored one raises no notification.
				value = AdjustValue(value, false, 10);
				if ((this._Cd_Budget != value)) {
					if (this._Ref_BudgetRevision.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Budget", this._Cd_Budget, value);
					this._Cd_Budget = value;
					this.SendPropertyChanged("Cd_Budget");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "true")]
		[Column(Storage = "_CicloAttivo", DbType = "bit Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public bool CicloAttivo {
			get {
				return this._CicloAttivo;
			}
			set {
				if ((this._CicloAttivo != value)) {
					if (this._Ref_BudgetRevision.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("CicloAttivo", this._CicloAttivo, value);
					this._CicloAttivo = value;
					this.SendPropertyChanged("CicloAttivo");
				}
			}
		}

		/// <summary>
		/// Key1 and Key2 belong to the primary key but not to the foreign key, so their setters
		/// have no guard against a loaded Ref_BudgetRevision.
		/// </summary>
		[ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = @"""""", ChkName = "CK_BudgetValues_Key1", ChkExpr = "([Key1]<>'')")]
		[Column(DbType = "varchar(80) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public string Key1 {
			get {
				return AdjustValue(this._Key1, false);
			}
			set {
				value = AdjustValue(value, false);
				if ((this._Key1 != value)) {
					this.SendPropertyChanging("Key1", this._Key1, value);
					this._Key1 = value;
					this.SendPropertyChanged("Key1");
				}
			}
		}

		[ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = @"""""")]
		[Column(DbType = "varchar(80) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public string Key2 {
			get {
				return AdjustValue(this._Key2, false);
			}
			set {
				value = AdjustValue(value, false);
				if ((this._Key2 != value)) {
					this.SendPropertyChanging("Key2", this._Key2, value);
					this._Key2 = value;
					this.SendPropertyChanged("Key2");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, ChkName = "CK_BudgetValues_Mese", ChkExpr = "([Mese]>=(1) AND [Mese]<=(12))")]
		[Column(Storage = "_Mese", DbType = "tinyint Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public byte Mese {
			get {
				return this._Mese;
			}
			set {
				if ((this._Mese != value)) {
					this.SendPropertyChanging("Mese", this._Mese, value);
					this._Mese = value;
					this.SendPropertyChanged("Mese");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, VEName = "BudgetRevision", ChkName = "CK_BudgetValues_Revision", ChkExpr = "([Revision]>=(0) AND [Revision]<=(30))")]
		[Column(Storage = "_Revision", DbType = "tinyint Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public byte Revision {
			get {
				return this._Revision;
			}
			set {
				if ((this._Revision != value)) {
					if (this._Ref_BudgetRevision.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Revision", this._Revision, value);
					this._Revision = value;
					this.SendPropertyChanged("Revision");
				}
			}
		}

		/// <summary>
		/// Level decides whether Key2 must be blank (1) or filled (2), as enforced by
		/// CK_BudgetValues_Key2.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, ChkName = "CK_BudgetValues_Level", ChkExpr = "([Level]>=(1) AND [Level]<=(2))")]
		[Column(Storage = "_Level", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public byte Level {
			get {
				return this._Level;
			}
			set {
				if ((this._Level != value)) {
					this.SendPropertyChanging("Level", this._Level, value);
					this._Level = value;
					this.SendPropertyChanged("Level");
				}
			}
		}

		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
		[Column(Storage = "_Valore", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public decimal Valore {
			get {
				return this._Valore;
			}
			set {
				if ((this._Valore != value)) {
					this.SendPropertyChanging("Valore", this._Valore, value);
					this._Valore = value;
					this.SendPropertyChanged("Valore");
				}
			}
		}

		/// <summary>
		/// The association joins the first four key columns to the parent's key. With DeleteOnNull,
		/// LINQ to SQL deletes this row on submit when the reference of an attached entity is set
		/// to null.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_BudgetValues_BudgetRevision", Storage = "_Ref_BudgetRevision", ThisKey = "CicloAttivo,Cd_Budget,Anno,Revision", OtherKey = "CicloAttivo,Cd_Budget,Anno,Revision", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public BudgetRevision Ref_BudgetRevision {
			get {
				return this._Ref_BudgetRevision.Entity;
			}
			set {
				var previousValue = this._Ref_BudgetRevision.Entity;
				// The body also runs when the value equals the current entity but the reference
				// was never loaded or assigned, so a first assignment is always recorded.
				if (((previousValue != value)
							|| (this._Ref_BudgetRevision.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_BudgetRevision");
					// Unlinks from the previous parent's Set_BudgetValues before linking to the
					// new one, so a reassignment moves this row from one parent's set to the
					// other's.
					if ((previousValue != null)) {
						this._Ref_BudgetRevision.Entity = null;
						previousValue.Set_BudgetValues.Remove(this);
					}
					this._Ref_BudgetRevision.Entity = value;
					if ((value != null)) {
						value.Set_BudgetValues.Add(this);
						// The key columns are copied into the backing fields rather than through
						// the setters, which would throw now that the reference holds a value.
						this._CicloAttivo = value.CicloAttivo;
						this._Cd_Budget = value.Cd_Budget;
						this._Anno = value.Anno;
						this._Revision = value.Revision;
					}
					else {
						// Clearing the parent resets the four foreign-key columns to their
						// defaults: Cd_Budget null, Anno and Revision 0, and CicloAttivo false.
						this._CicloAttivo = default(bool);
						this._Cd_Budget = default(string);
						this._Anno = default(short);
						this._Revision = default(byte);
					}
					this.SendPropertyChanged("Ref_BudgetRevision");
				}
			}
		}

		#region Checks validators

		/// <summary>
		/// Runs every check even after one fails, so messages collects the name of each failing
		/// constraint. When messages is null, a private list is used and only the boolean reaches
		/// the caller.
		/// </summary>
		public override bool ValidateChecks_All(List<String> messages = null) {
			messages = messages ?? new List<String>();
			var allOk = true;
			if (!ValidateCheck_CK_BudgetValues_Key1(messages)) allOk = false;
			if (!ValidateCheck_CK_BudgetValues_Key2(messages)) allOk = false;
			if (!ValidateCheck_CK_BudgetValues_Level(messages)) allOk = false;
			if (!ValidateCheck_CK_BudgetValues_Mese(messages)) allOk = false;
			if (!ValidateCheck_CK_BudgetValues_Revision(messages)) allOk = false;
			return allOk;
		}

		[CheckMethod(Name = "CK_BudgetValues_Key1", SourceCS = "Key1.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Key1), \"\"))", Columns = "Key1", SourceSQL = "([Key1]<>'')")]
		public bool ValidateCheck_CK_BudgetValues_Key1(List<String> messages) {
			// TrimEnd makes an all-space Key1 count as empty, so "   " fails.
			if (Key1.TrimEnd() != String.Empty) return true;
			messages.Add("CK_BudgetValues_Key1");
			return false;
		}

		[CheckMethod(Name = "CK_BudgetValues_Key2", SourceCS = "Level == 1 && Key2.TrimEnd() == String.Empty || Level == 2 && Key2.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Level, 1), sf.EQ(sf.trimEnd({0}.Key2), \"\")), sf.AND(sf.EQ({0}.Level, 2), sf.NE(sf.trimEnd({0}.Key2), \"\"))))", Columns = "Key2,Level", SourceSQL = "([Level]=(1) AND [Key2]='' OR [Level]=(2) AND [Key2]<>'')")]
		public bool ValidateCheck_CK_BudgetValues_Key2(List<String> messages) {
			// && binds tighter than ||, so Level 1 needs a blank Key2 and Level 2 a non-blank one.
			// For example, Level 1 with Key2 "A" fails, and any other Level fails here as well as
			// in the Level check.
			if (Level == 1 && Key2.TrimEnd() == String.Empty || Level == 2 && Key2.TrimEnd() != String.Empty) return true;
			messages.Add("CK_BudgetValues_Key2");
			return false;
		}

		[CheckMethod(Name = "CK_BudgetValues_Level", SourceCS = "Level >= 1 && Level <= 2", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Level, 1), sf.LE({0}.Level, 2)))", Columns = "Level", SourceSQL = "([Level]>=(1) AND [Level]<=(2))")]
		public bool ValidateCheck_CK_BudgetValues_Level(List<String> messages) {
			if (Level >= 1 && Level <= 2) return true;
			messages.Add("CK_BudgetValues_Level");
			return false;
		}

		[CheckMethod(Name = "CK_BudgetValues_Mese", SourceCS = "Mese >= 1 && Mese <= 12", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Mese, 1), sf.LE({0}.Mese, 12)))", Columns = "Mese", SourceSQL = "([Mese]>=(1) AND [Mese]<=(12))")]
		public bool ValidateCheck_CK_BudgetValues_Mese(List<String> messages) {
			// A new row's Mese of 0 fails here until a month from 1 to 12 is set.
			if (Mese >= 1 && Mese <= 12) return true;
			messages.Add("CK_BudgetValues_Mese");
			return false;
		}

		[CheckMethod(Name = "CK_BudgetValues_Revision", SourceCS = "Revision >= 0 && Revision <= 30", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Revision, 0), sf.LE({0}.Revision, 30)))", Columns = "Revision", SourceSQL = "([Revision]>=(0) AND [Revision]<=(30))")]
		public bool ValidateCheck_CK_BudgetValues_Revision(List<String> messages) {
			// Revision is a byte, so the lower bound always holds and only values above 30 fail,
			// e.g. 31.
			if (Revision >= 0 && Revision <= 30) return true;
			messages.Add("CK_BudgetValues_Revision");
			return false;
		}

		#endregion
	}
}
