/*
 * Maps one row of the dbo.MGUbicazione table to a LINQ to SQL entity whose key is the pair Cd_MG
 * and Cd_MGUbicazione. The static FindByPK methods build a query that filters on both key columns.
 * They can narrow it further with a dynamic LINQ string, and some can project or return a raw data
 * reader. Column setters normalize values through AdjustValue and raise change notifications.
 * Ref_MG keeps the parent's collection and the Cd_MG field in step, and each child EntitySet uses
 * attach and detach callbacks to set the child's back-reference. The nested PK class converts the
 * key between object arrays, resource ids, dynamic LINQ text and expression trees.
 */
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
namespace Tornenix.ERP.DBM {
	#region Domain Object MGUbicazione
	/// <summary>
	/// The key order Cd_MG then Cd_MGUbicazione is the order used by PKAsObjectArray, PK(object[])
	/// and ToResourceId, so all of them must agree.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.MGUbicazione")]
	[DbTable(Name = "dbo.MGUbicazione", PrimaryKeys = "Cd_MG,Cd_MGUbicazione")]
	[DebuggerDisplay("MGUbicazione [{Cd_MG},{Cd_MGUbicazione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	[Serializable()]
	public class MGUbicazione : DbmEntity {
		/// <summary>
		/// The ChangeTracker is created before any property setter runs. Cd_MG starts as five
		/// spaces and the other codes start empty, so a fresh instance fails both checks in
		/// ValidateChecks_All until real codes are assigned.
		/// </summary>
		public MGUbicazione() {
			this.ChangeTracker = new ChangeTracker();
			// This goes through the setter, so AdjustValue(value, false, 5) is applied; TrimEnd
			// later reduces these five spaces to an empty string.
			Cd_MG = "     ";
			Cd_MGUbicazione = string.Empty;
			Descrizione = string.Empty;
			// While this reference has no loaded or assigned value, the Cd_MG setter can change
			// the key without throwing.
			_Ref_MG = default(EntityRef<MG>);
			// Every child collection gets a pair of callbacks, so adding a child to a set or
			// removing it also sets or clears that child's reference back to this location.
			_Set_ARMGUbicazione = new EntitySet<ARMGUbicazione>(
				new System.Action<ARMGUbicazione>(this.attach_ARMGUbicazione),
				new System.Action<ARMGUbicazione>(this.detach_ARMGUbicazione)
			);
			_Set_DoRig_MGUbicazione_A = new EntitySet<DORig>(
				new System.Action<DORig>(this.attach_DoRig_MGUbicazione_A),
				new System.Action<DORig>(this.detach_DoRig_MGUbicazione_A)
			);
			_Set_DoRig_MGUbicazione_P = new EntitySet<DORig>(
				new System.Action<DORig>(this.attach_DoRig_MGUbicazione_P),
				new System.Action<DORig>(this.detach_DoRig_MGUbicazione_P)
			);
			_Set_MGMov = new EntitySet<MGMov>(
				new System.Action<MGMov>(this.attach_MGMov),
				new System.Action<MGMov>(this.detach_MGMov)
			);
			_Set_MGOrdImp = new EntitySet<MGOrdImp>(
				new System.Action<MGOrdImp>(this.attach_MGOrdImp),
				new System.Action<MGOrdImp>(this.detach_MGOrdImp)
			);
			_Set_MGUbicazione = new EntitySet<PRBLAttivita>(
				new System.Action<PRBLAttivita>(this.attach_MGUbicazione),
				new System.Action<PRBLAttivita>(this.detach_MGUbicazione)
			);
			_Set_PRBLMateriale = new EntitySet<PRBLMateriale>(
				new System.Action<PRBLMateriale>(this.attach_PRBLMateriale),
				new System.Action<PRBLMateriale>(this.detach_PRBLMateriale)
			);
			_Set_PrTRMateriale_MGUbicazione_A = new EntitySet<PRTRMateriale>(
				new System.Action<PRTRMateriale>(this.attach_PrTRMateriale_MGUbicazione_A),
				new System.Action<PRTRMateriale>(this.detach_PrTRMateriale_MGUbicazione_A)
			);
			_Set_PrTRMateriale_MGUbicazione_P = new EntitySet<PRTRMateriale>(
				new System.Action<PRTRMateriale>(this.attach_PrTRMateriale_MGUbicazione_P),
				new System.Action<PRTRMateriale>(this.detach_PrTRMateriale_MGUbicazione_P)
			);
			_Set_PrVRAttivita = new EntitySet<PRVRAttivita>(
				new System.Action<PRVRAttivita>(this.attach_PrVRAttivita),
				new System.Action<PRVRAttivita>(this.detach_PrVRAttivita)
			);
			_Set_PrVRMateriale = new EntitySet<PRVRMateriale>(
				new System.Action<PRVRMateriale>(this.attach_PrVRMateriale),
				new System.Action<PRVRMateriale>(this.detach_PrVRMateriale)
			);
		}

		/// <summary>
		/// Runs the default constructor first so every EntitySet exists, then assigns both codes
		/// through the setters so they are normalized.
		/// </summary>
		public MGUbicazione(string cd_MG, string cd_MGUbicazione) : this() {
			Cd_MG = cd_MG;
			Cd_MGUbicazione = cd_MGUbicazione;
		}

		#region Access Members for PK
		[JsonIgnore()]
		public override IPK IPK {
			get {
				return new PK(this.Cd_MG, this.Cd_MGUbicazione);
			}
		}

		[JsonIgnore()]
		public PK PK1 {
			get {
				return new PK(this.Cd_MG, this.Cd_MGUbicazione);
			}
		}

		[JsonIgnore()]
		public override object[] PKAsObjectArray {
			get {
				return new object[] {
					Cd_MG,
					Cd_MGUbicazione
				};
			}
		}

		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray {
			get {
				return new string[] {
					this.Cd_MG.ToSqlLiteral()
					,this.Cd_MGUbicazione.ToSqlLiteral()
				};
			}
		}
		#endregion // Access Members for PK

		#region Search Methods for PK
		/// <summary>
		/// Create a ExtraWhere Expression from a ResourceId
		/// </summary>
		/// <param name="resourceId"></param>
		/// <param name="extraFilter"></param>
		/// <returns>String contating the Linq Condition</returns>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
			// Decodes the resource id into two string keys, then returns the dynamic LINQ
			// condition text, joined to extraFilter when one is given.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<MGUbicazione, bool>> PkToWhere(object[] pks) {
			// pks must hold at least two elements, read as Cd_MG and then Cd_MGUbicazione.
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Returns a deferred query; the database is not contacted until a caller enumerates it or
		/// calls FirstOrDefault.
		/// </summary>
		private static IQueryable<MGUbicazione> findByPK(DC dc, string Cd_MG, string Cd_MGUbicazione) {
			return dc.MGUbicazione.Where(e => e.Cd_MG == Cd_MG && e.Cd_MGUbicazione == Cd_MGUbicazione);
		}

		/// <summary>
		/// Returns null when no row matches or when extraWhere, a dynamic LINQ condition ANDed
		/// through Where, excludes the row.
		/// </summary>
		public static MGUbicazione FindByPK(DC dc, string Cd_MG, string Cd_MGUbicazione, string extraWhere = null) {
			var query = findByPK(dc, Cd_MG, Cd_MGUbicazione);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static MGUbicazione FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);
		}

		/// <summary>
		/// Array elements are converted with Convert.ToString, so a null element becomes an empty
		/// string before the lookup.
		/// </summary>
		public static MGUbicazione FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// projection is a list of members placed inside "new(...)". For example, "Cd_MG,
		/// Descrizione" becomes Select("new(Cd_MG, Descrizione)") and yields a dynamic object with
		/// just those two members; a null projection returns the entity itself.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_MG, string Cd_MGUbicazione, string extraWhere = null) {
			IQueryable query = findByPK(dc, Cd_MG, Cd_MGUbicazione);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			// extraWhere is applied before the projection, so extraWhere can refer to any entity
			// column, including those left out of the projection.
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// Results are materialized into a list and the first is taken; because both key
			// columns are filtered, at most one row can match.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projecting FindByPK, but runs its SQL command directly and
		/// hands back the open SqlDataReader; the caller must read it and dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_MG, string Cd_MGUbicazione, string extraWhere = null) {
			IQueryable query = findByPK(dc, Cd_MG, Cd_MGUbicazione);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);
		}

