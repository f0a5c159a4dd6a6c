/*
 * Maps rows of table dbo.F24DelegaInps onto a LINQ to SQL entity derived from DbmEntity, with an
 * int identity key, paired year and month columns, credit and debit amounts, text codes and a row
 * version. Every lookup goes through the nested PK class, which turns an int, an object array or a
 * ResourceId into a key, and from there into a typed expression or a dynamic LINQ filter string;
 * each FindByPK overload ends in the private findByPK query. Property setters raise changing and
 * changed notifications only on a real change. Foreign key setters refuse edits once the matching
 * association is loaded or assigned, while the Ref_ setters keep both sides of each link and the
 * key column in step. The check methods repeat in C# the database constraints named in the column
 * attributes, so a row can be tested before it is submitted.
 */
using Tornenix;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Linq;
using System.Data.SqlClient;

namespace Tornenix.ERP.DBM {
	/// <summary>
	/// Both the LINQ to SQL Table attribute and the DbTable attribute point at dbo.F24DelegaInps,
	/// and PrimaryKeys names the single key column that the nested PK class carries.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
	[System.Diagnostics.DebuggerDisplay("F24DelegaInps [{Id_F24DelegaInps}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.F24DelegaInps")]
	[DbTable(Name = "dbo.F24DelegaInps", PrimaryKeys = "Id_F24DelegaInps")]
	[Serializable()]
	public class F24DelegaInps: DbmEntity, ISqlIdentity {
		//-------------------------------------------------
		#region Definition of fields
		//-------------------------------------------------
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_F24DelegaInps;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Anno1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Anno2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_F24ContributoInps;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_F24SedeInps;

		/// <summary>
		/// Nullable because the column is int Null. Null means no linked F24CreditiDebiti row, and
		/// Ref_F24CreditiDebiti writes null here when its reference is cleared.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _Id_F24CreditiDebiti;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_F24Delega;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ImportoCredito;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ImportoDebito;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Matricola;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Mese1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Mese2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_F24DelegaInps;

		/// <summary>
		/// Row version bytes. The Ts column is marked IsVersion, so LINQ to SQL compares this value
		/// in its update and delete statements and refreshes it after each write (AutoSync.Always).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// EntityRef holders for the five parent rows. A default EntityRef has no loaded or
		/// assigned value, which is the state the foreign key setters require before they accept a
		/// new key.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<F24ContributoInps> _Ref_F24ContributoInps;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<F24Delega> _Ref_F24Delega;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<F24SedeInps> _Ref_F24SedeInps;

		#endregion

		//-------------------------------------------------
		#region Constructors
		//-------------------------------------------------
		public F24DelegaInps() {
			// Created first, ahead of the assignments below, which run through the property
			// setters and their SendPropertyChanging/SendPropertyChanged calls. Assigning 0 or
			// default(decimal) leaves those fields as they are, since each setter acts only when
			// the new value differs.
			ChangeTracker = new ChangeTracker();
			this.Anno1 = 0;
			this.Anno2 = 0;
			// Both char(4) Not Null codes start as four spaces rather than null and go through the
			// setter, so AdjustValue with length 4 applies. Cd_CGConto and Matricola are left
			// null, matching their nullable columns.
			this.Cd_F24ContributoInps = "    ";
			this.Cd_F24SedeInps = "    ";
			this.ImportoCredito = default(decimal);
			this.ImportoDebito = default(decimal);
			this.Mese1 = 0;
			this.Mese2 = 0;
			// Eight bytes, from sizeof(long), matching the 8-byte timestamp column length. This is
			// only a starting value, since the column is database generated and synchronized after
			// writes.
			this.Ts = new Binary(new byte[sizeof(long)]);
			// The EntityRef fields are set to their unloaded default, so no Ref_ getter returns a
			// parent until one is assigned or loaded.
			this._Ref_CGConto = default(EntityRef<CGConto>);
			this._Ref_F24ContributoInps = default(EntityRef<F24ContributoInps>);
			this._Ref_F24CreditiDebiti = default(EntityRef<F24CreditiDebiti>);
			this._Ref_F24Delega = default(EntityRef<F24Delega>);
			this._Ref_F24SedeInps = default(EntityRef<F24SedeInps>);
		}

		/// <summary>
		/// Runs the parameterless constructor first for all defaults, then sets the key through its
		/// setter, so a non-zero id raises the usual change notifications.
		/// </summary>
		public F24DelegaInps(int id_F24DelegaInps): this() {
			Id_F24DelegaInps = id_F24DelegaInps;
		}

		#endregion

		//-------------------------------------------------
		#region Primary Keys Properties and Methods
		//-------------------------------------------------
		//-------------------------------------------------
		[Newtonsoft.Json.JsonIgnore()]
		public override Tornenix.DBM.IPK IPK {
			// A new PK is built from the current key on each read, so a key changed later shows up
			// the next time IPK is read. PK1 below returns the same key under the nested type.
			get { return new PK(Id_F24DelegaInps); }
		}

		//-------------------------------------------------
		[Newtonsoft.Json.JsonIgnore()]
		public PK PK1 {
			get { return new PK(Id_F24DelegaInps); }
		}

		//-------------------------------------------------
		[Newtonsoft.Json.JsonIgnore()]
		public override object[] PKAsObjectArray {
			// Single-element array because the key has one column. The order matches the
			// PK(object[]) constructor, which reads element 0.
			get {
				return new object[] {
					Id_F24DelegaInps
				};
			}
		}

