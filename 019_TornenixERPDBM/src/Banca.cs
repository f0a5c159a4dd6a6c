/*
 * Maps one row of dbo.Banca, keyed by the twelve-character Cd_CGConto, onto a LINQ to SQL entity
 * whose property setters normalize values with AdjustValue and raise changing and changed
 * notifications only when the stored value really changes. Three columns are derived from Iban
 * both by SQL expressions and by the *_Computed properties, and RefreshComputedProperties copies
 * the client-side results into the mapped properties. Every static FindByPK and FindByPK1 overload
 * funnels into one private key filter over DC.Banca, then may add a dynamic where clause and
 * projection. Reference setters keep both ends of each association and the matching key fields in
 * step.
 */
namespace Tornenix.ERP.DBM {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using Tornenix.ERP;
	using Tornenix.DBM;
	using Tornenix.Linq.Dynamic;
	using Tornenix.Extensions;
	/// <summary>
	/// The debugger shows each instance by its key and current change action, and
	/// DebuggerStepThrough makes the debugger step over the members of this class instead of into
	/// them. The Table attribute binds the class to dbo.Banca for LINQ to SQL, while
	/// DbTableAttribute repeats the table name and names Cd_CGConto as the only primary key column.
	/// </summary>
	[DebuggerDisplay("Banca [{Cd_CGConto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	[Serializable]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.Banca")]
	[Tornenix.DBM.Attributes.DbTableAttribute(Name = "dbo.Banca", PrimaryKeys = "Cd_CGConto")]
	public class Banca: Tornenix.DBM.DbmEntity {
		#region NotifyPropertyChanging/ed fields
		/// <summary>
		/// Backing fields for the mapped columns, hidden from the debugger so the properties are
		/// shown instead. Setters compare against and write to these fields, while Clone and the
		/// reference setters assign them directly and so raise no property notifications for those
		/// writes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Azienda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _BicCode;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_AbiCab;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Portafoglio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_Sbf;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Provincia;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cin_It;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Codice_CIC;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Codice_CUC;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CommissioneInsolutiE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ContoCorr;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<DateTime> _DataAut;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<decimal> _FidoSbf;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Firma;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _GgValuta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Iban;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Indirizzo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Intendenza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Localita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_Banca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NumeroAut;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _TipoRapporto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// Single-valued associations. A default EntityRef holds no entity, and its
		/// HasLoadedOrAssignedValue flag is what the key-column setters test before allowing a
		/// direct key change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Portafoglio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_Sbf;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Nazione> _Ref_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Provincia> _Ref_Provincia;
		/// <summary>
		/// Child collections whose rows point back at this entity through a column of their own.
		/// Each one is created in the constructor with attach and detach callbacks that keep the
		/// child's back-reference in step.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMovT> _Set_CGMovT_CGConto_Banca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<Contribuente> _Set_Contribuente_VF_Cd_CGConto_Banca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes_CGConto_Banca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<F24Delega> _Set_F24Delega_CGConto_Banca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<FactoringProject> _Set_FactoringProject_CGContoAccredito;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<FFTipologia> _Set_FFTipologia_CGConto_Banca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PG> _Set_PG_CGConto_Banca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<RBTes> _Set_RBTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<SCDistinta> _Set_SCDistinta;
		#endregion
		#region Constructors
		/// <summary>
		/// Builds an entity carrying the column defaults. Every value assignment below goes through
		/// its property setter, so each value is normalized by AdjustValue and announced through
		/// SendPropertyChanging and SendPropertyChanged. ChangeTracker is assigned first, ahead of
		/// all of those setter calls.
		/// </summary>
		public Banca() {
			ChangeTracker = new ChangeTracker();
			// Twelve spaces fill the full width of the char(12) key column; CommissioneInsolutiE,
			// Descrizione, GgValuta and TipoRapporto below get the values that their DefaultTS
			// attribute entries also state.
			this.Cd_CGConto = "            ";
			this.CommissioneInsolutiE = 0m;
			this.Descrizione = string.Empty;
			this.GgValuta = 0;
			this.TipoRapporto = "A";
			// These three assignments repeat the expressions of Cd_AbiCab_Computed,
			// Cin_It_Computed and ContoCorr_Computed, so a fresh entity starts with the same
			// derived values that RefreshComputedProperties would assign.
			this.Cd_AbiCab = ((sf.OR(sf.EQ(sf.Left(Iban, 2),"SM"),sf.EQ(sf.Left(Iban, 2),"IT")))).IsTrue() ? sf.Substring(Iban, 6, 10) : default(String);
			this.Cin_It = ((sf.OR(sf.EQ(sf.Left(Iban, 2),"SM"),sf.EQ(sf.Left(Iban, 2),"IT")))).IsTrue() ? sf.Substring(Iban, 5, 1) : default(String);
			this.ContoCorr = ((sf.OR(sf.EQ(sf.Left(Iban, 2),"SM"),sf.EQ(sf.Left(Iban, 2),"IT")))).IsTrue() ? sf.Substring(Iban, 16, sf.Len(Iban)) : default(String);
			this._Ref_CGConto = default(EntityRef<CGConto>);
			this._Ref_CGConto_Portafoglio = default(EntityRef<CGConto>);
			this._Ref_CGConto_Sbf = default(EntityRef<CGConto>);
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_Provincia = default(EntityRef<Provincia>);
			// Each EntitySet receives this entity's attach and detach methods: adding a child to
			// the set calls attach, which points the child's reference at this entity, and
			// removing it calls detach, which clears that reference.
			this._Set_CGMovT_CGConto_Banca = new EntitySet<CGMovT>(attach_CGMovT_CGConto_Banca, detach_CGMovT_CGConto_Banca);
			this._Set_Contribuente_VF_Cd_CGConto_Banca = new EntitySet<Contribuente>(attach_Contribuente_VF_Cd_CGConto_Banca, detach_Contribuente_VF_Cd_CGConto_Banca);
			this._Set_DOTes_CGConto_Banca = new EntitySet<DOTes>(attach_DOTes_CGConto_Banca, detach_DOTes_CGConto_Banca);
			this._Set_F24Delega_CGConto_Banca = new EntitySet<F24Delega>(attach_F24Delega_CGConto_Banca, detach_F24Delega_CGConto_Banca);
			this._Set_FactoringProject_CGContoAccredito = new EntitySet<FactoringProject>(attach_FactoringProject_CGContoAccredito, detach_FactoringProject_CGContoAccredito);
			this._Set_FFTipologia_CGConto_Banca = new EntitySet<FFTipologia>(attach_FFTipologia_CGConto_Banca, detach_FFTipologia_CGConto_Banca);
			this._Set_PG_CGConto_Banca = new EntitySet<PG>(attach_PG_CGConto_Banca, detach_PG_CGConto_Banca);
			this._Set_RBTes = new EntitySet<RBTes>(attach_RBTes, detach_RBTes);
			this._Set_SCDistinta = new EntitySet<SCDistinta>(attach_SCDistinta, detach_SCDistinta);
		}
		/// <summary>
		/// Runs the parameterless constructor first, so all defaults and collections exist, then
		/// replaces the twelve-space default key with the given one through the Cd_CGConto setter.
		/// </summary>
		public Banca(string cd_CGConto) : this() {
			this.Cd_CGConto = cd_CGConto;
		}
		#endregion
		#region Primary Keys and Identity
		#region IPK ToDLinqWhere PkToWhere FindByPK
		/// <summary>
		/// Key wrapper reached through the IPK interface. A new PK is built from the current
		/// Cd_CGConto on every read, so a PK obtained earlier does not follow later key changes.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override IPK IPK { get { return new Banca.PK(this.Cd_CGConto); } }
		#endregion
		#region 1
		/// <summary>
		/// Same key as IPK but typed as Banca.PK, so callers can pass it straight to the typed
		/// FindByPK and FindByPK1 overloads.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public PK PK1 {
			get {
				return new PK(this.Cd_CGConto);
			}
		}
#pragma warning disable 612,618
		/// <summary>
		/// Key values in declaration order, a single element here; PK's object[] constructor reads
		/// the same single position back.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray {
			get {
				return new object[] { 
					this.Cd_CGConto
				};
				}
		}
		/// <summary>
		/// The key rendered through ToSqlLiteral for callers that build SQL text. It reads the
		/// property getter, so the literal is built from the value AdjustValue returns rather than
		/// the raw field.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
			get {
				return new string[] { 
					this.Cd_CGConto.ToSqlLiteral()
				};
				}
		}
