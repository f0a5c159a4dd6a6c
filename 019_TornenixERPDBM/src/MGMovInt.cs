/*
 * Maps one row of the dbo.MGMovInt table to an entity that LINQ to SQL can query, track and save.
 * Each property setter normalises the incoming value, compares it with the stored field and raises
 * change notifications only when it differs. The three foreign-key codes are kept in step with
 * their Ref_ properties. The two child EntitySets set each child's back-reference when it is added
 * or removed. QuantitaUM1 is stored, not recomputed on every change: it is Quantita times
 * FattoreToUM1 and is only refreshed by RefreshComputedProperties, so that call must follow edits
 * to either factor. The nested PK type and the static FindByPK overloads turn an Id_MGMovInt key
 * into query filters and single-row lookups.
 */
namespace Tornenix.ERP.DBM  {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Xml.Serialization;
	using System.Xml.Linq;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using Tornenix.Linq.Dynamic;
	using System.Data;
	using System.Data.SqlClient;
	using System.ComponentModel;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix;
	using Newtonsoft.Json;

	/// <summary>
	///&lt;summary&gt;
	///&lt;b&gt;Movimenti di Magazzino Interni&lt;/b&gt;&lt;/br&gt;
	///&lt;/summary&gt;
	/// </summary>
	[global::System.Diagnostics.DebuggerDisplay("MGMovInt [{Id_MGMovInt}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Serializable()]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.MGMovInt")]
	[Tornenix.DBM.Attributes.DbTable(Name="dbo.MGMovInt", PrimaryKeys="Id_MGMovInt")]
	public class MGMovInt : global::Tornenix.DBM.DbmEntity, global::Tornenix.DBM.ISqlIdentity {
		/// <summary>
		/// Identity key column; the Column attribute marks it IsDbGenerated with AutoSync OnInsert,
		/// so after an insert LINQ to SQL writes the generated value back here.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private Int32 _Id_MGMovInt;


		/// <summary>
		/// Raw stored article code; the property reads and writes it through AdjustValue, while
		/// Clone copies it directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_AR;

		/// <summary>
		/// Raw unit-of-measure code; the Ref_ARMisura setter writes it directly so that it matches
		/// the assigned ARMisura.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_ARMisura;


		/// <summary>
		/// Raw sub-order code, written directly by the Ref_DOSottoCommessa setter when a reference
		/// is assigned.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_DOSottoCommessa;

		/// <summary>
		/// Raw causal code, written directly by the Ref_MGCausale setter when a reference is
		/// assigned.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_MGCausale;


		/// <summary>
		/// Movement date; null is allowed because the column is smalldatetime Null.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<DateTime> _DataMov;

		/// <summary>
		/// Description text, normalised through AdjustValue on both read and write.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;


		/// <summary>
		/// Conversion factor; a null value counts as 1 when QuantitaUM1 is computed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<Decimal> _FattoreToUM1;

		/// <summary>
		/// Quantity in the movement's unit; a null value counts as 0 when QuantitaUM1 is computed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private Nullable<Decimal> _Quantita;

		/// <summary>
		/// Stored product of Quantita and FattoreToUM1; it goes stale after either factor changes
		/// until RefreshComputedProperties runs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _QuantitaUM1;


		/// <summary>
		/// Movement type byte; the constructor starts it at 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private byte _Tipo;

		/// <summary>
		/// Row version value, filled by the database rather than by the application.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;


		/// <summary>
		/// Holds the loaded or assigned ARMisura; once it has a value, the Cd_ARMisura setter
		/// refuses any new code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<ARMisura> _Ref_ARMisura;

		/// <summary>
		/// Holds the loaded or assigned DOSottoCommessa; once it has a value, the
		/// Cd_DOSottoCommessa setter refuses any new code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;

		/// <summary>
		/// Holds the loaded or assigned MGCausale; once it has a value, the Cd_MGCausale setter
		/// refuses any new code.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<MGCausale> _Ref_MGCausale;


		/// <summary>
		/// Child MGMov rows, built in the constructor with attach and detach callbacks.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<MGMov> _Set_MGMov;

		/// <summary>
		/// Child VBSconT rows, built in the constructor with attach and detach callbacks.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<VBSconT> _Set_VBSconT;