		//-------------------------------------------------
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PKAsSqlLiteralArray {
			// SQL literal form of the same key, produced by the ToSqlLiteral extension on int.
			get {
				return new string[] {
					Id_F24DelegaInps.ToSqlLiteral()
				};
			}
		}

		//-------------------------------------------------
		// Method  ToDLinqWhere
		//-------------------------------------------------
		/// <summary>
		/// Genera una stringa di filtro dinamico
		/// che potrà essere usata nel metodo Where del linq.
		/// </summary>
		/// <param name="resourceId">string della chiave risorsa, come prodotta da ToResourceId()</param>
		/// <param name="extraFilter"></param>
		/// <returns>una stringa che permette di filtrare un IQueryable<Entity></returns>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) {
			// The ResourceId is decoded into an int key by the PK(ResourceId) constructor. The
			// returned string comes from PK.ToDLinqWhere, which adds extraFilter only when it is
			// not blank.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		#endregion

		//-------------------------------------------------
		#region Entity Projection, Search, Load
		//-------------------------------------------------
		//-------------------------------------------------
		// metodo statico: PkToWhere
		//-------------------------------------------------
		/// <summary>
		/// dall'oggetto F24DelegaInpsPK ricava l'espressione da passare al metodo Where 
		/// per ricavare un oggetto
		/// </summary>
		public static Expression<Func<F24DelegaInps, bool>> PkToWhere(object[] pks) {
			// Example: pks = new object[] { 42 } gives the expression e => e.Id_F24DelegaInps ==
			// 42. pks[0] goes through Convert.ToInt32, so the string "42" gives the same
			// expression.
			return new PK(pks).ToWhere();
		}

		//--------------------------------------------
		// private static: ricerca per PK
		//--------------------------------------------
		private static IQueryable<F24DelegaInps> findByPK(DC dc, int Id_F24DelegaInps) {
			// Builds a deferred query only. Nothing runs against the database until a caller
			// enumerates it, which lets the public overloads add a dynamic Where and Select first.
			return dc.F24DelegaInps.Where(e => e.Id_F24DelegaInps == Id_F24DelegaInps);
		}

		//-------------------------------------------------
		// metodo statico FindByPK ridotto
		//-------------------------------------------------
		/// <summary>
		/// Ricerca un'entita' per la propria primary key.
		/// 
		/// </summary>
		public static F24DelegaInps FindByPK(DC dc, int Id_F24DelegaInps, string extraWhere = null) {
			// extraWhere, when given, is applied on top of the key filter. The lookup filters only
			// by key and returns null when no row matches.
			var query = findByPK(dc, Id_F24DelegaInps);
			if (extraWhere != null) query = query.Where(extraWhere);
			// FirstOrDefault is where the query executes. The key is the primary key, so at most
			// one row can match.
			return query.FirstOrDefault();
		}

		//-------------------------------------------------
		// metodo statico FindByPK ridotto
		//-------------------------------------------------
		/// <summary>
		/// Ricerca un'entita' per la propria primary key.
		/// </summary>
		public static F24DelegaInps FindByPK(DC dc, PK pk, string extraWhere = null) {
			// Only the Id_F24DelegaInps field of pk is read. A null pk throws
			// NullReferenceException here.
			return FindByPK(dc, pk.Id_F24DelegaInps, extraWhere);
		}

		//-------------------------------------------------
		// metodo statico FindByPK ridotto
		//-------------------------------------------------
		/// <summary>
		/// Ricerca un'entita' per la propria primary key.
		/// 
		/// <example>
		/// var pk = new object[] { valPK1 };
		/// var e = F24DelegaInps.FindByPK(dc, pk);
		/// </example>
		/// </summary>
		public static F24DelegaInps FindByPK(DC dc, object[] pks, string extraWhere = null) {
			// extraWhere is passed on with the key.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		//-------------------------------------------------
		// metodo statico FindByPK proiettata su oggetto
		//-------------------------------------------------
		public static object FindByPK(DC dc, string projection, int Id_F24DelegaInps, string extraWhere = null) {
			// Typed as the non-generic IQueryable so the string-based Where and Select of the
			// dynamic LINQ library can be applied. Select then changes the element type to a class
			// built at run time.
			IQueryable q = findByPK( dc, Id_F24DelegaInps );
			if( extraWhere != null ) {
				// The extra filter is applied before the projection, so it can refer to any field of the
				// entity, projected or not.
				q = q.Where( extraWhere );
			}
			if( projection != null ) {
				// Example: projection "Anno1, Mese1" becomes "new(Anno1, Mese1)", so the result
				// has just those two members. A null projection keeps the whole F24DelegaInps
				// entity.
				q = q.Select( $"new({projection})" );
			}
			// Materializes the query and returns its first item, or null when the key and
			// extraWhere match no row. Callers get a plain object and must read its members
			// through reflection or dynamic.
			return q.ToList<object>().FirstOrDefault();
		}

		//-------------------------------------------------
		// metodo statico FindByPK proiettata su oggetto
		//-------------------------------------------------
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			// Forwards only pk.Id_F24DelegaInps; the projection and the filter pass on unchanged.
			return FindByPK( dc, projection, pk.Id_F24DelegaInps, extraWhere );
		}

