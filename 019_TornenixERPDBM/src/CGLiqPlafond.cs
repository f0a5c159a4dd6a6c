/*
 * Maps one row of dbo.CGLiqPlafond to a LINQ to SQL entity with change tracking, and offers a
 * nested PK key class plus static lookups by that key. A key can arrive as an int, a PK, an
 * object[] or a ResourceId. Each form is turned into a PK, then into a filter (an expression tree
 * or a Dynamic LINQ string), then run through a DC. The result comes back as an entity, as a
 * projected object or as a live SqlDataReader. Property setters raise change notifications only
 * when the value actually differs. The Ref_CGLiqIva setter keeps Id_CGLiqIva and the parent's
 * Set_CGLiqPlafond collection in step, and saving requires a DC with deferred loading switched
 * off.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM {
	/// <summary>
	/// Column Calcolo Liquidazione Periodica
	/// </summary>
	[Serializable]
	[DebuggerStepThrough()]
	[DebuggerDisplay("CGLiqPlafond [{Id_CGLiqPlafond}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiqPlafond")]
	[DbTable(Name = "dbo.CGLiqPlafond", PrimaryKeys = "Id_CGLiqPlafond")]
	public class CGLiqPlafond : DbmEntity, ISqlIdentity {

	/// <summary>
	/// Helper Class for ModelName
	/// </summary>
	public class PK : IPK, IResourceId {
		/// <summary>
		/// The single key value; it is a public field so the FindByPK overloads can read
		/// pk.Id_CGLiqPlafond directly.
		/// </summary>
		public int Id_CGLiqPlafond;

		/// <summary>
		/// Type of data this object refers to.
		/// </summary>
		public Domain Domain { get { return Domain.ERP; } }

		/// <summary>
		/// Shared by the constructors so each overload ends in the same single assignment.
		/// </summary>
		private void initialize(int Id_CGLiqPlafond) {
			this.Id_CGLiqPlafond = Id_CGLiqPlafond;
		}
		public PK(int Id_CGLiqPlafond) {
			initialize(Id_CGLiqPlafond);
		}
		/// <summary>
		/// Only pk[0] is read, and Convert.ToInt32 accepts a boxed int, long or numeric string, so
		/// {"42"} yields 42; an empty array throws IndexOutOfRangeException and a non-numeric
		/// string throws FormatException.
		/// </summary>
		public PK(object[] pk, DC dc = null) {
			initialize(Convert.ToInt32( pk[0]));
		}
		/// <summary>
		/// Decodes the resource id with a one-element type list (int), then reuses the object[]
		/// constructor, so a decoded key must hold at least one element.
		/// </summary>
		public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[]{typeof(int)}), dc) {}

		/// <summary>
		/// DLinq condition to filter elements using Where Clause.
		/// </summary>
		public string ToDLinqWhere(string extraFilter = null) {
			// Builds the Dynamic LINQ text of the key test, with the id rendered through ToDLinq.
			string where = string.Format("Id_CGLiqPlafond = {0}", Id_CGLiqPlafond.ToDLinq());
			// With a null, empty or whitespace extraFilter the key test is returned alone;
			// otherwise the template puts the key test and extraFilter in separate parenthesised
			// groups joined by &&, so an || inside extraFilter cannot widen the match beyond this
			// key.
			if(extraFilter.IsNullOrWhiteSpace()) return where;
			return  "({0}) && ({1})".Merge(where, extraFilter);
		}

		/// <summary>
		/// The lambda captures this PK instance, not a copy of the number, so changing the field
		/// after calling ToWhere changes what the expression matches when it is evaluated.
		/// </summary>
		public System.Linq.Expressions.Expression<Func<CGLiqPlafond, bool>> ToWhere() {
			return e => e.Id_CGLiqPlafond == Id_CGLiqPlafond;
		}

		/// <summary>
		/// Resource Id (URI)
		/// </summary>
		public string ToResourceId(bool skipTenant = false) {
			// Only Id_CGLiqPlafond is encoded; the PK(ResourceId) constructor reverses this
			// through DecodeKey with the int type.
			return Tornenix.DBM.ResourceId.Encode(Id_CGLiqPlafond);
		}

		public override string ToString() {
			// Plain decimal text of the id, e.g. 17 gives "17".
			return string.Format("{0}", Id_CGLiqPlafond);
		}
	} // End class PK.



	#region Class Attributes

		/// <summary>Backing field for [Id_CGLiqPlafond]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Int32 _Id_CGLiqPlafond;
		/// <summary>Backing field for [Anno]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Int16 _Anno;
		/// <summary>Backing field for [CS_12_Prec_A]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _CS_12_Prec_A;
		/// <summary>Backing field for [CS_13_Mese_C]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _CS_13_Mese_C;
		/// <summary>Backing field for [CS_Mese_X]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _CS_Mese_X;
		/// <summary>Backing field for [Id_CGLiqIva]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Int32 _Id_CGLiqIva;
		/// <summary>Backing field for [Mese]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Byte _Mese;
		/// <summary>Backing field for [Pf_Disp_Finale]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _Pf_Disp_Finale;
		/// <summary>Backing field for [Pf_Disp_Mese_E]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _Pf_Disp_Mese_E;
		/// <summary>Backing field for [Pf_Util_Mese_F]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _Pf_Util_Mese_F;
		/// <summary>Backing field for [Pf_Util_Netto_D]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _Pf_Util_Netto_D;
		/// <summary>Backing field for [PF_Util_Prec_B]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _PF_Util_Prec_B;
		/// <summary>Backing field for [Pf_Util_Tot_H]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Decimal _Pf_Util_Tot_H;
		/// <summary>Backing field for [Ts]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;
		/// <summary>Backing field for [Ref_CGLiqIva]</summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGLiqIva> _Ref_CGLiqIva;

	#endregion // Class Attributes

	#region Constructor

		/// <summary>
		/// CGLiqPlafond Default Constructor.
		/// </summary>
		public CGLiqPlafond() {
			// Assigned first, before any property setter below runs. On a new object the decimal
			// fields are already 0, so the setters' inequality check turns these zero assignments
			// into no-ops that raise no change notifications.
			this.ChangeTracker = new ChangeTracker();
			this.CS_12_Prec_A = 0;
			this.CS_13_Mese_C = 0;
			this.CS_Mese_X = 0;
			this.Pf_Disp_Finale = 0;
			this.Pf_Disp_Mese_E = 0;
			this.Pf_Util_Mese_F = 0;
			this.Pf_Util_Netto_D = 0;
			this.PF_Util_Prec_B = 0;
			this.Pf_Util_Tot_H = 0;
			// A default EntityRef has no loaded or assigned value, so the Id_CGLiqIva setter stays
			// usable until Ref_CGLiqIva is set or loaded.
			this._Ref_CGLiqIva = default(EntityRef<CGLiqIva>);
		}


		/// <summary>
		/// CGLiqPlafond Constructor that sets the passed properties.
		/// </summary>
		public CGLiqPlafond(int id_CGLiqPlafond) : this() {
			// Goes through the property setter; since the field starts at 0, passing 0 changes
			// nothing and raises no notification.
			this.Id_CGLiqPlafond = id_CGLiqPlafond;
		}

	#endregion // Constructor

	#region IKeyTuple properties

		/// <summary>
		/// Key members for this class with their respective values.
		/// Used for creating a PK instance before saving to database.
		/// </summary>
		[JsonIgnore()]		public override IPK IPK { get { return (IPK)new PK(Id_CGLiqPlafond); } }
		/// <summary>
		/// Typed counterpart of IPK; each read builds a new PK from the current id, so a PK taken
		/// earlier does not follow later changes to the entity.
		/// </summary>
		[JsonIgnore()]		public PK PK1 { get { return new PK(Id_CGLiqPlafond); } } // IPK.

		/// <summary>
		/// Get an array containing the model primary key [Id_CGLiqPlafond].
		/// </summary>
		[JsonIgnore()]		public override object[] PKAsObjectArray { get { return new object[]{Id_CGLiqPlafond}; } }

		/// <summary>
		/// Get an array containing the model primary key converted to an sql string literal.
		/// </summary>
		[JsonIgnore()]		public override string[] PKAsSqlLiteralArray { get { return new string[]{Id_CGLiqPlafond.ToSqlLiteral()}; } }

	#endregion

	#region class Static Methods
		/// <summary>
		/// Decodes the resource id into a PK and returns its Dynamic LINQ filter, optionally ANDed
		/// with extraFilter.
		/// </summary>
		static public string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only the first array element becomes the key, as in the PK(object[]) constructor.
		/// </summary>
		static public System.Linq.Expressions.Expression<Func<CGLiqPlafond, bool>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}
		
		/// <summary>
		/// Returns a deferred query; nothing reaches the database until a caller enumerates it.
		/// </summary>
		static private IQueryable<CGLiqPlafond> findByPK(DC dc, int Id_CGLiqPlafond) {
			return dc.CGLiqPlafond.Where(e => e.Id_CGLiqPlafond == Id_CGLiqPlafond);
		}

		// --------------------- FindByPK PLAIN ------------------

		static public CGLiqPlafond FindByPK(DC dc, int Id_CGLiqPlafond, string extraWhere = null) {
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_CGLiqPlafond);
			// The Dynamic LINQ string is added as a further Where, so it narrows the key match
			// rather than replacing it.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has this id or when extraWhere excludes the one that does.
			return query.FirstOrDefault();
		}
		/// <summary>
		/// Unwraps the PK and delegates to the int overload.
		/// </summary>
		static public CGLiqPlafond FindByPK(DC dc, CGLiqPlafond.PK pk, string extraWhere = null) {
			return CGLiqPlafond.FindByPK(dc, pk.Id_CGLiqPlafond, extraWhere);
		}
		/// <summary>
		/// Converts the array to a PK (first element only) and delegates along the chain to the int
		/// overload.
		/// </summary>
		static public CGLiqPlafond FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new CGLiqPlafond.PK(pks, dc), extraWhere);
		}

		// --------------------- FindByPK PROJECTION ------------------
		static public Object FindByPK(DC dc, string projection, int Id_CGLiqPlafond, string extraWhere = null) {
			// Typed as non-generic IQueryable so the dynamic Select can change the element type; a
			// projection such as "Id_CGLiqPlafond, Anno" becomes "new(Id_CGLiqPlafond, Anno)", and
			// a null projection returns the whole entity boxed as Object.
			IQueryable query = findByPK(dc, Id_CGLiqPlafond);
			if(extraWhere != null) query = query.Where(extraWhere);
			// extraWhere is applied before the projection, so extraWhere is evaluated against the
			// entity and can name any of its fields, projected or not.
			if(projection != null) query = query.Select("new(" + projection + ")");
			// Avoid returning an IQueryable, so DataContext can be closed
			return query.ToList<Object>().FirstOrDefault();		
		}
		/// <summary>
		/// Unwraps the PK and delegates to the int projection overload.
		/// </summary>
		static public Object FindByPK(DC dc, string projection, CGLiqPlafond.PK pk, string extraWhere = null) {
			return CGLiqPlafond.FindByPK(dc, projection, pk.Id_CGLiqPlafond, extraWhere);
		}
		/// <summary>
		/// Converts the array to a PK and delegates to the projection overload.
		/// </summary>
		static public Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new CGLiqPlafond.PK(pks, dc), extraWhere);
		}

		// --------------------- FindByPK FAST ------------------
		// FAST Version: Returns a IDataReader directly

		static public System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_CGLiqPlafond, string extraWhere = null) {
			// Builds the same filtered and projected query as the projection overload but does not
			// materialise it. The caller receives an open reader and must read and dispose it
			// while the context's connection is still usable.
			IQueryable query = findByPK(dc, Id_CGLiqPlafond);
			if(extraWhere != null) query = query.Where(extraWhere);
			if(projection != null) query = query.Select("new(" + projection + ")");
			// GetSqlCommand turns the composed query into a SqlCommand, and ExecReader runs it.
			return dc.GetSqlCommand(query).ExecReader();		
		}
		/// <summary>
		/// Unwraps the PK and delegates to the int reader overload.
		/// </summary>
		static public System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, CGLiqPlafond.PK pk, string extraWhere = null) {
			return CGLiqPlafond.FindByPK1(dc, projection, pk.Id_CGLiqPlafond, extraWhere);
		}
		/// <summary>
		/// Named FindByPK1a rather than FindByPK1, yet it still ends in the same int-based reader
		/// query after building a PK from the array.
		/// </summary>
		static public System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new CGLiqPlafond.PK(pks, dc), extraWhere);
		}


	#endregion // class Static Methods

	#region Public Methods

		/// <summary>
		/// The deferred-loading guard runs before base.AttachToContext, so a rejected context never
		/// has this entity attached.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if(dc.DeferredLoadingEnabled) throw new Exception(
				"Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if(attachChildren) {
				var action = this.ChangeTracker.ChangeAction;
			}
		}

		/// <summary>
		/// Writes backing fields directly, bypassing the setters, so the clone raises no change
		/// notifications and starts with a fresh ChangeTracker from the default constructor.
		/// _Ref_CGLiqIva is not copied, so the clone has no loaded parent and its Id_CGLiqIva
		/// setter remains usable.
		/// </summary>
		public CGLiqPlafond Clone(Dictionary<string, object> changes = null) {
			CGLiqPlafond clone = new CGLiqPlafond();

			// With no changes dictionary, all 14 column fields are copied as they are.
			if(changes == null) {
				clone._Id_CGLiqPlafond = this._Id_CGLiqPlafond;
				clone._Anno = this._Anno;
				clone._CS_12_Prec_A = this._CS_12_Prec_A;
				clone._CS_13_Mese_C = this._CS_13_Mese_C;
				clone._CS_Mese_X = this._CS_Mese_X;
				clone._Id_CGLiqIva = this._Id_CGLiqIva;
				clone._Mese = this._Mese;
				clone._Pf_Disp_Finale = this._Pf_Disp_Finale;
				clone._Pf_Disp_Mese_E = this._Pf_Disp_Mese_E;
				clone._Pf_Util_Mese_F = this._Pf_Util_Mese_F;
				clone._Pf_Util_Netto_D = this._Pf_Util_Netto_D;
				clone._PF_Util_Prec_B = this._PF_Util_Prec_B;
				clone._Pf_Util_Tot_H = this._Pf_Util_Tot_H;
				clone._Ts = this._Ts;
			} else {
				// Each column is looked up by its property name as spelled here (for example
				// "PF_Util_Prec_B"); a missing key keeps this entity's value. For example,
				// {"Anno": (short)2021} yields a copy that differs only in Anno.
				clone._Id_CGLiqPlafond = changes.GetValueOrDefault<int>("Id_CGLiqPlafond", this._Id_CGLiqPlafond);
				clone._Anno = changes.GetValueOrDefault<short>("Anno", this._Anno);
				clone._CS_12_Prec_A = changes.GetValueOrDefault<decimal>("CS_12_Prec_A", this._CS_12_Prec_A);
				clone._CS_13_Mese_C = changes.GetValueOrDefault<decimal>("CS_13_Mese_C", this._CS_13_Mese_C);
				clone._CS_Mese_X = changes.GetValueOrDefault<decimal>("CS_Mese_X", this._CS_Mese_X);
				clone._Id_CGLiqIva = changes.GetValueOrDefault<int>("Id_CGLiqIva", this._Id_CGLiqIva);
				clone._Mese = changes.GetValueOrDefault<byte>("Mese", this._Mese);
				clone._Pf_Disp_Finale = changes.GetValueOrDefault<decimal>("Pf_Disp_Finale", this._Pf_Disp_Finale);
				clone._Pf_Disp_Mese_E = changes.GetValueOrDefault<decimal>("Pf_Disp_Mese_E", this._Pf_Disp_Mese_E);
				clone._Pf_Util_Mese_F = changes.GetValueOrDefault<decimal>("Pf_Util_Mese_F", this._Pf_Util_Mese_F);
				clone._Pf_Util_Netto_D = changes.GetValueOrDefault<decimal>("Pf_Util_Netto_D", this._Pf_Util_Netto_D);
				clone._PF_Util_Prec_B = changes.GetValueOrDefault<decimal>("PF_Util_Prec_B", this._PF_Util_Prec_B);
				clone._Pf_Util_Tot_H = changes.GetValueOrDefault<decimal>("Pf_Util_Tot_H", this._Pf_Util_Tot_H);
				// Ts is copied as well, so the clone carries the same version stamp as its source
				// unless "Ts" is supplied.
				clone._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
			}
			return clone;
		}
		/// <summary>
		/// Untyped entry point used through the base class; it forwards to the typed Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		/// <summary>
		/// Typed wrapper returning the original values as a CGLiqPlafond.
		/// </summary>
		public CGLiqPlafond GetOriginalEntity() { return this.GetOriginalEntity<CGLiqPlafond>(); }
		/// <summary>
		/// Lets callers name the member with a typed lambda such as e =&gt; e.Anno; the lookup
		/// itself is done by the base class.
		/// </summary>
		public  T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CGLiqPlafond,T>> lamdba) { 
			return base.GetMemberOriginalValue(lamdba);
		}
		/// <summary>
		/// Same typed-lambda wrapper for asking whether a single member has been modified.
		/// </summary>
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CGLiqPlafond,T>> lamdba) {
			return base.IsMemberModified(lamdba);
		}

		/// <summary>
		/// Shows only the key, e.g. "CGLiqPlafond(Id_CGLiqPlafond: 9)".
		/// </summary>
		public override string ToString() {
			return string.Format( 
				"CGLiqPlafond(Id_CGLiqPlafond: {0})",
				Id_CGLiqPlafond);
		}

	#endregion // Public methods

	#region Public Properties

		/// <summary>
		/// Column Calcolo Liquidazione Periodica
		/// Primary Key. 
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[Column(Storage="_Id_CGLiqPlafond", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public Int32 Id_CGLiqPlafond {
			get { return this._Id_CGLiqPlafond; }
			set {
				// As in every setter here, an equal value returns early. SendPropertyChanging gets
				// the old and new values before the field is written, and SendPropertyChanged
				// follows after. The mapping marks the id as database-generated with AutoSync on
				// insert, so its value is written back from the database when the row is inserted.
				if(this._Id_CGLiqPlafond != value) {
					SendPropertyChanging("Id_CGLiqPlafond", this._Id_CGLiqPlafond, value);
					this._Id_CGLiqPlafond = value;
					SendPropertyChanged("Id_CGLiqPlafond");
				}
	}	}

		/// <summary>
		/// Column Anno
		/// </summary>
		[ColumnEx(Length=2, Precision=5, SqlUserTypeId=52)]
		[Column(Storage="_Anno", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Int16 Anno {
			get { return this._Anno; }
			set {
				if(this._Anno != value) {
					SendPropertyChanging("Anno", this._Anno, value);
					this._Anno = value;
					SendPropertyChanged("Anno");
				}
	}	}

		/// <summary>
		/// Column CS_12_Prec_A
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_CS_12_Prec_A", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal CS_12_Prec_A {
			get { return this._CS_12_Prec_A; }
			set {
				if(this._CS_12_Prec_A != value) {
					SendPropertyChanging("CS_12_Prec_A", this._CS_12_Prec_A, value);
					this._CS_12_Prec_A = value;
					SendPropertyChanged("CS_12_Prec_A");
				}
	}	}

		/// <summary>
		/// Column CS_13_Mese_C
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_CS_13_Mese_C", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal CS_13_Mese_C {
			get { return this._CS_13_Mese_C; }
			set {
				if(this._CS_13_Mese_C != value) {
					SendPropertyChanging("CS_13_Mese_C", this._CS_13_Mese_C, value);
					this._CS_13_Mese_C = value;
					SendPropertyChanged("CS_13_Mese_C");
				}
	}	}

		/// <summary>
		/// Column CS_Mese_X
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_CS_Mese_X", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal CS_Mese_X {
			get { return this._CS_Mese_X; }
			set {
				if(this._CS_Mese_X != value) {
					SendPropertyChanging("CS_Mese_X", this._CS_Mese_X, value);
					this._CS_Mese_X = value;
					SendPropertyChanged("CS_Mese_X");
				}
	}	}

		/// <summary>
		/// Column Codice primario liquidazioni periodiche IVA
		/// VEName = CGLiqIva
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="CGLiqIva")]
		[Column(Storage="_Id_CGLiqIva", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Int32 Id_CGLiqIva {
			get { return this._Id_CGLiqIva; }
			set {
				if(this._Id_CGLiqIva != value) {
					// A change is refused with ForeignKeyReferenceAlreadyHasValueException once
					// Ref_CGLiqIva has been loaded or assigned; after that the parent must be
					// changed through Ref_CGLiqIva.
					if(this._Ref_CGLiqIva.HasLoadedOrAssignedValue)
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Id_CGLiqIva", this._Id_CGLiqIva, value);
					this._Id_CGLiqIva = value;
					SendPropertyChanged("Id_CGLiqIva");
				}
	}	}

		/// <summary>
		/// Column Mese
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48)]
		[Column(Storage="_Mese", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Byte Mese {
			get { return this._Mese; }
			set {
				if(this._Mese != value) {
					SendPropertyChanging("Mese", this._Mese, value);
					this._Mese = value;
					SendPropertyChanged("Mese");
				}
	}	}

		/// <summary>
		/// Column Colonna per il calcolo del plafond mobile disponibile finale
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="Colonna per il calcolo del plafond mobile disponibile finale")]
		[Column(Storage="_Pf_Disp_Finale", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Pf_Disp_Finale {
			get { return this._Pf_Disp_Finale; }
			set {
				if(this._Pf_Disp_Finale != value) {
					SendPropertyChanging("Pf_Disp_Finale", this._Pf_Disp_Finale, value);
					this._Pf_Disp_Finale = value;
					SendPropertyChanged("Pf_Disp_Finale");
				}
	}	}

		/// <summary>
		/// Column Pf_Disp_Mese_E
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Pf_Disp_Mese_E", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Pf_Disp_Mese_E {
			get { return this._Pf_Disp_Mese_E; }
			set {
				if(this._Pf_Disp_Mese_E != value) {
					SendPropertyChanging("Pf_Disp_Mese_E", this._Pf_Disp_Mese_E, value);
					this._Pf_Disp_Mese_E = value;
					SendPropertyChanged("Pf_Disp_Mese_E");
				}
	}	}

		/// <summary>
		/// Column Pf_Util_Mese_F
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Pf_Util_Mese_F", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Pf_Util_Mese_F {
			get { return this._Pf_Util_Mese_F; }
			set {
				if(this._Pf_Util_Mese_F != value) {
					SendPropertyChanging("Pf_Util_Mese_F", this._Pf_Util_Mese_F, value);
					this._Pf_Util_Mese_F = value;
					SendPropertyChanged("Pf_Util_Mese_F");
				}
	}	}

		/// <summary>
		/// Column Pf_Util_Netto_D
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Pf_Util_Netto_D", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Pf_Util_Netto_D {
			get { return this._Pf_Util_Netto_D; }
			set {
				if(this._Pf_Util_Netto_D != value) {
					SendPropertyChanging("Pf_Util_Netto_D", this._Pf_Util_Netto_D, value);
					this._Pf_Util_Netto_D = value;
					SendPropertyChanged("Pf_Util_Netto_D");
				}
	}	}

		/// <summary>
		/// Column PF_Util_Prec_B
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_PF_Util_Prec_B", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal PF_Util_Prec_B {
			get { return this._PF_Util_Prec_B; }
			set {
				if(this._PF_Util_Prec_B != value) {
					SendPropertyChanging("PF_Util_Prec_B", this._PF_Util_Prec_B, value);
					this._PF_Util_Prec_B = value;
					SendPropertyChanged("PF_Util_Prec_B");
				}
	}	}

		/// <summary>
		/// Column Pf_Util_Tot_H
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
		[Column(Storage="_Pf_Util_Tot_H", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public Decimal Pf_Util_Tot_H {
			get { return this._Pf_Util_Tot_H; }
			set {
				if(this._Pf_Util_Tot_H != value) {
					SendPropertyChanging("Pf_Util_Tot_H", this._Pf_Util_Tot_H, value);
					this._Pf_Util_Tot_H = value;
					SendPropertyChanged("Pf_Util_Tot_H");
				}
	}	}

		/// <summary>
		/// Column Version
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts {
			get { return this._Ts; }
			set {
				// Binary defines == and != by content, so an identical stamp in a new Binary
				// instance does not count as a change. IsVersion with AutoSync.Always lets the
				// database supply and refresh this value.
				if(this._Ts != value) {
					SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					SendPropertyChanged("Ts");
				}
	}	}

	#endregion // Public Properties

	#region Public Reference Properties

		/// <summary>
		/// Entity Reference Property for [Ref_CGLiqIva].<br/>
		/// AssociationName: FK_CGLiqPlafond_CGLiqIva<br/>
		/// Foreign Keys: Id_CGLiqIva<br/>
		/// Parent Table: dbo.CGLiqIva (Primary Key: Id_CGLiqIva)<br/>
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable=false)]
		[Association(Name="FK_CGLiqPlafond_CGLiqIva", Storage="_Ref_CGLiqIva", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CGLiqIva Ref_CGLiqIva {
			// Reading Entity may load the parent when the context allows deferred loading.
			get { return this._Ref_CGLiqIva.Entity; }
			set {
				CGLiqIva previousValue = this._Ref_CGLiqIva.Entity;
				// Set if value changed or reference doesn't have a value
				if(previousValue != value || this._Ref_CGLiqIva.HasLoadedOrAssignedValue == false) {
					SendPropertyChanging("Ref_CGLiqIva");
					// The old link is cleared before this entity is removed from the previous
					// parent's Set_CGLiqPlafond, so both sides drop the association.
					if (previousValue != null)  {
						this._Ref_CGLiqIva.Entity = null;
						previousValue.Set_CGLiqPlafond.Remove(this);
					}
					this._Ref_CGLiqIva.Entity = value;
					if (value != null)  {
						value.Set_CGLiqPlafond.Add(this);
						// Writes the backing field directly: the Id_CGLiqIva setter would now
						// throw because the reference holds a value, so the key is synced here
						// without a separate notification for Id_CGLiqIva.
						this._Id_CGLiqIva = value.Id_CGLiqIva;
					} else this._Id_CGLiqIva = 0;
					SendPropertyChanged("Ref_CGLiqIva");
				}
			}
		}

	#endregion

	#region Validation Method

		/// <summary>
		/// Metodo utilizzato per la validazione da parte del controllore
		/// di tutti i constraints che non è possibile definire a livello
		/// di database. 
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			// No extra checks are applied here: the result is always true and messages is left
			// unchanged.
			return true;
		}

	#endregion

    #region ISqlIdentity Members

		/// <summary>
		/// Exposes the identity column under the ISqlIdentity name; the setter goes through
		/// Id_CGLiqPlafond, so change notifications still fire.
		/// </summary>
		public int SqlIdentityProperty {
			get { return Id_CGLiqPlafond; }
			set { Id_CGLiqPlafond = value; }
		}

	#endregion
	} // End class CGLiqPlafond.
} // End namespace Tornenix.ERP.DBM.