		/// <summary>
		/// Initializes a new instance of the &lt;see cref="MGMovInt" /&gt; class.
		/// </summary>
		public MGMovInt() {
			// The tracker is created first, so it already exists when the Tipo and QuantitaUM1
			// assignments below run through their setters and send change notifications.
			this.ChangeTracker = new ChangeTracker();

			// _Tipo already holds 0 here, so the setter finds no difference and raises no
			// notification.
			this.Tipo = ((byte)(0));
			// This is the same formula as QuantitaUM1_Computed; if neither Quantita nor
			// FattoreToUM1 has a value, the fallbacks give 0 × 1 = 0, which equals the field's
			// default, so the setter stays silent.
			this.QuantitaUM1 = ((decimal)(this.Quantita.GetValueOrDefault() * this.FattoreToUM1.GetValueOrDefault(decimal.One)));
			// A default EntityRef has no loaded or assigned value, so the foreign-key code setters
			// accept changes until a reference is set.
			_Ref_ARMisura = default(EntityRef<ARMisura>);
			_Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
			_Ref_MGCausale = default(EntityRef<MGCausale>);
			// EntitySet calls attach_MGMov on Add and detach_MGMov on Remove, which keeps each
			// child's Ref_MGMovInt pointing at this entity; VBSconT below is wired the same way.
			_Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(this.attach_MGMov), new Action<MGMov>(this.detach_MGMov));
			_Set_VBSconT = new EntitySet<VBSconT>(new Action<VBSconT>(this.attach_VBSconT), new Action<VBSconT>(this.detach_VBSconT));
		}


		/// <summary>
		/// Initializes a new instance of the &lt;see cref="MGMovInt" /&gt; class.
		/// </summary>
		public MGMovInt(Int32 id_MGMovInt) : this() {
			// The key is assigned through the property after this() has built the tracker and the
			// sets, so the change is reported like any other edit.
			this.Id_MGMovInt = id_MGMovInt;
		}

		/// <summary>Gets the primary key of this instance.</summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(this.Id_MGMovInt); }}

		/// <summary>A strongly typed instance of the primary key of this instance.</summary>
		[JsonIgnore]
		public PK PK1 { get { return new PK(this.Id_MGMovInt); }}