		//-------------------------------------------------
		// metodo statico FindByPK con proiezione linq-where e select di default
		//-------------------------------------------------
		/// <summary>
		/// Ricerca un'entita' per la propria primary key.
		/// Permette di usufruire dei where in dlinq
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="projection">Elenco di campi valido per la Select dinamica. Si puo' passare anche null per prendere l'intera entita'</param>
		/// <param name="pks">valori della primary key</param>
		/// <param name="extraWhere">qualsiasi espressione valida per il metodo linq Where</param>
		/// <remarks>Esempi per la proiezione
		/// Esempio per tutta l'entita': null
		/// Esempio per un unico campo: "KeyField"
		/// Esempio per campi multipli: "KeyField1, KeyField2"
		/// Esempio per aggregazione di campi: "KeyField + MyOtherField as MyTestName"
		/// </remarks>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			// The object array becomes a PK first, so pks[0] must convert to int. An empty array
			// throws IndexOutOfRangeException in the PK constructor.
			return FindByPK( dc, projection, new PK( pks, dc ), extraWhere );
		}

		//-------------------------------------------------
		// metodo statico FindByPK con proiezione SqlDataReader
		//-------------------------------------------------
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_F24DelegaInps, string extraWhere = null) {
			// Builds the query the same way as the projected FindByPK, but the rows are read
			// through a SqlDataReader instead of being materialized as objects.
			IQueryable q = findByPK( dc, Id_F24DelegaInps );
			if( extraWhere != null ) {
				q = q.Where( extraWhere );
			}
			if( projection != null ) {
				q = q.Select( $"new({projection})" );
			}
			// GetSqlCommand and ExecReader run the query through the DC. The open SqlDataReader is
			// returned as is, so the caller owns it and must dispose it.
			return dc.GetSqlCommand( q ).ExecReader( );
		}

		//-------------------------------------------------
		// metodo statico FindByPK con proiezione SqlDataReader
		//-------------------------------------------------
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			// Forwards only the key field of pk to the int overload.
			return FindByPK1( dc, projection, pk.Id_F24DelegaInps, extraWhere );
		}

		//-------------------------------------------------
		// metodo statico FindByPK con proiezione SqlDataReader
		//-------------------------------------------------
		/// <summary>
		/// Ricerca un'entita' per la propria primary key.
		/// Permette di usufruire dei where in dlinq
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="projection">Elenco di campi valido per la Select dinamica. Si puo' passare anche null per prendere l'intera entita'</param>
		/// <param name="pks">valori della primary key</param>
		/// <param name="extraWhere">qualsiasi espressione valida per il metodo linq Where</param>
		/// <remarks>Esempi per la proiezione
		/// Esempio per tutta l'entita': null
		/// Esempio per un unico campo: "KeyField"
		/// Esempio per campi multipli: "KeyField1, KeyField2"
		/// Esempio per aggregazione di campi: "KeyField + MyOtherField as MyTestName"
		/// </remarks>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			// Resolves pks through PK, then calls the PK overload of FindByPK1.
			return FindByPK1( dc, projection, new PK( pks, dc ), extraWhere );
		}

		#endregion

		//-------------------------------------------------
		#region Database Actions
		//-------------------------------------------------
		//-------------------------------------------------
		// metodo AttachToContext
		//-------------------------------------------------
		/// <summary>
		/// Attacca l'entità corrente ad un DataContext
		/// in modo che la si possa usare per successivi UpdateOnSubmit o simili
		/// </summary>
		/// <param name="dc"></param>
		/// <remarks>È invalido se dc.DeferredLoadingEnabled == true
		///</remarks>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Saving needs a context with deferred loading disabled, so this test comes before
			// anything is attached. With deferred loading enabled the method throws and the entity
			// stays detached.
			if( dc.DeferredLoadingEnabled ) {
				throw new Exception( "Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false." );
			}
			// The attaching itself is done by DbmEntity.
			base.AttachToContext(dc);
			if( attachChildren ) {
				var changeAction = this.ChangeTracker.ChangeAction;
			}
		}

		//-------------------------------------------------
		// Metodo per Clonare entita'
		//-------------------------------------------------
		/// <summary>
		/// Clona e crea una nuova entità.
		/// </summary>
		public F24DelegaInps Clone(Dictionary<string, object> changes = null) {
			// A fresh instance starts with the constructor defaults and its own ChangeTracker.
			// Association references are never copied, so every Ref_ property of the clone starts
			// unloaded while its key fields hold the copied ids.
			F24DelegaInps clone = new F24DelegaInps();
			if( changes == null ) {
				// Without changes the backing fields are copied directly and the setters are
				// bypassed, so no change notifications fire and the foreign key checks are
				// skipped. The identity key and Ts are copied as well.
				clone._Id_F24DelegaInps = _Id_F24DelegaInps;
				clone._Anno1 = _Anno1;
				clone._Anno2 = _Anno2;
				clone._Cd_CGConto = _Cd_CGConto;
				clone._Cd_F24ContributoInps = _Cd_F24ContributoInps;
				clone._Cd_F24SedeInps = _Cd_F24SedeInps;
				clone._Id_F24CreditiDebiti = _Id_F24CreditiDebiti;
				clone._Id_F24Delega = _Id_F24Delega;
				clone._ImportoCredito = _ImportoCredito;
				clone._ImportoDebito = _ImportoDebito;
				clone._Matricola = _Matricola;
				clone._Mese1 = _Mese1;
				clone._Mese2 = _Mese2;
				clone._Note_F24DelegaInps = _Note_F24DelegaInps;
				clone._Ts = _Ts;
			}
			else {
				// Each column name is looked up in changes, with the current field value as the
				// fallback. Example: changes = { "Mese1": 3 } gives a clone whose Mese1 is 3 while
				// every other field matches this instance.
				clone._Id_F24DelegaInps = changes.GetValueOrDefault("Id_F24DelegaInps", this._Id_F24DelegaInps );
				clone._Anno1 = changes.GetValueOrDefault("Anno1", this._Anno1 );
				clone._Anno2 = changes.GetValueOrDefault("Anno2", this._Anno2 );
				// String values pass through AdjustValue with the same flag and length the
				// property setters use, so a value from changes is shaped as if it had been
				// assigned through Cd_CGConto.
				clone._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", this._Cd_CGConto), true, 12);
				clone._Cd_F24ContributoInps = AdjustValue(changes.GetValueOrDefault("Cd_F24ContributoInps", this._Cd_F24ContributoInps), false, 4);
				clone._Cd_F24SedeInps = AdjustValue(changes.GetValueOrDefault("Cd_F24SedeInps", this._Cd_F24SedeInps), false, 4);
				clone._Id_F24CreditiDebiti = changes.GetValueOrDefault("Id_F24CreditiDebiti", this._Id_F24CreditiDebiti );
				clone._Id_F24Delega = changes.GetValueOrDefault("Id_F24Delega", this._Id_F24Delega );
				clone._ImportoCredito = changes.GetValueOrDefault("ImportoCredito", this._ImportoCredito );
				clone._ImportoDebito = changes.GetValueOrDefault("ImportoDebito", this._ImportoDebito );
				clone._Matricola = AdjustValue(changes.GetValueOrDefault("Matricola", this._Matricola), true, 17);
				clone._Mese1 = changes.GetValueOrDefault("Mese1", this._Mese1 );
				clone._Mese2 = changes.GetValueOrDefault("Mese2", this._Mese2 );
				clone._Note_F24DelegaInps = AdjustValue(changes.GetValueOrDefault("Note_F24DelegaInps", this._Note_F24DelegaInps), true);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts );
			}
			return clone;
		}

		/// <summary>
		/// Entry point for code that knows only the base entity type. It returns the same result as
		/// Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return Clone(changes);
		}

		//-------------------------------------------------
		// Metodo per ottenere l'oggetto F24DelegaInps nello stato precedente alle modifiche
		//-------------------------------------------------
		/// <summary>
		/// Ottiene l'oggetto F24DelegaInps nello stato precedente alle modifiche effettuate
		/// </summary>
		public F24DelegaInps GetOriginalEntity() {
			// Delegates to the generic DbmEntity helper with this type as the type argument.
			// GetMemberOriginalValue and IsMemberModified below follow the same pattern.
			return GetOriginalEntity<F24DelegaInps>();
		}

		//-------------------------------------------------
		// Metodo per ottenere un valore originario di una colonna della tabella F24DelegaInps
		//-------------------------------------------------
		/// <summary>
		/// Ottiene un valore originario di una colonna della tabella F24DelegaInps
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<F24DelegaInps, T>> lamdba) {
			// The lambda picks the column, for example e => e.ImportoDebito, and T is that
			// column's type.
			return GetMemberOriginalValue<F24DelegaInps, T>(lamdba);
		}

		//-------------------------------------------------
		// Metodo per controllare se una colonna e' stata modificata
		//-------------------------------------------------
		/// <summary>
		/// Controlla se una colonna già salvata della tabella F24DelegaInps e' stata modificata
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<F24DelegaInps, T>> lamdba) {
			return IsMemberModified<F24DelegaInps, T>(lamdba);
		}
		#endregion

		//-------------------------------------------------
		#region To String substitution
		//-------------------------------------------------
		public override string ToString() {
			// Example: an entity with key 42 prints as F24DelegaInps(Id_F24DelegaInps: 42). Only
			// the key is shown.
			return string.Format("F24DelegaInps(Id_F24DelegaInps: {0})", Id_F24DelegaInps);
		}
		#endregion

		//-------------------------------------------------
		#region Properties
		//-------------------------------------------------
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(Storage = "_Id_F24DelegaInps", AutoSync = AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_F24DelegaInps {
			get {
				return this._Id_F24DelegaInps;
			}
			set {
				// The database generates this identity value, and it is read back after insert
				// (AutoSync.OnInsert). Setting it by hand still raises notifications, and
				// SqlIdentityProperty writes through here.
				if ((this._Id_F24DelegaInps != value)) {
					this.SendPropertyChanging("Id_F24DelegaInps", this._Id_F24DelegaInps, value);
					this._Id_F24DelegaInps = value;
					this.SendPropertyChanged("Id_F24DelegaInps");
				}
			}
		}

		/// <summary>
		/// The database check allows 0 or a year from 1900 to 2099.
		/// ValidateCheck_CK_F24DelegaInps_Anno1 repeats the same rule so it can be tested before
		/// submit.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaInps_Anno1", ChkExpr = "([Anno1]=(0) OR [Anno1]>=(1900) AND [Anno1]<=(2099))")]
		[Column(Storage = "_Anno1", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Anno1 {
			get {
				return this._Anno1;
			}
			set {
				// The setter acts only when the value really changes, so assigning the current
				// value raises no notification.
				if ((this._Anno1 != value)) {
					this.SendPropertyChanging("Anno1", this._Anno1, value);
					this._Anno1 = value;
					this.SendPropertyChanged("Anno1");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaInps_Anno2", ChkExpr = "([Anno2]=(0) OR [Anno2]>=(1900) AND [Anno2]<=(2099))")]
		[Column(Storage = "_Anno2", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Anno2 {
			get {
				return this._Anno2;
			}
			set {
				if ((this._Anno2 != value)) {
					this.SendPropertyChanging("Anno2", this._Anno2, value);
					this._Anno2 = value;
					this.SendPropertyChanged("Anno2");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
		[Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CGConto {
			get {
				// Reads and writes both pass through AdjustValue with the nullable flag and a
				// length of 12, matching the char(12) Null column, so stored and returned values
				// are shaped the same way.
				return AdjustValue(this._Cd_CGConto, true, 12);
			}
			set {
				// The value is shaped before the comparison. A value that differs from the stored
				// one only before AdjustValue therefore counts as unchanged and raises nothing.
				value = AdjustValue(value, true, 12);
				if ((this._Cd_CGConto != value)) {
					// Once Ref_CGConto has been loaded or assigned, the raw key cannot be changed
					// here; change the link through Ref_CGConto, whose setter writes this key
					// field itself. The check sits inside the inequality test, so assigning the
					// same code again never throws.
					if (this._Ref_CGConto.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGConto", this._Cd_CGConto, value);
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "F24ContributoInps")]
		[Column(DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_F24ContributoInps {
			get {
				// The flag passed to AdjustValue is false here, against true for the nullable
				// Cd_CGConto, Matricola and Note_F24DelegaInps. It follows the Not Null setting of
				// the column.
				return AdjustValue(this._Cd_F24ContributoInps, false, 4);
			}
			set {
				value = AdjustValue(value, false, 4);
				if ((this._Cd_F24ContributoInps != value)) {
					if (this._Ref_F24ContributoInps.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_F24ContributoInps", this._Cd_F24ContributoInps, value);
					this._Cd_F24ContributoInps = value;
					this.SendPropertyChanged("Cd_F24ContributoInps");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "F24SedeInps")]
		[Column(DbType = "char(4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_F24SedeInps {
			get {
				return AdjustValue(this._Cd_F24SedeInps, false, 4);
			}
			set {
				value = AdjustValue(value, false, 4);
				if ((this._Cd_F24SedeInps != value)) {
					if (this._Ref_F24SedeInps.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_F24SedeInps", this._Cd_F24SedeInps, value);
					this._Cd_F24SedeInps = value;
					this.SendPropertyChanged("Cd_F24SedeInps");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "F24CreditiDebiti")]
		[Column(Storage = "_Id_F24CreditiDebiti", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public int? Id_F24CreditiDebiti {
			get {
				return this._Id_F24CreditiDebiti;
			}
			set {
				if ((this._Id_F24CreditiDebiti != value)) {
					// Compares int? values, so null against null counts as unchanged. Any real
					// change throws while Ref_F24CreditiDebiti is loaded or assigned.
					if (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_F24CreditiDebiti", this._Id_F24CreditiDebiti, value);
					this._Id_F24CreditiDebiti = value;
					this.SendPropertyChanged("Id_F24CreditiDebiti");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "F24Delega")]
		[Column(Storage = "_Id_F24Delega", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_F24Delega {
			get {
				return this._Id_F24Delega;
			}
			set {
				if ((this._Id_F24Delega != value)) {
					if (this._Ref_F24Delega.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_F24Delega", this._Id_F24Delega, value);
					this._Id_F24Delega = value;
					this.SendPropertyChanged("Id_F24Delega");
				}
			}
		}

		/// <summary>
		/// numeric(18,2) Not Null with a check that the amount is zero or more.
		/// ValidateCheck_CK_F24DelegaInps_ImportoCredito mirrors the check, so -0.01 fails both.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_F24DelegaInps_ImportoCredito", ChkExpr = "([ImportoCredito]>=(0))")]
		[Column(Storage = "_ImportoCredito", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal ImportoCredito {
			get {
				return this._ImportoCredito;
			}
			set {
				if ((this._ImportoCredito != value)) {
					this.SendPropertyChanging("ImportoCredito", this._ImportoCredito, value);
					this._ImportoCredito = value;
					this.SendPropertyChanged("ImportoCredito");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_F24DelegaInps_ImportoDebito", ChkExpr = "([ImportoDebito]>=(0))")]
		[Column(Storage = "_ImportoDebito", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal ImportoDebito {
			get {
				return this._ImportoDebito;
			}
			set {
				if ((this._ImportoDebito != value)) {
					this.SendPropertyChanging("ImportoDebito", this._ImportoDebito, value);
					this._ImportoDebito = value;
					this.SendPropertyChanged("ImportoDebito");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 17, SqlUserTypeId = 175)]
		[Column(DbType = "char(17) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Matricola {
			get {
				// Shaped by AdjustValue to the char(17) length on every read and write, and
				// allowed to be null like its column.
				return AdjustValue(this._Matricola, true, 17);
			}
			set {
				value = AdjustValue(value, true, 17);
				if ((this._Matricola != value)) {
					this.SendPropertyChanging("Matricola", this._Matricola, value);
					this._Matricola = value;
					this.SendPropertyChanged("Matricola");
				}
			}
		}

		/// <summary>
		/// Months 0 to 12 are allowed, and 0 is also the constructor default.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaInps_Mese1", ChkExpr = "([Mese1]>=(0) AND [Mese1]<=(12))")]
		[Column(Storage = "_Mese1", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Mese1 {
			get {
				return this._Mese1;
			}
			set {
				if ((this._Mese1 != value)) {
					this.SendPropertyChanging("Mese1", this._Mese1, value);
					this._Mese1 = value;
					this.SendPropertyChanged("Mese1");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_F24DelegaInps_Mese2", ChkExpr = "([Mese2]>=(0) AND [Mese2]<=(12))")]
		[Column(Storage = "_Mese2", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Mese2 {
			get {
				return this._Mese2;
			}
			set {
				if ((this._Mese2 != value)) {
					this.SendPropertyChanging("Mese2", this._Mese2, value);
					this._Mese2 = value;
					this.SendPropertyChanged("Mese2");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Note_F24DelegaInps {
			get {
				// AdjustValue is called without a length because the column is varchar(max), whose
				// Length is -1 in ColumnEx.
				return AdjustValue(this._Note_F24DelegaInps, true);
			}
			set {
				value = AdjustValue(value, true);
				if ((this._Note_F24DelegaInps != value)) {
					this.SendPropertyChanging("Note_F24DelegaInps", this._Note_F24DelegaInps, value);
					this._Note_F24DelegaInps = value;
					this.SendPropertyChanged("Note_F24DelegaInps");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Not Null", CanBeNull = false, IsVersion = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public Binary Ts {
			get {
				return this._Ts;
			}
			set {
				// Binary's != operator compares content, so assigning a different Binary holding
				// the same bytes raises nothing.
				if ((this._Ts != value)) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		//-------------------------------------------------
		#region Associations
		//-------------------------------------------------
		[Newtonsoft.Json.JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[Association(Name = "FK_F24DelegaInps_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto {
			get {
				return this._Ref_CGConto.Entity;
			}

			set {
				CGConto previousValue = this._Ref_CGConto.Entity;
				// The body runs when the parent changes or when the reference was never loaded or
				// assigned, so even a first assignment of null runs it and sets the key to null.
				if (((previousValue != value) 
							|| (this._Ref_CGConto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_CGConto");
					// The old parent is detached first: the reference is cleared and this row is
					// removed from that parent's Set_F24DelegaInps before the new parent is
					// linked.
					if ((previousValue != null)) {
						this._Ref_CGConto.Entity = null;
						previousValue.Set_F24DelegaInps.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaInps.Add(this);
						// The key is written to the backing field rather than through Cd_CGConto,
						// whose setter would throw now that the reference holds a value. This also
						// means no Cd_CGConto change notification is raised.
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else {
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		/// <summary>
		/// JsonIgnore keeps the parent objects out of JSON output, so serialized rows carry the key
		/// columns but not the linked entities.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
		[Association(Name = "FK_F24DelegaInps_F24ContributoInps", Storage = "_Ref_F24ContributoInps", ThisKey = "Cd_F24ContributoInps", OtherKey="Cd_F24ContributoInps", IsForeignKey = true)]
		public F24ContributoInps Ref_F24ContributoInps {
			get {
				return this._Ref_F24ContributoInps.Entity;
			}

			set {
				F24ContributoInps previousValue = this._Ref_F24ContributoInps.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F24ContributoInps.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_F24ContributoInps");
					if ((previousValue != null)) {
						this._Ref_F24ContributoInps.Entity = null;
						previousValue.Set_F24DelegaInps.Remove(this);
					}
					this._Ref_F24ContributoInps.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaInps.Add(this);
						this._Cd_F24ContributoInps = value.Cd_F24ContributoInps;
					}
					else {
						this._Cd_F24ContributoInps = default(string);
					}
					this.SendPropertyChanged("Ref_F24ContributoInps");
				}
			}
		}

		[Newtonsoft.Json.JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = true)]
		[Association(Name = "FK_F24DelegaInps_F24CreditiDebiti", Storage = "_Ref_F24CreditiDebiti", ThisKey = "Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti", IsForeignKey = true)]
		public F24CreditiDebiti Ref_F24CreditiDebiti {
			get {
				return this._Ref_F24CreditiDebiti.Entity;
			}

			set {
				F24CreditiDebiti previousValue = this._Ref_F24CreditiDebiti.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_F24CreditiDebiti");
					if ((previousValue != null)) {
						this._Ref_F24CreditiDebiti.Entity = null;
						previousValue.Set_F24DelegaInps.Remove(this);
					}
					this._Ref_F24CreditiDebiti.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaInps.Add(this);
						this._Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
					}
					else {
						// default(Nullable<int>) is null, so Id_F24CreditiDebiti reads null once
						// the link is cleared.
						this._Id_F24CreditiDebiti = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_F24CreditiDebiti");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull = true makes LINQ to SQL delete this row on submit when the reference is
		/// set to null. DeleteRule CASCADE records that deleting the parent delega removes its
		/// rows. Clearing the reference sets the key field to 0.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
		[Association(Name = "FK_F24DelegaInps_F24Delega", Storage = "_Ref_F24Delega", ThisKey = "Id_F24Delega", OtherKey="Id_F24Delega", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public F24Delega Ref_F24Delega {
			get {
				return this._Ref_F24Delega.Entity;
			}

			set {
				F24Delega previousValue = this._Ref_F24Delega.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F24Delega.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_F24Delega");
					if ((previousValue != null)) {
						this._Ref_F24Delega.Entity = null;
						previousValue.Set_F24DelegaInps.Remove(this);
					}
					this._Ref_F24Delega.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaInps.Add(this);
						this._Id_F24Delega = value.Id_F24Delega;
					}
					else {
						this._Id_F24Delega = default(int);
					}
					this.SendPropertyChanged("Ref_F24Delega");
				}
			}
		}

		[Newtonsoft.Json.JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
		[Association(Name = "FK_F24DelegaInps_F24SedeInps", Storage = "_Ref_F24SedeInps", ThisKey = "Cd_F24SedeInps", OtherKey="Cd_F24SedeInps", IsForeignKey = true)]
		public F24SedeInps Ref_F24SedeInps {
			get {
				return this._Ref_F24SedeInps.Entity;
			}

			set {
				F24SedeInps previousValue = this._Ref_F24SedeInps.Entity;
				if (((previousValue != value) 
							|| (this._Ref_F24SedeInps.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_F24SedeInps");
					if ((previousValue != null)) {
						this._Ref_F24SedeInps.Entity = null;
						previousValue.Set_F24DelegaInps.Remove(this);
					}
					this._Ref_F24SedeInps.Entity = value;
					if ((value != null)) {
						value.Set_F24DelegaInps.Add(this);
						this._Cd_F24SedeInps = value.Cd_F24SedeInps;
					}
					else {
						this._Cd_F24SedeInps = default(string);
					}
					this.SendPropertyChanged("Ref_F24SedeInps");
				}
			}
		}
		#endregion

		//-------------------------------------------------
		#region Check Methods
		//-------------------------------------------------

		//-------------------------------------------------
		// Metodo ValidateChecks
		//-------------------------------------------------
		public override bool ValidateChecks_All( List<string> messages = null ) {
			// A null list is replaced by a local one, so failures still affect the result, but
			// their names are not visible to the caller.
			messages = messages ?? new List<string>();
			bool rc = true;
			// Every check runs even after one fails, so messages collects all failing constraint
			// names. Example: Anno1 = 1850 and Mese2 = 13 give false, with CK_F24DelegaInps_Anno1
			// and then CK_F24DelegaInps_Mese2 added.
			if( !ValidateCheck_CK_F24DelegaInps_Anno1(messages) ) rc = false;
			if( !ValidateCheck_CK_F24DelegaInps_Anno2(messages) ) rc = false;
			if( !ValidateCheck_CK_F24DelegaInps_ImportoCredito(messages) ) rc = false;
			if( !ValidateCheck_CK_F24DelegaInps_ImportoDebito(messages) ) rc = false;
			if( !ValidateCheck_CK_F24DelegaInps_Mese1(messages) ) rc = false;
			if( !ValidateCheck_CK_F24DelegaInps_Mese2(messages) ) rc = false;
			return rc;
		}

		#region Check Constraint

		/// <summary>
		/// SourceCS, SourceTS and SourceSQL hold the same rule in three forms. The C# body below
		/// must stay in line with SourceCS and with the database constraint.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_F24DelegaInps_Anno1"
			, Columns = "Anno1"
			, SourceCS = "Anno1 == 0 || Anno1 >= 1900 && Anno1 <= 2099"
			, SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Anno1, 0), sf.AND(sf.GE({0}.Anno1, 1900), sf.LE({0}.Anno1, 2099))))"
			, SourceSQL = "([Anno1]=(0) OR [Anno1]>=(1900) AND [Anno1]<=(2099))")]
		public bool ValidateCheck_CK_F24DelegaInps_Anno1( List<string> messages ) {
			// && binds tighter than ||, so this reads Anno1 == 0 || (Anno1 >= 1900 && Anno1 <=
			// 2099). Example: 0 and 2099 pass, while 1899 and 2100 fail. messages must not be
			// null, since a failure calls Add on it.
			if( Anno1 == 0 || Anno1 >= 1900 && Anno1 <= 2099) return true;
			messages.Add(@"CK_F24DelegaInps_Anno1");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_F24DelegaInps_Anno2"
			, Columns = "Anno2"
			, SourceCS = "Anno2 == 0 || Anno2 >= 1900 && Anno2 <= 2099"
			, SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Anno2, 0), sf.AND(sf.GE({0}.Anno2, 1900), sf.LE({0}.Anno2, 2099))))"
			, SourceSQL = "([Anno2]=(0) OR [Anno2]>=(1900) AND [Anno2]<=(2099))")]
		public bool ValidateCheck_CK_F24DelegaInps_Anno2( List<string> messages ) {
			if( Anno2 == 0 || Anno2 >= 1900 && Anno2 <= 2099) return true;
			messages.Add(@"CK_F24DelegaInps_Anno2");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_F24DelegaInps_ImportoCredito"
			, Columns = "ImportoCredito"
			, SourceCS = "ImportoCredito >= 0"
			, SourceTS = "sf.IsNotFalse(sf.GE({0}.ImportoCredito, 0))"
			, SourceSQL = "([ImportoCredito]>=(0))")]
		public bool ValidateCheck_CK_F24DelegaInps_ImportoCredito( List<string> messages ) {
			// Zero passes; any negative amount fails and adds the constraint name.
			if( ImportoCredito >= 0) return true;
			messages.Add(@"CK_F24DelegaInps_ImportoCredito");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_F24DelegaInps_ImportoDebito"
			, Columns = "ImportoDebito"
			, SourceCS = "ImportoDebito >= 0"
			, SourceTS = "sf.IsNotFalse(sf.GE({0}.ImportoDebito, 0))"
			, SourceSQL = "([ImportoDebito]>=(0))")]
		public bool ValidateCheck_CK_F24DelegaInps_ImportoDebito( List<string> messages ) {
			if( ImportoDebito >= 0) return true;
			messages.Add(@"CK_F24DelegaInps_ImportoDebito");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_F24DelegaInps_Mese1"
			, Columns = "Mese1"
			, SourceCS = "Mese1 >= 0 && Mese1 <= 12"
			, SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Mese1, 0), sf.LE({0}.Mese1, 12)))"
			, SourceSQL = "([Mese1]>=(0) AND [Mese1]<=(12))")]
		public bool ValidateCheck_CK_F24DelegaInps_Mese1( List<string> messages ) {
			// Example: 0 and 12 pass, while -1 and 13 fail.
			if( Mese1 >= 0 && Mese1 <= 12) return true;
			messages.Add(@"CK_F24DelegaInps_Mese1");
			return false;
		}

		[Tornenix.DBM.Attributes.CheckMethod(Name = "CK_F24DelegaInps_Mese2"
			, Columns = "Mese2"
			, SourceCS = "Mese2 >= 0 && Mese2 <= 12"
			, SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Mese2, 0), sf.LE({0}.Mese2, 12)))"
			, SourceSQL = "([Mese2]>=(0) AND [Mese2]<=(12))")]
		public bool ValidateCheck_CK_F24DelegaInps_Mese2( List<string> messages ) {
			if( Mese2 >= 0 && Mese2 <= 12) return true;
			messages.Add(@"CK_F24DelegaInps_Mese2");
			return false;
		}

		#endregion Check Constraint
		#endregion

		//-------------------------------------------------
		#region ISqlIdentity
		//-------------------------------------------------
		public int SqlIdentityProperty {
			// Reads and writes go through Id_F24DelegaInps, so an identity value written here
			// raises the same change notifications as the property.
			get { return Id_F24DelegaInps; }
			set { Id_F24DelegaInps = value; }
		}
		#endregion

		//-------------------------------------------------
		#region Nested Classes
		//-------------------------------------------------
		//-------------------------------------------------
		// Classe per supportare la proprietà IPK
		//-------------------------------------------------
		public class PK: IPK, IResourceId {
			/// <summary>
			/// Public and mutable. ToWhere captures this PK instance, so changing the field before
			/// a query runs changes the row that query filters on.
			/// </summary>
			public int Id_F24DelegaInps;

			public Domain Domain {
				// Keys of this entity always belong to the ERP domain.
				get { return Domain.ERP; }
			}

			//-------------------------------------------------
			#region Initialize and Constructors
			//-------------------------------------------------
			private void initialize(int Id_F24DelegaInps) {
				this.Id_F24DelegaInps = Id_F24DelegaInps;
			}

			public PK(int Id_F24DelegaInps) {
				initialize(Id_F24DelegaInps);
			}

			//-------------------------------------------------
			/// <summary>
			/// costruttore per EntityRef
			/// </summary>
			public PK(object[] pk, DC dc = null) {
				// Only element 0 is read, through Convert.ToInt32: an int 42 and the string "42"
				// both give 42, and null gives 0. An empty array throws IndexOutOfRangeException,
				// and extra elements are ignored. The conversion does not use dc.
				initialize( Convert.ToInt32(pk[0]) );
			}

			//-------------------------------------------------
			/// <summary>
			/// costruttore per ResourceId
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) {}

			#endregion

			//-------------------------------------------------
			#region ToDLinqWhere
			//-------------------------------------------------
			public string ToDLinqWhere(string extraFilter = null) {
				// Example: with key 42 and no extra filter, the result is the single key clause,
				// with ToDLinq supplying the literal form of the int.
				string result = $"" +
					$"Id_F24DelegaInps = {Id_F24DelegaInps.ToDLinq()}";
				// A null or blank extraFilter returns the key clause alone. Otherwise both parts
				// are wrapped in parentheses and joined with &&, so an || inside extraFilter
				// cannot widen the key match.
				return extraFilter.IsNullOrWhiteSpace() ? result : "({0}) && ({1})".Merge(result, extraFilter);
			}
			#endregion

			//-------------------------------------------------
			#region ToWhere, per supportare linq
			//-------------------------------------------------
			public Expression<Func<F24DelegaInps, bool>> ToWhere() {
				// The lambda reads this.Id_F24DelegaInps when the query is translated, not when
				// ToWhere is called.
				return e => e.Id_F24DelegaInps == this.Id_F24DelegaInps;
			}
			#endregion

			#region IResourceId members
			public string ToResourceId(bool skipTenant = false) {
				// Only the int key is encoded, and the PK(ResourceId) constructor decodes it back
				// with DecodeKey(typeof(int)).
				return Tornenix.DBM.ResourceId.Encode(this.Id_F24DelegaInps);
			}
			#endregion

			//-------------------------------------------------
			#region Legacy ToString()
			//-------------------------------------------------
			public override string ToString() {
				// Returns only the key digits, for example 42, without the entity name that the
				// entity's own ToString adds.
				return Id_F24DelegaInps.ToString();
			}
			#endregion
		}
		#endregion
	}
}