#pragma warning restore 612,618
		/// <summary>
		/// Decodes the resource id into a PK and renders it as a dynamic LINQ filter string, joined
		/// with extraFilter in the way PK.ToDLinqWhere describes.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) { return new Banca.PK(resourceId).ToDLinqWhere(extraFilter); }
#pragma warning disable 612,618
		/// <summary>
		/// Turns a raw key array into an expression tree usable in Where; pks[0] is read as the
		/// key, so the array needs at least one element.
		/// </summary>
		public static Expression<Func<Banca, bool>> PkToWhere(object[] pks) {
			return new Banca.PK(pks).ToWhere();
		}
#pragma warning restore 612,618
		#region findByPK
		/// <summary>
		/// Starting point of every FindByPK and FindByPK1 overload: a query over DC.Banca filtered
		/// on the key, not yet executed, which the callers extend. Because Cd_CGConto is the
		/// primary key, the query matches at most one row.
		/// </summary>
		private static IQueryable<Banca> findByPK(DC dc, string Cd_CGConto) {
			return dc.Banca.Where(e => e.Cd_CGConto == Cd_CGConto);
		}
		#region 1
		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static Banca FindByPK(DC dc, string Cd_CGConto, string extraWhere = null) {
			// The query is only composed here; nothing reaches the database until FirstOrDefault,
			// which returns null when no row has this key or when extraWhere excludes that row.
			var query = findByPK(dc, Cd_CGConto);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		#endregion 1
		#region 2
		/// <summary>
		/// Unwraps the typed key and delegates, so typed lookups share the string overload's query
		/// path.
		/// </summary>
		public static Banca FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_CGConto, extraWhere);
		}
#pragma warning disable 612,618
		/// <summary>
		/// The new modifier hides an inherited member with this signature, so calls through Banca
		/// reach this version; the array is converted through PK's object[] constructor before
		/// delegating.
		/// </summary>
		public static new Banca FindByPK(DC dc, object[] pks, string extraWhere = null) {
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		#endregion 2
		/// <summary>
		/// Untyped variant: the query is held as a plain IQueryable so that the dynamic Select can
		/// change the element type. With projection "Descrizione, Iban" the select string becomes
		/// "new(Descrizione, Iban)" and the result is an object with just those two members; with a
		/// null projection the whole Banca comes back, typed as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CGConto, string extraWhere = null) {
			IQueryable query = findByPK(dc, Cd_CGConto);
			if (extraWhere != null) query = query.Where(extraWhere);
			// extraWhere is applied before the projection, so the extra filter can refer to any of the
			// entity's columns, projected or not.
			if (projection != null) query = query.Select("new(" + projection + ")");
			// ToList materializes the results before FirstOrDefault picks one; the key filter
			// keeps that list at zero or one element, and an empty list yields null.
			return query.ToList<object>().FirstOrDefault();
		}
		/// <summary>
		/// Typed-key form of the projection lookup.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection,  pk.Cd_CGConto, extraWhere);
		}
#pragma warning disable 612,618
		/// <summary>
		/// Array-key form of the projection lookup; the array goes through PK first, then the
		/// string overload runs.
		/// </summary>
		public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
#pragma warning restore 612,618
		/// <summary>
		/// Builds the same filtered and optionally projected query, but instead of materializing
		/// objects it asks DC for the SQL command and executes it as a reader. The returned
		/// SqlDataReader is open and belongs to the caller, who has to read and dispose it; its
		/// columns are those of the projection, or the entity's mapped columns when projection is
		/// null.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CGConto, string extraWhere = null) {
			IQueryable query = findByPK(dc, Cd_CGConto);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			return dc.GetSqlCommand(query).ExecReader();
		}
		/// <summary>
		/// Typed-key form of the reader lookup.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection,  pk.Cd_CGConto, extraWhere);
		}
#pragma warning disable 612,618
		/// <summary>
		/// Array-key form of the reader lookup; the array goes through PK before the typed overload
		/// runs.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
