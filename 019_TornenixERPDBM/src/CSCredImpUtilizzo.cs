/*
 * Maps one row of dbo.CSCredImpUtilizzo to an object whose column properties raise change
 * notifications, in the LINQ to SQL style. The object keeps the Cd_CS and Id_CSMov key fields in
 * step with the Ref_CS and Ref_CSMov references and with the two child sets. The nested PK class
 * holds the single integer identity key and turns it into a dynamic LINQ string, an expression
 * tree or an encoded resource id. All static FindByPK and FindByPK1 overloads funnel into findByPK
 * and then add an optional string filter and projection. Clone copies column fields, optionally
 * overridden, and AttachToContext registers the entity and, for non-inserts, its loaded children.
 * The Check methods test the three coded columns against value lists that are also written out in
 * their SQL CHECK attributes.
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
using System.Xml.Linq;

namespace Tornenix.ERP.DBM {

	/// <summary>
	/// The LINQ to SQL Table attribute and the DbTable attribute both name the same table and must
	/// be changed together. DbTable's PrimaryKeys lists the same column that the Id property marks
	/// with IsPrimaryKey.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CSCredImpUtilizzo")]
	[DbTable(Name = "dbo.CSCredImpUtilizzo",
		PrimaryKeys = "Id_CSCredImpUtilizzo")]
	[Serializable]
	[DebuggerDisplay("CSCredImpUtilizzo [{Id_CSCredImpUtilizzo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	public class CSCredImpUtilizzo : DbmEntity, ISqlIdentity {

		#region Fields

		/// <summary>
		/// Backing fields for the mapped columns. Clone and the association setters write these
		/// directly, so those paths skip the property setters' change notifications and foreign-key
		/// guards.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_CSCredImpUtilizzo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CSCredImp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CSCredImpProv;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Credito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Credito_Modificato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CreditoPrec;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _DataUtilizzo;
		/// <summary>
		/// Holds an XElement by reference; Clone copies the reference, so a clone and its source
		/// share one XML tree until either field is reassigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _ExtraInfo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Gruppo_Risparmio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_CSMov;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ImpCredito_Originale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Interconnessione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _LavoroAgile;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Scaglione1_Perc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Scaglione1_Uti;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Scaglione2_Perc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Scaglione2_Uti;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Scaglione3_Perc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Scaglione3_Uti;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _SpeseCredito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Usato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ValoreAcquisto;
		/// <summary>
		/// Row-version value. The column attribute marks it IsVersion and IsDbGenerated, so the
		/// database, not this code, produces its real content.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// While this reference has a loaded or assigned value, the Cd_CS setter refuses to change
		/// the key and throws instead.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CS> _Ref_CS;
		/// <summary>
		/// Same guard as _Ref_CS, for the Id_CSMov setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CSMov> _Ref_CSMov;
		/// <summary>
		/// Built in the constructor with the attach and detach callbacks below, so adding or
		/// removing a child also rewires that child's back-reference.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMovR> _Set_CGMovR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;

		#endregion Fields

		#region ISqlIdentity Members

		/// <summary>
		/// Exposes the identity through the Id_CSCredImpUtilizzo property rather than the field, so
		/// writes still pass the setter's change check and notifications.
		/// </summary>
		public Int32 SqlIdentityProperty {
			get { return Id_CSCredImpUtilizzo; }
			set { Id_CSCredImpUtilizzo = value; }
		}

		#endregion ISqlIdentity Members

		/// <summary>
		/// ChangeTracker is assigned before the property assignments that follow, because those
		/// assignments run through the setters and their change notifications. An assignment equal
		/// to the field's default, such as decimal.Zero or false, fails the setter's inequality
		/// test and does nothing. The string and Ts assignments differ from the null defaults and
		/// so go through the full setter path.
		/// </summary>
		public CSCredImpUtilizzo() {
			ChangeTracker = new ChangeTracker();
			Cd_CS = string.Empty;
			Cd_CSCredImp = " ";
			Credito = decimal.Zero;
			Credito_Modificato = false;
			CreditoPrec = decimal.Zero;
			ImpCredito_Originale = decimal.Zero;
			Interconnessione = false;
			LavoroAgile = false;
			Scaglione1_Perc = decimal.Zero;
			Scaglione1_Uti = decimal.Zero;
			Scaglione2_Perc = decimal.Zero;
			Scaglione2_Uti = decimal.Zero;
			Scaglione3_Perc = decimal.Zero;
			Scaglione3_Uti = decimal.Zero;
			SpeseCredito = decimal.Zero;
			Usato = false;
			ValoreAcquisto = decimal.Zero;
			// Ts starts as an eight-byte Binary, matching the timestamp column's Length = 8.
			// DataUtilizzo is left at default(DateTime).
			Ts = new Binary(new byte[8]);
			#region EntitySetsInit
			// A default EntityRef has no loaded or assigned value, so the Cd_CS and Id_CSMov
			// setters accept new keys until Ref_CS or Ref_CSMov is set.
			_Ref_CS = default(EntityRef<CS>);
			_Ref_CSMov = default(EntityRef<CSMov>);
			// Both sets receive callbacks, so adding a child sets its Ref_CSCredImpUtilizzo to
			// this entity and removing it clears that reference.
			_Set_CGMovR = new EntitySet<CGMovR>(attach_CGMovR, detach_CGMovR);
			_Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(attach_F24CreditiDebiti, detach_F24CreditiDebiti);
			#endregion EntitySetsInit
		}

		/// <summary>
		/// Runs the parameterless constructor first, so all defaults and sets exist before the key
		/// is assigned through its setter.
		/// </summary>
		public CSCredImpUtilizzo(Int32 id_CSCredImpUtilizzo) : this() {
			Id_CSCredImpUtilizzo = id_CSCredImpUtilizzo;
		}

		#region DbmEntity

		/// <summary>
		/// Each read builds a new PK from the current Id. JsonIgnore on the key helpers keeps them
		/// out of Newtonsoft serialization.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK {
			get { return new PK(Id_CSCredImpUtilizzo); }
		}

		[JsonIgnore]
		public PK PK1 {
			get { return new PK(Id_CSCredImpUtilizzo); }
		}

		/// <summary>
		/// Returns a one-element array whose only element is the key; PK(Object[]) reads it back
		/// from index 0, so the two must keep the same order.
		/// </summary>
		[JsonIgnore]
		public override Object[] PKAsObjectArray {
			get {
				return new Object[] {
					Id_CSCredImpUtilizzo
				};
			}
		}

		/// <summary>
		/// Same single-key layout as PKAsObjectArray, but each element is rendered with
		/// ToSqlLiteral for embedding in SQL text.
		/// </summary>
		[JsonIgnore]
		public override String[] PKAsSqlLiteralArray {
			get {
				return new String[] {
					Id_CSCredImpUtilizzo.ToSqlLiteral()
				};
			}
		}

		/// <summary>
		/// Key value object for this entity. It holds one public Int32 field and can be built from
		/// an int, an object array or an encoded ResourceId.
		/// </summary>
		public class PK : IPK, IResourceId {

			public Int32 Id_CSCredImpUtilizzo;

			/// <summary>
			/// Every key of this entity reports the ERP domain, whatever its value.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(Int32 Id_CSCredImpUtilizzo) {
				this.Id_CSCredImpUtilizzo = Id_CSCredImpUtilizzo;
			}

			public PK(Int32 Id_CSCredImpUtilizzo) {
				initialize(Id_CSCredImpUtilizzo);
			}

			/// <summary>
			/// Reads only pk[0] through Convert.ToInt32. A boxed 42L or the string "42" both give
			/// 42, and a null element gives 0. An empty array throws IndexOutOfRangeException, and
			/// a long above Int32.MaxValue throws OverflowException.
			/// </summary>
			public PK(Object[] pk, DC dc = null) {
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as a single Int32 key and passes the resulting object array
			/// to the Object[] constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((Object[])resourceId.DecodeKey(typeof(Int32)), dc) { }

			/// <summary>
			/// Builds a dynamic LINQ predicate on the key. A null or blank extraFilter, as judged
			/// by IsNullOrWhiteSpace, returns the key condition alone.
			/// </summary>
			public String ToDLinqWhere(string extraFilter = null) {
				var uniqueCondition = $"Id_CSCredImpUtilizzo = {Id_CSCredImpUtilizzo.ToDLinq()}";
				if (extraFilter.IsNullOrWhiteSpace()) {
					return uniqueCondition;
				}
				// Each side is wrapped in its own parentheses before the && join. An extra filter
				// such as "A || B" therefore narrows the key match and cannot widen it to other
				// rows.
				return "({0}) && ({1})".Merge(uniqueCondition, extraFilter);
			}

			/// <summary>
			/// The lambda reads this PK's field when the expression is evaluated, not when it is
			/// built. Changing the field afterward changes which row a not-yet-run query matches.
			/// </summary>
			public Expression<Func<CSCredImpUtilizzo, Boolean>> ToWhere() {
				return (e) => e.Id_CSCredImpUtilizzo == Id_CSCredImpUtilizzo;
			}

			/// <summary>
			/// Encodes the key as a one-element object array, the same shape the ResourceId
			/// constructor decodes as Int32, so a key survives the round trip.
			/// </summary>
			public String ToResourceId(Boolean skipTenant = false) {
				return Tornenix.DBM.ResourceId.Encode(new Object[] { Id_CSCredImpUtilizzo });
			}

			public override string ToString() {
				return Id_CSCredImpUtilizzo.ToString();
			}
		}

		/// <summary>
		/// Decodes the resource id into a PK and returns its dynamic LINQ predicate, with the
		/// optional extra filter ANDed in.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Builds the key expression from an object array, under the same pks[0] conversion rules
		/// as PK(Object[]).
		/// </summary>
		public static Expression<Func<CSCredImpUtilizzo, Boolean>> PkToWhere(object[] pks) {
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Returns a deferred query: nothing runs until a caller enumerates it. Because it filters
		/// on the primary key, it matches at most one row.
		/// </summary>
		private static IQueryable<CSCredImpUtilizzo> findByPK(DC dc,
			Int32 Id_CSCredImpUtilizzo) {
			return dc.CSCredImpUtilizzo.Where((e) => e.Id_CSCredImpUtilizzo == Id_CSCredImpUtilizzo);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static CSCredImpUtilizzo FindByPK(DC dc,
			Int32 Id_CSCredImpUtilizzo, string extraWhere = null) {
			var query = findByPK(dc, Id_CSCredImpUtilizzo);
			// Only null skips the filter; an empty string is still passed on to the dynamic Where.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null both when no row has the key and when the extra filter excludes that
			// row.
			return query.FirstOrDefault();
		}

		public static CSCredImpUtilizzo FindByPK(DC dc,
			PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_CSCredImpUtilizzo, extraWhere);
		}

		public static CSCredImpUtilizzo FindByPK(DC dc,
			Object[] pks, string extraWhere = null) {
			// Converts the object array through PK(Object[], dc) and delegates to the PK overload.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// The extra filter is applied before the projection, so the filter expression can use
		/// any entity column, projected or not.
		/// </summary>
		public static Object FindByPK(DC dc, string projection,
			Int32 Id_CSCredImpUtilizzo, string extraWhere = null) {
			// Kept as a non-generic IQueryable because the projection below replaces the entity
			// type with a dynamic one.
			IQueryable query = findByPK(dc, Id_CSCredImpUtilizzo);
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if (projection != null) {
				// A projection of "Credito, Usato" becomes "new(Credito, Usato)", so the result
				// has only those members. A null projection returns the full entity, typed as
				// object.
				query = query.Select("new(" + projection + ")");
			}
			// Materializes the query, which holds at most one row because of the key filter, and
			// returns that row or null.
			return query.ToList<object>().FirstOrDefault();
		}

		public static Object FindByPK(DC dc, string projection,
			PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_CSCredImpUtilizzo, extraWhere);
		}

		public static Object FindByPK(DC dc, string projection,
			Object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as the projection overload of FindByPK, but
		/// executes it as a SQL command instead of materializing objects.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection,
			Int32 Id_CSCredImpUtilizzo, string extraWhere = null) {
			IQueryable query = findByPK(dc, Id_CSCredImpUtilizzo);
			if (extraWhere != null) {
				query = query.Where(extraWhere);
			}
			if (projection != null) {
				query = query.Select("new(" + projection + ")");
			}
			// The open SqlDataReader goes to the caller, who must read and dispose it.
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection,
			PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_CSCredImpUtilizzo, extraWhere);
		}

		/// <summary>
		/// Object[] variant of FindByPK1 under its own name. It converts the array through PK(pks,
		/// dc) and delegates.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection,
			Object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Fails before attaching anything when the given dc has deferred loading on. The
			// Italian message states that saving the model needs a DataContext with
			// DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			// Attach this
			base.AttachToContext(dc);
			// Attach Children
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
				// Children are attached only when attachChildren is true and the entity is not
				// marked for insert, so a new entity's children are not attached by this call.
				// Only children already in the two sets are visited.
				foreach (var child in Set_CGMovR) {
					child.AttachToContext(dc);
				}
				foreach (var child in Set_F24CreditiDebiti) {
					child.AttachToContext(dc);
				}
			}
		}

		/// <summary>
		/// The clone is built with the constructor, so it gets a fresh ChangeTracker, an unassigned
		/// Ref_CS and Ref_CSMov, and empty child sets. Only column values are carried over.
		/// </summary>
		public CSCredImpUtilizzo Clone(Dictionary<string, Object> changes = null) {
			var clone = new CSCredImpUtilizzo();
			if (changes == null) {
				// With no changes, every column field is copied directly, skipping setters,
				// notifications and AdjustValue, and the key is copied too, so the clone has the
				// same Id.
				clone._Id_CSCredImpUtilizzo = this._Id_CSCredImpUtilizzo;
				clone._Cd_CS = this._Cd_CS;
				clone._Cd_CSCredImp = this._Cd_CSCredImp;
				clone._Cd_CSCredImpProv = this._Cd_CSCredImpProv;
				clone._Credito = this._Credito;
				clone._Credito_Modificato = this._Credito_Modificato;
				clone._CreditoPrec = this._CreditoPrec;
				clone._DataUtilizzo = this._DataUtilizzo;
				// Shares the source's XElement instance rather than copying the XML.
				clone._ExtraInfo = this._ExtraInfo;
				clone._Gruppo_Risparmio = this._Gruppo_Risparmio;
				clone._Id_CSMov = this._Id_CSMov;
				clone._ImpCredito_Originale = this._ImpCredito_Originale;
				clone._Interconnessione = this._Interconnessione;
				clone._LavoroAgile = this._LavoroAgile;
				clone._Scaglione1_Perc = this._Scaglione1_Perc;
				clone._Scaglione1_Uti = this._Scaglione1_Uti;
				clone._Scaglione2_Perc = this._Scaglione2_Perc;
				clone._Scaglione2_Uti = this._Scaglione2_Uti;
				clone._Scaglione3_Perc = this._Scaglione3_Perc;
				clone._Scaglione3_Uti = this._Scaglione3_Uti;
				clone._SpeseCredito = this._SpeseCredito;
				clone._Usato = this._Usato;
				clone._ValoreAcquisto = this._ValoreAcquisto;
				clone._Ts = this._Ts;

			} else {
				// Each key in changes is the property name. The second argument to
				// GetValueOrDefault supplies the source's own value as the fallback, so an unnamed
				// or misspelled key leaves that column as in the source.
				clone._Id_CSCredImpUtilizzo = changes.GetValueOrDefault("Id_CSCredImpUtilizzo", this._Id_CSCredImpUtilizzo);
				// The string columns pass through AdjustValue with the same arguments their
				// property getters and setters use, so an override is shaped as if it had been set
				// through the property.
				clone._Cd_CS = AdjustValue(changes.GetValueOrDefault("Cd_CS", this._Cd_CS), false);
				clone._Cd_CSCredImp = AdjustValue(changes.GetValueOrDefault("Cd_CSCredImp", this._Cd_CSCredImp), false, 1);
				clone._Cd_CSCredImpProv = AdjustValue(changes.GetValueOrDefault("Cd_CSCredImpProv", this._Cd_CSCredImpProv), true, 1);
				clone._Credito = changes.GetValueOrDefault("Credito", this._Credito);
				clone._Credito_Modificato = changes.GetValueOrDefault("Credito_Modificato", this._Credito_Modificato);
				clone._CreditoPrec = changes.GetValueOrDefault("CreditoPrec", this._CreditoPrec);
				clone._DataUtilizzo = changes.GetValueOrDefault("DataUtilizzo", this._DataUtilizzo);
				clone._ExtraInfo = changes.GetValueOrDefault("ExtraInfo", this._ExtraInfo);
				clone._Gruppo_Risparmio = AdjustValue(changes.GetValueOrDefault("Gruppo_Risparmio", this._Gruppo_Risparmio), true, 1);
				clone._Id_CSMov = changes.GetValueOrDefault("Id_CSMov", this._Id_CSMov);
				clone._ImpCredito_Originale = changes.GetValueOrDefault("ImpCredito_Originale", this._ImpCredito_Originale);
				clone._Interconnessione = changes.GetValueOrDefault("Interconnessione", this._Interconnessione);
				clone._LavoroAgile = changes.GetValueOrDefault("LavoroAgile", this._LavoroAgile);
				clone._Scaglione1_Perc = changes.GetValueOrDefault("Scaglione1_Perc", this._Scaglione1_Perc);
				clone._Scaglione1_Uti = changes.GetValueOrDefault("Scaglione1_Uti", this._Scaglione1_Uti);
				clone._Scaglione2_Perc = changes.GetValueOrDefault("Scaglione2_Perc", this._Scaglione2_Perc);
				clone._Scaglione2_Uti = changes.GetValueOrDefault("Scaglione2_Uti", this._Scaglione2_Uti);
				clone._Scaglione3_Perc = changes.GetValueOrDefault("Scaglione3_Perc", this._Scaglione3_Perc);
				clone._Scaglione3_Uti = changes.GetValueOrDefault("Scaglione3_Uti", this._Scaglione3_Uti);
				clone._SpeseCredito = changes.GetValueOrDefault("SpeseCredito", this._SpeseCredito);
				clone._Usato = changes.GetValueOrDefault("Usato", this._Usato);
				clone._ValoreAcquisto = changes.GetValueOrDefault("ValoreAcquisto", this._ValoreAcquisto);
				// An overriding Ts replaces the version value outright, which affects which row
				// version the clone carries.
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}

		/// <summary>
		/// Base-class hook that forwards to the typed Clone, passing changes through.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		/// <summary>
		/// Typed wrapper that fixes the base generic call to this entity type.
		/// </summary>
		public CSCredImpUtilizzo GetOriginalEntity() {
			return GetOriginalEntity<CSCredImpUtilizzo>();
		}

		/// <summary>
		/// Typed wrapper: the lambda picks a member of this entity, and the base returns that
		/// member's original value.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CSCredImpUtilizzo, T>> lamdba) {
			return base.GetMemberOriginalValue<CSCredImpUtilizzo, T>(lamdba);
		}

		/// <summary>
		/// Typed wrapper: the lambda picks a member of this entity, and the base reports whether
		/// that member was modified.
		/// </summary>
		public Boolean IsMemberModified<T>(Expression<Func<CSCredImpUtilizzo, T>> lamdba) {
			return base.IsMemberModified<CSCredImpUtilizzo, T>(lamdba);
		}

		/// <summary>
		/// Shows only the key, for example "CSCredImpUtilizzo(Id_CSCredImpUtilizzo: 42)" for Id 42.
		/// </summary>
		public override string ToString() {
			return "CSCredImpUtilizzo(" + "Id_CSCredImpUtilizzo: " + Id_CSCredImpUtilizzo + ")";
		}

		#endregion DbmEntity

		#region Columns

		/// <summary>
		/// Identity primary key. IsDbGenerated with AutoSync.OnInsert means the database assigns
		/// the value on insert and it is read back into this property afterward.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4,
			Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Indentity(1,1) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert,
			IsDbGenerated = true, IsPrimaryKey = true,
			Storage = "_Id_CSCredImpUtilizzo", CanBeNull = false)]
		public Int32 Id_CSCredImpUtilizzo {
			get {
				return this._Id_CSCredImpUtilizzo;
			}
			set {
				// Every column setter follows this pattern: it writes and raises Changing and
				// Changed only when the value differs, so reassigning the current value has no
				// effect.
				if ((this._Id_CSCredImpUtilizzo != value)) {
					this.SendPropertyChanging("Id_CSCredImpUtilizzo", this._Id_CSCredImpUtilizzo, value);
					this._Id_CSCredImpUtilizzo = value;
					this.SendPropertyChanged("Id_CSCredImpUtilizzo");
				}
			}
		}

		/// <summary>
		/// Non-null varchar(20) key matching CS.Cd_CS through the Ref_CS association.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 20,
			SqlUserTypeId = 167,
			VEName = "CS")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			CanBeNull = false)]
		public string Cd_CS {
			get {
				return AdjustValue(this._Cd_CS, false);
			}
			set {
				// The value is normalized before the comparison, so an input that normalizes to
				// the stored value counts as no change.
				value = AdjustValue(value, false);
				if ((this._Cd_CS != value)) {
					// Once Ref_CS holds an entity, this key cannot be set directly; change Ref_CS
					// instead, whose setter copies the new key into the field.
					if (this._Ref_CS.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CS", this._Cd_CS, value);
					this._Cd_CS = value;
					this.SendPropertyChanged("Cd_CS");
				}
			}
		}

		/// <summary>
		/// The ChkExpr text repeats the SourceSQL of the matching check method, so both must list
		/// the same letters.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1,
			SqlUserTypeId = 175,
			ChkExpr = "([Cd_CsCredImp]='' OR ([Cd_CsCredImp]='J' OR [Cd_CsCredImp]='Y' OR [Cd_CsCredImp]='O' OR [Cd_CsCredImp]='K' OR [Cd_CsCredImp]='N' OR [Cd_CsCredImp]='M' OR [Cd_CsCredImp]='L' OR [Cd_CsCredImp]='Q' OR [Cd_CsCredImp]='Z' OR [Cd_CsCredImp]='R' OR [Cd_CsCredImp]='I' OR [Cd_CsCredImp]='H' OR [Cd_CsCredImp]='G' OR [Cd_CsCredImp]='F' OR [Cd_CsCredImp]='E' OR [Cd_CsCredImp]='D' OR [Cd_CsCredImp]='C' OR [Cd_CsCredImp]='B' OR [Cd_CsCredImp]='A'))",
			ChkName = "CK_CSCredImpUtilizzo_Cd_CsCredImp")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			CanBeNull = false)]
		public string Cd_CSCredImp {
			get {
				return AdjustValue(this._Cd_CSCredImp, false, 1);
			}
			set {
				// Uses AdjustValue with false and 1, the same arguments as the getter and as
				// Clone.
				value = AdjustValue(value, false, 1);
				if ((this._Cd_CSCredImp != value)) {
					this.SendPropertyChanging("Cd_CSCredImp", this._Cd_CSCredImp, value);
					this._Cd_CSCredImp = value;
					this.SendPropertyChanged("Cd_CSCredImp");
				}
			}
		}

		/// <summary>
		/// Nullable char(1). AdjustValue is called with true and 1 here, unlike the non-null
		/// Cd_CSCredImp.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1,
			SqlUserTypeId = 175,
			ChkExpr = "([Cd_CsCredImpProv]='' OR ([Cd_CsCredImpProv]='K' OR [Cd_CsCredImpProv]='O' OR [Cd_CsCredImpProv]='M' OR [Cd_CsCredImpProv]='L' OR [Cd_CsCredImpProv]='Q' OR [Cd_CsCredImpProv]='Z' OR [Cd_CsCredImpProv]='R' OR [Cd_CsCredImpProv]='H' OR [Cd_CsCredImpProv]='G' OR [Cd_CsCredImpProv]='F' OR [Cd_CsCredImpProv]='E' OR [Cd_CsCredImpProv]='D' OR [Cd_CsCredImpProv]='C' OR [Cd_CsCredImpProv]='B' OR [Cd_CsCredImpProv]='A'))",
			ChkName = "CK_CSCredImpUtilizzo_Cd_CsCredImpProv")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Null",
			UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CSCredImpProv {
			get {
				return AdjustValue(this._Cd_CSCredImpProv, true, 1);
			}
			set {
				value = AdjustValue(value, true, 1);
				if ((this._Cd_CSCredImpProv != value)) {
					this.SendPropertyChanging("Cd_CSCredImpProv", this._Cd_CSCredImpProv, value);
					this._Cd_CSCredImpProv = value;
					this.SendPropertyChanged("Cd_CSCredImpProv");
				}
			}
		}

		/// <summary>
		/// numeric(18,2): SQL Server keeps two decimals, so 10.456 set here is stored and read back
		/// as 10.46.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 2, SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,2) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Credito", CanBeNull = false)]
		public decimal Credito {
			get {
				return this._Credito;
			}
			set {
				if ((this._Credito != value)) {
					this.SendPropertyChanging("Credito", this._Credito, value);
					this._Credito = value;
					this.SendPropertyChanged("Credito");
				}
			}
		}

		/// <summary>
		/// Bit flag with Description "Credito modificato" (credit modified). Nothing in this class
		/// sets it together with Credito.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1,
			Precision = 1,
			SqlUserTypeId = 104,
			DefaultTS = "false",
			Description = "Credito modificato")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "bit Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Credito_Modificato", CanBeNull = false)]
		public bool Credito_Modificato {
			get {
				return this._Credito_Modificato;
			}
			set {
				if ((this._Credito_Modificato != value)) {
					this.SendPropertyChanging("Credito_Modificato", this._Credito_Modificato, value);
					this._Credito_Modificato = value;
					this.SendPropertyChanged("Credito_Modificato");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 2, SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,2) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_CreditoPrec", CanBeNull = false)]
		public decimal CreditoPrec {
			get {
				return this._CreditoPrec;
			}
			set {
				if ((this._CreditoPrec != value)) {
					this.SendPropertyChanging("CreditoPrec", this._CreditoPrec, value);
					this._CreditoPrec = value;
					this.SendPropertyChanged("CreditoPrec");
				}
			}
		}

		/// <summary>
		/// AutoSync.Always re-reads this column after every insert and update. Since smalldatetime
		/// rounds to the minute, a value of 10:15:40 comes back as 10:16.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4,
			Precision = 16,
			SqlUserTypeId = 58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Not Null",
			UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always,
			Storage = "_DataUtilizzo", CanBeNull = false)]
		public DateTime DataUtilizzo {
			get {
				return this._DataUtilizzo;
			}
			set {
				if ((this._DataUtilizzo != value)) {
					this.SendPropertyChanging("DataUtilizzo", this._DataUtilizzo, value);
					this._DataUtilizzo = value;
					this.SendPropertyChanged("DataUtilizzo");
				}
			}
		}

		/// <summary>
		/// The XML column is left out of JSON and, through UpdateCheck.Never, out of concurrency
		/// comparisons.
		/// </summary>
		[JsonIgnore]
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1,
			SqlUserTypeId = 241)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "xml Null",
			UpdateCheck = UpdateCheck.Never,
			Storage = "_ExtraInfo")]
		public XElement ExtraInfo {
			get {
				return this._ExtraInfo;
			}
			set {
				// XElement does not overload the inequality operator, so this compares references:
				// editing the same tree in place never reaches the setter and raises no
				// notification.
				if ((this._ExtraInfo != value)) {
					this.SendPropertyChanging("ExtraInfo", this._ExtraInfo, value);
					this._ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
				}
			}
		}

		/// <summary>
		/// Nullable char(1), limited by its check to blank, "1", "2" or "3".
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 1,
			SqlUserTypeId = 175,
			ChkExpr = "([Gruppo_Risparmio]='' OR ([Gruppo_Risparmio]='3' OR [Gruppo_Risparmio]='2' OR [Gruppo_Risparmio]='1'))",
			ChkName = "CK_CSCredImpUtilizzo_Gruppo_Risparmio",
			Description = "Gruppo di risparmio energetico")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Null",
			UpdateCheck = UpdateCheck.WhenChanged)]
		public string Gruppo_Risparmio {
			get {
				return AdjustValue(this._Gruppo_Risparmio, true, 1);
			}
			set {
				value = AdjustValue(value, true, 1);
				if ((this._Gruppo_Risparmio != value)) {
					this.SendPropertyChanging("Gruppo_Risparmio", this._Gruppo_Risparmio, value);
					this._Gruppo_Risparmio = value;
					this.SendPropertyChanged("Gruppo_Risparmio");
				}
			}
		}

		/// <summary>
		/// Non-null key matching CSMov.Id_CSMov through Ref_CSMov. The same guard as Cd_CS applies
		/// once Ref_CSMov is set.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4,
			Precision = 10, SqlUserTypeId = 56,
			VEName = "CSMov")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "int Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Id_CSMov", CanBeNull = false)]
		public Int32 Id_CSMov {
			get {
				return this._Id_CSMov;
			}
			set {
				if ((this._Id_CSMov != value)) {
					if (this._Ref_CSMov.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CSMov", this._Id_CSMov, value);
					this._Id_CSMov = value;
					this.SendPropertyChanged("Id_CSMov");
				}
			}
		}

		/// <summary>
		/// The Description reads: initial credit value, before an operator's change. The class
		/// stores it but does not keep it in step with Credito.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 2, SqlUserTypeId = 108,
			DefaultTS = "0",
			Description = "Valore Credito iniziale, prima della modifica di un operatore")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,2) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_ImpCredito_Originale", CanBeNull = false)]
		public decimal ImpCredito_Originale {
			get {
				return this._ImpCredito_Originale;
			}
			set {
				if ((this._ImpCredito_Originale != value)) {
					this.SendPropertyChanging("ImpCredito_Originale", this._ImpCredito_Originale, value);
					this._ImpCredito_Originale = value;
					this.SendPropertyChanged("ImpCredito_Originale");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1,
			Precision = 1,
			SqlUserTypeId = 104,
			DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "bit Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Interconnessione", CanBeNull = false)]
		public bool Interconnessione {
			get {
				return this._Interconnessione;
			}
			set {
				if ((this._Interconnessione != value)) {
					this.SendPropertyChanging("Interconnessione", this._Interconnessione, value);
					this._Interconnessione = value;
					this.SendPropertyChanged("Interconnessione");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1,
			Precision = 1,
			SqlUserTypeId = 104,
			DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "bit Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_LavoroAgile", CanBeNull = false)]
		public bool LavoroAgile {
			get {
				return this._LavoroAgile;
			}
			set {
				if ((this._LavoroAgile != value)) {
					this.SendPropertyChanging("LavoroAgile", this._LavoroAgile, value);
					this._LavoroAgile = value;
					this.SendPropertyChanged("LavoroAgile");
				}
			}
		}

		/// <summary>
		/// The three Scaglione Perc and Uti pairs are independent numeric(18,2) columns; nothing in
		/// this class relates them to each other or to Credito.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 2, SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,2) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Scaglione1_Perc", CanBeNull = false)]
		public decimal Scaglione1_Perc {
			get {
				return this._Scaglione1_Perc;
			}
			set {
				if ((this._Scaglione1_Perc != value)) {
					this.SendPropertyChanging("Scaglione1_Perc", this._Scaglione1_Perc, value);
					this._Scaglione1_Perc = value;
					this.SendPropertyChanged("Scaglione1_Perc");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 2, SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,2) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Scaglione1_Uti", CanBeNull = false)]
		public decimal Scaglione1_Uti {
			get {
				return this._Scaglione1_Uti;
			}
			set {
				if ((this._Scaglione1_Uti != value)) {
					this.SendPropertyChanging("Scaglione1_Uti", this._Scaglione1_Uti, value);
					this._Scaglione1_Uti = value;
					this.SendPropertyChanged("Scaglione1_Uti");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 2, SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,2) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Scaglione2_Perc", CanBeNull = false)]
		public decimal Scaglione2_Perc {
			get {
				return this._Scaglione2_Perc;
			}
			set {
				if ((this._Scaglione2_Perc != value)) {
					this.SendPropertyChanging("Scaglione2_Perc", this._Scaglione2_Perc, value);
					this._Scaglione2_Perc = value;
					this.SendPropertyChanged("Scaglione2_Perc");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 2, SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,2) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Scaglione2_Uti", CanBeNull = false)]
		public decimal Scaglione2_Uti {
			get {
				return this._Scaglione2_Uti;
			}
			set {
				if ((this._Scaglione2_Uti != value)) {
					this.SendPropertyChanging("Scaglione2_Uti", this._Scaglione2_Uti, value);
					this._Scaglione2_Uti = value;
					this.SendPropertyChanged("Scaglione2_Uti");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 2, SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,2) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Scaglione3_Perc", CanBeNull = false)]
		public decimal Scaglione3_Perc {
			get {
				return this._Scaglione3_Perc;
			}
			set {
				if ((this._Scaglione3_Perc != value)) {
					this.SendPropertyChanging("Scaglione3_Perc", this._Scaglione3_Perc, value);
					this._Scaglione3_Perc = value;
					this.SendPropertyChanged("Scaglione3_Perc");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 2, SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,2) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Scaglione3_Uti", CanBeNull = false)]
		public decimal Scaglione3_Uti {
			get {
				return this._Scaglione3_Uti;
			}
			set {
				if ((this._Scaglione3_Uti != value)) {
					this.SendPropertyChanging("Scaglione3_Uti", this._Scaglione3_Uti, value);
					this._Scaglione3_Uti = value;
					this.SendPropertyChanged("Scaglione3_Uti");
				}
			}
		}

		/// <summary>
		/// Unlike the other money columns, this one keeps six decimals, so 1.2345678 is stored as
		/// 1.234568. The Description reads: expenses added to the calculated credit.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 6, SqlUserTypeId = 108,
			DefaultTS = "0",
			Description = "Spese che vanno sommate al credito calcolato")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,6) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_SpeseCredito", CanBeNull = false)]
		public decimal SpeseCredito {
			get {
				return this._SpeseCredito;
			}
			set {
				if ((this._SpeseCredito != value)) {
					this.SendPropertyChanging("SpeseCredito", this._SpeseCredito, value);
					this._SpeseCredito = value;
					this.SendPropertyChanged("SpeseCredito");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 1,
			Precision = 1,
			SqlUserTypeId = 104,
			DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "bit Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_Usato", CanBeNull = false)]
		public bool Usato {
			get {
				return this._Usato;
			}
			set {
				if ((this._Usato != value)) {
					this.SendPropertyChanging("Usato", this._Usato, value);
					this._Usato = value;
					this.SendPropertyChanged("Usato");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9,
			Precision = 18, Scale = 2, SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "numeric(18,2) Not Null",
			UpdateCheck = UpdateCheck.WhenChanged,
			Storage = "_ValoreAcquisto", CanBeNull = false)]
		public decimal ValoreAcquisto {
			get {
				return this._ValoreAcquisto;
			}
			set {
				if ((this._ValoreAcquisto != value)) {
					this.SendPropertyChanging("ValoreAcquisto", this._ValoreAcquisto, value);
					this._ValoreAcquisto = value;
					this.SendPropertyChanged("ValoreAcquisto");
				}
			}
		}

		/// <summary>
		/// IsVersion marks Ts as the row version that LINQ to SQL uses for optimistic concurrency.
		/// AutoSync.Always refreshes it after each insert and update.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 8,
			SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "timestamp Not Null",
			UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always,
			IsDbGenerated = true, IsVersion = true,
			Storage = "_Ts", CanBeNull = false)]
		public Binary Ts {
			get {
				return this._Ts;
			}
			set {
				// Binary overloads the inequality operator to compare contents, so a new Binary
				// with equal bytes counts as no change.
				if ((this._Ts != value)) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion Columns

		#region Associations

		/// <summary>
		/// Foreign key to CS on Cd_CS. DeleteRule is CASCADE and DeleteOnNull is true, so setting
		/// the reference to null marks this row for deletion rather than leaving an orphan.
		/// </summary>
		[JsonIgnore]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Ref_CS",
			Name = "FK_CSCredImpUtilizzo_CD_CS",
			ThisKey = "Cd_CS",
			OtherKey = "Cd_CS",
			IsForeignKey = true,
			DeleteRule = "CASCADE",
			DeleteOnNull = true)]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
		public CS Ref_CS {
			get {
				return this._Ref_CS.Entity;
			}
			set {
				CS previousValue = this._Ref_CS.Entity;
				// The setter also runs when the reference has never been loaded or assigned, even
				// if value equals the current null, so the reference is recorded as assigned.
				if (((previousValue != value)
							|| (this._Ref_CS.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CS");
					// Detaches from the old parent first: the field is cleared before Remove, so
					// the parent set's detach path sees this entity already unlinked.
					if ((previousValue != null)) {
						this._Ref_CS.Entity = null;
						previousValue.Set_CSCredImpUtilizzo.Remove(this);
					}
					this._Ref_CS.Entity = value;
					if ((value != null)) {
						value.Set_CSCredImpUtilizzo.Add(this);
						// Copies the parent's key straight into the field, bypassing the Cd_CS
						// setter's guard, which would otherwise throw now that the reference is
						// assigned.
						this._Cd_CS = value.Cd_CS;
					} else {
						// Clearing the reference sets Cd_CS to null, not to the string.Empty the
						// constructor uses.
						this._Cd_CS = default(string);
					}
					this.SendPropertyChanged("Ref_CS");
				}
			}
		}

		/// <summary>
		/// Foreign key to CSMov on Id_CSMov, with the same cascade and DeleteOnNull behavior as
		/// Ref_CS.
		/// </summary>
		[JsonIgnore]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Ref_CSMov",
			Name = "FK_CSCredImpUtilizzo_Id_CSMov",
			ThisKey = "Id_CSMov",
			OtherKey = "Id_CSMov",
			IsForeignKey = true,
			DeleteRule = "CASCADE",
			DeleteOnNull = true)]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
		public CSMov Ref_CSMov {
			get {
				return this._Ref_CSMov.Entity;
			}
			set {
				CSMov previousValue = this._Ref_CSMov.Entity;
				if (((previousValue != value)
							|| (this._Ref_CSMov.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CSMov");
					if ((previousValue != null)) {
						this._Ref_CSMov.Entity = null;
						previousValue.Set_CSCredImpUtilizzo.Remove(this);
					}
					this._Ref_CSMov.Entity = value;
					if ((value != null)) {
						value.Set_CSCredImpUtilizzo.Add(this);
						// Copies the parent's key into the field directly, bypassing the Id_CSMov
						// setter's guard.
						this._Id_CSMov = value.Id_CSMov;
					} else {
						// Clearing the reference resets Id_CSMov to 0.
						this._Id_CSMov = default(int);
					}
					this.SendPropertyChanged("Ref_CSMov");
				}
			}
		}

		/// <summary>
		/// Children in CGMovR that point at this row through Id_CSCredImpUtilizzo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Set_CGMovR",
			Name = "FK_CGMovR_Id_CSCredImpUtilizzo",
			ThisKey = "Id_CSCredImpUtilizzo",
			OtherKey = "Id_CSCredImpUtilizzo")]
		public EntitySet<CGMovR> Set_CGMovR {
			get { return this._Set_CGMovR; }
			// Assign replaces the set's contents rather than the set object, so the attach and
			// detach callbacks keep working.
			set { this._Set_CGMovR.Assign(value); }
		}

		/// <summary>
		/// Called by the set when a child is added; it points the child back at this entity.
		/// </summary>
		private void attach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging("Ref_CSCredImpUtilizzo");
			entity.Ref_CSCredImpUtilizzo = this;
		}

		/// <summary>
		/// Called by the set when a child is removed; it clears the child's back-reference.
		/// </summary>
		private void detach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging("Ref_CSCredImpUtilizzo");
			entity.Ref_CSCredImpUtilizzo = null;
		}

		/// <summary>
		/// Children in F24CreditiDebiti that point at this row through Id_CSCredImpUtilizzo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_Set_F24CreditiDebiti",
			Name = "FK_F24CreditiDebiti_Id_CSCredImpUtilizzo",
			ThisKey = "Id_CSCredImpUtilizzo",
			OtherKey = "Id_CSCredImpUtilizzo")]
		public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti {
			get { return this._Set_F24CreditiDebiti; }
			set { this._Set_F24CreditiDebiti.Assign(value); }
		}

		/// <summary>
		/// Same wiring as attach_CGMovR, for F24CreditiDebiti children.
		/// </summary>
		private void attach_F24CreditiDebiti(F24CreditiDebiti entity) {
			this.SendPropertyChanging("Ref_CSCredImpUtilizzo");
			entity.Ref_CSCredImpUtilizzo = this;
		}

		/// <summary>
		/// Same wiring as detach_CGMovR, for F24CreditiDebiti children.
		/// </summary>
		private void detach_F24CreditiDebiti(F24CreditiDebiti entity) {
			this.SendPropertyChanging("Ref_CSCredImpUtilizzo");
			entity.Ref_CSCredImpUtilizzo = null;
		}

		#endregion Associations

		#region Checks

		/// <summary>
		/// Runs every check and collects every failure, so callers see all failing check names at
		/// once.
		/// </summary>
		public override Boolean ValidateChecks_All(List<string> messages = null) {
			// When the caller passes null, failures go into a local list the caller cannot see,
			// and only the boolean result comes back.
			messages = messages ?? new List<string>();
			Boolean isValid = true;
			// The checks are not short-circuited. If both the Cd_CSCredImp and Gruppo_Risparmio
			// checks fail, both names are added and the result is false.
			if (ValidateCheck_CK_CSCredImpUtilizzo_Cd_CsCredImp(messages) == false) {
				isValid = false;
			}
			if (ValidateCheck_CK_CSCredImpUtilizzo_Cd_CsCredImpProv(messages) == false) {
				isValid = false;
			}
			if (ValidateCheck_CK_CSCredImpUtilizzo_Gruppo_Risparmio(messages) == false) {
				isValid = false;
			}
			return isValid;
		}

		/// <summary>
		/// The SourceCS, SourceTS and SourceSQL attributes spell out the same rule for three
		/// targets; changing the allowed letters means updating all three and the call below.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CSCredImpUtilizzo_Cd_CsCredImp",
			SourceCS = "sf.NnIn(Cd_CSCredImp, String.Empty, \"J\", \"Y\", \"O\", \"K\", \"N\", \"M\", \"L\", \"Q\", \"Z\", \"R\", \"I\", \"H\", \"G\", \"F\", \"E\", \"D\", \"C\", \"B\", \"A\")",
			SourceTS = "sf.IsNotFalse(({0}.Cd_CSCredImp === \"\" || {0}.Cd_CSCredImp === \"J\" || {0}.Cd_CSCredImp === \"Y\" || {0}.Cd_CSCredImp === \"O\" || {0}.Cd_CSCredImp === \"K\" || {0}.Cd_CSCredImp === \"N\" || {0}.Cd_CSCredImp === \"M\" || {0}.Cd_CSCredImp === \"L\" || {0}.Cd_CSCredImp === \"Q\" || {0}.Cd_CSCredImp === \"Z\" || {0}.Cd_CSCredImp === \"R\" || {0}.Cd_CSCredImp === \"I\" || {0}.Cd_CSCredImp === \"H\" || {0}.Cd_CSCredImp === \"G\" || {0}.Cd_CSCredImp === \"F\" || {0}.Cd_CSCredImp === \"E\" || {0}.Cd_CSCredImp === \"D\" || {0}.Cd_CSCredImp === \"C\" || {0}.Cd_CSCredImp === \"B\" || {0}.Cd_CSCredImp === \"A\"))",
			Columns = "Cd_CSCredImp",
			SourceSQL = "([Cd_CsCredImp]='' OR ([Cd_CsCredImp]='J' OR [Cd_CsCredImp]='Y' OR [Cd_CsCredImp]='O' OR [Cd_CsCredImp]='K' OR [Cd_CsCredImp]='N' OR [Cd_CsCredImp]='M' OR [Cd_CsCredImp]='L' OR [Cd_CsCredImp]='Q' OR [Cd_CsCredImp]='Z' OR [Cd_CsCredImp]='R' OR [Cd_CsCredImp]='I' OR [Cd_CsCredImp]='H' OR [Cd_CsCredImp]='G' OR [Cd_CsCredImp]='F' OR [Cd_CsCredImp]='E' OR [Cd_CsCredImp]='D' OR [Cd_CsCredImp]='C' OR [Cd_CsCredImp]='B' OR [Cd_CsCredImp]='A'))")]
		public bool ValidateCheck_CK_CSCredImpUtilizzo_Cd_CsCredImp(List<string> messages) {
			// Uses NnIn directly, while the two nullable columns' checks use NIn wrapped in
			// IsNotFalse, matching their own SourceCS texts.
			if (sf.NnIn(Cd_CSCredImp,
				string.Empty,
"J", "Y", "O", "K", "N", "M", "L", "Q", "Z", "R", "I", "H", "G", "F", "E", "D", "C", "B", "A")) {
				return true;
			}
			// On failure the check's name, not a readable text, is appended to messages, and the
			// method returns false.
			messages.Add("CK_CSCredImpUtilizzo_Cd_CsCredImp");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CSCredImpUtilizzo_Cd_CsCredImpProv",
			SourceCS = "(sf.NIn(Cd_CSCredImpProv, String.Empty, \"K\", \"O\", \"M\", \"L\", \"Q\", \"Z\", \"R\", \"H\", \"G\", \"F\", \"E\", \"D\", \"C\", \"B\", \"A\")).IsNotFalse()",
			SourceTS = "sf.IsNotFalse(({0}.Cd_CSCredImpProv === \"\" || {0}.Cd_CSCredImpProv === \"K\" || {0}.Cd_CSCredImpProv === \"O\" || {0}.Cd_CSCredImpProv === \"M\" || {0}.Cd_CSCredImpProv === \"L\" || {0}.Cd_CSCredImpProv === \"Q\" || {0}.Cd_CSCredImpProv === \"Z\" || {0}.Cd_CSCredImpProv === \"R\" || {0}.Cd_CSCredImpProv === \"H\" || {0}.Cd_CSCredImpProv === \"G\" || {0}.Cd_CSCredImpProv === \"F\" || {0}.Cd_CSCredImpProv === \"E\" || {0}.Cd_CSCredImpProv === \"D\" || {0}.Cd_CSCredImpProv === \"C\" || {0}.Cd_CSCredImpProv === \"B\" || {0}.Cd_CSCredImpProv === \"A\"))",
			Columns = "Cd_CSCredImpProv",
			SourceSQL = "([Cd_CsCredImpProv]='' OR ([Cd_CsCredImpProv]='K' OR [Cd_CsCredImpProv]='O' OR [Cd_CsCredImpProv]='M' OR [Cd_CsCredImpProv]='L' OR [Cd_CsCredImpProv]='Q' OR [Cd_CsCredImpProv]='Z' OR [Cd_CsCredImpProv]='R' OR [Cd_CsCredImpProv]='H' OR [Cd_CsCredImpProv]='G' OR [Cd_CsCredImpProv]='F' OR [Cd_CsCredImpProv]='E' OR [Cd_CsCredImpProv]='D' OR [Cd_CsCredImpProv]='C' OR [Cd_CsCredImpProv]='B' OR [Cd_CsCredImpProv]='A'))")]
		public bool ValidateCheck_CK_CSCredImpUtilizzo_Cd_CsCredImpProv(List<string> messages) {
			// The result of NIn passes through IsNotFalse before the decision, following the form
			// given in SourceCS.
			if ((sf.NIn(Cd_CSCredImpProv,
				string.Empty,
"K", "O", "M", "L", "Q", "Z", "R", "H", "G", "F", "E", "D", "C", "B", "A")).IsNotFalse()) {
				return true;
			}
			// Same reporting as the other checks: the check name is added and the method returns
			// false.
			messages.Add("CK_CSCredImpUtilizzo_Cd_CsCredImpProv");
			return false;
		}

		/// <summary>
		/// Rule for Gruppo_Risparmio: blank or one of "1", "2" and "3", written in C#, TypeScript
		/// and SQL forms.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_CSCredImpUtilizzo_Gruppo_Risparmio",
			SourceCS = "(sf.NIn(Gruppo_Risparmio, String.Empty, \"3\", \"2\", \"1\")).IsNotFalse()",
			SourceTS = "sf.IsNotFalse(({0}.Gruppo_Risparmio === \"\" || {0}.Gruppo_Risparmio === \"3\" || {0}.Gruppo_Risparmio === \"2\" || {0}.Gruppo_Risparmio === \"1\"))",
			Columns = "Gruppo_Risparmio",
			SourceSQL = "([Gruppo_Risparmio]='' OR ([Gruppo_Risparmio]='3' OR [Gruppo_Risparmio]='2' OR [Gruppo_Risparmio]='1'))")]
		public bool ValidateCheck_CK_CSCredImpUtilizzo_Gruppo_Risparmio(List<string> messages) {
			// Same NIn and IsNotFalse form as the Cd_CSCredImpProv check.
			if ((sf.NIn(Gruppo_Risparmio,
				string.Empty,
"3", "2", "1")).IsNotFalse()) {
				return true;
			}
			// Same reporting as the other checks: the check name is added and the method returns
			// false.
			messages.Add("CK_CSCredImpUtilizzo_Gruppo_Risparmio");
			return false;
		}

		#endregion Checks
	}
}