		/// <summary>
		/// This overload takes the key as an object array and converts it through PK(object[])
		/// before delegating.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion // Search Methods for PK

		#region DC Management Methods
		/// <summary>
		/// Throws unless deferred loading is off on the context. It then attaches this entity
		/// through the base class and, when requested, walks each child collection and attaches
		/// every child recursively.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled) {
				throw new Exception(
					"Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			base.AttachToContext(dc);
			// Child collections are walked only when attachChildren is true and this entity is not
			// marked for Insert.
			if (attachChildren && !(this.ChangeTracker.ChangeAction == ChangeAction.Insert)) {
				foreach (ARMGUbicazione child in this.Set_ARMGUbicazione) {
					child.AttachToContext(dc, true);
				}
				foreach (DORig child in this.Set_DoRig_MGUbicazione_A) {
					child.AttachToContext(dc, true);
				}
				foreach (DORig child in this.Set_DoRig_MGUbicazione_P) {
					child.AttachToContext(dc, true);
				}
				foreach (MGMov child in this.Set_MGMov) {
					child.AttachToContext(dc, true);
				}
				foreach (MGOrdImp child in this.Set_MGOrdImp) {
					child.AttachToContext(dc, true);
				}
				foreach (PRBLAttivita child in this.Set_MGUbicazione) {
					child.AttachToContext(dc, true);
				}
				foreach (PRBLMateriale child in this.Set_PRBLMateriale) {
					child.AttachToContext(dc, true);
				}
				foreach (PRTRMateriale child in this.Set_PrTRMateriale_MGUbicazione_A) {
					child.AttachToContext(dc, true);
				}
				foreach (PRTRMateriale child in this.Set_PrTRMateriale_MGUbicazione_P) {
					child.AttachToContext(dc, true);
				}
				foreach (PRVRAttivita child in this.Set_PrVRAttivita) {
					child.AttachToContext(dc, true);
				}
				foreach (PRVRMateriale child in this.Set_PrVRMateriale) {
					child.AttachToContext(dc, true);
				}
			}
		}
		#endregion // DC Management Methods

