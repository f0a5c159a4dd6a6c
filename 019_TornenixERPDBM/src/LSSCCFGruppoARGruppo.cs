/*
 * Maps one row of dbo.LSSCCFGruppoARGruppo, keyed by an int identity. Each row links ARGruppo
 * codes (three three-character parts plus a stored nine-character concatenation) with CFGruppo
 * codes of the same shape, an optional Cd_VL, a DaData–AData range, a Tipo flag value, and Prezzo,
 * Ivato, Sconto and Provvigione. Property setters normalize strings with AdjustValue, skip
 * unchanged values and raise SendPropertyChanging/SendPropertyChanged around each real change. The
 * Ref_ properties keep the part codes in step with their parents' Set_LSSCCFGruppoARGruppo
 * collections, and RefreshComputedProperties must run to rebuild the stored concatenations from
 * the parts. The static FindByPK family and the nested PK class turn a key into queries, and
 * ValidateChecks_All evaluates in C# the same rules that the CheckMethod attributes also state as
 * SQL.
 */
namespace Tornenix.ERP.DBM {
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using Newtonsoft.Json;
	using Tornenix.Linq.Dynamic;

	/// <summary>
	/// Table and DbTable both name dbo.LSSCCFGruppoARGruppo, and DbTable lists
	/// Id_LSScCFGruppoARGruppo as its only primary key. DebuggerDisplay shows that key and the
	/// ChangeTracker's ChangeAction, while DebuggerStepThrough makes the debugger step over this
	/// type's members.
	/// </summary>
	[Serializable()]
	[DebuggerStepThrough()]
	[DebuggerDisplay("LSSCCFGruppoARGruppo [{Id_LSScCFGruppoARGruppo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.LSSCCFGruppoARGruppo")]
	[DbTable(Name = "dbo.LSSCCFGruppoARGruppo", PrimaryKeys = "Id_LSScCFGruppoARGruppo")]
	public class LSSCCFGruppoARGruppo : DbmEntity, ISqlIdentity {

		#region Private fields
		/// <summary>
		/// These are backing fields. The public properties wrap them with AdjustValue and change
		/// notifications, but Clone and the Ref_ setters assign them directly, which skips both the
		/// notifications and the foreign-key guards in the Cd_ setters.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_LSScCFGruppoARGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Guid _Ud_LSScCFGruppoARGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _AData;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CFGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_VL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _DaData;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Ivato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Prezzo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Tipo;

		/// <summary>
		/// Ts is mapped as a timestamp column with IsVersion and AutoSync.Always. LINQ to SQL
		/// therefore uses it as the row version in update checks and rereads it after inserts and
		/// updates.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		//Child Ref
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo1> _Ref_ARGruppo1;
		/// <summary>
		/// Each EntityRef holds the parent entity for one Association. Its HasLoadedOrAssignedValue
		/// flag is what the Cd_ setters test before they allow a key part to change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo2> _Ref_ARGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo3> _Ref_ARGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFGruppo1> _Ref_CFGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFGruppo2> _Ref_CFGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFGruppo3> _Ref_CFGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<VL> _Ref_VL;
		#endregion

		#region Constructors

		/// <summary>
		/// The ChangeTracker is installed before any property is set. Every later assignment in
		/// this constructor goes through a setter, so each one raises change notifications.
		/// </summary>
		public LSSCCFGruppoARGruppo() {
			ChangeTracker ctr = new ChangeTracker();
			this.ChangeTracker = ctr;
			// Ud_LSScCFGruppoARGruppo takes the value of sf.NewSequentialGuid(), which is the same
			// expression its ColumnEx gives as DefaultTS.
			Ud_LSScCFGruppoARGruppo = sf.NewSequentialGuid();
			// Only the first ARGruppo part gets a value here, because Cd_ARGruppo1 is the one part
			// mapped as char(3) Not Null. Parts two and three and all three CFGruppo parts keep
			// their field defaults.
			Cd_ARGruppo1 = "   ";
			Ivato = false;
			Prezzo = 0M;
			Provvigione = string.Empty;
			Sconto = string.Empty;
			// Tipo starts at 3, so both of its bit values are set. With Prezzo at 0 and no Cd_VL,
			// a new instance fails CK_LSScCFGruppoARGruppo_Tipo_Prezzo_Cd_VL until Prezzo is made
			// positive and a Cd_VL is set, or until Tipo's value-2 bit is cleared.
			Tipo = 3;
			// Ts gets an eight-byte array, matching its ColumnEx Length of 8, which converts
			// implicitly to Binary. The actual row version comes back from the database through
			// AutoSync.
			Ts = new byte[8];
			// The stored code is built once here from the parts, using the same expression as
			// Cd_ARGruppo_Computed; a part that reads as null contributes three spaces. Example:
			// if part one reads "A01" and the other two read null, the result is "A01" followed by
			// six spaces. Later edits to the parts are not reflected until
			// RefreshComputedProperties runs.
			Cd_ARGruppo = Cd_ARGruppo1 + (Cd_ARGruppo2 ?? "   ") + (Cd_ARGruppo3 ?? "   ");
			// All three CFGruppo parts are nullable, so each one is null-coalesced to three
			// spaces. With none of them set, the value passed to the setter is nine spaces, before
			// AdjustValue is applied.
			Cd_CFGruppo = (Cd_CFGruppo1 ?? "   ") + (Cd_CFGruppo2 ?? "   ") + (Cd_CFGruppo3 ?? "   ");
			//Child Ref
			_Ref_ARGruppo1 = default(EntityRef<ARGruppo1>);
			// These holders start empty, so HasLoadedOrAssignedValue is false. The Cd_ setters
			// therefore accept changes until a Ref_ property is assigned or a parent is loaded.
			_Ref_ARGruppo2 = default(EntityRef<ARGruppo2>);
			_Ref_ARGruppo3 = default(EntityRef<ARGruppo3>);
			_Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);
			_Ref_CFGruppo2 = default(EntityRef<CFGruppo2>);
			_Ref_CFGruppo3 = default(EntityRef<CFGruppo3>);
			_Ref_VL = default(EntityRef<VL>);
		}

		/// <summary>
		/// Builds a defaulted instance and then assigns the key through its setter, so the
		/// assignment raises the same notifications as any other edit. Passing 0 matches the field
		/// default, so nothing changes.
		/// </summary>
		public LSSCCFGruppoARGruppo(int id_LSScCFGruppoARGruppo) : this() {
			Id_LSScCFGruppoARGruppo = id_LSScCFGruppoARGruppo;
		}
		#endregion

		#region PK

