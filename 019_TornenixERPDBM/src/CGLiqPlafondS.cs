/*
 * Maps each row of the dbo.CGLiqPlafondS table to a change-tracked entity and provides the key
 * helpers and finders that load such rows. Every column property setter reports the old and new
 * value through SendPropertyChanging and SendPropertyChanged, but only when the value actually
 * differs, so the base DbmEntity change tracking sees real edits only. The nested PK class holds
 * the single integer key and turns it into a typed LINQ predicate, a Dynamic LINQ filter string or
 * an encoded resource id. The static FindByPK overloads all normalise their key input to an int
 * and funnel into one private query, optionally narrowing it with an extra filter and a projection
 * before it runs.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
	/// <summary>
	/// Carries both the LINQ to SQL Table mapping and the DbTable mapping, and both name the same
	/// table and key column, so renaming either one alone leaves the two out of step.
	/// </summary>
	[System.Serializable, DebuggerStepThrough, DebuggerDisplay("CGLiqPlafondS [{Id_CGLiqPlafondS}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiqPlafondS")]
	[DbTable(Name = "dbo.CGLiqPlafondS", PrimaryKeys = "Id_CGLiqPlafondS")]
	public class CGLiqPlafondS : DbmEntity, ISqlIdentity {

		// Storage ===============================================
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_CGLiqPlafondS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec01;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec02;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec03;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec04;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec05;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec06;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec07;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec08;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec09;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec10;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec11;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec12;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _CessionePrec13;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _DataInizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _UtilizzoPrec;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;


		
		// Base properties =======================================

		public CGLiqPlafondS() : base() {
			// A fresh tracker is created per instance, so a new or cloned entity starts with no
			// recorded original values of its own.
			this.ChangeTracker = new ChangeTracker();
			// These fields already hold zero by default and the setters skip equal values, so
			// these assignments raise no change notifications and leave the tracker untouched.
			this.CessionePrec01 = Decimal.Zero;
			this.CessionePrec02 = Decimal.Zero;
			this.CessionePrec03 = Decimal.Zero;
			this.CessionePrec04 = Decimal.Zero;
			this.CessionePrec05 = Decimal.Zero;
			this.CessionePrec06 = Decimal.Zero;
			this.CessionePrec07 = Decimal.Zero;
			this.CessionePrec08 = Decimal.Zero;
			this.CessionePrec09 = Decimal.Zero;
			this.CessionePrec10 = Decimal.Zero;
			this.CessionePrec11 = Decimal.Zero;
			this.CessionePrec12 = Decimal.Zero;
			this.CessionePrec13 = Decimal.Zero;
			this.UtilizzoPrec = Decimal.Zero;
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the tracker and zeroed amounts exist
		/// before the key setter runs and records its change.
		/// </summary>
		public CGLiqPlafondS(int id_CGLiqPlafondS): this() {
			Id_CGLiqPlafondS = id_CGLiqPlafondS;
		}

		/* ================================================
			IPK interface */

		[JsonIgnore]
		public override IPK IPK {
			// A new PK is built on every read, so it reflects the current key, and changing the
			// returned object does not alter the entity.
			get {
				return new PK(Id_CGLiqPlafondS);
			}
		}

		/// <summary>
		/// Same key as IPK, but typed as the nested PK so callers can read Id_CGLiqPlafondS without
		/// a cast.
		/// </summary>
		[JsonIgnore]
		public PK PK1 {
			get {
				return new PK(Id_CGLiqPlafondS);
			}
		}

		/* ================================================
			IDBM interface */

		[JsonIgnore]
		public override object[] PKAsObjectArray {
			// A single-element array, because the key has exactly one column.
			get {
				return new object[] { Id_CGLiqPlafondS };
			}
		}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			// The literal text comes from the ToSqlLiteral extension; one entry, matching the one
			// key column.
			get {
				return new string[] { Id_CGLiqPlafondS.ToSqlLiteral() };
			}
		}



		/* ================================================
			Static functions */

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			// Decodes the resource id into a PK and returns the Dynamic LINQ filter string it
			// builds, combined with extraFilter when that is not blank.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<CGLiqPlafondS, bool>> PkToWhere(object[] pks) {
			// Only the first element of pks is read and converted to int; an empty array throws
			// when PK indexes it.
			return new PK(pks).ToWhere();
		}


		/* ================================================
			Finders */

		private static IQueryable<CGLiqPlafondS> findByPK(DC dc, int Id_CGLiqPlafondS) { 
			// Returns a deferred query; nothing runs against the database until a caller
			// enumerates it, which lets the public finders add filters and projections first.
			return dc.CGLiqPlafondS.Where(e => e.Id_CGLiqPlafondS == Id_CGLiqPlafondS);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. It returns null when no row
		/// matches.
		/// </summary>
		static public CGLiqPlafondS FindByPK(DC dc, int Id_CGLiqPlafondS, string extraWhere = null) {
			var query = findByPK(dc, Id_CGLiqPlafondS);
			// extraWhere is parsed by Dynamic LINQ against the entity's members, so it must use
			// property names such as UtilizzoPrec rather than raw SQL.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Because the filter is on the primary key, the query yields at most one row, so
			// FirstOrDefault either returns that row or null.
			return query.FirstOrDefault();
		}

		static public CGLiqPlafondS FindByPK(DC dc, PK pk, string extraWhere = null) {
			// The key field is already an int, so the conversion just passes it through to the int
			// overload.
			return FindByPK(dc, Convert.ToInt32(pk.Id_CGLiqPlafondS), extraWhere);
		}

		/// <summary>
		/// extraWhere is passed on with the key.
		/// </summary>
		static public CGLiqPlafondS FindByPK(DC dc, Object[] pks, string extraWhere = null) {
			// The PK constructor reads only pks[0]; a null element converts to 0 through
			// Convert.ToInt32 and is then looked up as key 0.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Returns object because the row shape depends on projection: with a projection it is a
		/// Dynamic LINQ generated type, without one it is the entity itself.
		/// </summary>
		static public object FindByPK(DC dc, string projection, int Id_CGLiqPlafondS, string extraWhere = null) {
			IQueryable iQuery = findByPK(dc, Id_CGLiqPlafondS);
			// The extra filter is applied before the projection, so it can name any member of the
			// entity, including members left out of the projection.
			if (extraWhere != null) iQuery = iQuery.Where(extraWhere);
			// The projection is wrapped as new(...), so a value such as "Id_CGLiqPlafondS,
			// UtilizzoPrec" yields an object with just those two members.
			if (projection != null) iQuery = iQuery.Select("new(" + projection + ")");
			// ToList materialises the whole result before taking the first item; for a key lookup
			// that list holds zero or one element, so null means no match.
			return iQuery.ToList<object>().FirstOrDefault();
		}

		static public object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, Convert.ToInt32(pk.Id_CGLiqPlafondS), extraWhere);
		}

		static public object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as the object-returning finder, but hands
		/// back a data reader instead of materialised objects.
		/// </summary>
		static public SqlDataReader FindByPK1(DC dc, string projection, int Id_CGLiqPlafondS, string extraWhere = null) {
			IQueryable iQuery = findByPK(dc, Id_CGLiqPlafondS);
			if (extraWhere != null) iQuery = iQuery.Where(extraWhere);
			if (projection != null) iQuery = iQuery.Select("new(" + projection + ")");
			// The query is turned into a SqlCommand and executed as a reader; the returned reader
			// is owned by the caller, who must read and dispose it.
			return dc.GetSqlCommand(iQuery).ExecReader();
		}

		/// <summary>
		/// Unwraps the PK to its int key and delegates to the reader-returning int overload.
		/// </summary>
		static public SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, Convert.ToInt32(pk.Id_CGLiqPlafondS), extraWhere);
		}

		/// <summary>
		/// Converts the object array into a PK, reading only its first element, then delegates to
		/// the PK overload of FindByPK1.
		/// </summary>
		static public SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#region Attach to context 
		/// <summary>
		/// Set this entity to be tracked by context, only for manual attachement 
		/// - use only if optimistic concurrency is disabled
		/// </summary>
		/// <param name="dc"> context </param>
		/// 
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// The context must have deferred loading turned off before this entity can be
			// attached; otherwise an exception with an Italian message is thrown before anything
			// is attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// Attaching itself is done by the base class; only the deferred-loading check above is
			// specific to this entity.
			base.AttachToContext(dc);
			if (attachChildren) {
			}
		}
		#endregion

		#region Clone
		/// <summary>
		/// Clona l'entità opzionalmente sostituendo alcuni valori
		/// </summary>
		/// <param name="changes">Dizionario dei cambiamenti , sintassi: Properties["name"] = value</param>
		/// <returns>Ritorna un clone dell'entità con le modifiche richiesta dal parametri</returns>
		public CGLiqPlafondS Clone(Dictionary<string, object> changes = null) {
			// The clone is built through the parameterless constructor, so it gets its own empty
			// change tracker rather than sharing this entity's.
			CGLiqPlafondS ent = new CGLiqPlafondS();
			if (changes == null) {
				// Fields are copied directly rather than through the properties, so the clone
				// raises no change notifications; the key and Ts are copied too, so the clone
				// carries the same identity and version.
				ent._Id_CGLiqPlafondS = this._Id_CGLiqPlafondS;
				ent._CessionePrec01 = this._CessionePrec01;
				ent._CessionePrec02 = this._CessionePrec02;
				ent._CessionePrec03 = this._CessionePrec03;
				ent._CessionePrec04 = this._CessionePrec04;
				ent._CessionePrec05 = this._CessionePrec05;
				ent._CessionePrec06 = this._CessionePrec06;
				ent._CessionePrec07 = this._CessionePrec07;
				ent._CessionePrec08 = this._CessionePrec08;
				ent._CessionePrec09 = this._CessionePrec09;
				ent._CessionePrec10 = this._CessionePrec10;
				ent._CessionePrec11 = this._CessionePrec11;
				ent._CessionePrec12 = this._CessionePrec12;
				ent._CessionePrec13 = this._CessionePrec13;
				ent._DataInizio = this._DataInizio;
				ent._UtilizzoPrec = this._UtilizzoPrec;
				ent._Ts = this._Ts;
			}
			else {
				// Each value is looked up by its property name and falls back to this entity's
				// value when the key is absent; for example changes holding only "UtilizzoPrec" =
				// 5m gives a clone equal to this one except UtilizzoPrec is 5.
				ent._Id_CGLiqPlafondS = changes.GetValueOrDefault("Id_CGLiqPlafondS", this._Id_CGLiqPlafondS);
				ent._CessionePrec01 = changes.GetValueOrDefault("CessionePrec01", this._CessionePrec01);
				ent._CessionePrec02 = changes.GetValueOrDefault("CessionePrec02", this._CessionePrec02);
				ent._CessionePrec03 = changes.GetValueOrDefault("CessionePrec03", this._CessionePrec03);
				ent._CessionePrec04 = changes.GetValueOrDefault("CessionePrec04", this._CessionePrec04);
				ent._CessionePrec05 = changes.GetValueOrDefault("CessionePrec05", this._CessionePrec05);
				ent._CessionePrec06 = changes.GetValueOrDefault("CessionePrec06", this._CessionePrec06);
				ent._CessionePrec07 = changes.GetValueOrDefault("CessionePrec07", this._CessionePrec07);
				ent._CessionePrec08 = changes.GetValueOrDefault("CessionePrec08", this._CessionePrec08);
				ent._CessionePrec09 = changes.GetValueOrDefault("CessionePrec09", this._CessionePrec09);
				ent._CessionePrec10 = changes.GetValueOrDefault("CessionePrec10", this._CessionePrec10);
				ent._CessionePrec11 = changes.GetValueOrDefault("CessionePrec11", this._CessionePrec11);
				ent._CessionePrec12 = changes.GetValueOrDefault("CessionePrec12", this._CessionePrec12);
				ent._CessionePrec13 = changes.GetValueOrDefault("CessionePrec13", this._CessionePrec13);
				ent._DataInizio = changes.GetValueOrDefault("DataInizio", this._DataInizio);
				ent._UtilizzoPrec = changes.GetValueOrDefault("UtilizzoPrec", this._UtilizzoPrec);
				ent._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			// The clone is not attached to any context; the caller decides whether to insert or
			// attach it.
			return ent;
		}

		/// <summary>
		/// Untyped entry point for base-class code; forwards to the typed Clone, so both paths
		/// apply the same rules.
		/// </summary>
		override public object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		#endregion

		/// <summary>
		/// Typed wrapper over the base method, fixing the type argument to this entity.
		/// </summary>
		public CGLiqPlafondS GetOriginalEntity() {
			return GetOriginalEntity<CGLiqPlafondS>();
		}

		/// <summary>
		/// The lambda picks the member, for example e =&gt; e.UtilizzoPrec, and the base class
		/// returns the value recorded before the change.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CGLiqPlafondS, T>> lamdba) {
			return base.GetMemberOriginalValue(lamdba);
		}

		/// <summary>
		/// The lambda picks the member to test; the answer comes from the base class, which
		/// receives the notifications the setters send.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CGLiqPlafondS, T>> lamdba) {
			return base.IsMemberModified(lamdba);
		}

		/// <summary>
		/// Shows only the key, so two unsaved entities with key 0 print the same text.
		/// </summary>
		public override string ToString() {
			return String.Format("CGLiqPlafondS(Id_CGLiqPlafondS: {0})", this.Id_CGLiqPlafondS);
		}


		// Columns ==============================================

		#region Id_CGLiqPlafondS
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(Storage = "_Id_CGLiqPlafondS", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		public int Id_CGLiqPlafondS {
			// The key is database-generated and AutoSync OnInsert copies the generated value back
			// into this property after an insert.
			get { return this._Id_CGLiqPlafondS; }
			set {
				// The inequality guard means assigning the current value sends no notifications
				// and marks nothing as modified.
				if (this._Id_CGLiqPlafondS != value) {
					// Old and new values are sent before the field changes, so the change tracker
					// can capture the original value first.
					this.SendPropertyChanging("Id_CGLiqPlafondS", this._Id_CGLiqPlafondS, value);
					this._Id_CGLiqPlafondS = value;
					this.SendPropertyChanged("Id_CGLiqPlafondS");
				}
			}
		}
		#endregion

		#region CessionePrec01
		/// <summary>
		/// The thirteen CessionePrec columns share this mapping: non-null numeric(18,2), so values
		/// with more than two decimals can be rounded when stored.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec01", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec01 {
			get { return this._CessionePrec01; }
			set {
				if (this._CessionePrec01 != value) {
					this.SendPropertyChanging("CessionePrec01", this._CessionePrec01, value);
					this._CessionePrec01 = value;
					this.SendPropertyChanged("CessionePrec01");
				}
			}
		}
		#endregion

		#region CessionePrec02
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec02", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec02 {
			get { return this._CessionePrec02; }
			set {
				if (this._CessionePrec02 != value) {
					this.SendPropertyChanging("CessionePrec02", this._CessionePrec02, value);
					this._CessionePrec02 = value;
					this.SendPropertyChanged("CessionePrec02");
				}
			}
		}
		#endregion

		#region CessionePrec03
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec03", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec03 {
			get { return this._CessionePrec03; }
			set {
				if (this._CessionePrec03 != value) {
					this.SendPropertyChanging("CessionePrec03", this._CessionePrec03, value);
					this._CessionePrec03 = value;
					this.SendPropertyChanged("CessionePrec03");
				}
			}
		}
		#endregion

		#region CessionePrec04
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec04", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec04 {
			get { return this._CessionePrec04; }
			set {
				if (this._CessionePrec04 != value) {
					this.SendPropertyChanging("CessionePrec04", this._CessionePrec04, value);
					this._CessionePrec04 = value;
					this.SendPropertyChanged("CessionePrec04");
				}
			}
		}
		#endregion

		#region CessionePrec05
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec05", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec05 {
			get { return this._CessionePrec05; }
			set {
				if (this._CessionePrec05 != value) {
					this.SendPropertyChanging("CessionePrec05", this._CessionePrec05, value);
					this._CessionePrec05 = value;
					this.SendPropertyChanged("CessionePrec05");
				}
			}
		}
		#endregion

		#region CessionePrec06
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec06", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec06 {
			get { return this._CessionePrec06; }
			set {
				if (this._CessionePrec06 != value) {
					this.SendPropertyChanging("CessionePrec06", this._CessionePrec06, value);
					this._CessionePrec06 = value;
					this.SendPropertyChanged("CessionePrec06");
				}
			}
		}
		#endregion

		#region CessionePrec07
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec07", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec07 {
			get { return this._CessionePrec07; }
			set {
				if (this._CessionePrec07 != value) {
					this.SendPropertyChanging("CessionePrec07", this._CessionePrec07, value);
					this._CessionePrec07 = value;
					this.SendPropertyChanged("CessionePrec07");
				}
			}
		}
		#endregion

		#region CessionePrec08
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec08", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec08 {
			get { return this._CessionePrec08; }
			set {
				if (this._CessionePrec08 != value) {
					this.SendPropertyChanging("CessionePrec08", this._CessionePrec08, value);
					this._CessionePrec08 = value;
					this.SendPropertyChanged("CessionePrec08");
				}
			}
		}
		#endregion

		#region CessionePrec09
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec09", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec09 {
			get { return this._CessionePrec09; }
			set {
				if (this._CessionePrec09 != value) {
					this.SendPropertyChanging("CessionePrec09", this._CessionePrec09, value);
					this._CessionePrec09 = value;
					this.SendPropertyChanged("CessionePrec09");
				}
			}
		}
		#endregion

		#region CessionePrec10
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec10", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec10 {
			get { return this._CessionePrec10; }
			set {
				if (this._CessionePrec10 != value) {
					this.SendPropertyChanging("CessionePrec10", this._CessionePrec10, value);
					this._CessionePrec10 = value;
					this.SendPropertyChanged("CessionePrec10");
				}
			}
		}
		#endregion

		#region CessionePrec11
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec11", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec11 {
			get { return this._CessionePrec11; }
			set {
				if (this._CessionePrec11 != value) {
					this.SendPropertyChanging("CessionePrec11", this._CessionePrec11, value);
					this._CessionePrec11 = value;
					this.SendPropertyChanged("CessionePrec11");
				}
			}
		}
		#endregion

		#region CessionePrec12
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec12", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec12 {
			get { return this._CessionePrec12; }
			set {
				if (this._CessionePrec12 != value) {
					this.SendPropertyChanging("CessionePrec12", this._CessionePrec12, value);
					this._CessionePrec12 = value;
					this.SendPropertyChanged("CessionePrec12");
				}
			}
		}
		#endregion

		#region CessionePrec13
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_CessionePrec13", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal CessionePrec13 {
			get { return this._CessionePrec13; }
			set {
				if (this._CessionePrec13 != value) {
					this.SendPropertyChanging("CessionePrec13", this._CessionePrec13, value);
					this._CessionePrec13 = value;
					this.SendPropertyChanged("CessionePrec13");
				}
			}
		}
		#endregion

		#region DataInizio
		/// <summary>
		/// AutoSync Always means LINQ to SQL reads this column back from the database after each
		/// insert and update, replacing what the entity held.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[Column(Storage = "_DataInizio", DbType = "smalldatetime Not Null", CanBeNull = false, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
		public DateTime DataInizio {
			get { return this._DataInizio; }
			set {
				if (this._DataInizio != value) {
					this.SendPropertyChanging("DataInizio", this._DataInizio, value);
					this._DataInizio = value;
					this.SendPropertyChanged("DataInizio");
				}
			}
		}
		#endregion

		#region UtilizzoPrec
		/// <summary>
		/// Same numeric(18,2) non-null mapping as the CessionePrec columns, and also zeroed by the
		/// constructor.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_UtilizzoPrec", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal UtilizzoPrec {
			get { return this._UtilizzoPrec; }
			set {
				if (this._UtilizzoPrec != value) {
					this.SendPropertyChanging("UtilizzoPrec", this._UtilizzoPrec, value);
					this._UtilizzoPrec = value;
					this.SendPropertyChanged("UtilizzoPrec");
				}
			}
		}
		#endregion


		#region Ts
		/// <summary>
		/// Ts is the row version: the database generates it, LINQ to SQL uses it for the
		/// concurrency check on update and delete, and AutoSync Always refreshes it after each
		/// save.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", CanBeNull = true, IsDbGenerated = true, IsVersion = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
		public Binary Ts {
			get { return this._Ts; }
			set {
				if (this._Ts != value) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion


		// Validation ===========================================

		public override bool ValidateChecks_All(List<string> messages = null) { 
			// No checks are defined, so every instance passes and messages is never added to.
			return true;
		}

		/* ================================================
			ISqlIdentity: {PropertName, ColumnDbName} */

		public int SqlIdentityProperty {
			// Exposes the identity key under the ISqlIdentity name; the setter goes through the
			// key property, so it sends the usual change notifications.
			get { return this.Id_CGLiqPlafondS; }
			set { this.Id_CGLiqPlafondS = value; }
		}

		/// <summary>
		/// Holds the single integer key and converts it into the filter forms the finders and
		/// resource ids need.
		/// </summary>
		public class PK : IPK, IResourceId {
			public int Id_CGLiqPlafondS;

			public Domain Domain {
				// The key always belongs to the ERP domain.
				get { return Domain.ERP; }
			}

			/// <summary>
			/// Shared by every constructor so each one sets the key the same way.
			/// </summary>
			private void initialize(int Id_CGLiqPlafondS) {
				this.Id_CGLiqPlafondS = Id_CGLiqPlafondS;
			}

			public PK(int Id_CGLiqPlafondS) {
				initialize(Id_CGLiqPlafondS);
			}

			public PK(Object[] pk, DC dc = null) {
				// Only the first element is read; a non-numeric value makes Convert.ToInt32 throw,
				// and the dc argument is not used here.
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded as an int key into an object array, which then passes
			/// through the array constructor above.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((Object[])resourceId.DecodeKey(typeof(int)), dc) {
			}

			public string ToDLinqWhere(string extraFilter = null) {
				// The key is rendered by the ToDLinq extension so the string can be parsed by
				// Dynamic LINQ.
				string sqlWhere = "Id_CGLiqPlafondS = " + this.Id_CGLiqPlafondS.ToDLinq();
				// A blank extraFilter returns the key filter alone; otherwise both parts are
				// parenthesised and joined with && so an extra filter containing || cannot widen
				// the match beyond this key.
				return (extraFilter.IsNullOrWhiteSpace()) ? sqlWhere : "({0}) && ({1})".Merge(sqlWhere, extraFilter);
			}

			public Expression<Func<CGLiqPlafondS, bool>> ToWhere() {
				// The lambda captures this PK, so the key is read when the expression is
				// evaluated; changing Id_CGLiqPlafondS afterwards changes what the expression
				// matches.
				return e => e.Id_CGLiqPlafondS == this.Id_CGLiqPlafondS;
			}

			public string ToResourceId(bool skipTenant = false) {
				// Encodes only the key value; skipTenant does not change the result.
				return ResourceId.Encode(this.Id_CGLiqPlafondS);
			}

			public override string ToString() {
				// Returns the bare key number, unlike the entity's ToString, which adds the type
				// and column name.
				return this.Id_CGLiqPlafondS.ToString();
			}
		}
	}
}