		/// <summary>
		/// Copies only the four column fields into a new instance, which has its own fresh
		/// ChangeTracker and empty collections; Ref_MG and the child sets are not copied. Fields
		/// are written directly, so no change notifications fire and the Ref_MG guard in the Cd_MG
		/// setter is not applied. For example, with changes {"Descrizione": "SCAFFALE A"} the clone
		/// keeps both codes and Ts and takes the new description.
		/// </summary>
		public MGUbicazione Clone(Dictionary<string, object> changes = null) {
			MGUbicazione clone = new MGUbicazione();
			if (changes == null) {
				clone._Cd_MG = this._Cd_MG;
				clone._Cd_MGUbicazione = this._Cd_MGUbicazione;
				clone._Descrizione = this._Descrizione;
				clone._Ts = this._Ts;
			}
			else {
				// Any key missing from changes falls back to this entity's value; string values
				// still pass through AdjustValue, and Cd_MG uses the same length of 5 as its
				// property.
				clone._Cd_MG = base.AdjustValue(changes.GetValueOrDefault<string>("Cd_MG", this._Cd_MG), false, 5);
				clone._Cd_MGUbicazione = base.AdjustValue(changes.GetValueOrDefault<string>("Cd_MGUbicazione", this._Cd_MGUbicazione), false);
				clone._Descrizione = base.AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);
				clone._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
			}
			return clone;
		}

		/// <summary>
		/// Lets base-class code clone this entity without knowing its concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return this.Clone(changes);
		}

		/// <summary>
		/// Typed wrapper over the base class's stored original values for this entity.
		/// </summary>
		public MGUbicazione GetOriginalEntity() {
			return base.GetOriginalEntity<MGUbicazione>();
		}

		/// <summary>
		/// The lambda picks the member, for example e =&gt; e.Descrizione, whose original value the
		/// base class returns.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<MGUbicazione, T>> lamdba) {
			return base.GetMemberOriginalValue<MGUbicazione, T>(lamdba);
		}

		/// <summary>
		/// Check if a property was modified.
		/// </summary>
		/// <typeparam name="T">Type of the Property</typeparam>
		/// <param name="lamdba">Expression to access the property.</param>
		/// <returns>True if the property was modified.</returns>
		public bool IsMemberModified<T>(Expression<Func<MGUbicazione, T>> lamdba) {
			return base.IsMemberModified<MGUbicazione, T>(lamdba);
		}

		/// <summary>
		/// Uses the adjusted property values, not the raw backing fields.
		/// </summary>
		public override string ToString() {
			return string.Format("MGUbicazione(Cd_MG: {0},Cd_MGUbicazione: {1})", Cd_MG,Cd_MGUbicazione);
		}

		#region Column Definition
		/// <summary>
		/// Backing field written directly by Clone and by Ref_MG, which bypass the setter's checks.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MG;

		[ColumnEx(Length = 5, SqlUserTypeId = 175, VEName = "MG", ChkName = "CK_MGUbicazione_Cd_MG", ChkExpr = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS AND [Cd_MG]<>'')")]
		[Column(DbType = "char(5) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_MG {
			get {
				return base.AdjustValue(this._Cd_MG, false, 5);
			}
			set {
				value = base.AdjustValue(value, false, 5);
				// The comparison uses the already adjusted value, so assigning a value that
				// normalizes to the current one raises no notifications.
				if ((this._Cd_MG != value)) {
					// Once Ref_MG has been loaded or assigned, the key cannot be changed here;
					// assign a different Ref_MG instead, which copies that parent's Cd_MG.
					if (this._Ref_MG.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// The old and new values are passed to SendPropertyChanging before the field
					// changes; SendPropertyChanged follows once the new value is stored.
					this.SendPropertyChanging("Cd_MG", this._Cd_MG, value);
					this._Cd_MG = value;
					this.SendPropertyChanged("Cd_MG");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MGUbicazione;

		[ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice Ubicazione associata al magazzino.", ChkName = "CK_MGUbicazione_Cd_MGUbicazione", ChkExpr = "([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS AND [Cd_MGUbicazione]<>'')")]
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_MGUbicazione {
			get {
				return base.AdjustValue(this._Cd_MGUbicazione, false);
			}
			set {
				value = base.AdjustValue(value, false);
				if ((this._Cd_MGUbicazione != value)) {
					this.SendPropertyChanging("Cd_MGUbicazione", this._Cd_MGUbicazione, value);
					this._Cd_MGUbicazione = value;
					this.SendPropertyChanged("Cd_MGUbicazione");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione dell'ubicazione.")]
		[Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione {
			get {
				return base.AdjustValue(this._Descrizione, false);
			}
			set {
				value = base.AdjustValue(value, false);
				if ((this._Descrizione != value)) {
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if ((_Ts != value)) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion // Column Definition
		#region Navigation properties Definition
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MG> _Ref_MG;

		[JsonIgnore()]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_MGUbicazione_MG", Storage = "_Ref_MG", ThisKey = "Cd_MG", OtherKey = "Cd_MG", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull=true)]
		public MG Ref_MG {
			get {
				return this._Ref_MG.Entity;
			}
			set {
				MG previousValue = this._Ref_MG.Entity;
				// The check also passes when the reference has never been loaded or assigned, so
				// the first assignment always records the value, even a null one.
				if (((previousValue != value) 
							|| (this._Ref_MG.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_MG");
					if ((previousValue != null)) {
						// The reference is cleared before Remove. If removal re-enters this setter
						// with null, previousValue and value are then both null and the guard
						// stops the recursion.
						this._Ref_MG.Entity = null;
						previousValue.Set_MGUbicazione.Remove(this);
					}
					this._Ref_MG.Entity = value;
					if ((value != null)) {
						value.Set_MGUbicazione.Add(this);
						// Writes the backing field directly because the Cd_MG setter would throw
						// now that the reference has a value.
						this._Cd_MG = value.Cd_MG;
					}
					else {
						this._Cd_MG = default(string);
					}
					this.SendPropertyChanged("Ref_MG");
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARMGUbicazione> _Set_ARMGUbicazione;
		
		/// <summary>
		/// Children match on both key columns with the same names. Assigning a sequence replaces
		/// the set's contents through Assign, and the attach and detach callbacks run for the
		/// affected children.
		/// </summary>
		[Association(Name = "FK_ARMGUbicazione_MGUbicazione", Storage = "_Set_ARMGUbicazione", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
		public EntitySet<ARMGUbicazione> Set_ARMGUbicazione {
			get {
				return this._Set_ARMGUbicazione;
			}
			set {
				this._Set_ARMGUbicazione.Assign(value);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanging on this entity under the name Ref_MGUbicazione, then points the
		/// child's back-reference here.
		/// </summary>
		private void attach_ARMGUbicazione(ARMGUbicazione entity) {
			this.SendPropertyChanging("Ref_MGUbicazione");
			entity.Ref_MGUbicazione = this;
		}
		
		/// <summary>
		/// Clears the child's back-reference when it leaves this set.
		/// </summary>
		private void detach_ARMGUbicazione(ARMGUbicazione entity) {
			this.SendPropertyChanging("Ref_MGUbicazione");
			entity.Ref_MGUbicazione = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DoRig_MGUbicazione_A;
		
		/// <summary>
		/// DORig links to a location twice, through the _A columns here and the _P columns in the
		/// next set, so the same DORig can appear in both sets when both column pairs point to this
		/// row.
		/// </summary>
		[Association(Name = "FK_DORig_MGUbicazione_A", Storage = "_Set_DoRig_MGUbicazione_A", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG_A,Cd_MGUbicazione_A")]
		public EntitySet<DORig> Set_DoRig_MGUbicazione_A {
			get {
				return this._Set_DoRig_MGUbicazione_A;
			}
			set {
				this._Set_DoRig_MGUbicazione_A.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets only the _A reference, so adding a row to this set does not change its _P link.
		/// </summary>
		private void attach_DoRig_MGUbicazione_A(DORig entity) {
			this.SendPropertyChanging("Ref_MgUbicazione_A");
			entity.Ref_MgUbicazione_A = this;
		}
		
		private void detach_DoRig_MGUbicazione_A(DORig entity) {
			this.SendPropertyChanging("Ref_MgUbicazione_A");
			entity.Ref_MgUbicazione_A = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DoRig_MGUbicazione_P;
		
		/// <summary>
		/// DORig rows whose Cd_MG_P and Cd_MGUbicazione_P columns point to this location.
		/// </summary>
		[Association(Name = "FK_DORig_MGUbicazione_P", Storage = "_Set_DoRig_MGUbicazione_P", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG_P,Cd_MGUbicazione_P")]
		public EntitySet<DORig> Set_DoRig_MGUbicazione_P {
			get {
				return this._Set_DoRig_MGUbicazione_P;
			}
			set {
				this._Set_DoRig_MGUbicazione_P.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets only the _P reference on the DORig row.
		/// </summary>
		private void attach_DoRig_MGUbicazione_P(DORig entity) {
			this.SendPropertyChanging("Ref_MgUbicazione_P");
			entity.Ref_MgUbicazione_P = this;
		}
		
		private void detach_DoRig_MGUbicazione_P(DORig entity) {
			this.SendPropertyChanging("Ref_MgUbicazione_P");
			entity.Ref_MgUbicazione_P = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGMov> _Set_MGMov;
		
		/// <summary>
		/// MGMov rows matched on both key columns with the same names.
		/// </summary>
		[Association(Name = "FK_MGMov_MGUbicazione", Storage = "_Set_MGMov", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
		public EntitySet<MGMov> Set_MGMov {
			get {
				return this._Set_MGMov;
			}
			set {
				this._Set_MGMov.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the movement's Ref_MgUbicazione to this entity.
		/// </summary>
		private void attach_MGMov(MGMov entity) {
			this.SendPropertyChanging("Ref_MgUbicazione");
			entity.Ref_MgUbicazione = this;
		}
		
		private void detach_MGMov(MGMov entity) {
			this.SendPropertyChanging("Ref_MgUbicazione");
			entity.Ref_MgUbicazione = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGOrdImp> _Set_MGOrdImp;
		
		/// <summary>
		/// MGOrdImp rows matched on both key columns with the same names.
		/// </summary>
		[Association(Name = "FK_MGOrdImp_MGUbicazione", Storage = "_Set_MGOrdImp", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
		public EntitySet<MGOrdImp> Set_MGOrdImp {
			get {
				return this._Set_MGOrdImp;
			}
			set {
				this._Set_MGOrdImp.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the MGOrdImp row's Ref_MGUbicazione to this entity.
		/// </summary>
		private void attach_MGOrdImp(MGOrdImp entity) {
			this.SendPropertyChanging("Ref_MGUbicazione");
			entity.Ref_MGUbicazione = this;
		}
		
		private void detach_MGOrdImp(MGOrdImp entity) {
			this.SendPropertyChanging("Ref_MGUbicazione");
			entity.Ref_MGUbicazione = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRBLAttivita> _Set_MGUbicazione;
		
		/// <summary>
		/// Despite its name, Set_MGUbicazione holds PRBLAttivita children linked by
		/// FK_PrBLAttivita_MGUbicazione.
		/// </summary>
		[Association(Name = "FK_PrBLAttivita_MGUbicazione", Storage = "_Set_MGUbicazione", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
		public EntitySet<PRBLAttivita> Set_MGUbicazione {
			get {
				return this._Set_MGUbicazione;
			}
			set {
				this._Set_MGUbicazione.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the PRBLAttivita row's Ref_MgUbicazione to this entity.
		/// </summary>
		private void attach_MGUbicazione(PRBLAttivita entity) {
			this.SendPropertyChanging("Ref_MgUbicazione");
			entity.Ref_MgUbicazione = this;
		}
		
		private void detach_MGUbicazione(PRBLAttivita entity) {
			this.SendPropertyChanging("Ref_MgUbicazione");
			entity.Ref_MgUbicazione = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRBLMateriale> _Set_PRBLMateriale;
		
		/// <summary>
		/// PRBLMateriale rows matched on both key columns with the same names.
		/// </summary>
		[Association(Name = "FK_PrBLMateriale_MGUbicazione", Storage = "_Set_PRBLMateriale", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
		public EntitySet<PRBLMateriale> Set_PRBLMateriale {
			get {
				return this._Set_PRBLMateriale;
			}
			set {
				this._Set_PRBLMateriale.Assign(value);
			}
		}
		
		private void attach_PRBLMateriale(PRBLMateriale entity) {
			this.SendPropertyChanging("Ref_MGUbicazione");
			entity.Ref_MGUbicazione = this;
		}
		
		private void detach_PRBLMateriale(PRBLMateriale entity) {
			this.SendPropertyChanging("Ref_MGUbicazione");
			entity.Ref_MGUbicazione = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRTRMateriale> _Set_PrTRMateriale_MGUbicazione_A;
		
		/// <summary>
		/// PRTRMateriale links here through its _A columns, separately from the _P set below.
		/// </summary>
		[Association(Name = "FK_PrTRMateriale_MGUbicazione_A", Storage = "_Set_PrTRMateriale_MGUbicazione_A", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG_A,Cd_MGUbicazione_A")]
		public EntitySet<PRTRMateriale> Set_PrTRMateriale_MGUbicazione_A {
			get {
				return this._Set_PrTRMateriale_MGUbicazione_A;
			}
			set {
				this._Set_PrTRMateriale_MGUbicazione_A.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets only Ref_MgUbicazione_A on the PRTRMateriale row.
		/// </summary>
		private void attach_PrTRMateriale_MGUbicazione_A(PRTRMateriale entity) {
			this.SendPropertyChanging("Ref_MgUbicazione_A");
			entity.Ref_MgUbicazione_A = this;
		}
		
		private void detach_PrTRMateriale_MGUbicazione_A(PRTRMateriale entity) {
			this.SendPropertyChanging("Ref_MgUbicazione_A");
			entity.Ref_MgUbicazione_A = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRTRMateriale> _Set_PrTRMateriale_MGUbicazione_P;
		
		/// <summary>
		/// PRTRMateriale rows whose _P column pair points to this location.
		/// </summary>
		[Association(Name = "FK_PrTRMateriale_MGUbicazione_P", Storage = "_Set_PrTRMateriale_MGUbicazione_P", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG_P,Cd_MGUbicazione_P")]
		public EntitySet<PRTRMateriale> Set_PrTRMateriale_MGUbicazione_P {
			get {
				return this._Set_PrTRMateriale_MGUbicazione_P;
			}
			set {
				this._Set_PrTRMateriale_MGUbicazione_P.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets only Ref_MgUbicazione_P on the PRTRMateriale row.
		/// </summary>
		private void attach_PrTRMateriale_MGUbicazione_P(PRTRMateriale entity) {
			this.SendPropertyChanging("Ref_MgUbicazione_P");
			entity.Ref_MgUbicazione_P = this;
		}
		
		private void detach_PrTRMateriale_MGUbicazione_P(PRTRMateriale entity) {
			this.SendPropertyChanging("Ref_MgUbicazione_P");
			entity.Ref_MgUbicazione_P = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRVRAttivita> _Set_PrVRAttivita;
		
		/// <summary>
		/// PRVRAttivita rows matched on both key columns with the same names.
		/// </summary>
		[Association(Name = "FK_PrVRAttivita_MGUbicazione", Storage = "_Set_PrVRAttivita", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
		public EntitySet<PRVRAttivita> Set_PrVRAttivita {
			get {
				return this._Set_PrVRAttivita;
			}
			set {
				this._Set_PrVRAttivita.Assign(value);
			}
		}
		
		private void attach_PrVRAttivita(PRVRAttivita entity) {
			this.SendPropertyChanging("Ref_MgUbicazione");
			entity.Ref_MgUbicazione = this;
		}
		
		private void detach_PrVRAttivita(PRVRAttivita entity) {
			this.SendPropertyChanging("Ref_MgUbicazione");
			entity.Ref_MgUbicazione = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRVRMateriale> _Set_PrVRMateriale;
		
		/// <summary>
		/// PRVRMateriale rows matched on both key columns with the same names.
		/// </summary>
		[Association(Name = "FK_PrVRMateriale_MGUbicazione", Storage = "_Set_PrVRMateriale", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
		public EntitySet<PRVRMateriale> Set_PrVRMateriale {
			get {
				return this._Set_PrVRMateriale;
			}
			set {
				this._Set_PrVRMateriale.Assign(value);
			}
		}
		
		/// <summary>
		/// Sets the PRVRMateriale row's Ref_MgUbicazione to this entity.
		/// </summary>
		private void attach_PrVRMateriale(PRVRMateriale entity) {
			this.SendPropertyChanging("Ref_MgUbicazione");
			entity.Ref_MgUbicazione = this;
		}
		
		private void detach_PrVRMateriale(PRVRMateriale entity) {
			this.SendPropertyChanging("Ref_MgUbicazione");
			entity.Ref_MgUbicazione = null;
		}
		#endregion // Navigation properties Definition

		#region Checks
		/// <summary>
		/// Validate all Checks defined for this Entity.
		/// </summary>
		/// <returns>true if all Checks are passed, False if one is failed</returns>
		public override bool ValidateChecks_All(List<string> messages = null) {
			// When the caller passes null, a local list is used and the failure names are not
			// returned.
			messages = messages ?? new List<string>();
			bool ret = true;
			if (!this.ValidateCheck_CK_MGUbicazione_Cd_MG(messages)) { ret = false; }
			if (!this.ValidateCheck_CK_MGUbicazione_Cd_MGUbicazione(messages)) { ret = false; }
			return ret;
		}

		[CheckMethod(
					SourceCS = @"sf.NnIsUpper(Cd_MG) && Cd_MG.TrimEnd() != String.Empty",
					SourceTS = @"sf.IsNotFalse(sf.AND(sf.isUpperCase({0}.Cd_MG), sf.NE({0}.Cd_MG, """")))",
					Name = "CK_MGUbicazione_Cd_MG",
					Columns = "Cd_MG",
					SourceSQL = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS AND [Cd_MG]<>'')")]
		public bool ValidateCheck_CK_MGUbicazione_Cd_MG(List<string> messages) {
			// TrimEnd makes an all-space code such as "     " count as empty, in line with the SQL
			// check, where the comparison with '' ignores trailing spaces.
			if (sf.NnIsUpper(Cd_MG) && Cd_MG.TrimEnd() != String.Empty)
				return true;
			messages.Add("CK_MGUbicazione_Cd_MG");
			return false;
		}

		[CheckMethod(
					SourceCS = @"sf.NnIsUpper(Cd_MGUbicazione) && Cd_MGUbicazione.TrimEnd() != String.Empty",
					SourceTS = @"sf.IsNotFalse(sf.AND(sf.isUpperCase(sf.trimEnd({0}.Cd_MGUbicazione)), sf.NE(sf.trimEnd({0}.Cd_MGUbicazione), """")))",
					Name = "CK_MGUbicazione_Cd_MGUbicazione",
					Columns = "Cd_MGUbicazione",
					SourceSQL = "([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS AND [Cd_MGUbicazione]<>'')")]
		public bool ValidateCheck_CK_MGUbicazione_Cd_MGUbicazione(List<string> messages) {
			// Same rule as for Cd_MG, applied to the location code.
			if (sf.NnIsUpper(Cd_MGUbicazione) && Cd_MGUbicazione.TrimEnd() != String.Empty)
				return true;
			messages.Add("CK_MGUbicazione_Cd_MGUbicazione");
			return false;
		}
		#endregion // Checks

		#region Primary Key

		/// <summary>
		/// Plain holder for the two key strings, kept in public fields that callers can set after
		/// construction.
		/// </summary>
		public class PK : IPK, IResourceId {
			public string Cd_MG;
			public string Cd_MGUbicazione;

			public Domain Domain {
				get {
					return Domain.ERP;
				}
			}

			private void initialize(string Cd_MG, string Cd_MGUbicazione) {
				this.Cd_MG = Cd_MG;
				this.Cd_MGUbicazione = Cd_MGUbicazione;
			}

			public PK(string Cd_MG, string Cd_MGUbicazione) {
				initialize(Cd_MG, Cd_MGUbicazione);
			}

			/// <summary>
			/// Reads only elements 0 and 1; an array with fewer than two elements throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]));
			}

			/// <summary>
			/// Decodes the resource id as two strings and passes them on as an object array.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string), typeof(string)), dc: dc) { }

			public string ToDLinqWhere(string extraFilter = null) {
				// Builds text such as Cd_MG = <literal> && Cd_MGUbicazione = <literal>, with each
				// value rendered through ToDLinq.
				var ret = $"Cd_MG = {this.Cd_MG.ToDLinq()} && Cd_MGUbicazione = {this.Cd_MGUbicazione.ToDLinq()}";
				// A null or whitespace filter returns just the key condition; otherwise each part
				// is wrapped in parentheses and the two are joined with &&.
				if (extraFilter.IsNullOrWhiteSpace()) return ret;
				else return "({0}) && ({1})".Merge(ret, extraFilter);
			}

			/// <summary>
			/// The lambda reads this PK's fields when it is evaluated, so changing those fields
			/// afterwards changes what the expression matches.
			/// </summary>
			public Expression<Func<MGUbicazione, bool>> ToWhere() {
				return e => e.Cd_MG == Cd_MG && e.Cd_MGUbicazione == Cd_MGUbicazione;
			}

			public string ToResourceId(bool skipTenant = false) {
				// Encodes the codes in the same order the resource-id constructor decodes them.
				return ResourceId.Encode(this.Cd_MG, this.Cd_MGUbicazione);
			}

			public override string ToString() {
				// Joins the two codes with "-"; a PK with a null field throws
				// NullReferenceException here.
				return this.Cd_MG.ToString() + "-" + this.Cd_MGUbicazione.ToString();
			}
		}
		#endregion // Primary Key
	}
	#endregion // Domain Object MGUbicazione
}