		/// <summary>
		/// Each of these key views builds a new object from the current Id on every read.
		/// JsonIgnore keeps them out of JSON output, and PKAsSqlLiteralArray relies on the
		/// ToSqlLiteral extension to format the literal.
		/// </summary>
		[JsonIgnore()]
		public override IPK IPK { get { return new PK(Id_LSScCFGruppoARGruppo); } }
		[JsonIgnore()]
		public PK PK1 { get { return new PK(Id_LSScCFGruppoARGruppo); } }
		[JsonIgnore()]
		public override object[] PKAsObjectArray { get { return new object[] {Id_LSScCFGruppoARGruppo}; } }
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray { get { return new string[] {Id_LSScCFGruppoARGruppo.ToSqlLiteral()}; } }

		/// <summary>
		/// Decodes the ResourceId back into a PK, using DecodeKey with int as the key type. It then
		/// renders the key as a dynamic LINQ filter string, combined with extraFilter when one is
		/// given.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter=null) { return new PK(resourceId).ToDLinqWhere(extraFilter); }

		/// <summary>
		/// The key must be the first element of pks, and PK converts it with Convert.ToInt32. A
		/// boxed long within range or a numeric string such as "42" works, but an empty array
		/// throws.
		/// </summary>
		public static Expression<Func<LSSCCFGruppoARGruppo, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }

		/// <summary>
		/// This is the base query for every FindByPK and FindByPK1 overload: a single equality
		/// filter on the identity key. It is not executed yet, so callers can add Where and Select
		/// before anything reaches the database.
		/// </summary>
		private static IQueryable <LSSCCFGruppoARGruppo> findByPK(DC dc, int Id_LSScCFGruppoARGruppo) {
			return dc.LSSCCFGruppoARGruppo.Where(e => e.Id_LSScCFGruppoARGruppo == Id_LSScCFGruppoARGruppo);
		}

		/// <summary>
		/// Returns the matching entity, or null when no row has that key or when extraWhere
		/// excludes it. extraWhere is dynamic LINQ text, parsed against this entity's members.
		/// </summary>
		public static LSSCCFGruppoARGruppo FindByPK(DC dc, int Id_LSScCFGruppoARGruppo, string extraWhere = null) {
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_LSScCFGruppoARGruppo);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static LSSCCFGruppoARGruppo FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_LSScCFGruppoARGruppo, extraWhere);
		}

		/// <summary>
		/// Converts pks through PK(object[], dc) first, so the first-element conversion rule of
		/// that constructor applies here too.
		/// </summary>
		public static LSSCCFGruppoARGruppo FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// The result is untyped. It is the entity itself when projection is null, the dynamic
		/// object built by the projection otherwise, and null when nothing matches. ToList runs the
		/// query, and FirstOrDefault takes the first of at most one row, because the filter is on
		/// the primary key.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_LSScCFGruppoARGruppo, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_LSScCFGruppoARGruppo);
			if (extraWhere != null) q = q.Where(extraWhere);
			// The projection is a dynamic LINQ field list wrapped as new(...). The filter is applied
			// before it, to the entity, so it can name any of its members.
			if (projection != null) q = q.Select("new(" + projection + ")");
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_LSScCFGruppoARGruppo, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Applies the same filter and projection steps as the object-returning overload. Instead
		/// of materializing objects, it turns the query into a command through dc.GetSqlCommand and
		/// returns the reader from ExecReader. SqlDataReader is IDisposable, so the caller disposes
		/// it when done.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_LSScCFGruppoARGruppo, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_LSScCFGruppoARGruppo);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetSqlCommand(q).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_LSScCFGruppoARGruppo, extraWhere);
		}

		/// <summary>
		/// This is the object-array variant of FindByPK1. It goes through the PK overload, so
		/// pks[0] must convert to an int.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		public void AttachToContext(DC dc, bool attachChildren=true) {
			// Throws before base.AttachToContext runs when the context has DeferredLoadingEnabled,
			// so nothing is attached on that path. The message states that saving the model needs
			// a context with DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if (attachChildren) switch (ChangeTracker.ChangeAction) {}
		}

		#region Clone method

		/// <summary>
		/// Creates a new instance, whose constructor first fills in defaults, and then overwrites
		/// every column field directly. Without changes it copies each field as it is. With
		/// changes, each key found in the dictionary replaces the current value and any missing key
		/// keeps it, and string values pass through AdjustValue with the same flags and lengths
		/// their setters use. The association holders are not copied, so the clone starts with
		/// empty Ref_ properties and the fresh ChangeTracker from its constructor.
		/// </summary>
		public LSSCCFGruppoARGruppo Clone(Dictionary<string, object> changes = null) {
			var ret = new LSSCCFGruppoARGruppo();
			if (changes == null) {
				// This branch copies the raw fields without AdjustValue, and the clone's Ts refers
				// to the same Binary instance as this entity's.
				ret._Id_LSScCFGruppoARGruppo = this._Id_LSScCFGruppoARGruppo;
				ret._Ud_LSScCFGruppoARGruppo = this._Ud_LSScCFGruppoARGruppo;
				ret._AData = this._AData;
				ret._Cd_ARGruppo = this._Cd_ARGruppo;
				ret._Cd_ARGruppo1 = this._Cd_ARGruppo1;
				ret._Cd_ARGruppo2 = this._Cd_ARGruppo2;
				ret._Cd_ARGruppo3 = this._Cd_ARGruppo3;
				ret._Cd_CFGruppo = this._Cd_CFGruppo;
				ret._Cd_CFGruppo1 = this._Cd_CFGruppo1;
				ret._Cd_CFGruppo2 = this._Cd_CFGruppo2;
				ret._Cd_CFGruppo3 = this._Cd_CFGruppo3;
				ret._Cd_VL = this._Cd_VL;
				ret._DaData = this._DaData;
				ret._Ivato = this._Ivato;
				ret._Note = this._Note;
				ret._Prezzo = this._Prezzo;
				ret._Provvigione = this._Provvigione;
				ret._Sconto = this._Sconto;
				ret._Tipo = this._Tipo;
				ret._Ts = this._Ts;
			}
			else {
				// Keys must be exact property names, and dictionary entries under any other name
				// are never read. Example: a dictionary holding only "Tipo" with (byte)1 gives a
				// copy with Tipo 1 and every other value taken from this entity. Cd_ARGruppo and
				// Cd_CFGruppo are taken as given rather than recomputed from changed parts, so
				// call RefreshComputedProperties on the clone after changing any part.
				ret._Id_LSScCFGruppoARGruppo = changes.GetValueOrDefault("Id_LSScCFGruppoARGruppo", this._Id_LSScCFGruppoARGruppo);
				ret._Ud_LSScCFGruppoARGruppo = changes.GetValueOrDefault("Ud_LSScCFGruppoARGruppo", this._Ud_LSScCFGruppoARGruppo);
				ret._AData = changes.GetValueOrDefault("AData", this._AData);
				ret._Cd_ARGruppo = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo", this._Cd_ARGruppo), false, 9);
				ret._Cd_ARGruppo1 = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo1", this._Cd_ARGruppo1), false, 3);
				ret._Cd_ARGruppo2 = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo2", this._Cd_ARGruppo2), true, 3);
				ret._Cd_ARGruppo3 = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo3", this._Cd_ARGruppo3), true, 3);
				ret._Cd_CFGruppo = AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo", this._Cd_CFGruppo), false, 9);
				ret._Cd_CFGruppo1 = AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo1", this._Cd_CFGruppo1), true, 3);
				ret._Cd_CFGruppo2 = AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo2", this._Cd_CFGruppo2), true, 3);
				ret._Cd_CFGruppo3 = AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo3", this._Cd_CFGruppo3), true, 3);
				ret._Cd_VL = AdjustValue(changes.GetValueOrDefault("Cd_VL", this._Cd_VL), true, 3);
				ret._DaData = changes.GetValueOrDefault("DaData", this._DaData);
				ret._Ivato = changes.GetValueOrDefault("Ivato", this._Ivato);
				ret._Note = AdjustValue(changes.GetValueOrDefault("Note", this._Note), true);
				ret._Prezzo = changes.GetValueOrDefault("Prezzo", this._Prezzo);
				ret._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
				ret._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
				ret._Tipo = changes.GetValueOrDefault("Tipo", this._Tipo);
				ret._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return ret;
		}

		/// <summary>
		/// Untyped entry point for base-class code. It forwards the same dictionary to Clone, so
		/// passing null gives a plain copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) { return this.Clone(changes); }
		#endregion

		/// <summary>
		/// Typed wrappers over the base generic helpers. They fix the entity type, so callers can
		/// pass lambdas such as e =&gt; e.Prezzo to read a member's original value or to ask
		/// whether it was modified.
		/// </summary>
		public LSSCCFGruppoARGruppo GetOriginalEntity() { return GetOriginalEntity<LSSCCFGruppoARGruppo>(); }
		public T GetMemberOriginalValue<T>(Expression<Func<LSSCCFGruppoARGruppo, T>> lamdba) { return base.GetMemberOriginalValue<LSSCCFGruppoARGruppo, T>(lamdba); }
		public bool IsMemberModified<T>(Expression<Func<LSSCCFGruppoARGruppo, T>> lamdba) { return base.IsMemberModified<LSSCCFGruppoARGruppo, T>(lamdba); }
		/// <summary>
		/// Example: an entity with Id 7 renders as LSSCCFGruppoARGruppo(Id_LSScCFGruppoARGruppo:
		/// 7). A new instance shows 0 until the identity is written back.
		/// </summary>
		public override string ToString() { return string.Format("LSSCCFGruppoARGruppo(Id_LSScCFGruppoARGruppo: {0})", Id_LSScCFGruppoARGruppo); }

		#region Properties definition

		/// <summary>
		/// This is the identity key. IsDbGenerated together with AutoSync.OnInsert lets LINQ to SQL
		/// copy the value the database generates back into this property after an insert.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_LSScCFGruppoARGruppo", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_LSScCFGruppoARGruppo {
			get { return this._Id_LSScCFGruppoARGruppo; }
			set {
				// Every setter in this class follows this pattern. Assigning an equal value is a
				// no-op with no notifications; otherwise SendPropertyChanging receives the old and
				// new values before the field changes, and SendPropertyChanged follows.
				if (this._Id_LSScCFGruppoARGruppo != value) {
					this.SendPropertyChanging("Id_LSScCFGruppoARGruppo", _Id_LSScCFGruppoARGruppo, value);
					this._Id_LSScCFGruppoARGruppo = value;
					this.SendPropertyChanged("Id_LSScCFGruppoARGruppo");
				}
			}
		}
		
		[ColumnEx(Length = 16, SqlUserTypeId = 36, DefaultTS = "sf.NewSequentialGuid()", Description = "Identificativo univoco utile per la sincronizzazione dati")]
		public Guid Ud_LSScCFGruppoARGruppo {
			get { return this._Ud_LSScCFGruppoARGruppo; }
			set {
				if (this._Ud_LSScCFGruppoARGruppo != value) {
					this.SendPropertyChanging("Ud_LSScCFGruppoARGruppo", _Ud_LSScCFGruppoARGruppo, value);
					this._Ud_LSScCFGruppoARGruppo = value;
					this.SendPropertyChanged("Ud_LSScCFGruppoARGruppo");
				}
			}
		}
		
		/// <summary>
		/// AData is the upper end of the range checked by CK_LSScCFGruppoARGruppo_DaData_AData.
		/// Both dates start at DateTime's default, and equal dates pass that check.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		public DateTime AData {
			get { return this._AData; }
			set {
				if (this._AData != value) {
					this.SendPropertyChanging("AData", _AData, value);
					this._AData = value;
					this.SendPropertyChanged("AData");
				}
			}
		}
		
		/// <summary>
		/// Stored nine-character concatenation of the three ARGruppo parts. ExpressionCS and
		/// ExpressionTS describe the same concatenation that Cd_ARGruppo_Computed performs, and
		/// DepOnColums lists its inputs. Within this class it is written only by the constructor,
		/// Clone and RefreshComputedProperties.
		/// </summary>
		[ColumnEx(Length = 9, SqlUserTypeId = 175, ExpressionCS = @"(Cd_ARGruppo1 + (Cd_ARGruppo2 ?? ""   "")) + (Cd_ARGruppo3 ?? ""   "")", ExpressionTS = @"({0}.Cd_ARGruppo1 + ({0}.Cd_ARGruppo2 ? {0}.Cd_ARGruppo2 : ""   "")) + ({0}.Cd_ARGruppo3 ? {0}.Cd_ARGruppo3 : ""   "")", DepOnColums = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
		public string Cd_ARGruppo {
			// Both get and set pass the value through AdjustValue(…, false, 9), so reads and the
			// equality test in the setter see the same normalized text.
			get { return AdjustValue(this._Cd_ARGruppo, false, 9); }
			set {
				value = AdjustValue(value, false, 9);
				if (this._Cd_ARGruppo != value) {
					this.SendPropertyChanging("Cd_ARGruppo", _Cd_ARGruppo, value);
					this._Cd_ARGruppo = value;
					this.SendPropertyChanged("Cd_ARGruppo");
				}
			}
		}
		/// <summary>
		/// Recomputes the concatenation on every read from the current parts. Cd_ARGruppo1 is not
		/// null-coalesced, matching its Not Null column, while parts two and three fall back to
		/// three spaces. Example: parts "A01", "B02" and null give "A01B02" followed by three
		/// spaces, provided the getters return the parts unchanged.
		/// </summary>
		[JsonIgnore()]
		public string Cd_ARGruppo_Computed {
			get { return Cd_ARGruppo1 + (Cd_ARGruppo2 ?? "   ") + (Cd_ARGruppo3 ?? "   "); }
		}
		
		/// <summary>
		/// The first key part appears in ThisKey of Ref_ARGruppo1, Ref_ARGruppo2 and Ref_ARGruppo3.
		/// The setter therefore throws ForeignKeyReferenceAlreadyHasValueException once any of them
		/// has loaded or been assigned a parent. Once that happens, change the parent through the
		/// matching Ref_ property.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="ARGruppo1")]
		[Column(DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string Cd_ARGruppo1 {
			get { return AdjustValue(this._Cd_ARGruppo1, false, 3); }
			set {
				value = AdjustValue(value, false, 3);
				if (this._Cd_ARGruppo1 != value) {
					if (this._Ref_ARGruppo1.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARGruppo1", _Cd_ARGruppo1, value);
					this._Cd_ARGruppo1 = value;
					this.SendPropertyChanged("Cd_ARGruppo1");
				}
			}
		}
		
		/// <summary>
		/// The second part appears only in the keys of Ref_ARGruppo2 and Ref_ARGruppo3, so only
		/// those two holders block a change.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="ARGruppo2")]
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.Never)]
		public string Cd_ARGruppo2 {
			get { return AdjustValue(this._Cd_ARGruppo2, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (this._Cd_ARGruppo2 != value) {
					if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARGruppo2", _Cd_ARGruppo2, value);
					this._Cd_ARGruppo2 = value;
					this.SendPropertyChanged("Cd_ARGruppo2");
				}
			}
		}
		
		/// <summary>
		/// The third part belongs only to Ref_ARGruppo3's key. CK_LSScCFGruppoARGruppo_ARGruppo
		/// requires Cd_ARGruppo2 to be set whenever this part is set.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="ARGruppo3")]
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.Never)]
		public string Cd_ARGruppo3 {
			get { return AdjustValue(this._Cd_ARGruppo3, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (this._Cd_ARGruppo3 != value) {
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_ARGruppo3", _Cd_ARGruppo3, value);
					this._Cd_ARGruppo3 = value;
					this.SendPropertyChanged("Cd_ARGruppo3");
				}
			}
		}
		
		/// <summary>
		/// Uses the same stored-plus-computed scheme as Cd_ARGruppo. Here all three parts are
		/// nullable and each falls back to three spaces, as ExpressionCS shows.
		/// </summary>
		[ColumnEx(Length = 9, SqlUserTypeId = 175, ExpressionCS = @"((Cd_CFGruppo1 ?? ""   "") + (Cd_CFGruppo2 ?? ""   "")) + (Cd_CFGruppo3 ?? ""   "")", ExpressionTS = @"(({0}.Cd_CFGruppo1 ? {0}.Cd_CFGruppo1 : ""   "") + ({0}.Cd_CFGruppo2 ? {0}.Cd_CFGruppo2 : ""   "")) + ({0}.Cd_CFGruppo3 ? {0}.Cd_CFGruppo3 : ""   "")", DepOnColums = "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3")]
		public string Cd_CFGruppo {
			get { return AdjustValue(this._Cd_CFGruppo, false, 9); }
			set {
				value = AdjustValue(value, false, 9);
				if (this._Cd_CFGruppo != value) {
					this.SendPropertyChanging("Cd_CFGruppo", _Cd_CFGruppo, value);
					this._Cd_CFGruppo = value;
					this.SendPropertyChanged("Cd_CFGruppo");
				}
			}
		}
		/// <summary>
		/// Example: with CFGruppo parts "C01", null and null, and getters that return them
		/// unchanged, the result is "C01" followed by six spaces.
		/// </summary>
		[JsonIgnore()]
		public string Cd_CFGruppo_Computed {
			get { return (Cd_CFGruppo1 ?? "   ") + (Cd_CFGruppo2 ?? "   ") + (Cd_CFGruppo3 ?? "   "); }
		}
		
		/// <summary>
		/// This first CFGruppo part is nullable (char(3) Null), unlike Cd_ARGruppo1, yet it still
		/// sits in all three CFGruppo keys. Any loaded or assigned CFGruppo parent therefore blocks
		/// changing it.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="CFGruppo1")]
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.Never)]
		public string Cd_CFGruppo1 {
			get { return AdjustValue(this._Cd_CFGruppo1, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (this._Cd_CFGruppo1 != value) {
					if (this._Ref_CFGruppo1.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CFGruppo1", _Cd_CFGruppo1, value);
					this._Cd_CFGruppo1 = value;
					this.SendPropertyChanged("Cd_CFGruppo1");
				}
			}
		}
		
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="CFGruppo2")]
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.Never)]
		public string Cd_CFGruppo2 {
			get { return AdjustValue(this._Cd_CFGruppo2, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (this._Cd_CFGruppo2 != value) {
					if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CFGruppo2", _Cd_CFGruppo2, value);
					this._Cd_CFGruppo2 = value;
					this.SendPropertyChanged("Cd_CFGruppo2");
				}
			}
		}
		
		/// <summary>
		/// Only Ref_CFGruppo3's key uses this part. CK_LSScCFGruppoARGruppo_CFGruppo rejects a
		/// value here while Cd_CFGruppo2 is null.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="CFGruppo3")]
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.Never)]
		public string Cd_CFGruppo3 {
			get { return AdjustValue(this._Cd_CFGruppo3, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (this._Cd_CFGruppo3 != value) {
					if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CFGruppo3", _Cd_CFGruppo3, value);
					this._Cd_CFGruppo3 = value;
					this.SendPropertyChanged("Cd_CFGruppo3");
				}
			}
		}
		
		/// <summary>
		/// Must be null when Tipo's value-2 bit is clear and set when that bit is set, per
		/// CK_LSScCFGruppoARGruppo_Tipo_Prezzo_Cd_VL. Only Ref_VL blocks a change to it.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="VL")]
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.Never)]
		public string Cd_VL {
			get { return AdjustValue(this._Cd_VL, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (this._Cd_VL != value) {
					if (this._Ref_VL.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_VL", _Cd_VL, value);
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}
		
		/// <summary>
		/// DaData is the lower end of the date range. The range check accepts equality, so a
		/// single-day range has DaData equal to AData.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		public DateTime DaData {
			get { return this._DaData; }
			set {
				if (this._DaData != value) {
					this.SendPropertyChanging("DaData", _DaData, value);
					this._DaData = value;
					this.SendPropertyChanged("DaData");
				}
			}
		}
		
		/// <summary>
		/// Ivato can be true only when Tipo has its value-2 bit. Tipo 1 with Ivato true fails
		/// CK_LSScCFGruppoARGruppo_Tipo_Ivato, while Tipo 2 or 3 accepts either value.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage = "_Ivato", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool Ivato {
			get { return this._Ivato; }
			set {
				if (this._Ivato != value) {
					this.SendPropertyChanging("Ivato", _Ivato, value);
					this._Ivato = value;
					this.SendPropertyChanged("Ivato");
				}
			}
		}
		
		/// <summary>
		/// Normalized with AdjustValue but without a length, matching the varchar(max) column whose
		/// ColumnEx Length is -1.
		/// </summary>
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.Never)]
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
		/// Precision 18 and scale 8 per ColumnEx. Prezzo must be exactly 0 when Tipo lacks its
		/// value-2 bit and strictly positive when Tipo has it.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 8, SqlUserTypeId = 108, DefaultTS = "0")]
		public decimal Prezzo {
			get { return this._Prezzo; }
			set {
				if (this._Prezzo != value) {
					this.SendPropertyChanging("Prezzo", _Prezzo, value);
					this._Prezzo = value;
					this.SendPropertyChanged("Prezzo");
				}
			}
		}
		
		/// <summary>
		/// Holds a text percentage expression which, per its Description, can be a sum such as
		/// 10+4-2. The C# check and the SQL check afn_PercStrValid both validate it, and whether it
		/// is blank matters for Tipo's value-1 bit.
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = @"""""", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_LSScCFGruppoARGruppo_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string Provvigione {
			get { return AdjustValue(this._Provvigione, false); }
			set {
				value = AdjustValue(value, false);
				if (this._Provvigione != value) {
					this.SendPropertyChanging("Provvigione", _Provvigione, value);
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		
		/// <summary>
		/// Uses the same expression format and validation as Provvigione. The two values are
		/// concatenated when CK_LSScCFGruppoARGruppo_Tipo_Sconto_Provvigione checks them against
		/// Tipo.
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = @"""""", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_LSScCFGruppoARGruppo_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string Sconto {
			get { return AdjustValue(this._Sconto, false); }
			set {
				value = AdjustValue(value, false);
				if (this._Sconto != value) {
					this.SendPropertyChanging("Sconto", _Sconto, value);
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		/// <summary>
		/// Only 1, 2 or 3 is accepted. The checks treat bit value 1 as governing Sconto and
		/// Provvigione, and bit value 2 as governing Prezzo, Cd_VL and Ivato, as the Description
		/// states.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "3", Description = "Bit 1 = 1 --> promozione sconto/provvigione; Bit 2 = 1 --> promozione prezzo; Valori possibili: 1,2,3", ChkName = "CK_LSScCFGruppoARGruppo_Tipo", ChkExpr = "([Tipo]=(3) OR ([Tipo]=(2) OR [Tipo]=(1)))")]
		[Column(Storage = "_Tipo", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public byte Tipo {
			get { return this._Tipo; }
			set {
				if (this._Tipo != value) {
					this.SendPropertyChanging("Tipo", _Tipo, value);
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}
		
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts {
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

		/// <summary>
		/// Copies the freshly computed concatenations into the stored Cd_ARGruppo and Cd_CFGruppo
		/// through their setters, so a changed result raises notifications. Call it after changing
		/// any part, whether directly, through a Ref_ property or by cloning with changes, because
		/// none of those paths updates the stored codes.
		/// </summary>
		public override void RefreshComputedProperties() {
			Cd_ARGruppo = Cd_ARGruppo_Computed;
			Cd_CFGruppo = Cd_CFGruppo_Computed;
		}

		#region Child Refs
		
		/// <summary>
		/// Association on Cd_ARGruppo1 alone, marked not nullable in AssociationEx. The setter runs
		/// when the parent differs or when nothing has been loaded yet, so assigning null to an
		/// unloaded reference still clears the key. It unhooks this row from the old parent's
		/// Set_LSSCCFGruppoARGruppo before linking the new one. It then copies the key part
		/// straight into the field, because the Cd_ARGruppo1 setter would throw once the EntityRef
		/// holds a value.
		/// </summary>
		[JsonIgnore()]
        [AssociationEx(IsNullable = false)]
		[Association(Name="FK_LSScCFGruppoARGruppo_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
		public ARGruppo1 Ref_ARGruppo1 {
			get { return this._Ref_ARGruppo1.Entity; }
			set {
				var previousValue = this._Ref_ARGruppo1.Entity;
				if (((previousValue != value) || (this._Ref_ARGruppo1.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_ARGruppo1");
					if ((previousValue != null)) {
						this._Ref_ARGruppo1.Entity = null;
						previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
					}
					this._Ref_ARGruppo1.Entity = value;
					if ((value != null)) {
						value.Set_LSSCCFGruppoARGruppo.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
					}
					else { this._Cd_ARGruppo1 = default(string); }
					this.SendPropertyChanged("Ref_ARGruppo1");
				}
			}
		}
		
		/// <summary>
		/// Composite association over parts one and two. Assigning a parent overwrites both fields,
		/// and assigning null clears both, including the part that Ref_ARGruppo1 also uses.
		/// Example: a parent with parts "A01" and "B02" sets Cd_ARGruppo1 to A01 and Cd_ARGruppo2
		/// to B02, with no property notification for either part.
		/// </summary>
		[JsonIgnore()]
        [AssociationEx(IsNullable = true)]
		[Association(Name="FK_LSScCFGruppoARGruppo_ARGruppo2", Storage="_Ref_ARGruppo2", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey=true)]
		public ARGruppo2 Ref_ARGruppo2 {
			get { return this._Ref_ARGruppo2.Entity; }
			set {
				var previousValue = this._Ref_ARGruppo2.Entity;
				if (((previousValue != value) || (this._Ref_ARGruppo2.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_ARGruppo2");
					if ((previousValue != null)) {
						this._Ref_ARGruppo2.Entity = null;
						previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
					}
					this._Ref_ARGruppo2.Entity = value;
					if ((value != null)) {
						value.Set_LSSCCFGruppoARGruppo.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
						this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
					}
					else { this._Cd_ARGruppo1 = default(string); this._Cd_ARGruppo2 = default(string); }
					this.SendPropertyChanged("Ref_ARGruppo2");
				}
			}
		}
		
		/// <summary>
		/// Three-part association. A parent supplies all three ARGruppo parts, and null clears all
		/// three.
		/// </summary>
		[JsonIgnore()]
        [AssociationEx(IsNullable = true)]
		[Association(Name="FK_LSScCFGruppoARGruppo_ARGruppo3", Storage="_Ref_ARGruppo3", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey=true)]
		public ARGruppo3 Ref_ARGruppo3 {
			get { return this._Ref_ARGruppo3.Entity; }
			set {
				var previousValue = this._Ref_ARGruppo3.Entity;
				if (((previousValue != value) || (this._Ref_ARGruppo3.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_ARGruppo3");
					if ((previousValue != null)) {
						this._Ref_ARGruppo3.Entity = null;
						previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
					}
					this._Ref_ARGruppo3.Entity = value;
					if ((value != null)) {
						value.Set_LSSCCFGruppoARGruppo.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
						this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
						this._Cd_ARGruppo3 = value.Cd_ARGruppo3;
					}
					else { this._Cd_ARGruppo1 = default(string); this._Cd_ARGruppo2 = default(string); this._Cd_ARGruppo3 = default(string); }
					this.SendPropertyChanged("Ref_ARGruppo3");
				}
			}
		}
		
		/// <summary>
		/// Follows the same detach, attach and copy-key sequence as Ref_ARGruppo1, but for the
		/// nullable first CFGruppo part.
		/// </summary>
		[JsonIgnore()]
        [AssociationEx(IsNullable = true)]
		[Association(Name="FK_LSScCFGruppoARGruppo_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
		public CFGruppo1 Ref_CFGruppo1 {
			get { return this._Ref_CFGruppo1.Entity; }
			set {
				var previousValue = this._Ref_CFGruppo1.Entity;
				if (((previousValue != value) || (this._Ref_CFGruppo1.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CFGruppo1");
					if ((previousValue != null)) {
						this._Ref_CFGruppo1.Entity = null;
						previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
					}
					this._Ref_CFGruppo1.Entity = value;
					if ((value != null)) {
						value.Set_LSSCCFGruppoARGruppo.Add(this);
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
					}
					else { this._Cd_CFGruppo1 = default(string); }
					this.SendPropertyChanged("Ref_CFGruppo1");
				}
			}
		}
		
		/// <summary>
		/// Two-part CFGruppo association. Setting or clearing it overwrites Cd_CFGruppo1 and
		/// Cd_CFGruppo2 together.
		/// </summary>
		[JsonIgnore()]
        [AssociationEx(IsNullable = true)]
		[Association(Name="FK_LSScCFGruppoARGruppo_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true)]
		public CFGruppo2 Ref_CFGruppo2 {
			get { return this._Ref_CFGruppo2.Entity; }
			set {
				var previousValue = this._Ref_CFGruppo2.Entity;
				if (((previousValue != value) || (this._Ref_CFGruppo2.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CFGruppo2");
					if ((previousValue != null)) {
						this._Ref_CFGruppo2.Entity = null;
						previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
					}
					this._Ref_CFGruppo2.Entity = value;
					if ((value != null)) {
						value.Set_LSSCCFGruppoARGruppo.Add(this);
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
					}
					else { this._Cd_CFGruppo1 = default(string); this._Cd_CFGruppo2 = default(string); }
					this.SendPropertyChanged("Ref_CFGruppo2");
				}
			}
		}
		
		/// <summary>
		/// Three-part CFGruppo association. It writes or clears all three CFGruppo parts, so
		/// clearing it leaves a combination that CK_LSScCFGruppoARGruppo_CFGruppo accepts only when
		/// the parts read as null.
		/// </summary>
		[JsonIgnore()]
        [AssociationEx(IsNullable = true)]
		[Association(Name="FK_LSScCFGruppoARGruppo_CFGruppo3", Storage="_Ref_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey=true)]
		public CFGruppo3 Ref_CFGruppo3 {
			get { return this._Ref_CFGruppo3.Entity; }
			set {
				var previousValue = this._Ref_CFGruppo3.Entity;
				if (((previousValue != value) || (this._Ref_CFGruppo3.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CFGruppo3");
					if ((previousValue != null)) {
						this._Ref_CFGruppo3.Entity = null;
						previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
					}
					this._Ref_CFGruppo3.Entity = value;
					if ((value != null)) {
						value.Set_LSSCCFGruppoARGruppo.Add(this);
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
						this._Cd_CFGruppo2 = value.Cd_CFGruppo2;
						this._Cd_CFGruppo3 = value.Cd_CFGruppo3;
					}
					else { this._Cd_CFGruppo1 = default(string); this._Cd_CFGruppo2 = default(string); this._Cd_CFGruppo3 = default(string); }
					this.SendPropertyChanged("Ref_CFGruppo3");
				}
			}
		}
		
		/// <summary>
		/// A VL parent copies its Cd_VL into this row. Clearing it leaves Cd_VL null, which then
		/// has to be paired with a Tipo lacking the value-2 bit and a Prezzo of 0.
		/// </summary>
		[JsonIgnore()]
        [AssociationEx(IsNullable = true)]
		[Association(Name="FK_LSScCFGruppoARGruppo_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL {
			get { return this._Ref_VL.Entity; }
			set {
				var previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) || (this._Ref_VL.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_VL");
					if ((previousValue != null)) {
						this._Ref_VL.Entity = null;
						previousValue.Set_LSSCCFGruppoARGruppo.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null)) {
						value.Set_LSSCCFGruppoARGruppo.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else { this._Cd_VL = default(string); }
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}
		#endregion

		#region Checks

		/// <summary>
		/// Runs all nine checks without stopping at the first failure, so messages collects the
		/// name of every failed check, in this order. When messages is null a new list is used and
		/// only the boolean result reaches the caller. Returns true only when every check passes.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			if (messages == null) messages = new List<string>();
			var ret = true;
			if (!ValidateCheck_CK_LSScCFGruppoARGruppo_ARGruppo(messages)) ret = false;
			if (!ValidateCheck_CK_LSScCFGruppoARGruppo_CFGruppo(messages)) ret = false;
			if (!ValidateCheck_CK_LSScCFGruppoARGruppo_DaData_AData(messages)) ret = false;
			if (!ValidateCheck_CK_LSScCFGruppoARGruppo_Provvigione(messages)) ret = false;
			if (!ValidateCheck_CK_LSScCFGruppoARGruppo_Sconto(messages)) ret = false;
			if (!ValidateCheck_CK_LSScCFGruppoARGruppo_Tipo(messages)) ret = false;
			if (!ValidateCheck_CK_LSScCFGruppoARGruppo_Tipo_Ivato(messages)) ret = false;
			if (!ValidateCheck_CK_LSScCFGruppoARGruppo_Tipo_Prezzo_Cd_VL(messages)) ret = false;
			if (!ValidateCheck_CK_LSScCFGruppoARGruppo_Tipo_Sconto_Provvigione(messages)) ret = false;
			return ret;
		}

		/// <summary>
		/// Each CheckMethod states one rule three ways: as C# (SourceCS), as script (SourceTS) and
		/// as SQL (SourceSQL). The method body evaluates the C# form and adds the check's Name to
		/// messages on failure. This rule says a third ARGruppo part needs a second: parts (A01,
		/// null, C03) fail and (A01, B02, null) pass.
		/// </summary>
		[CheckMethod(Name="CK_LSScCFGruppoARGruppo_ARGruppo", SourceCS=@"Cd_ARGruppo3 == null || Cd_ARGruppo2 != null", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_ARGruppo3), sf.IsNotNull({0}.Cd_ARGruppo2)))", Columns="Cd_ARGruppo2,Cd_ARGruppo3", SourceSQL="([Cd_ARGruppo3] IS NULL OR [Cd_ARGruppo2] IS NOT NULL)")]
		public bool ValidateCheck_CK_LSScCFGruppoARGruppo_ARGruppo(List<string> messages) { if (Cd_ARGruppo3 == null || Cd_ARGruppo2 != null) return true; messages.Add("CK_LSScCFGruppoARGruppo_ARGruppo"); return false; }
	
		/// <summary>
		/// Passes when the two later CFGruppo parts are both null or when the first two are both
		/// set. Example: (null, null, null) and (C01, C02, null) pass, while (C01, null, C03) and
		/// (null, C02, null) fail.
		/// </summary>
		[CheckMethod(Name="CK_LSScCFGruppoARGruppo_CFGruppo", SourceCS=@"Cd_CFGruppo2 == null && Cd_CFGruppo3 == null || Cd_CFGruppo1 != null && Cd_CFGruppo2 != null", SourceTS = @"sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.Cd_CFGruppo2), sf.IsNull({0}.Cd_CFGruppo3)), sf.AND(sf.IsNotNull({0}.Cd_CFGruppo1), sf.IsNotNull({0}.Cd_CFGruppo2))))", Columns="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", SourceSQL="([Cd_CFGruppo2] IS NULL AND [Cd_CFGruppo3] IS NULL OR [Cd_CFGruppo1] IS NOT NULL AND [Cd_CFGruppo2] IS NOT NULL)")]
		public bool ValidateCheck_CK_LSScCFGruppoARGruppo_CFGruppo(List<string> messages) { if (Cd_CFGruppo2 == null && Cd_CFGruppo3 == null || Cd_CFGruppo1 != null && Cd_CFGruppo2 != null) return true; messages.Add("CK_LSScCFGruppoARGruppo_CFGruppo"); return false; }
	
		[CheckMethod(Name="CK_LSScCFGruppoARGruppo_DaData_AData", SourceCS=@"DaData <= AData", SourceTS = @"sf.IsNotFalse(sf.LE({0}.DaData, {0}.AData))", Columns="AData,DaData", SourceSQL="([DaData]<=[AData])")]
		public bool ValidateCheck_CK_LSScCFGruppoARGruppo_DaData_AData(List<string> messages) { if (DaData <= AData) return true; messages.Add("CK_LSScCFGruppoARGruppo_DaData_AData"); return false; }
	
		/// <summary>
		/// Passes unless the sf.EQ result is false, as tested by IsNotFalse. The SQL form calls
		/// afn_PercStrValid, and SourceTS trims trailing spaces before validating.
		/// </summary>
		[CheckMethod(Name="CK_LSScCFGruppoARGruppo_Provvigione", SourceCS=@"(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns="Provvigione", SourceSQL="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_LSScCFGruppoARGruppo_Provvigione(List<string> messages) { if (sf.EQ(sf.PercStrValid(Provvigione), true).IsNotFalse()) return true; messages.Add("CK_LSScCFGruppoARGruppo_Provvigione"); return false; }
	
		/// <summary>
		/// Applies the same validation to Sconto. A failure adds its own check name, so both
		/// percentage fields can be reported in one pass.
		/// </summary>
		[CheckMethod(Name="CK_LSScCFGruppoARGruppo_Sconto", SourceCS=@"(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns="Sconto", SourceSQL="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_LSScCFGruppoARGruppo_Sconto(List<string> messages) { if (sf.EQ(sf.PercStrValid(Sconto), true).IsNotFalse()) return true; messages.Add("CK_LSScCFGruppoARGruppo_Sconto"); return false; }
	
		/// <summary>
		/// Example: Tipo 0 or 4 fails and adds CK_LSScCFGruppoARGruppo_Tipo to messages.
		/// </summary>
		[CheckMethod(Name="CK_LSScCFGruppoARGruppo_Tipo", SourceCS=@"sf.In(Tipo, 3, 2, 1)", SourceTS = @"sf.IsNotFalse(({0}.Tipo === 3 || {0}.Tipo === 2 || {0}.Tipo === 1))", Columns="Tipo", SourceSQL="([Tipo]=(3) OR ([Tipo]=(2) OR [Tipo]=(1)))")]
		public bool ValidateCheck_CK_LSScCFGruppoARGruppo_Tipo(List<string> messages) { if (sf.In(Tipo, 3, 2, 1)) return true; messages.Add("CK_LSScCFGruppoARGruppo_Tipo"); return false; }
	
		/// <summary>
		/// Tipo 1, which has the value-2 bit clear, requires Ivato to be false. Tipo 2 or 3 accepts
		/// either Ivato value.
		/// </summary>
		[CheckMethod(Name="CK_LSScCFGruppoARGruppo_Tipo_Ivato", SourceCS=@"(Tipo & 0x02) == 0 && Ivato == false || (Tipo & 0x02) != 0", SourceTS = @"sf.IsNotFalse(sf.OR(sf.AND(sf.EQ(({0}.Tipo & 0x02), 0), sf.EQ({0}.Ivato, false)), sf.NE(({0}.Tipo & 0x02), 0)))", Columns="Ivato,Tipo", SourceSQL="(([Tipo]&0x02)=(0) AND [Ivato]=(0) OR ([Tipo]&0x02)<>(0))")]
		public bool ValidateCheck_CK_LSScCFGruppoARGruppo_Tipo_Ivato(List<string> messages) { if ((Tipo & 0x02) == 0 && Ivato == false || (Tipo & 0x02) != 0) return true; messages.Add("CK_LSScCFGruppoARGruppo_Tipo_Ivato"); return false; }
	
		/// <summary>
		/// Ties Prezzo and Cd_VL to bit value 2. Tipo 1 needs Prezzo 0 and no Cd_VL, while Tipo 2
		/// or 3 needs Prezzo above 0 and a Cd_VL. A mixed state, such as Tipo 2 with Prezzo 10 and
		/// no Cd_VL, fails.
		/// </summary>
		[CheckMethod(Name="CK_LSScCFGruppoARGruppo_Tipo_Prezzo_Cd_VL", SourceCS=@"(Tipo & 2) == 0 && Prezzo == 0 && Cd_VL == null || (Tipo & 2) != 0 && Prezzo > 0 && Cd_VL != null", SourceTS = @"sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.EQ(({0}.Tipo & 2), 0), sf.EQ({0}.Prezzo, 0)), sf.IsNull({0}.Cd_VL)), sf.AND(sf.AND(sf.NE(({0}.Tipo & 2), 0), sf.GT({0}.Prezzo, 0)), sf.IsNotNull({0}.Cd_VL))))", Columns="Cd_VL,Prezzo,Tipo", SourceSQL="(([Tipo]&(2))=(0) AND [Prezzo]=(0) AND [Cd_VL] IS NULL OR ([Tipo]&(2))<>(0) AND [Prezzo]>(0) AND [Cd_VL] IS NOT NULL)")]
		public bool ValidateCheck_CK_LSScCFGruppoARGruppo_Tipo_Prezzo_Cd_VL(List<string> messages) { if ((Tipo & 2) == 0 && Prezzo == 0 && Cd_VL == null || (Tipo & 2) != 0 && Prezzo > 0 && Cd_VL != null) return true; messages.Add("CK_LSScCFGruppoARGruppo_Tipo_Prezzo_Cd_VL"); return false; }
	
		/// <summary>
		/// Ties Sconto and Provvigione to bit value 1, testing them after concatenation and
		/// trimming of trailing spaces. Tipo 2 needs both blank, and Tipo 1 or 3 needs at least one
		/// non-blank. Example: Tipo 1 with Sconto "10" passes, and Tipo 2 with Provvigione "5"
		/// fails.
		/// </summary>
		[CheckMethod(Name="CK_LSScCFGruppoARGruppo_Tipo_Sconto_Provvigione", SourceCS=@"(Tipo & 1) == 0 && (Sconto + Provvigione).TrimEnd() == String.Empty || (Tipo & 1) != 0 && (Sconto + Provvigione).TrimEnd() != String.Empty", SourceTS = @"sf.IsNotFalse(sf.OR(sf.AND(sf.EQ(({0}.Tipo & 1), 0), sf.EQ((sf.trimEnd({0}.Sconto) + sf.trimEnd({0}.Provvigione)), """")), sf.AND(sf.NE(({0}.Tipo & 1), 0), sf.NE((sf.trimEnd({0}.Sconto) + sf.trimEnd({0}.Provvigione)), """"))))", Columns="Provvigione,Sconto,Tipo", SourceSQL="(([Tipo]&(1))=(0) AND ([Sconto]+[Provvigione])='' OR ([Tipo]&(1))<>(0) AND ([Sconto]+[Provvigione])<>'')")]
		public bool ValidateCheck_CK_LSScCFGruppoARGruppo_Tipo_Sconto_Provvigione(List<string> messages) { if ((Tipo & 1) == 0 && (Sconto + Provvigione).TrimEnd() == String.Empty || (Tipo & 1) != 0 && (Sconto + Provvigione).TrimEnd() != String.Empty) return true; messages.Add("CK_LSScCFGruppoARGruppo_Tipo_Sconto_Provvigione"); return false; }
	#endregion

		#region ISqlIdentity
		/// <summary>
		/// Gives ISqlIdentity access to the identity key. Setting it goes through the Id setter, so
		/// notifications fire just as for a direct assignment.
		/// </summary>
		public int SqlIdentityProperty {
			get { return this.Id_LSScCFGruppoARGruppo; }
			set { this.Id_LSScCFGruppoARGruppo = value; }
		}
		#endregion

		#region Nested Classes
		/// <summary>
		/// Value form of the single-column key, used as both IPK and IResourceId. It reports
		/// Domain.ERP and converts between the int key, an object array, a ResourceId string, a
		/// dynamic LINQ string and an expression filter.
		/// </summary>
		public class PK : IPK, IResourceId {
			/// <summary>
			/// This is a public mutable field. The lambda built by ToWhere reads it each time the
			/// expression is evaluated, not when ToWhere is called.
			/// </summary>
			public int Id_LSScCFGruppoARGruppo;

			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(int Id_LSScCFGruppoARGruppo) {
				this.Id_LSScCFGruppoARGruppo = Id_LSScCFGruppoARGruppo;
			}

			public PK(int Id_LSScCFGruppoARGruppo) {
				initialize(Id_LSScCFGruppoARGruppo);
			}

			/// <summary>
			/// Reads only pk[0], through Convert.ToInt32. An int, a long within range or a numeric
			/// string converts, and a null element gives 0. A long out of range throws
			/// OverflowException, and an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToInt32(pk[0]));
			}
			
			/// <summary>
			/// Decodes the ResourceId with int as the key type and reuses the array constructor, so
			/// the decoded array must hold the key first.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(int)), dc) {}
		
			/// <summary>
			/// Builds dynamic LINQ text from the key's ToDLinq rendering. A filter that
			/// IsNullOrWhiteSpace does not report as blank is combined through the "({0})
			/// &amp;&amp; ({1})" pattern. The parentheses keep an || inside the filter, such as
			/// "Tipo == 1 || Tipo == 3", from loosening the match on the key.
			/// </summary>
			public string ToDLinqWhere(string extraFilter=null) {
				var clause = "Id_LSScCFGruppoARGruppo = " + Id_LSScCFGruppoARGruppo.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? clause : Tornenix.Extensions.String_Extensions.Merge("({0}) && ({1})", clause, extraFilter);
			}

			/// <summary>
			/// This compiled-expression form is the one PkToWhere returns. Unlike ToDLinqWhere, it
			/// needs no parsing of dynamic LINQ text.
			/// </summary>
			public Expression<Func<LSSCCFGruppoARGruppo, bool>> ToWhere() {
				return e => e.Id_LSScCFGruppoARGruppo == Id_LSScCFGruppoARGruppo;
			}

			/// <summary>
			/// Encodes the int key with ResourceId.Encode. The PK(ResourceId) constructor decodes
			/// that result back into a key.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) {
				return ResourceId.Encode(Id_LSScCFGruppoARGruppo);
			}

			/// <summary>
			/// Returns just the key's digits, for example "42" for 42. The entity's own ToString
			/// also names the table.
			/// </summary>
			public override string ToString() {
				return Id_LSScCFGruppoARGruppo.ToString();
			}
		}
		#endregion
	}
}