		/// <summary>Return  the primary key of this instance.</summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray {  get {
			// The single element follows the PrimaryKeys order declared on the DbTable attribute.
			return new object[] { this.Id_MGMovInt}; }
		}

		/// <summary>Return  the primary key of this instance.</summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {  get {
			// ToSqlLiteral turns the key into SQL text, which is the form callers that build raw
			// SQL need.
			return new string[] { this.Id_MGMovInt.ToSqlLiteral()}; }
		}


		/// <summary>&lt;see cref="IK.NamedResource.ToDLinqWhere"/&gt;</summary>
		public static new string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			// PK(ResourceId) decodes the resource id into an int key first, and that key then
			// builds the dynamic LINQ filter.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>&lt;see cref="IK.NamedResource.PkToWhere(Object[])"/&gt;</summary>
		public static new Expression<Func<MGMovInt, bool>> PkToWhere(object[] pks) {
			// Only pks[0] is read, through Convert.ToInt32; an empty array throws before any
			// expression is built.
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// This is the shared base query for every FindByPK variant; it is deferred and runs only
		/// when enumerated.
		/// </summary>
		static IQueryable<MGMovInt> findByPK(DC dc, Int32 Id_MGMovInt) {
			return dc.MGMovInt.Where(e => e.Id_MGMovInt == Id_MGMovInt);
		}

		/// <summary>Fetch the instance from the database using the specified PK.</summary>
		public static MGMovInt FindByPK(DC dc, Int32 Id_MGMovInt, string extraWhere = null) {
			var query = findByPK(dc, Id_MGMovInt);
			// extraWhere is a dynamic LINQ string and can only narrow the key match further.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has this key or when extraWhere excludes the row.
			return query.FirstOrDefault();
		}

		/// <summary>Fetch the instance from the database using the specified PK in a strongly typed data structure.</summary>
		public static MGMovInt FindByPK(DC dc, PK pk, string extraWhere = null) {
			// The strongly typed PK is unwrapped to its single int field.
			return FindByPK(dc, pk.Id_MGMovInt, extraWhere);
		}

		/// <summary>Fetch the instance from the database using the specified PK array.</summary>
		public static MGMovInt FindByPK(DC dc, object[] pks, string extraWhere = null) {
			// The array is converted by PK(object[], dc), so a non-numeric first element throws
			// there.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Returns a dynamic projection instead of a tracked entity; for example, projection
		/// "Id_MGMovInt, Quantita" becomes Select("new(Id_MGMovInt, Quantita)"), and a null
		/// projection yields the entity itself as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, Int32 Id_MGMovInt, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_MGMovInt);
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if (projection != null) {
				// The projection text is inserted verbatim into new(...), so it must be a valid
				// dynamic LINQ member list.
				q = q.Select("new(" + projection + ")");
			}
			// The query is materialised with ToList before the first element is taken; that first
			// element, or null, is returned.
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>Fetch the instance from the database using the specified PK in a strongly typed data structure.</summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_MGMovInt, extraWhere);
		}

		/// <summary>Fetch the instance from the database using the specified PK array.</summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// This variant builds the same filtered and projected query but runs it as a SqlCommand
		/// from dc.GetSqlCommand, and hands back the SqlDataReader for the caller to read and
		/// dispose.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_MGMovInt, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_MGMovInt);
			if (extraWhere != null) {
				q = q.Where(extraWhere);
			}
			if (projection != null) {
				q = q.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(q).ExecReader();
		}

		/// <summary>Fetch the instance from the database using the specified PK in a strongly typed array.</summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_MGMovInt, extraWhere);
		}

		/// <summary>Fetch the instance from the database using the specified PK array.</summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			// It takes the object-array key like FindByPK(dc, projection, object[]), but returns a
			// reader.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Attaches the current instance to the specified &lt;see cref="DC"/&gt; context.
		/// </summary>
		/// <param name="dc">The &lt;see cref="DC" /&gt; instance to attach to.</param>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Saving requires a context whose DeferredLoadingEnabled is false; otherwise this
			// throws before anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if (attachChildren) {
				// Children are attached only when this entity is not a pending insert; each child
				// is attached with attachChildren true, so the whole loaded tree below is attached
				// recursively.
				if (this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
					foreach (var v in this.Set_MGMov) {
						v.AttachToContext(dc, true);
					}
					foreach (var v in this.Set_VBSconT) {
						v.AttachToContext(dc, true);
					}
				}
			}
		}

		/// <summary>Creates a clone based on the changed data.</summary>
		public MGMovInt Clone(Dictionary<string, object> changes = null) {
			// The copy is built by the constructor, so it gets a fresh ChangeTracker, empty child
			// sets and unassigned references; only scalar fields are copied.
			var e = new MGMovInt();
			if (changes == null) {
				// Without changes, every field is copied straight into the backing field,
				// bypassing the setters, so no change notifications fire on the clone.
				e._Id_MGMovInt = this._Id_MGMovInt;
				e._Cd_AR = this._Cd_AR;
				e._Cd_ARMisura = this._Cd_ARMisura;
				e._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa;
				e._Cd_MGCausale = this._Cd_MGCausale;
				e._DataMov = this._DataMov;
				e._Descrizione = this._Descrizione;
				e._FattoreToUM1 = this._FattoreToUM1;
				e._Quantita = this._Quantita;
				e._QuantitaUM1 = this._QuantitaUM1;
				e._Tipo = this._Tipo;
				e._Ts = this._Ts;
			} else {
				// With a changes dictionary, each field is looked up by its property name and this
				// instance's value is passed as the fallback.
				e._Id_MGMovInt = changes.GetValueOrDefault("Id_MGMovInt", this._Id_MGMovInt);
				// String and nullable fields pass through AdjustValue with the same arguments
				// their getters use, so a cloned value matches what the property would return.
				e._Cd_AR = this.AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR), true);
				e._Cd_ARMisura = this.AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", this._Cd_ARMisura), true, 2);
				e._Cd_DOSottoCommessa = this.AdjustValue(changes.GetValueOrDefault("Cd_DOSottoCommessa", this._Cd_DOSottoCommessa), true);
				e._Cd_MGCausale = this.AdjustValue(changes.GetValueOrDefault("Cd_MGCausale", this._Cd_MGCausale), true, 3);
				e._DataMov = this.AdjustValue(changes.GetValueOrDefault("DataMov", this._DataMov));
				e._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), true);
				e._FattoreToUM1 = this.AdjustValue(changes.GetValueOrDefault("FattoreToUM1", this._FattoreToUM1));
				e._Quantita = this.AdjustValue(changes.GetValueOrDefault("Quantita", this._Quantita));
				// QuantitaUM1 is taken as given and not recomputed: changes holding only Quantita
				// = 5 leave the old QuantitaUM1 on the clone until RefreshComputedProperties is
				// called.
				e._QuantitaUM1 = changes.GetValueOrDefault("QuantitaUM1", this._QuantitaUM1);
				e._Tipo = changes.GetValueOrDefault("Tipo", this._Tipo);
				e._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return e;
		}
		/// <summary>&lt;see cref="DbmEntity.CloneBase(Dictionary&lt;string, object&gt;)"/&gt;</summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			// Lets base-class code clone without knowing the concrete type.
			return Clone(changes);
		}

		/// <summary>&lt;see cref="DbmEntity.GetOriginalEntity"/&gt;</summary>
		public MGMovInt GetOriginalEntity() {
			// A typed wrapper over the base lookup of the entity as it was originally loaded.
			return base.GetOriginalEntity<MGMovInt>();
		}

		/// <summary>&lt;see cref="DbmEntity.GetMemberOriginalValue{T}(Expression{Func{TE, T}})"/&gt;</summary>
		public T GetMemberOriginalValue<T>(Expression<Func<MGMovInt, T>> lamdba) {
		    // The lambda names the member, for example e => e.Quantita, so the original value is
		    // read without a string member name.
		    return this.GetMemberOriginalValue<MGMovInt, T>(lamdba);
		}

		/// <summary>&lt;see cref="DbmEntity.IsMemberModified{T}(Expression{Func{TE, T}})"/&gt;</summary>
		public bool IsMemberModified<T>(Expression<Func<MGMovInt, T>> lamdba) {
			// Like GetMemberOriginalValue, but reports whether the named member now differs from
			// its original value.
			return this.IsMemberModified<MGMovInt, T>(lamdba);
		}

		/// <summary>Returns a System.String that represents this instance.</summary>
		public override string ToString() {
			// An entity with key 42 prints as MGMovInt(Id_MGMovInt: 42).
			return string.Format("MGMovInt(Id_MGMovInt: {0})" , Id_MGMovInt);
		}

		#region Properties and indexers --------------------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// Keys that identify the &lt;see cref="MGMovInt"/&gt; entity instance. There is no business meaning for the value of these properties as they serve as an identifier only.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_MGMovInt", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Int32 Id_MGMovInt { 
			get {
				return this._Id_MGMovInt;
			}
			set {
                // An equal value causes neither notifications nor a write, so reassigning the same
                // key leaves the entity unmodified.
                if (this._Id_MGMovInt != value) {
					this.SendPropertyChanging("Id_MGMovInt", this._Id_MGMovInt, value);
					this._Id_MGMovInt = value;
					this.SendPropertyChanged("Id_MGMovInt");
				}
			}
		}


		/// <summary>
		/// Codice Articolo
		/// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, ChkName="CK_MGMovInt_Cd_AR", ChkExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR { 
			get {
				// The getter returns the normalised value, so a read can differ from the raw field
				// that Clone copies.
				return this.AdjustValue(this._Cd_AR, true);
			}
			set {
				// The value is normalised before the comparison, so assigning a value that
				// normalises to the current one is not a change.
				value = this.AdjustValue(value, true);
                if (this._Cd_AR != value) {
					this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		/// <summary>
		/// Unità di Misura dell'Articolo
		/// </summary>
		[ColumnEx(Length=2, SqlUserTypeId=175, VEName="ARMisura")]
		[Column(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMisura { 
			get {
				// The extra argument 2 matches the char(2) column Length; the setter below uses
				// the same arguments, so reads and writes agree.
				return this.AdjustValue(this._Cd_ARMisura, true, 2);
			}
			set {
				value = this.AdjustValue(value, true, 2);
                if (this._Cd_ARMisura != value) {
					// Once Ref_ARMisura is loaded or assigned, the code can only change through
					// that reference; this throw happens only when the normalised value actually
					// differs.
					if (this._Ref_ARMisura.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARMisura", this._Cd_ARMisura, value);
					this._Cd_ARMisura = value;
					this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}


		/// <summary>
		/// Codice SottoCommessa
		/// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, VEName="DOSottoCommessa", ChkName="CK_MGMovInt_Cd_DoSottoCommessa", ChkExpr="([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)")]
		[Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOSottoCommessa { 
			get {
				return this.AdjustValue(this._Cd_DOSottoCommessa, true);
			}
			set {
				value = this.AdjustValue(value, true);
                if (this._Cd_DOSottoCommessa != value) {
					// The same rule applies to the sub-order: after Ref_DOSottoCommessa is set,
					// assign a new reference instead of a new code.
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_DOSottoCommessa", this._Cd_DOSottoCommessa, value);
					this._Cd_DOSottoCommessa = value;
					this.SendPropertyChanged("Cd_DOSottoCommessa");
				}
			}
		}

		/// <summary>
		/// Codice Causale Magazzino
		/// </summary>
		[ColumnEx(Length=3, SqlUserTypeId=175, VEName="MGCausale")]
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MGCausale { 
			get {
				return this.AdjustValue(this._Cd_MGCausale, true, 3);
			}
			set {
				value = this.AdjustValue(value, true, 3);
                if (this._Cd_MGCausale != value) {
					// The same rule applies to the causal code: after Ref_MGCausale is set, assign
					// a new reference instead of a new code.
					if (this._Ref_MGCausale.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_MGCausale", this._Cd_MGCausale, value);
					this._Cd_MGCausale = value;
					this.SendPropertyChanged("Cd_MGCausale");
				}
			}
		}


		/// <summary>
		/// Data del Movimento
		/// </summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<DateTime> DataMov { 
			get {
				return this.AdjustValue(this._DataMov);
			}
			set {
				// Values are normalised before comparing, so the stored date always has passed
				// through AdjustValue.
				value = this.AdjustValue(value);
                if (this._DataMov != value) {
					this.SendPropertyChanging("DataMov", this._DataMov, value);
					this._DataMov = value;
					this.SendPropertyChanged("DataMov");
				}
			}
		}

		/// <summary>
		/// Descrizione del Movimento
		/// </summary>
		[ColumnEx(Length=30, SqlUserTypeId=167)]
		[Column(DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione { 
			get {
				return this.AdjustValue(this._Descrizione, true);
			}
			set {
				// Values are normalised the same way as in the getter before the comparison.
				value = this.AdjustValue(value, true);
                if (this._Descrizione != value) {
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Fattore di Moltiplicazione per conversione U.M. 1
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108)]
		[Column(DbType="numeric(18,8) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<Decimal> FattoreToUM1 { 
			get {
				return this.AdjustValue(this._FattoreToUM1);
			}
			set {
				value = this.AdjustValue(value);
                var v1 = this._FattoreToUM1;
                var v2 = value;
    			// Both the value and HasValue must match to count as unchanged: null to 0 compares
    			// 0 == 0 but HasValue differs, so it is a change; 1.0 to 1.00 is equal as decimals
    			// and is not.
    			if (!(v1.GetValueOrDefault() == v2.GetValueOrDefault() &&  v1.HasValue == v2.HasValue)) {
					this.SendPropertyChanging("FattoreToUM1", this._FattoreToUM1, value);
					this._FattoreToUM1 = value;
					this.SendPropertyChanged("FattoreToUM1");
				}
			}
		}

		/// <summary>
		/// Quantità nella U.M. del movimento
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108)]
		[Column(DbType="numeric(18,8) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public Nullable<Decimal> Quantita { 
			get {
				return this.AdjustValue(this._Quantita);
			}
			set {
				value = this.AdjustValue(value);
                var v1 = this._Quantita;
                var v2 = value;
    			// The same rule as for FattoreToUM1 applies: null and 0 are different values,
    			// while trailing-zero variants of one number are equal.
    			if (!(v1.GetValueOrDefault() == v2.GetValueOrDefault() &&  v1.HasValue == v2.HasValue)) {
					this.SendPropertyChanging("Quantita", this._Quantita, value);
					this._Quantita = value;
					this.SendPropertyChanged("Quantita");
				}
			}
		}

		/// <summary>
		/// Quantità nella U.M. principale (dell'articolo)
		/// </summary>
		[ColumnEx(Length=17, Precision=37, Scale=16, SqlUserTypeId=108, ExpressionCS="(Quantita ?? 0m) * (FattoreToUM1 ?? 1m)", ExpressionTS="({0}.Quantita ? {0}.Quantita : 0) * ({0}.FattoreToUM1 ? {0}.FattoreToUM1 : 1)", DepOnColums="FattoreToUM1,Quantita")]
		public decimal QuantitaUM1 { 
			// The getter and setter only store the value; nothing in this setter or in the
			// Quantita and FattoreToUM1 setters recomputes it.
			get {
				return this._QuantitaUM1;
			}
			set {
                if (this._QuantitaUM1 != value) {
					this.SendPropertyChanging("QuantitaUM1", this._QuantitaUM1, value);
					this._QuantitaUM1 = value;
					this.SendPropertyChanged("QuantitaUM1");
				}
			}
		}

		/// <summary>Computed property that serves as baking field for the &lt;see cref="QuantitaUM1"/&gt; persistent property.</summary>
		[JsonIgnore]
		public decimal QuantitaUM1_Computed {  get { 
			// Quantita 3 with FattoreToUM1 2.5 gives 7.5; Quantita 12 with no factor gives 12 × 1
			// = 12; no Quantita gives 0 whatever the factor.
			return (this.Quantita.GetValueOrDefault() * this.FattoreToUM1.GetValueOrDefault(decimal.One)); }
		}

		/// <summary>
		/// Tipo del Movimento: 0x01 Magazzino; 0x0F Vendite a Banco. Il tipo è aggiunto a qualsiasi movimento di magazzino sia manuale, diretto o relativo a un giacenza. Il campo determina la logica in base a cui le quantità del movimento vengono sommate o detratte dalle quantità conteggiate nella Giacenza.
		/// </summary>
		[ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0", Description="0x01 Vendite a Banco")]
		[Column(Storage="_Tipo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Tipo { 
			// This is stored as a tinyint Not Null, so every value from 0 to 255 fits and none is
			// rejected here.
			get {
				return this._Tipo;
			}
			set {
                if (this._Tipo != value) {
					this.SendPropertyChanging("Tipo", this._Tipo, value);
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}


		/// <summary>
		/// Time Stamp, timestamp
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true,AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts { 
			// The Column attribute marks this as the version column with AutoSync Always, so LINQ
			// to SQL reloads it after writes and uses it for its concurrency check.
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
		#endregion Properties and indexers -----------------------------------------------------------------------------------------------------------------------------------


		#region Computed Properties ------------------------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// &lt;summary&gt;
		/// Refreshes computed properties of the current instance.
		/// For best performance, computed properties are not automatically refreshed on property changes but by manually calling this method instead, after making modifications to entity properties.
		/// &lt;/summary&gt;
		/// </summary>
		public override void RefreshComputedProperties() {
			// prevent the values provided in ExpressionCS from being ignored in case the entity is wrongly deserialized
			this.QuantitaUM1 = this.QuantitaUM1_Computed;
		}
		#endregion Computed Properties ---------------------------------------------------------------------------------------------------------------------------------------


		#region Associations --------------------------------------------------------------------------------------------
		/// <summary>
		/// The setter keeps both sides in step: it removes this entity from the old ARMisura's
		/// Set_MGMovInt, adds it to the new one and copies the code column from it.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_MgMovInt_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura {
			get {
				return this._Ref_ARMisura.Entity;
			}
			set {
				var current = this._Ref_ARMisura.Entity;
				// The setter also runs when nothing has been loaded yet, so assigning null to a
				// never-loaded reference still marks it assigned, which then blocks the
				// Cd_ARMisura setter.
				if (((object)(current) != (object)(value)) || (this._Ref_ARMisura.HasLoadedOrAssignedValue == false)) {
					this.SendPropertyChanging("Ref_ARMisura");
					if (current != null) {
						// The reference is cleared on this side before this entity is removed from
						// the old parent's set.
						this._Ref_ARMisura.Entity = null;
						current.Set_MGMovInt.Remove(this);
					}
					this._Ref_ARMisura.Entity = value;
					if (value != null) {
						value.Set_MGMovInt.Add(this);
						// The raw field is written directly because the Cd_ARMisura setter would
						// now throw, since the reference has just been assigned.
						this._Cd_ARMisura = value.Cd_ARMisura;
					} else {
						// Clearing the reference also clears the code, so the row ends up with no
						// unit of measure.
						this._Cd_ARMisura = default(string);
					}
					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}


		/// <summary>
		/// This follows the same pattern as Ref_ARMisura: it unlinks from the old DOSottoCommessa,
		/// links to the new one and copies Cd_DOSottoCommessa into the raw field.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_MGMovInt_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa {
			get {
				return this._Ref_DOSottoCommessa.Entity;
			}
			set {
				var current = this._Ref_DOSottoCommessa.Entity;
				if (((object)(current) != (object)(value)) || (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false)) {
					this.SendPropertyChanging("Ref_DOSottoCommessa");
					if (current != null) {
						this._Ref_DOSottoCommessa.Entity = null;
						current.Set_MGMovInt.Remove(this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if (value != null) {
						value.Set_MGMovInt.Add(this);
						this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
					} else {
						// Assigning null leaves the sub-order code null as well.
						this._Cd_DOSottoCommessa = default(string);
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}


		/// <summary>
		/// This follows the same pattern as Ref_ARMisura: it unlinks from the old MGCausale, links
		/// to the new one and copies Cd_MGCausale into the raw field.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable=true)]
		[Association(Name="FK_MgMovInt_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
		public MGCausale Ref_MGCausale {
			get {
				return this._Ref_MGCausale.Entity;
			}
			set {
				var current = this._Ref_MGCausale.Entity;
				if (((object)(current) != (object)(value)) || (this._Ref_MGCausale.HasLoadedOrAssignedValue == false)) {
					this.SendPropertyChanging("Ref_MGCausale");
					if (current != null) {
						this._Ref_MGCausale.Entity = null;
						current.Set_MGMovInt.Remove(this);
					}
					this._Ref_MGCausale.Entity = value;
					if (value != null) {
						value.Set_MGMovInt.Add(this);
						this._Cd_MGCausale = value.Cd_MGCausale;
					} else {
						// Assigning null leaves the causal code null as well.
						this._Cd_MGCausale = default(string);
					}
					this.SendPropertyChanged("Ref_MGCausale");
				}
			}
		}


		/// <summary>
		/// Children are matched on Id_MGMovInt; the setter uses Assign, which replaces the contents
		/// through the set and so runs the attach and detach callbacks.
		/// </summary>
		[Association(Name="FK_MGMov_MGMovInt", Storage="_Set_MGMov", ThisKey="Id_MGMovInt", OtherKey="Id_MGMovInt")]
		public EntitySet<MGMov> Set_MGMov {
			get {
				return this._Set_MGMov;
			}
			set {
				this._Set_MGMov.Assign(value);
			}
		}
		/// <summary>
		/// Pointing the child's Ref_MGMovInt at this entity keeps the two sides of the link
		/// consistent when a child is added.
		/// </summary>
		private void attach_MGMov(MGMov entity) {
			this.SendPropertyChanging("Ref_MGMovInt");
			entity.Ref_MGMovInt = this;
		}
		/// <summary>
		/// On removal the child's back-reference is cleared.
		/// </summary>
		private void detach_MGMov(MGMov entity) {
			this.SendPropertyChanging("Ref_MGMovInt");
			entity.Ref_MGMovInt = null;
		}
		/// <summary>
		/// This is the VBSconT counterpart of Set_MGMov, also keyed on Id_MGMovInt and using Assign
		/// in its setter.
		/// </summary>
		[Association(Name="FK_VBSconT_MGMovInt", Storage="_Set_VBSconT", ThisKey="Id_MGMovInt", OtherKey="Id_MGMovInt")]
		public EntitySet<VBSconT> Set_VBSconT {
			get {
				return this._Set_VBSconT;
			}
			set {
				this._Set_VBSconT.Assign(value);
			}
		}
		/// <summary>
		/// Pointing the child's Ref_MGMovInt at this entity keeps the link consistent when a
		/// VBSconT is added.
		/// </summary>
		private void attach_VBSconT(VBSconT entity) {
			this.SendPropertyChanging("Ref_MGMovInt");
			entity.Ref_MGMovInt = this;
		}
		/// <summary>
		/// On removal the VBSconT's back-reference is cleared.
		/// </summary>
		private void detach_VBSconT(VBSconT entity) {
			this.SendPropertyChanging("Ref_MGMovInt");
			entity.Ref_MGMovInt = null;
		}
		#endregion -----------------------------------------------------------------------------------------------------


		#region Field Validation ----------------------------------------------------------------------------------

		/// <summary>&lt;see cref="IK.Extrass.NamedResource.ValidateChecks_ALL()"/&gt;</summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			// A null list is replaced by a private one, so callers can skip messages, but the
			// failure names are then discarded.
			messages = messages ?? new List<string>();
			bool valid = true;
            // The checks do not stop at the first failure, so messages gathers every failing check
            // name; if both codes fail, two names are added and the result is false.
            if (ValidateCheck_CK_MGMovInt_Cd_AR(messages) == false) { valid = false; }
            if (ValidateCheck_CK_MGMovInt_Cd_DoSottoCommessa(messages) == false) { valid = false; }
			return valid;
		}


		/// <summary>&lt;see cref="IK.Extrass.ISamizdat.ValidateCheck_(List&lt;string&gt; messages)"/&gt;</summary>
		[CheckMethod(Name="CK_MGMovInt_Cd_AR", SourceSQL="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", SourceCS="(sf.NIsUpper(Cd_AR)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", Columns="Cd_AR")]
		public bool ValidateCheck_CK_MGMovInt_Cd_AR(List<string> messages) {
			// The check passes unless the combined result is false; on failure the check name, not
			// a readable text, is appended.
			if (sf.NIsUpper(this.Cd_AR).IsNotFalse()) return true;
			messages.Add("CK_MGMovInt_Cd_AR");
			return false;
		}

		/// <summary>&lt;see cref="IK.Extrass.ISamizdat.ValidateCheck_(List&lt;string&gt; messages)"/&gt;</summary>
		[CheckMethod(Name="CK_MGMovInt_Cd_DoSottoCommessa", SourceSQL="([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)", SourceCS="(sf.NIsUpper(Cd_DOSottoCommessa)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_DOSottoCommessa)))", Columns="Cd_DOSottoCommessa")]
		public bool ValidateCheck_CK_MGMovInt_Cd_DoSottoCommessa(List<string> messages) {
			// This mirrors the Cd_AR check for Cd_DOSottoCommessa and adds its own check name on
			// failure.
			if (sf.NIsUpper(this.Cd_DOSottoCommessa).IsNotFalse()) return true;
			messages.Add("CK_MGMovInt_Cd_DoSottoCommessa");
			return false;
		}
		#endregion ------------------------------------------------------------------------------------------------


		#region Misc methods and event handlers ---------------------------------------------------------------------------------------------------------------------------------
		/// <summary>
		/// This class models the intelligent primary key associated with the &lt;see cref="MGMovInt"/&gt; entity.
		/// It can serialize and deserialize itself into/from a &lt;see cref="ResourceId"/&gt;, and generate a LINQ-to-SQL expression.
		/// It can be obtained from an entity instance using &lt;see cref="IK.Extrass.NamedResource.IPK"/&gt;.
		/// </summary>
		new public class PK : IPK, IResourceId {
			/// <summary>
			/// Every key of this entity reports the ERP domain.
			/// </summary>
			public Domain Domain {  get {
                return Domain.ERP; }
			}
			/// <summary>
			/// This public field is the only key part; ToWhere reads it when the expression is
			/// evaluated.
			/// </summary>
			public int Id_MGMovInt;

			/// <summary>
			/// Both constructors that set the key go through this single assignment.
			/// </summary>
			private void initialize(int Id_MGMovInt) {
				this.Id_MGMovInt = Id_MGMovInt;
			}
			/// <summary>Initializes a new instance of the &lt;see cref="PK"/&gt; class.</summary>
			public PK(int Id_MGMovInt) {
				this.initialize(Id_MGMovInt);
			}

			/// <summary>Initializes a new instance of the &lt;see cref="PK"/&gt; class.</summary>
			/// <param name="pk">The unserialized pk.</param>
			/// <param name="dc">The datacontext from which the PK was extracted, if available.</param>
			public PK(object[] pk, DC dc = null) {
				// Only pk[0] is used and converted with Convert.ToInt32, so "17" or 17L both give
				// 17; an empty array throws IndexOutOfRangeException.
				this.initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>&lt;see cref="IPK.ResourceId.ResourceId"/&gt;</summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey( new Type[] {typeof( int)}), dc: dc ) {}

			/// <summary>&lt;see cref="IK.Extrass.`1.ToDLinqWhere"/&gt;</summary>
			public string ToDLinqWhere(string extraFilter = null) {
			    // Without a filter the result is only the key comparison; otherwise both parts are
			    // wrapped in parentheses and joined with &&, so an extra filter containing ||
			    // cannot widen the match.
			    string s1 = "Id_MGMovInt = " + this.Id_MGMovInt.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return s1;
				return "({0}) && ({1})".Merge(s1, extraFilter);
			}

			/// <summary>&lt;see cref="IK.Extrass.IPK`1.ToWhere"/&gt;</summary>
			public Expression<Func<MGMovInt, bool>> ToWhere() {
			    // The lambda captures this PK instance, so it reads the Id_MGMovInt field at
			    // evaluation time, not when ToWhere is called.
			    return e => 
			        e.Id_MGMovInt == this.Id_MGMovInt;
			}

			/// <summary>&lt;- PK</summary>
			public string ToResourceId(bool skipTenant = false) {
				// Only the key value is encoded; the skipTenant argument does not affect the
				// result here.
				return ResourceId.Encode(this.Id_MGMovInt);
			}

			public override string ToString() {
			    // This returns just the numeric key, for example "42", with no type prefix.
			    return this.Id_MGMovInt.ToString();
			}
		}
		#endregion ---------------------------------------------------------------------------------------------------------------------------------------------------------------





		/// <summary>&lt;see cref="Tornenix.DBM.ISqlIdentity.SqlIdentityProperty"/&gt;</summary>
		public int SqlIdentityProperty {
			// Both accessors go through Id_MGMovInt, so writes via this interface raise the same
			// change notifications as direct key assignment.
			get { return Id_MGMovInt; }
			set { Id_MGMovInt = value; }
		}
	}
}
