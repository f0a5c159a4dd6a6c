/*
 * Maps one row of the dbo.ARMisura table, keyed by the two-character code Cd_ARMisura, to a LINQ
 * to SQL entity that records every property change through the inherited change-notification
 * methods. Static FindByPK and FindByPK1 overloads all narrow the table to that key, then
 * optionally add a dynamic-LINQ filter and projection before reading one object or opening a data
 * reader. Sixteen EntitySet collections hold the rows of other tables that point at this code, and
 * their attach and detach callbacks keep each child's back reference in step. AttachToContext
 * walks those sets to attach loaded children, Clone copies only the scalar columns, and the nested
 * PK class converts the key to and from filters, expressions and resource ids.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Linq;
	using Newtonsoft.Json;
	using System.Linq.Expressions;
	using Tornenix.DBM;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;

	/// <summary>
	/// Unità di Misura.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARMisura")]
	[global::Tornenix.DBM.Attributes.DbTable(Name = @"dbo.ARMisura", PrimaryKeys="Cd_ARMisura")]
	[Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("ARMisura [{Cd_ARMisura}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class ARMisura : DbmEntity
	{		
		
		/// <summary>
		/// Backing fields for the mapped columns; properties normalize them on read and write,
		/// while Clone assigns them directly without raising change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_ARMisura;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_ASW_UnitaMisura;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _DefaultARFaseMisura;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _DefaultARMisura;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Peppol_Code;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;
		
		/// <summary>
		/// One set per foreign key pointing at this unit; DBFase and DODBAttivita each appear twice
		/// because they reference it through two different columns.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<AR> _Set_AR;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<ARARMisura> _Set_ARARMisura;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<AROther> _Set_AROther;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<BU> _Set_BU;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DBFase> _Set_DBFase;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DBFase> _Set_DBFase_Fatt;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DBMateriale> _Set_DBMateriale;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DBVariante> _Set_DBVariante;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DODBAttivita> _Set_DODBAttivita;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DODBAttivita> _Set_DODBAttivita_Fatt;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DODBMateriale> _Set_DODBMateriale;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DORig> _Set_DORig;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<MGMovInt> _Set_MGMovInt;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRBLMateriale> _Set_PRBLMateriale;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRTRMateriale> _Set_PRTRMateriale;		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRVRMateriale> _Set_PRVRMateriale;
    
		/// <summary>
		/// The tracker is created before any property is assigned, so the setters below already
		/// have a tracker in place when they raise change notifications.
		/// </summary>
		public ARMisura()
		{			
			ChangeTracker = new ChangeTracker();
			// Two spaces fill the char(2) column but fail CK_ARMisura_Cd_ARMisura, because "
			// ".TrimEnd() is empty; a new instance stays invalid until a real code is assigned.
			Cd_ARMisura = "  ";
			DefaultARFaseMisura = false;
			DefaultARMisura = false;
			Descrizione = string.Empty;
			// Each set receives this entity's attach and detach callbacks, so adding a child to a
			// set points the child back here and removing it clears that reference.
			_Set_AR = new EntitySet<AR>(attach_AR, detach_AR);			
			_Set_ARARMisura = new EntitySet<ARARMisura>(attach_ARARMisura, detach_ARARMisura);			
			_Set_AROther = new EntitySet<AROther>(attach_AROther, detach_AROther);			
			_Set_BU = new EntitySet<BU>(attach_BU, detach_BU);			
			_Set_DBFase = new EntitySet<DBFase>(attach_DBFase, detach_DBFase);			
			_Set_DBFase_Fatt = new EntitySet<DBFase>(attach_DBFase_Fatt, detach_DBFase_Fatt);			
			_Set_DBMateriale = new EntitySet<DBMateriale>(attach_DBMateriale, detach_DBMateriale);			
			_Set_DBVariante = new EntitySet<DBVariante>(attach_DBVariante, detach_DBVariante);			
			_Set_DODBAttivita = new EntitySet<DODBAttivita>(attach_DODBAttivita, detach_DODBAttivita);			
			_Set_DODBAttivita_Fatt = new EntitySet<DODBAttivita>(attach_DODBAttivita_Fatt, detach_DODBAttivita_Fatt);			
			_Set_DODBMateriale = new EntitySet<DODBMateriale>(attach_DODBMateriale, detach_DODBMateriale);			
			_Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);			
			_Set_MGMovInt = new EntitySet<MGMovInt>(attach_MGMovInt, detach_MGMovInt);			
			_Set_PRBLMateriale = new EntitySet<PRBLMateriale>(attach_PRBLMateriale, detach_PRBLMateriale);			
			_Set_PRTRMateriale = new EntitySet<PRTRMateriale>(attach_PRTRMateriale, detach_PRTRMateriale);			
			_Set_PRVRMateriale = new EntitySet<PRVRMateriale>(attach_PRVRMateriale, detach_PRVRMateriale);
		}

		/// <summary>
		/// Runs the default constructor first, so every set and default exists before the code
		/// replaces the two-space placeholder.
		/// </summary>
		public ARMisura(string cd_ARMisura)
			: this() {
			Cd_ARMisura = cd_ARMisura;
		}					
				
		/// <summary>
		/// A new key object is built from the current code on each read, so it follows later
		/// changes to Cd_ARMisura rather than keeping the value from construction time.
		/// </summary>
		[JsonIgnore]		
		public override IPK IPK { get { return new PK(Cd_ARMisura); } }
		[JsonIgnore]		
		public PK PK1 { get { return new PK(Cd_ARMisura); } }

		/// <summary>
		/// The single element sits at index 0, which is the only position PK(object[]) reads when
		/// it rebuilds a key from this array.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray {
		  get { return new object[]{ Cd_ARMisura }; }
		}

		/// <summary>
		/// Chiave in forma di stringa optimizzata per utilizzo in file .sql.
		/// Possibilmente permette di filtrare l'indice tramite l'opzione: WHERE (PK = 'xxx')
		/// Da aggiornare nel caso in cui una colonna dovessa avere il tipo che non ammette l'uso di apici singoli.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray {
		  get { return new string[] { Cd_ARMisura.ToSqlLiteral() }; }
		}

		/// <summary>
		/// Decodes the resource id into a PK and returns that key's string condition, combined with
		/// extraFilter when one is given.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) { return new PK(resourceId).ToDLinqWhere(extraFilter); }

		/// <summary>
		/// Builds a PK from the first array element and returns its strongly typed equality
		/// expression for use in a Where call.
		/// </summary>
		public static Expression<Func<ARMisura, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }

		/// <summary>
		/// Shared starting query for every FindByPK variant; it is only composed here and runs when
		/// a caller enumerates it.
		/// </summary>
		static IQueryable<ARMisura> findByPK(DC dc, string Cd_ARMisura) {
			return dc.ARMisura.Where(e=>e.Cd_ARMisura == Cd_ARMisura);
		}

		/// <summary>
		/// Trova un'istanza in base alle chiavi di accesso.
		/// </summary>
		/// <param name="dc">L'istanza del context.</param>
		/// <param name="Cd_ARMisura">Codice dell'unità di misura.</param>
		public static ARMisura FindByPK(DC dc, string Cd_ARMisura, string extraWhere = null) {
			// The extra condition is a dynamic-LINQ string added to the key filter; FirstOrDefault
			// yields null when no row has that code or the extra condition excludes it.
			var query = findByPK(dc, Cd_ARMisura);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Trova un'istanza in base alle chiavi di accesso.
		/// </summary>
		/// <param name="dc">L'istanza del context.</param>
		/// <param name="pk">La chiave di ricerca.</param>
		public static ARMisura FindByPK(DC dc, PK pk, string extraWhere = null) {
			// Uses only the key's code field and forwards to the string overload, so all lookups
			// end in the same query.
			return FindByPK(dc, pk.Cd_ARMisura, extraWhere);
		}

		/// <summary>
		/// Trova un'istanza in base alle chiavi di accesso.
		/// </summary>
		/// <param name="dc">L'istanza del context.</param>
		/// <param name="pks">Le chiavi di ricerca.</param>
		public static ARMisura FindByPK(DC dc, object[] pks, string extraWhere = null) {
			// The array goes through PK, which reads only pks[0] as a string, for example new
			// object[]{ "PZ" } becomes the code "PZ".
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Trova un'istanza in base alle chiavi di accesso.
		/// </summary>
		/// <param name="dc">L'istanza del context.</param>
		/// <param name="projection">Proiezione con campi separati da virgola da restituire.</param>
		/// <param name="Cd_ARMisura">Codice dell'unità di misura.</param>
		/// <param name="extraWhere">Condizioni DLINQ aggiuntive da aggiungere alla query separate da and.</param>
		public static object FindByPK(DC dc, string projection, string Cd_ARMisura, string extraWhere = null) {
			// The query is kept non-generic so that the string projection below can swap the
			// element type for an anonymous one.
			IQueryable q = findByPK(dc, Cd_ARMisura);
			// The extra filter is applied before the projection, so it can name any member of the
			// entity, projected or not.
			if (extraWhere != null) q = q.Where(extraWhere);
			// Without a projection the whole entity is returned; with "Descrizione, Peppol_Code"
			// the result is an object holding just those two members.
			if (projection != null) q = q.Select("new("+ projection +")");
			// ToList runs the query, and because Cd_ARMisura is the primary key it returns at most
			// one row, so FirstOrDefault gives that row or null.
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Trova un'istanza in base alle chiavi di accesso.
		/// </summary>
		/// <param name="dc">L'istanza del context.</param>
		/// <param name="projection">Proiezione con campi separati da virgola da restituire.</param>
		/// <param name="pk">La chiave di ricerca.</param>
		/// <param name="extraWhere">Condizioni DLINQ aggiuntive da aggiungere alla query separate da and.</param>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_ARMisura, extraWhere);
		}

		/// <summary>
		/// Trova un'istanza in base alle chiavi di accesso.
		/// </summary>
		/// <param name="dc">L'istanza del context.</param>
		/// <param name="projection">Proiezione con campi separati da virgola da restituire.</param>
		/// <param name="pks">Le chiavi di ricerca.</param>
		/// <param name="extraWhere">Condizioni DLINQ aggiuntive da aggiungere alla query separate da and.</param>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Trova un'istanza in base alle chiavi di accesso.
		/// </summary>
		/// <param name="dc">L'istanza del context.</param>
		/// <param name="projection">Proiezione con campi separati da virgola da restituire.</param>
		/// <param name="Cd_ARMisura">Codice dell'unità di misura.</param>
		/// <param name="extraWhere">Condizioni DLINQ aggiuntive da aggiungere alla query separate da and.</param>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_ARMisura, string extraWhere = null) {
			// Builds the same filtered and projected query as the object-returning overload, but
			// turns it into a SQL command and hands back the open reader, which the caller must
			// close.
			IQueryable q = findByPK(dc, Cd_ARMisura);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new("+ projection +")");
			return dc.GetSqlCommand(q).ExecReader();
		}

		/// <summary>
		/// Trova un'istanza in base alle chiavi di accesso.
		/// </summary>
		/// <param name="dc">L'istanza del context.</param>
		/// <param name="projection">Proiezione con campi separati da virgola da restituire.</param>
		/// <param name="pk">La chiave di ricerca.</param>
		/// <param name="extraWhere">Condizioni DLINQ aggiuntive da aggiungere alla query separate da and.</param>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_ARMisura, extraWhere);
		}

		/// <summary>
		/// Trova un'istanza in base alle chiavi di accesso.
		/// </summary>
		/// <param name="dc">L'istanza del context.</param>
		/// <param name="projection">Proiezione con campi separati da virgola da restituire.</param>
		/// <param name="pks">Le chiavi di ricerca.</param>
		/// <param name="extraWhere">Condizioni DLINQ aggiuntive da aggiungere alla query separate da and.</param>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			// Despite its different name it follows the same path as the PK overload after
			// building a key from pks[0].
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>Collega esplicitamente la classe al DataContext specificato. Utilizzabile solo con DLINQ.</summary>
		/// <param name="attachChildren">Indica se anche i figli devono essere collegati in forma ricorsiva.</param>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Attaching is rejected outright while deferred loading is on, and it throws before
			// anything is attached.
			if ((dc.DeferredLoadingEnabled))
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			// Children are walked only when requested and only if this entity is not flagged for
			// insertion; an entity being inserted is attached alone.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {
            
				// Each child attaches its own children in turn, because true is passed down; the
				// sets are walked in declaration order and only entries already in memory are
				// visited.
				foreach(var child in Set_AR)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_ARARMisura)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_AROther)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_BU)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_DBFase)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_DBFase_Fatt)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_DBMateriale)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_DBVariante)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_DODBAttivita)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_DODBAttivita_Fatt)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_DODBMateriale)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_DORig)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_MGMovInt)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_PRBLMateriale)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_PRTRMateriale)
					child.AttachToContext(dc, true);
            
				foreach(var child in Set_PRVRMateriale)
					child.AttachToContext(dc, true);
            
			}
		}		
		
		/// <summary>
		/// Clona l'oggetto sostituendo eventuali proprietà specificate nell' IDictionary.
		/// </summary>
		public ARMisura Clone(Dictionary<string, object> changes = null) {
			// The copy comes from the default constructor, so it gets its own tracker and empty
			// association sets; children are never copied.
			var v = new ARMisura();
			
			// With no dictionary the raw fields are copied unchanged, including the Ts version
			// value.
			if (changes == null) {
				v._Cd_ARMisura = _Cd_ARMisura;
				v._Cd_ASW_UnitaMisura = _Cd_ASW_UnitaMisura;
				v._DefaultARFaseMisura = _DefaultARFaseMisura;
				v._DefaultARMisura = _DefaultARMisura;
				v._Descrizione = _Descrizione;
				v._Peppol_Code = _Peppol_Code;
				v._Ts = _Ts;
			}
			else {
				// Each value is looked up by its exact property name and falls back to this
				// instance's field, then string columns are normalized with the same AdjustValue
				// arguments their setters use; {"Descrizione": "Pezzi"} changes only Descrizione
				// and copies the rest.
				v._Cd_ARMisura = AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", _Cd_ARMisura), false, 2);
				v._Cd_ASW_UnitaMisura = AdjustValue(changes.GetValueOrDefault("Cd_ASW_UnitaMisura", _Cd_ASW_UnitaMisura), true);
				// Boolean and timestamp values are taken as they are, without normalization.
				v._DefaultARFaseMisura = changes.GetValueOrDefault("DefaultARFaseMisura", _DefaultARFaseMisura);
				v._DefaultARMisura = changes.GetValueOrDefault("DefaultARMisura", _DefaultARMisura);
				v._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				v._Peppol_Code = AdjustValue(changes.GetValueOrDefault("Peppol_Code", _Peppol_Code), true, 3);
				v._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			
			return v;
		}

		/// <summary>
		/// Sends the base class's untyped cloning entry point to the typed Clone, so both paths
		/// apply the same rules to the changes dictionary.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) {
			return this.Clone(changes);
		}

		/// <summary>
		/// Restituisce una nuova istanza di questa classe contenente i dati del record attuale e in base allo stato dell'istanza rappresenta la foto del record prima di ogni modifica.
		/// </summary>
		public ARMisura GetOriginalEntity() {
			// Delegates to the inherited generic version with this type, which builds the snapshot
			// according to the entity's tracked state.
			return GetOriginalEntity<ARMisura>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<ARMisura, T>> lamdba) {
			// The lambda names the member, for example e => e.Descrizione, whose value before
			// modification is returned through the inherited generic method.
			return GetMemberOriginalValue<ARMisura, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<ARMisura, T>> lamdba) {
			// Uses the same lambda form as GetMemberOriginalValue and asks the base class whether
			// that one member has changed.
			return IsMemberModified<ARMisura, T>(lamdba);
		}

		public override string ToString() {
			// Shows only the key, for example "ARMisura(Cd_ARMisura: PZ)".
			return String.Format("ARMisura(Cd_ARMisura: {0})", Cd_ARMisura);
		}

		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 2, SqlUserTypeId = 175, Description = @"Codice dell'unità di misura.", ChkName = "CK_ARMisura_Cd_ARMisura", ChkExpr = "([Cd_ARMisura]<>'')")]
		[Column(DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMisura {
			// The getter normalizes as well, so a value placed in the field directly, as Clone
			// does, reads back in the same form a setter would store.
			get { return AdjustValue(_Cd_ARMisura, false, 2); }
			set {
				// The value is normalized before the comparison, so assigning a form that
				// normalizes to the stored code raises no change notifications.
				value = AdjustValue(value, false, 2);
				if (_Cd_ARMisura != value) {
					// The changing notification carries both the old and new value and fires
					// before the field is written; the changed notification fires after.
					SendPropertyChanging("Cd_ARMisura", _Cd_ARMisura, value);
					_Cd_ARMisura = value;
					SendPropertyChanged("Cd_ARMisura");
				}
			}
		}
		
		/// <summary>
		/// The boolean passed to AdjustValue is true for the columns declared Null and false for
		/// the Not Null ones; this column passes no length, unlike the char columns.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 10, SqlUserTypeId = 167)]
		[Column(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ASW_UnitaMisura {
			get { return AdjustValue(_Cd_ASW_UnitaMisura, true); }
			set {
				value = AdjustValue(value, true);
				if (_Cd_ASW_UnitaMisura != value) {
					SendPropertyChanging("Cd_ASW_UnitaMisura", _Cd_ASW_UnitaMisura, value);
					_Cd_ASW_UnitaMisura = value;
					SendPropertyChanged("Cd_ASW_UnitaMisura");
				}
			}
		}
		
		/// <summary>
		/// Bit columns need no normalization; the constructor's false matches the DefaultTS value
		/// declared here.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_DefaultARFaseMisura", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool DefaultARFaseMisura {
			get { return _DefaultARFaseMisura; }
			set {
				if (_DefaultARFaseMisura != value) {
					SendPropertyChanging("DefaultARFaseMisura", _DefaultARFaseMisura, value);
					_DefaultARFaseMisura = value;
					SendPropertyChanged("DefaultARFaseMisura");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage="_DefaultARMisura", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool DefaultARMisura {
			get { return _DefaultARMisura; }
			set {
				if (_DefaultARMisura != value) {
					SendPropertyChanging("DefaultARMisura", _DefaultARMisura, value);
					_DefaultARMisura = value;
					SendPropertyChanged("DefaultARMisura");
				}
			}
		}
		
		/// <summary>
		/// Declared Not Null, so AdjustValue gets false, and the constructor starts it as an empty
		/// string.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = @"""""", Description = @"Descrizione dell'unità di misura.")]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get { return AdjustValue(_Descrizione, false); }
			set {
				value = AdjustValue(value, false);
				if (_Descrizione != value) {
					SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}
		
		/// <summary>
		/// The length 3 passed to AdjustValue matches the char(3) column, in the same way
		/// Cd_ARMisura passes 2 for char(2).
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175)]
		[Column(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Peppol_Code {
			get { return AdjustValue(_Peppol_Code, true, 3); }
			set {
				value = AdjustValue(value, true, 3);
				if (_Peppol_Code != value) {
					SendPropertyChanging("Peppol_Code", _Peppol_Code, value);
					_Peppol_Code = value;
					SendPropertyChanged("Peppol_Code");
				}
			}
		}
		
		/// <summary>
		/// The database generates this rowversion; IsVersion makes LINQ to SQL use it for
		/// optimistic concurrency, and AutoSync.Always reads it back after each insert and update.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts {
			get { return _Ts; }
			set {
				if (_Ts != value) {
					SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}
		
		/// <summary>
		/// Assign replaces the whole contents of the existing set, so removed entries go through
		/// detach_AR and added ones through attach_AR, and the set instance itself is never
		/// swapped.
		/// </summary>
		[Association(Name="FK_AR_ARMisura", Storage="_Set_AR", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<AR> Set_AR {
			get { return this._Set_AR; }
			set { this._Set_AR.Assign(value); }
		}
		
		/// <summary>
		/// Raises a changing notification on this entity before pointing the child's Ref_ARMisura
		/// here, so the link change is recorded first.
		/// </summary>
		void attach_AR(AR entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		/// <summary>
		/// Clears the child's back reference when it leaves the set, after the same changing
		/// notification as attach.
		/// </summary>
		void detach_AR(AR entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_ARARMisura_ARMisura", Storage="_Set_ARARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<ARARMisura> Set_ARARMisura {
			get { return this._Set_ARARMisura; }
			set { this._Set_ARARMisura.Assign(value); }
		}
		
		void attach_ARARMisura(ARARMisura entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_ARARMisura(ARARMisura entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_AROther_ARMisura", Storage="_Set_AROther", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<AROther> Set_AROther {
			get { return this._Set_AROther; }
			set { this._Set_AROther.Assign(value); }
		}
		
		void attach_AROther(AROther entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_AROther(AROther entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_BU_ArMisura", Storage="_Set_BU", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<BU> Set_BU {
			get { return this._Set_BU; }
			set { this._Set_BU.Assign(value); }
		}
		
		void attach_BU(BU entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_BU(BU entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_DBFase_ARMisura", Storage="_Set_DBFase", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<DBFase> Set_DBFase {
			get { return this._Set_DBFase; }
			set { this._Set_DBFase.Assign(value); }
		}
		
		void attach_DBFase(DBFase entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_DBFase(DBFase entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		/// <summary>
		/// This second DBFase association joins through the child's Cd_ARMisura_Fatt column, so its
		/// callbacks set Ref_ARMisura_Fatt and leave Ref_ARMisura untouched.
		/// </summary>
		[Association(Name="FK_DBFase_ARMisura_Fatt", Storage="_Set_DBFase_Fatt", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura_Fatt")]
		public global::System.Data.Linq.EntitySet<DBFase> Set_DBFase_Fatt {
			get { return this._Set_DBFase_Fatt; }
			set { this._Set_DBFase_Fatt.Assign(value); }
		}
		
		/// <summary>
		/// Only the _Fatt reference is touched, so a DBFase can sit in both sets of this unit, or
		/// of two different units, independently.
		/// </summary>
		void attach_DBFase_Fatt(DBFase entity) {
			SendPropertyChanging("Ref_ARMisura_Fatt");
			entity.Ref_ARMisura_Fatt = this;
		}
		
		void detach_DBFase_Fatt(DBFase entity) {
			SendPropertyChanging("Ref_ARMisura_Fatt");
			entity.Ref_ARMisura_Fatt = null;
		}
		
		[Association(Name="FK_DBMateriale_ARMisura", Storage="_Set_DBMateriale", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<DBMateriale> Set_DBMateriale {
			get { return this._Set_DBMateriale; }
			set { this._Set_DBMateriale.Assign(value); }
		}
		
		void attach_DBMateriale(DBMateriale entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_DBMateriale(DBMateriale entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_DBVariante_ARMisura", Storage="_Set_DBVariante", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<DBVariante> Set_DBVariante {
			get { return this._Set_DBVariante; }
			set { this._Set_DBVariante.Assign(value); }
		}
		
		void attach_DBVariante(DBVariante entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_DBVariante(DBVariante entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_DoDBAttivita_ARMisura", Storage="_Set_DODBAttivita", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<DODBAttivita> Set_DODBAttivita {
			get { return this._Set_DODBAttivita; }
			set { this._Set_DODBAttivita.Assign(value); }
		}
		
		void attach_DODBAttivita(DODBAttivita entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_DODBAttivita(DODBAttivita entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		/// <summary>
		/// Same pattern as the second DBFase association: it joins on the child's Cd_ARMisura_Fatt
		/// and maintains Ref_ARMisura_Fatt.
		/// </summary>
		[Association(Name="FK_DoDBAttivita_ARMisura_Fatt", Storage="_Set_DODBAttivita_Fatt", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura_Fatt")]
		public global::System.Data.Linq.EntitySet<DODBAttivita> Set_DODBAttivita_Fatt {
			get { return this._Set_DODBAttivita_Fatt; }
			set { this._Set_DODBAttivita_Fatt.Assign(value); }
		}
		
		void attach_DODBAttivita_Fatt(DODBAttivita entity) {
			SendPropertyChanging("Ref_ARMisura_Fatt");
			entity.Ref_ARMisura_Fatt = this;
		}
		
		void detach_DODBAttivita_Fatt(DODBAttivita entity) {
			SendPropertyChanging("Ref_ARMisura_Fatt");
			entity.Ref_ARMisura_Fatt = null;
		}
		
		[Association(Name="FK_DoDBMateriale_ARMisura", Storage="_Set_DODBMateriale", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<DODBMateriale> Set_DODBMateriale {
			get { return this._Set_DODBMateriale; }
			set { this._Set_DODBMateriale.Assign(value); }
		}
		
		void attach_DODBMateriale(DODBMateriale entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_DODBMateriale(DODBMateriale entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_DORig_ARMisura", Storage="_Set_DORig", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<DORig> Set_DORig {
			get { return this._Set_DORig; }
			set { this._Set_DORig.Assign(value); }
		}
		
		void attach_DORig(DORig entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_DORig(DORig entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_MgMovInt_ARMisura", Storage="_Set_MGMovInt", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<MGMovInt> Set_MGMovInt {
			get { return this._Set_MGMovInt; }
			set { this._Set_MGMovInt.Assign(value); }
		}
		
		void attach_MGMovInt(MGMovInt entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_MGMovInt(MGMovInt entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_PrBLMateriale_ARMisura", Storage="_Set_PRBLMateriale", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<PRBLMateriale> Set_PRBLMateriale {
			get { return this._Set_PRBLMateriale; }
			set { this._Set_PRBLMateriale.Assign(value); }
		}
		
		void attach_PRBLMateriale(PRBLMateriale entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_PRBLMateriale(PRBLMateriale entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_PrTRMateriale_ARMisura", Storage="_Set_PRTRMateriale", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<PRTRMateriale> Set_PRTRMateriale {
			get { return this._Set_PRTRMateriale; }
			set { this._Set_PRTRMateriale.Assign(value); }
		}
		
		void attach_PRTRMateriale(PRTRMateriale entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_PRTRMateriale(PRTRMateriale entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}
		
		[Association(Name="FK_PrVRMateriale_ARMisura", Storage="_Set_PRVRMateriale", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
		public global::System.Data.Linq.EntitySet<PRVRMateriale> Set_PRVRMateriale {
			get { return this._Set_PRVRMateriale; }
			set { this._Set_PRVRMateriale.Assign(value); }
		}
		
		void attach_PRVRMateriale(PRVRMateriale entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = this;
		}
		
		void detach_PRVRMateriale(PRVRMateriale entity) {
			SendPropertyChanging("Ref_ARMisura");
			entity.Ref_ARMisura = null;
		}

		/// <summary>
		/// Verifica tutti i CHECK di sistema CLR associati alla tabella e restituisce true se e' tutto valido, in caso contrario false.		
		/// </summary>
		/// <param name="messages">In questo parametro verranno restituite la lista degli CHECK falliti.</param>
		public override bool ValidateChecks_All(List<string> messages = null){
			// A null argument is replaced with a local list, so the caller gets only the boolean
			// and cannot see which checks failed.
			messages = messages ?? new List<string>();
			bool ret = true;
			// Only one check exists for this table; ret becomes false if it fails, and its name is
			// added to messages.
			if (ValidateCheck_CK_ARMisura_Cd_ARMisura(messages) == false) { ret = false; }
			return ret;
		}
		
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_ARMisura_Cd_ARMisura", Columns = "Cd_ARMisura", SourceSQL = "([Cd_ARMisura]<>'')", SourceCS = "Cd_ARMisura.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_ARMisura, \"\"))")]
		public bool ValidateCheck_CK_ARMisura_Cd_ARMisura(List<string> messages) {
			// Trailing blanks are ignored, so "  " fails and adds "CK_ARMisura_Cd_ARMisura", while
			// "PZ" or "K " passes.
			if ((Cd_ARMisura.TrimEnd() != String.Empty)) return true;
			messages.Add("CK_ARMisura_Cd_ARMisura");
			return false;
		}
			
			
			/// <summary>
			/// Key holder for this entity, shared by the lookups, the where builders and the
			/// resource-id encoding.
			/// </summary>
			public class PK : IPK, IResourceId {				
				public string Cd_ARMisura;
				
				/// <summary>
				/// Units of measure belong to the ERP domain.
				/// </summary>
				public Domain Domain { get { return Domain.ERP; } }

		
				public PK(string Cd_ARMisura) {
					initialize(Cd_ARMisura);
				}

				/// <summary>
				/// Only pk[0] is read and converted with Convert.ToString, so a null first element
				/// becomes an empty string and any further elements are ignored.
				/// </summary>
				public PK(object[] pk, DC dc = null) {
					initialize(Convert.ToString(pk[0]));
				}

				/// <summary>
				/// The resource id is decoded as a single string key and passed on as an object
				/// array to the array constructor.
				/// </summary>
				public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) {
				}

				private void initialize(string Cd_ARMisura) {
					this.Cd_ARMisura = Cd_ARMisura;
				}
				
				/// <summary>
				/// Ritorna la stringa che rappresenta la condizione where in formato DLinq.
				/// </summary>
				/// <param name="extraFilter">Condizioni DLINQ aggiuntive da aggiungere alla query separate da and.</param>
				public string ToDLinqWhere(string extraFilter = null) {
					// For code "PZ" and extra filter "Descrizione != \"\"", the key condition and
					// the filter are each wrapped in parentheses and joined with &&; a blank or
					// null filter returns the key condition alone.
					string md = "Cd_ARMisura = " + Cd_ARMisura.ToDLinq();
					if (extraFilter.IsNullOrWhiteSpace()) return md;
					return "({0}) && ({1})".Merge(md, extraFilter);
				}
				
				/// <summary>
				/// The lambda reads this PK's field when the query is translated, not when ToWhere
				/// is called, so changing Cd_ARMisura afterwards changes the filter.
				/// </summary>
				public Expression<Func<ARMisura, bool>> ToWhere() { return (e) => (e.Cd_ARMisura == Cd_ARMisura); }

				public string ToResourceId(bool skipTenant = false) {
					// Only the code is encoded, so the result is the same whatever skipTenant is.
					return ResourceId.Encode(Cd_ARMisura);
				}

				public override string ToString() {
					// Returns the bare code, without the type prefix that ARMisura.ToString adds.
					return Cd_ARMisura.ToString();
				}
			}
			
		
	}	
}
#pragma warning restore 1591