#pragma warning restore 612,618
		#endregion
		#endregion
		#endregion
		#region AttachToContext
		/// <summary>
		/// Attaches this entity, and by default its already present children, to the given DC. The
		/// guard comes first, so with deferred loading enabled the call throws before anything is
		/// attached; the message says saving the model needs a DataContext whose
		/// DeferredLoadingEnabled is false.
		/// </summary>
		new public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			// Children are walked only when attachChildren is true and this entity is not marked
			// for insert. Each child is attached with attachChildren true, so the walk continues
			// down through their own sets; the loops visit whatever each EntitySet currently
			// holds.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
				foreach (var e in Set_CGMovT_CGConto_Banca) e.AttachToContext(dc, true);
				foreach (var e in Set_Contribuente_VF_Cd_CGConto_Banca) e.AttachToContext(dc, true);
				foreach (var e in Set_DOTes_CGConto_Banca) e.AttachToContext(dc, true);
				foreach (var e in Set_F24Delega_CGConto_Banca) e.AttachToContext(dc, true);
				foreach (var e in Set_FactoringProject_CGContoAccredito) e.AttachToContext(dc, true);
				foreach (var e in Set_FFTipologia_CGConto_Banca) e.AttachToContext(dc, true);
				foreach (var e in Set_PG_CGConto_Banca) e.AttachToContext(dc, true);
				foreach (var e in Set_RBTes) e.AttachToContext(dc, true);
				foreach (var e in Set_SCDistinta) e.AttachToContext(dc, true);
			}
		}
		#endregion
		#region Clone
		/// <summary>
		/// Copies the column values into a new Banca, leaving out every association and child
		/// collection. The copy first goes through the parameterless constructor, so its defaults
		/// and empty sets exist before the fields are overwritten here, and those overwrites raise
		/// no notifications because fields are written directly.
		/// </summary>
		public Banca Clone(Dictionary<string, object> changes = null) {
			#pragma warning disable 618
			var c = new Banca();
			// With no changes the fields are copied exactly as stored, Ts included, so the copy
			// keeps the same row version.
			if (changes == null) {
				c._Cd_CGConto = this._Cd_CGConto;
				c._Azienda = this._Azienda;
				c._BicCode = this._BicCode;
				c._CAP = this._CAP;
				c._Cd_AbiCab = this._Cd_AbiCab;
				c._Cd_CGConto_Portafoglio = this._Cd_CGConto_Portafoglio;
				c._Cd_CGConto_Sbf = this._Cd_CGConto_Sbf;
				c._Cd_Nazione = this._Cd_Nazione;
				c._Cd_Provincia = this._Cd_Provincia;
				c._Cin_It = this._Cin_It;
				c._Codice_CIC = this._Codice_CIC;
				c._Codice_CUC = this._Codice_CUC;
				c._CommissioneInsolutiE = this._CommissioneInsolutiE;
				c._ContoCorr = this._ContoCorr;
				c._DataAut = this._DataAut;
				c._Descrizione = this._Descrizione;
				c._FidoSbf = this._FidoSbf;
				c._Firma = this._Firma;
				c._GgValuta = this._GgValuta;
				c._Iban = this._Iban;
				c._Indirizzo = this._Indirizzo;
				c._Intendenza = this._Intendenza;
				c._Localita = this._Localita;
				c._Note_Banca = this._Note_Banca;
				c._NumeroAut = this._NumeroAut;
				c._TipoRapporto = this._TipoRapporto;
				c._Ts = this._Ts;
			}
			else {
				// With a changes dictionary each column takes the entry under its property name
				// when present and the current field otherwise, passed through AdjustValue with
				// the same arguments the property setter uses. For example, changes holding only
				// "Descrizione" mapped to "X" gives a copy equal to this one except for
				// Descrizione. Keys naming no column are never read, and CommissioneInsolutiE,
				// GgValuta and Ts skip AdjustValue just as their setters do.
				c._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", this._Cd_CGConto), false, 12);
				c._Azienda = AdjustValue(changes.GetValueOrDefault("Azienda", this._Azienda), true, 5);
				c._BicCode = AdjustValue(changes.GetValueOrDefault("BicCode", this._BicCode), true, 11);
				c._CAP = AdjustValue(changes.GetValueOrDefault("CAP", this._CAP), true);
				c._Cd_AbiCab = AdjustValue(changes.GetValueOrDefault("Cd_AbiCab", this._Cd_AbiCab), true);
				c._Cd_CGConto_Portafoglio = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Portafoglio", this._Cd_CGConto_Portafoglio), true, 12);
				c._Cd_CGConto_Sbf = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Sbf", this._Cd_CGConto_Sbf), true, 12);
				c._Cd_Nazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione", this._Cd_Nazione), true, 2);
				c._Cd_Provincia = AdjustValue(changes.GetValueOrDefault("Cd_Provincia", this._Cd_Provincia), true, 3);
				c._Cin_It = AdjustValue(changes.GetValueOrDefault("Cin_It", this._Cin_It), true);
				c._Codice_CIC = AdjustValue(changes.GetValueOrDefault("Codice_CIC", this._Codice_CIC), true);
				c._Codice_CUC = AdjustValue(changes.GetValueOrDefault("Codice_CUC", this._Codice_CUC), true);
				c._CommissioneInsolutiE = changes.GetValueOrDefault("CommissioneInsolutiE", this._CommissioneInsolutiE);
				c._ContoCorr = AdjustValue(changes.GetValueOrDefault("ContoCorr", this._ContoCorr), true);
				c._DataAut = AdjustValue(changes.GetValueOrDefault("DataAut", this._DataAut));
				c._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				c._FidoSbf = AdjustValue(changes.GetValueOrDefault("FidoSbf", this._FidoSbf));
				c._Firma = AdjustValue(changes.GetValueOrDefault("Firma", this._Firma), true);
				c._GgValuta = changes.GetValueOrDefault("GgValuta", this._GgValuta);
				c._Iban = AdjustValue(changes.GetValueOrDefault("Iban", this._Iban), true);
				c._Indirizzo = AdjustValue(changes.GetValueOrDefault("Indirizzo", this._Indirizzo), true);
				c._Intendenza = AdjustValue(changes.GetValueOrDefault("Intendenza", this._Intendenza), true);
				c._Localita = AdjustValue(changes.GetValueOrDefault("Localita", this._Localita), true);
				c._Note_Banca = AdjustValue(changes.GetValueOrDefault("Note_Banca", this._Note_Banca), true);
				c._NumeroAut = AdjustValue(changes.GetValueOrDefault("NumeroAut", this._NumeroAut), true);
				c._TipoRapporto = AdjustValue(changes.GetValueOrDefault("TipoRapporto", this._TipoRapporto), false, 1);
				c._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return c;
			#pragma warning restore 618
		}
		#pragma warning disable 612,618
		/// <summary>
		/// Untyped entry point for the base class; a null changes argument takes the plain
		/// field-copy branch of Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}
		#pragma warning restore 612,618
		#region GetOriginalEntity
		/// <summary>
		/// Typed wrappers that bind the base class's generic GetOriginalEntity,
		/// GetMemberOriginalValue and IsMemberModified to Banca, so a member can be named with a
		/// lambda such as e =&gt; e.Iban.
		/// </summary>
		new public Banca GetOriginalEntity () { return (Banca)base.GetOriginalEntity<Banca>(); }
		public T GetMemberOriginalValue<T> (Expression<Func<Banca, T>> lamdba) { return base.GetMemberOriginalValue<Banca, T>(lamdba); }
		public bool IsMemberModified<T> (Expression<Func<Banca, T>> lamdba) { return base.IsMemberModified<Banca, T>(lamdba); }
		#endregion GetOriginalEntity
		/// <summary>
		/// Reads the key through its property getter, the same value the key members and lookups
		/// use.
		/// </summary>
		public override string ToString() {
			return "Banca(Cd_CGConto: " + Cd_CGConto + ")";
		}
		#endregion
		#region NotifyPropertyChanging/ed properies
		/// <summary>
		/// Primary key column. Every string property here passes the same arguments to AdjustValue
		/// in getter and setter: false for Not Null columns, true for nullable ones, plus the width
		/// for char columns only, here 12. The setter compares the adjusted value with the stored
		/// field, so assigning an equal value raises no events. Without a Storage setting, LINQ to
		/// SQL loads and saves this column through the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=12, SqlUserTypeId=175, VEName="CGConto")]
	    public string Cd_CGConto {
			get { return AdjustValue(this._Cd_CGConto, false, 12); }
			set {
				value = AdjustValue(value, false, 12);
				if (this._Cd_CGConto != value) {
					// Once Ref_CGConto has been loaded or assigned, the key can no longer be
					// changed directly and this throws; change it through Ref_CGConto instead,
					// which rewrites the key field itself.
					if (this._Ref_CGConto.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_CGConto), this._Cd_CGConto, value);
					this._Cd_CGConto = value;
					this.SendPropertyChanged(nameof(Cd_CGConto));
				}}}
		/// <summary>
		/// Nullable char(5), so AdjustValue gets true and width 5 on both read and write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=5, SqlUserTypeId=175, Description="Codice azienda per l'emissione elettronica degli effetti")]
	    public string Azienda {
			get { return AdjustValue(this._Azienda, true, 5); }
			set {
				value = AdjustValue(value, true, 5);
				if (this._Azienda != value) {
					this.SendPropertyChanging(nameof(Azienda), this._Azienda, value);
					this._Azienda = value;
					this.SendPropertyChanged(nameof(Azienda));
				}}}
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=11, SqlUserTypeId=175)]
	    public string BicCode {
			get { return AdjustValue(this._BicCode, true, 11); }
			set {
				value = AdjustValue(value, true, 11);
				if (this._BicCode != value) {
					this.SendPropertyChanging(nameof(BicCode), this._BicCode, value);
					this._BicCode = value;
					this.SendPropertyChanged(nameof(BicCode));
				}}}
		/// <summary>
		/// varchar columns such as CAP pass only the nullability flag to AdjustValue, with no
		/// width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=10, SqlUserTypeId=167)]
	    public string CAP {
			get { return AdjustValue(this._CAP, true); }
			set {
				value = AdjustValue(value, true);
				if (this._CAP != value) {
					this.SendPropertyChanging(nameof(CAP), this._CAP, value);
					this._CAP = value;
					this.SendPropertyChanged(nameof(CAP));
				}}}
		/// <summary>
		/// Database-computed column: IsDbGenerated keeps LINQ to SQL from writing it,
		/// UpdateCheck.Never leaves it out of concurrency checks, and AutoSync.Always reloads it
		/// after every insert and update. The SQL takes characters 6 to 15 of Iban when Iban starts
		/// with SM or IT, ten characters for a 27-character Iban, and gives NULL for any other
		/// prefix. ExpressionTS writes 6-1 because its substring counts from zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Null", IsDbGenerated=true, Expression="(case when ((left([Iban],2) = 'SM' or left([Iban],2) = 'IT')) then (substring([Iban],6,10)) end)", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=10, SqlUserTypeId=167, ExpressionCS="((sf.OR(sf.EQ(sf.Left(Iban,2), \"SM\"), sf.EQ(sf.Left(Iban,2), \"IT\"))).IsTrue() ? sf.Substring(Iban, 6, 10) : default(String))", ExpressionTS="((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.Iban)), 6-1, 10) : \"\")", DepOnColums="Iban")]
	    public string Cd_AbiCab {
			get { return AdjustValue(this._Cd_AbiCab, true); }
			// The setter stores a value locally, but because the column is database-generated that
			// value is not sent on save and is replaced by the database value after the next
			// insert or update.
			set {
				value = AdjustValue(value, true);
				if (this._Cd_AbiCab != value) {
					this.SendPropertyChanging(nameof(Cd_AbiCab), this._Cd_AbiCab, value);
					this._Cd_AbiCab = value;
					this.SendPropertyChanged(nameof(Cd_AbiCab));
				}}}
		/// <summary>
		/// Client-side counterpart of the SQL expression, computed from the current Iban on each
		/// read; it is not mapped, is left out of JSON, and feeds RefreshComputedProperties.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]public string Cd_AbiCab_Computed {
			get {
				return ((sf.OR(sf.EQ(sf.Left(Iban, 2), "SM"), sf.EQ(sf.Left(Iban, 2), "IT")))).IsTrue() ? sf.Substring(Iban, 6, 10) : default(String); } }
		/// <summary>
		/// Nullable account key, so AdjustValue gets true with width 12, and it is locked against
		/// direct change once Ref_CGConto_Portafoglio holds a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=12, SqlUserTypeId=175, VEName="CGConto")]
	    public string Cd_CGConto_Portafoglio {
			get { return AdjustValue(this._Cd_CGConto_Portafoglio, true, 12); }
			set {
				value = AdjustValue(value, true, 12);
				if (this._Cd_CGConto_Portafoglio != value) {
					if (this._Ref_CGConto_Portafoglio.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_CGConto_Portafoglio), this._Cd_CGConto_Portafoglio, value);
					this._Cd_CGConto_Portafoglio = value;
					this.SendPropertyChanged(nameof(Cd_CGConto_Portafoglio));
				}}}
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=12, SqlUserTypeId=175, VEName="CGConto")]
	    public string Cd_CGConto_Sbf {
			get { return AdjustValue(this._Cd_CGConto_Sbf, true, 12); }
			set {
				value = AdjustValue(value, true, 12);
				if (this._Cd_CGConto_Sbf != value) {
					if (this._Ref_CGConto_Sbf.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_CGConto_Sbf), this._Cd_CGConto_Sbf, value);
					this._Cd_CGConto_Sbf = value;
					this.SendPropertyChanged(nameof(Cd_CGConto_Sbf));
				}}}
		/// <summary>
		/// Cd_Nazione belongs to two foreign keys, the one to Nazione and, together with
		/// Cd_Provincia, the one to Provincia, so the setter refuses a change once either reference
		/// has been loaded or assigned. ChkExpr repeats the uppercase rule that
		/// ValidateCheck_CK_Banca_Cd_Nazione applies in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, SqlUserTypeId=175, ChkName="CK_Banca_Cd_Nazione", ChkExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)", VEName="Nazione")]
	    public string Cd_Nazione {
			get { return AdjustValue(this._Cd_Nazione, true, 2); }
			set {
				value = AdjustValue(value, true, 2);
				if (this._Cd_Nazione != value) {
					if (this._Ref_Nazione.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					if (this._Ref_Provincia.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_Nazione), this._Cd_Nazione, value);
					this._Cd_Nazione = value;
					this.SendPropertyChanged(nameof(Cd_Nazione));
				}}}
		/// <summary>
		/// Only the Provincia reference guards this column, since Cd_Provincia takes part in that
		/// composite key alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, ChkName="CK_Banca_Cd_Provincia", ChkExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)", VEName="Provincia")]
	    public string Cd_Provincia {
			get { return AdjustValue(this._Cd_Provincia, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (this._Cd_Provincia != value) {
					if (this._Ref_Provincia.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging(nameof(Cd_Provincia), this._Cd_Provincia, value);
					this._Cd_Provincia = value;
					this.SendPropertyChanged(nameof(Cd_Provincia));
				}}}
		/// <summary>
		/// Same kind of computed column as Cd_AbiCab but one character wide: the fifth character of
		/// Iban when it begins with SM or IT, NULL otherwise. ExpressionTS uses 5-1 for its
		/// zero-based substring.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(1) Null", IsDbGenerated=true, Expression="(case when ((left([Iban],2) = 'SM' or left([Iban],2) = 'IT')) then (substring([Iban],5,1)) end)", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, SqlUserTypeId=167, ExpressionCS="((sf.OR(sf.EQ(sf.Left(Iban,2), \"SM\"), sf.EQ(sf.Left(Iban,2), \"IT\"))).IsTrue() ? sf.Substring(Iban, 5, 1) : default(String))", ExpressionTS="((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.Iban)), 5-1, 1) : \"\")", DepOnColums="Iban")]
	    public string Cin_It {
			get { return AdjustValue(this._Cin_It, true); }
			set {
				value = AdjustValue(value, true);
				if (this._Cin_It != value) {
					this.SendPropertyChanging(nameof(Cin_It), this._Cin_It, value);
					this._Cin_It = value;
					this.SendPropertyChanged(nameof(Cin_It));
				}}}
		[Newtonsoft.Json.JsonIgnore]public string Cin_It_Computed {
			get {
				return ((sf.OR(sf.EQ(sf.Left(Iban, 2), "SM"), sf.EQ(sf.Left(Iban, 2), "IT")))).IsTrue() ? sf.Substring(Iban, 5, 1) : default(String); } }
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(35) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=35, SqlUserTypeId=167)]
	    public string Codice_CIC {
			get { return AdjustValue(this._Codice_CIC, true); }
			set {
				value = AdjustValue(value, true);
				if (this._Codice_CIC != value) {
					this.SendPropertyChanging(nameof(Codice_CIC), this._Codice_CIC, value);
					this._Codice_CIC = value;
					this.SendPropertyChanged(nameof(Codice_CIC));
				}}}
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(35) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=35, SqlUserTypeId=167)]
	    public string Codice_CUC {
			get { return AdjustValue(this._Codice_CUC, true); }
			set {
				value = AdjustValue(value, true);
				if (this._Codice_CUC != value) {
					this.SendPropertyChanging(nameof(Codice_CUC), this._Codice_CUC, value);
					this._Codice_CUC = value;
					this.SendPropertyChanged(nameof(Codice_CUC));
				}}}
		/// <summary>
		/// Not Null numeric(18,2). Storage tells LINQ to SQL to read and write
		/// _CommissioneInsolutiE directly when loading rows, and being a plain decimal it skips
		/// AdjustValue, so the setter compares and stores the value as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommissioneInsolutiE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0")]
	    public decimal CommissioneInsolutiE {
			get { return this._CommissioneInsolutiE; }
			set {
				if (this._CommissioneInsolutiE != value) {
					this.SendPropertyChanging(nameof(CommissioneInsolutiE), this._CommissioneInsolutiE, value);
					this._CommissioneInsolutiE = value;
					this.SendPropertyChanged(nameof(CommissioneInsolutiE));
				}}}
		/// <summary>
		/// Takes Iban from character 16 to its end for SM or IT prefixes. The length argument
		/// len([Iban]) always reaches at least the last character because the start is 16, so for a
		/// 27-character Iban the result is characters 16 to 27, twelve characters; the varchar(34)
		/// width matches Iban's own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(34) Null", IsDbGenerated=true, Expression="(case when ((left([Iban],2) = 'SM' or left([Iban],2) = 'IT')) then (substring([Iban],16,len([Iban]))) end)", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=34, SqlUserTypeId=167, ExpressionCS="((sf.OR(sf.EQ(sf.Left(Iban,2), \"SM\"), sf.EQ(sf.Left(Iban,2), \"IT\"))).IsTrue() ? sf.Substring(Iban, 16, sf.Len(Iban)) : default(String))", ExpressionTS="((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.Iban)), 16-1, sf.length((sf.trimEnd({0}.Iban)))) : \"\")", DepOnColums="Iban")]
	    public string ContoCorr {
			get { return AdjustValue(this._ContoCorr, true); }
			set {
				value = AdjustValue(value, true);
				if (this._ContoCorr != value) {
					this.SendPropertyChanging(nameof(ContoCorr), this._ContoCorr, value);
					this._ContoCorr = value;
					this.SendPropertyChanged(nameof(ContoCorr));
				}}}
		[Newtonsoft.Json.JsonIgnore]public string ContoCorr_Computed {
			get {
				return ((sf.OR(sf.EQ(sf.Left(Iban, 2), "SM"), sf.EQ(sf.Left(Iban, 2), "IT")))).IsTrue() ? sf.Substring(Iban, 16, sf.Len(Iban)) : default(String); } }
		/// <summary>
		/// Nullable smalldatetime; nullable value types go through the one-argument AdjustValue
		/// overload in getter and setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=4, Precision=16, SqlUserTypeId=58, Description="Data autorizzazione per l'emissione elettronica degli effetti")]
	    public Nullable<DateTime> DataAut {
			get { return AdjustValue(this._DataAut); }
			set {
				value = AdjustValue(value);
				if (this._DataAut != value) {
					this.SendPropertyChanging(nameof(DataAut), this._DataAut, value);
					this._DataAut = value;
					this.SendPropertyChanged(nameof(DataAut));
				}}}
		/// <summary>
		/// Not Null varchar(65), so AdjustValue gets false; both the constructor and DefaultTS give
		/// new rows an initial value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(65) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=65, SqlUserTypeId=167, DefaultTS="\"\"", Description="Descrizione, denominazione, ragione sociale")]
	    public string Descrizione {
			get { return AdjustValue(this._Descrizione, false); }
			set {
				value = AdjustValue(value, false);
				if (this._Descrizione != value) {
					this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged(nameof(Descrizione));
				}}}
		/// <summary>
		/// numeric(18,6) that allows NULL; the database check CK_Banca_FidoSbf and
		/// ValidateCheck_CK_Banca_FidoSbf both test it against zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="numeric(18,6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, ChkName="CK_Banca_FidoSbf", ChkExpr="([FidoSbf] >= 0)")]
	    public Nullable<decimal> FidoSbf {
			get { return AdjustValue(this._FidoSbf); }
			set {
				value = AdjustValue(value);
				if (this._FidoSbf != value) {
					this.SendPropertyChanging(nameof(FidoSbf), this._FidoSbf, value);
					this._FidoSbf = value;
					this.SendPropertyChanged(nameof(FidoSbf));
				}}}
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=20, SqlUserTypeId=167, Description="Firma per emissione elettronica degli effetti")]
	    public string Firma {
			get { return AdjustValue(this._Firma, true); }
			set {
				value = AdjustValue(value, true);
				if (this._Firma != value) {
					this.SendPropertyChanging(nameof(Firma), this._Firma, value);
					this._Firma = value;
					this.SendPropertyChanged(nameof(Firma));
				}}}
		/// <summary>
		/// tinyint maps to byte, whose range is 0 to 255, so the &gt;= 0 check in ChkExpr holds for
		/// every value this property can hold.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GgValuta", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="0", ChkName="CK_Banca_GgValuta", ChkExpr="([GgValuta] >= 0)", Description="Giorni di valuta pee le operazioni")]
	    public byte GgValuta {
			get { return this._GgValuta; }
			set {
				if (this._GgValuta != value) {
					this.SendPropertyChanging(nameof(GgValuta), this._GgValuta, value);
					this._GgValuta = value;
					this.SendPropertyChanged(nameof(GgValuta));
				}}}
		/// <summary>
		/// Source of the three derived columns. Setting it does not touch Cd_AbiCab, Cin_It or
		/// ContoCorr on the object; those change only after a save through AutoSync or after
		/// RefreshComputedProperties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(34) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=34, SqlUserTypeId=167)]
	    public string Iban {
			get { return AdjustValue(this._Iban, true); }
			set {
				value = AdjustValue(value, true);
				if (this._Iban != value) {
					this.SendPropertyChanging(nameof(Iban), this._Iban, value);
					this._Iban = value;
					this.SendPropertyChanged(nameof(Iban));
				}}}
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=80, SqlUserTypeId=167, Description="Indirizzo")]
	    public string Indirizzo {
			get { return AdjustValue(this._Indirizzo, true); }
			set {
				value = AdjustValue(value, true);
				if (this._Indirizzo != value) {
					this.SendPropertyChanging(nameof(Indirizzo), this._Indirizzo, value);
					this._Indirizzo = value;
					this.SendPropertyChanged(nameof(Indirizzo));
				}}}
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(15) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=15, SqlUserTypeId=167, Description="Intendenza per l'emissione elettronica degli effetti")]
	    public string Intendenza {
			get { return AdjustValue(this._Intendenza, true); }
			set {
				value = AdjustValue(value, true);
				if (this._Intendenza != value) {
					this.SendPropertyChanging(nameof(Intendenza), this._Intendenza, value);
					this._Intendenza = value;
					this.SendPropertyChanged(nameof(Intendenza));
				}}}
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=60, SqlUserTypeId=167)]
	    public string Localita {
			get { return AdjustValue(this._Localita, true); }
			set {
				value = AdjustValue(value, true);
				if (this._Localita != value) {
					this.SendPropertyChanging(nameof(Localita), this._Localita, value);
					this._Localita = value;
					this.SendPropertyChanged(nameof(Localita));
				}}}
		/// <summary>
		/// varchar(max) is recorded as Length -1 in ColumnExAttribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=-1, SqlUserTypeId=167)]
	    public string Note_Banca {
			get { return AdjustValue(this._Note_Banca, true); }
			set {
				value = AdjustValue(value, true);
				if (this._Note_Banca != value) {
					this.SendPropertyChanging(nameof(Note_Banca), this._Note_Banca, value);
					this._Note_Banca = value;
					this.SendPropertyChanged(nameof(Note_Banca));
				}}}
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=10, SqlUserTypeId=167, Description="Numero autorizzazione per l'emissione elettronica degli effetti")]
	    public string NumeroAut {
			get { return AdjustValue(this._NumeroAut, true); }
			set {
				value = AdjustValue(value, true);
				if (this._NumeroAut != value) {
					this.SendPropertyChanging(nameof(NumeroAut), this._NumeroAut, value);
					this._NumeroAut = value;
					this.SendPropertyChanged(nameof(NumeroAut));
				}}}
		/// <summary>
		/// Not Null char(1) whose default A is set by the constructor; AdjustValue gets false and
		/// width 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, SqlUserTypeId=175, DefaultTS="\"A\"")]
	    public string TipoRapporto {
			get { return AdjustValue(this._TipoRapporto, false, 1); }
			set {
				value = AdjustValue(value, false, 1);
				if (this._TipoRapporto != value) {
					this.SendPropertyChanging(nameof(TipoRapporto), this._TipoRapporto, value);
					this._TipoRapporto = value;
					this.SendPropertyChanged(nameof(TipoRapporto));
				}}}
		/// <summary>
		/// Row version: IsVersion makes LINQ to SQL use this timestamp for optimistic concurrency
		/// on update and delete, and AutoSync.Always reloads the new value after each write. Value
		/// comparison here is by reference to the Binary, and Clone copies it unchanged when no
		/// changes are given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=8, SqlUserTypeId=189)]
	    public Binary Ts {
			get { return this._Ts; }
			set {
				if (this._Ts != value) {
					this.SendPropertyChanging(nameof(Ts), this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}}}
		/// <summary>
		/// Brings the three Iban-derived properties up to date on the client by assigning their
		/// *_Computed values through the normal setters, so notifications fire only for values that
		/// actually differ. The results follow the same expressions the database applies on the
		/// next save.
		/// </summary>
		public override void RefreshComputedProperties() {
			this.Cd_AbiCab = Cd_AbiCab_Computed;
			this.Cin_It = Cin_It_Computed;
			this.ContoCorr = ContoCorr_Computed; }
		#region Associations
		/// <summary>
		/// Link from the primary key to CGConto, whose Ext_Banca property holds the back-reference.
		/// The setter clears the old partner's Ext_Banca, sets the new partner's, and copies the
		/// partner's Cd_CGConto into the key field directly, skipping the key setter and its guard;
		/// assigning null stores a null key field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
		[Newtonsoft.Json.JsonIgnore]public CGConto Ref_CGConto {
			get { return this._Ref_CGConto.Entity; }
			set {
				var previousValue = this._Ref_CGConto.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment of the same entity
				// still run, so the reference becomes marked as assigned even when the value does
				// not change.
				if (((previousValue != value) 
							|| (this._Ref_CGConto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging(nameof(Ref_CGConto));
					if ((previousValue != null)) {
						this._Ref_CGConto.Entity = null;
						previousValue.Ext_Banca = null;
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null)) {
						value.Ext_Banca = this;
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else {
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CGConto));
				}}}
		/// <summary>
		/// Nullable link to CGConto through Cd_CGConto_Portafoglio. The previous account's
		/// Set_Banca_Portafoglio loses this entity before the new account's set gains it, keeping
		/// both collections consistent with the key field written below.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_CGConto_Portafoglio", Storage="_Ref_CGConto_Portafoglio", ThisKey="Cd_CGConto_Portafoglio", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[Newtonsoft.Json.JsonIgnore]public CGConto Ref_CGConto_Portafoglio {
			get { return this._Ref_CGConto_Portafoglio.Entity; }
			set {
				var previousValue = this._Ref_CGConto_Portafoglio.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Portafoglio.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging(nameof(Ref_CGConto_Portafoglio));
					if ((previousValue != null)) {
						this._Ref_CGConto_Portafoglio.Entity = null;
						previousValue.Set_Banca_Portafoglio.Remove(this);
					}
					this._Ref_CGConto_Portafoglio.Entity = value;
					if ((value != null)) {
						value.Set_Banca_Portafoglio.Add(this);
						this._Cd_CGConto_Portafoglio = value.Cd_CGConto;
					}
					else {
						this._Cd_CGConto_Portafoglio = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CGConto_Portafoglio));
				}}}
		/// <summary>
		/// Same pattern as Ref_CGConto_Portafoglio, for Cd_CGConto_Sbf and the Set_Banca_Sbf
		/// collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_CGConto_Sbf", Storage="_Ref_CGConto_Sbf", ThisKey="Cd_CGConto_Sbf", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[Newtonsoft.Json.JsonIgnore]public CGConto Ref_CGConto_Sbf {
			get { return this._Ref_CGConto_Sbf.Entity; }
			set {
				var previousValue = this._Ref_CGConto_Sbf.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Sbf.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging(nameof(Ref_CGConto_Sbf));
					if ((previousValue != null)) {
						this._Ref_CGConto_Sbf.Entity = null;
						previousValue.Set_Banca_Sbf.Remove(this);
					}
					this._Ref_CGConto_Sbf.Entity = value;
					if ((value != null)) {
						value.Set_Banca_Sbf.Add(this);
						this._Cd_CGConto_Sbf = value.Cd_CGConto;
					}
					else {
						this._Cd_CGConto_Sbf = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_CGConto_Sbf));
				}}}
		/// <summary>
		/// Assigning a Nazione moves this entity between Nazione.Set_Banca collections and writes
		/// Cd_Nazione directly; Cd_Provincia is left unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[Newtonsoft.Json.JsonIgnore]public Nazione Ref_Nazione {
			get { return this._Ref_Nazione.Entity; }
			set {
				var previousValue = this._Ref_Nazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging(nameof(Ref_Nazione));
					if ((previousValue != null)) {
						this._Ref_Nazione.Entity = null;
						previousValue.Set_Banca.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null)) {
						value.Set_Banca.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else {
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_Nazione));
				}}}
		/// <summary>
		/// Composite link on Cd_Nazione and Cd_Provincia. Assigning a Provincia copies both key
		/// parts from it, so Cd_Nazione can change here even though Ref_Nazione is not touched;
		/// assigning null clears both columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Banca_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[Newtonsoft.Json.JsonIgnore]public Provincia Ref_Provincia {
			get { return this._Ref_Provincia.Entity; }
			set {
				var previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Provincia.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging(nameof(Ref_Provincia));
					if ((previousValue != null)) {
						this._Ref_Provincia.Entity = null;
						previousValue.Set_Banca.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null)) {
						value.Set_Banca.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else {
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_Provincia));
				}}}
		/// <summary>
		/// Children whose Cd_CGConto_Banca equals this key. Assigning the property keeps the same
		/// EntitySet instance and has Assign replace its contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_Banca", Storage="_Set_CGMovT_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Banca")]
		public EntitySet<CGMovT> Set_CGMovT_CGConto_Banca {
			get { return this._Set_CGMovT_CGConto_Banca; }
			set { this._Set_CGMovT_CGConto_Banca.Assign(value);}}
		/// <summary>
		/// Runs when a child is added to the set, so adding through the collection and assigning
		/// the child's reference lead to the same linked state.
		/// </summary>
		private void attach_CGMovT_CGConto_Banca(CGMovT entity) {
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = this;
		}
		/// <summary>
		/// Runs when a child is removed from the set and clears that child's reference to this
		/// entity.
		/// </summary>
		private void detach_CGMovT_CGConto_Banca(CGMovT entity) {
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = null;
		}
		/// <summary>
		/// Contribuente rows link here through VF_Cd_CGConto_Banca, which is why its callbacks set
		/// Ref_VF_Cd_CGConto_Banca.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Contribuente_VF_Cd_CGConto_Banca", Storage="_Set_Contribuente_VF_Cd_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="VF_Cd_CGConto_Banca")]
		public EntitySet<Contribuente> Set_Contribuente_VF_Cd_CGConto_Banca {
			get { return this._Set_Contribuente_VF_Cd_CGConto_Banca; }
			set { this._Set_Contribuente_VF_Cd_CGConto_Banca.Assign(value);}}
		private void attach_Contribuente_VF_Cd_CGConto_Banca(Contribuente entity) {
			this.SendPropertyChanging("Ref_VF_Cd_CGConto_Banca");
			entity.Ref_VF_Cd_CGConto_Banca = this;
		}
		private void detach_Contribuente_VF_Cd_CGConto_Banca(Contribuente entity) {
			this.SendPropertyChanging("Ref_VF_Cd_CGConto_Banca");
			entity.Ref_VF_Cd_CGConto_Banca = null;
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_Banca", Storage="_Set_DOTes_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Banca")]
		public EntitySet<DOTes> Set_DOTes_CGConto_Banca {
			get { return this._Set_DOTes_CGConto_Banca; }
			set { this._Set_DOTes_CGConto_Banca.Assign(value);}}
		private void attach_DOTes_CGConto_Banca(DOTes entity) {
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = this;
		}
		private void detach_DOTes_CGConto_Banca(DOTes entity) {
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = null;
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24Delega_Banca", Storage="_Set_F24Delega_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Banca")]
		public EntitySet<F24Delega> Set_F24Delega_CGConto_Banca {
			get { return this._Set_F24Delega_CGConto_Banca; }
			set { this._Set_F24Delega_CGConto_Banca.Assign(value);}}
		private void attach_F24Delega_CGConto_Banca(F24Delega entity) {
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = this;
		}
		private void detach_F24Delega_CGConto_Banca(F24Delega entity) {
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = null;
		}
		/// <summary>
		/// FactoringProject refers to this entity through Cd_CGContoAccredito, and its callbacks
		/// set Ref_CGContoAccredito.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_FactoringProject_Cd_CGContoAccredito", Storage="_Set_FactoringProject_CGContoAccredito", ThisKey="Cd_CGConto", OtherKey="Cd_CGContoAccredito")]
		public EntitySet<FactoringProject> Set_FactoringProject_CGContoAccredito {
			get { return this._Set_FactoringProject_CGContoAccredito; }
			set { this._Set_FactoringProject_CGContoAccredito.Assign(value);}}
		private void attach_FactoringProject_CGContoAccredito(FactoringProject entity) {
			this.SendPropertyChanging("Ref_CGContoAccredito");
			entity.Ref_CGContoAccredito = this;
		}
		private void detach_FactoringProject_CGContoAccredito(FactoringProject entity) {
			this.SendPropertyChanging("Ref_CGContoAccredito");
			entity.Ref_CGContoAccredito = null;
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Tipologia_Banca", Storage="_Set_FFTipologia_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Banca")]
		public EntitySet<FFTipologia> Set_FFTipologia_CGConto_Banca {
			get { return this._Set_FFTipologia_CGConto_Banca; }
			set { this._Set_FFTipologia_CGConto_Banca.Assign(value);}}
		private void attach_FFTipologia_CGConto_Banca(FFTipologia entity) {
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = this;
		}
		private void detach_FFTipologia_CGConto_Banca(FFTipologia entity) {
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = null;
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PG_Banca", Storage="_Set_PG_CGConto_Banca", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto_Banca")]
		public EntitySet<PG> Set_PG_CGConto_Banca {
			get { return this._Set_PG_CGConto_Banca; }
			set { this._Set_PG_CGConto_Banca.Assign(value);}}
		private void attach_PG_CGConto_Banca(PG entity) {
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = this;
		}
		private void detach_PG_CGConto_Banca(PG entity) {
			this.SendPropertyChanging("Ref_CGConto_Banca");
			entity.Ref_CGConto_Banca = null;
		}
		/// <summary>
		/// RBTes and SCDistinta use a column also named Cd_CGConto as their foreign key, and their
		/// reference property is Ref_Banca.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RBTes_CD_CGConto", Storage="_Set_RBTes", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
		public EntitySet<RBTes> Set_RBTes {
			get { return this._Set_RBTes; }
			set { this._Set_RBTes.Assign(value);}}
		private void attach_RBTes(RBTes entity) {
			this.SendPropertyChanging("Ref_Banca");
			entity.Ref_Banca = this;
		}
		private void detach_RBTes(RBTes entity) {
			this.SendPropertyChanging("Ref_Banca");
			entity.Ref_Banca = null;
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SCDistinta_Banca", Storage="_Set_SCDistinta", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto")]
		public EntitySet<SCDistinta> Set_SCDistinta {
			get { return this._Set_SCDistinta; }
			set { this._Set_SCDistinta.Assign(value);}}
		private void attach_SCDistinta(SCDistinta entity) {
			this.SendPropertyChanging("Ref_Banca");
			entity.Ref_Banca = this;
		}
		private void detach_SCDistinta(SCDistinta entity) {
			this.SendPropertyChanging("Ref_Banca");
			entity.Ref_Banca = null;
		}
		#endregion
		#endregion
		#region Check's and Assertions
		/// <summary>
		/// Runs all five checks without stopping at the first failure, so messages ends up holding
		/// the name of every failed check; a null list is replaced by a new one that the caller
		/// never sees. Returns true only when no check failed.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			var somethingFailed = false;
			if (!ValidateCheck_CK_Banca_Cd_Nazione(messages)) somethingFailed = true;
			if (!ValidateCheck_CK_Banca_Cd_Nazione_Cd_Provincia(messages)) somethingFailed = true;
			if (!ValidateCheck_CK_Banca_Cd_Provincia(messages)) somethingFailed = true;
			if (!ValidateCheck_CK_Banca_FidoSbf(messages)) somethingFailed = true;
			if (!ValidateCheck_CK_Banca_GgValuta(messages)) somethingFailed = true;
			return !somethingFailed; }
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_Banca_Cd_Nazione", SourceCS="(sf.NIsUpper(Cd_Nazione)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", Columns="Cd_Nazione", SourceSQL="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Banca_Cd_Nazione(List<string> messages) {
			// messages must be non-null whenever the check fails, since Add runs only then. The
			// SQL form compares Cd_Nazione with its upper-case form under a case-sensitive
			// collation: "IT" passes, "It" fails, and NULL passes because a CHECK constraint
			// rejects only a false result.
			if (((sf.NIsUpper(Cd_Nazione)).IsNotFalse())) return true;
			messages.Add("CK_Banca_Cd_Nazione");
			return false; }
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_Banca_Cd_Nazione_Cd_Provincia", SourceCS="(sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, \"IT\"), Cd_Nazione != null))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_Nazione), sf.IsNotNull({0}.Cd_Provincia)), sf.AND(sf.IsNull({0}.Cd_Nazione), sf.IsNull({0}.Cd_Provincia))), sf.AND(sf.NE({0}.Cd_Nazione, \"IT\"), sf.IsNotNull({0}.Cd_Nazione))))", Columns="Cd_Nazione,Cd_Provincia", SourceSQL="([Cd_Nazione] is not null and [Cd_Provincia] is not null or [Cd_Nazione] is null and [Cd_Provincia] is null or [Cd_Nazione] <> 'IT' and [Cd_Nazione] is not null)")]
		public bool ValidateCheck_CK_Banca_Cd_Nazione_Cd_Provincia(List<string> messages) {
			// Mirrors the SQL check: both codes set, both null, or a non-null nation other than
			// IT. Under the SQL form, Nazione IT with Provincia NULL fails, Nazione FR with
			// Provincia NULL passes, and Nazione NULL with any non-null Provincia fails because
			// each of the three branches is false.
			if (((sf.OR(((Cd_Nazione != null) && (Cd_Provincia != null)) || ((Cd_Nazione == null) && (Cd_Provincia == null)), sf.AND(sf.NE(Cd_Nazione, "IT"), Cd_Nazione != null))).IsNotFalse())) return true;
			messages.Add("CK_Banca_Cd_Nazione_Cd_Provincia");
			return false; }
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_Banca_Cd_Provincia", SourceCS="(sf.NIsUpper(Cd_Provincia)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))", Columns="Cd_Provincia", SourceSQL="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Banca_Cd_Provincia(List<string> messages) {
			// Same case-sensitive uppercase rule as the nation check, applied to Cd_Provincia.
			if (((sf.NIsUpper(Cd_Provincia)).IsNotFalse())) return true;
			messages.Add("CK_Banca_Cd_Provincia");
			return false; }
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_Banca_FidoSbf", SourceCS="(sf.GE(FidoSbf, 0)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.GE({0}.FidoSbf, 0))", Columns="FidoSbf", SourceSQL="([FidoSbf] >= 0)")]
		public bool ValidateCheck_CK_Banca_FidoSbf(List<string> messages) {
			// In SQL a NULL FidoSbf passes since NULL >= 0 is unknown rather than false; -1 fails
			// and 0 passes.
			if (((sf.GE(FidoSbf, 0)).IsNotFalse())) return true;
			messages.Add("CK_Banca_FidoSbf");
			return false; }
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_Banca_GgValuta", SourceCS="GgValuta >= 0", SourceTS="sf.IsNotFalse(sf.GE({0}.GgValuta, 0))", Columns="GgValuta", SourceSQL="([GgValuta] >= 0)")]
		public bool ValidateCheck_CK_Banca_GgValuta(List<string> messages) {
			// GgValuta is a byte, so this comparison is true for every value and the method
			// returns true.
			if ((GgValuta >= 0)) return true;
			messages.Add("CK_Banca_GgValuta");
			return false; }
		#endregion
		/// <summary>
		/// Key wrapper used by the lookups and by resource ids: it holds the single key value,
		/// reports the ERP domain, and renders that value as a dynamic LINQ filter, an expression
		/// tree or an encoded resource id.
		/// </summary>
		public class PK : IPK, IResourceId {
			public string Cd_CGConto;
			public Domain Domain { get { return Domain.ERP; } }
			void initialize(string Cd_CGConto) {
				this.Cd_CGConto = Cd_CGConto;
			}
			public PK(string Cd_CGConto) {
				initialize(Cd_CGConto);
			}
			/// <summary>
			/// Takes the key from the first array element through Convert.ToString, so a numeric
			/// 123 becomes "123"; an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				initialize(Convert.ToString(pk[0]));
			}
			/// <summary>
			/// Decodes the resource id as a single string value and hands the resulting array to
			/// the object[] constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(string) }), dc) { }
			public string ToDLinqWhere(string extraFilter=null) {
				// Produces Cd_CGConto = followed by the key literal; when extraFilter is non-blank
				// both parts are wrapped in parentheses and joined with &&, for example (key test)
				// && (Descrizione != null), so the extra filter cannot change the precedence of
				// the key test.
				string dlinqWhere = "Cd_CGConto = " + (Cd_CGConto).ToDLinq();
													if (extraFilter.IsNullOrWhiteSpace()) return dlinqWhere;
				return "({0}) && ({1})".Merge(dlinqWhere, extraFilter); }
			public Expression<Func<Banca, bool>> ToWhere() {
				// The lambda reads this PK's Cd_CGConto field when the expression is evaluated,
				// not when ToWhere is called, so changing the field afterwards changes what the
				// expression matches.
				return e => e.Cd_CGConto == Cd_CGConto; }
			public string ToResourceId(bool skipTenant=false) {
				// Encodes only the key value through ResourceId.Encode.
				return ResourceId.Encode(Cd_CGConto); }
			public override string ToString() {
				return Cd_CGConto.ToString(); }
		}
	}
}
