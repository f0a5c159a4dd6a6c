/*
 * Maps one row of dbo.PRVRAttivita as a LINQ to SQL entity: an identity key, times and quantities,
 * code columns that are foreign keys to ten parent entities, and three child collections. Each
 * column setter raises change notifications only when the value really changes. A key setter
 * refuses a change once its parent reference is loaded or assigned, and the reference setters keep
 * both sides of each relation and the key column in step. The static FindByPK and FindByPK1
 * overloads all build on the private findByPK query, then optionally add a dynamic LINQ filter and
 * projection. The nested PK class moves the key between int, object arrays, resource ids, dynamic
 * LINQ strings and expressions. The ValidateCheck methods restate the database check constraints
 * in C#, and AttachToContext requires a DataContext with deferred loading turned off.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Fasi Versamento
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
	[System.Diagnostics.DebuggerDisplay("PRVRAttivita [{Id_PRVRAttivita}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.PRVRAttivita")]
	[DbTable(Name = "dbo.PRVRAttivita", PrimaryKeys = "Id_PRVRAttivita")]
	[Serializable()]
	public class PRVRAttivita : Tornenix.DBM.DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Backing field of the identity key. Clone writes it directly, and every PK builder and
		/// key accessor reads it through the property.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_PRVRAttivita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Attrezzaggio;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_AR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MG;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MGUbicazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Operatore;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_PRCausale;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_PRCausaleFermo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_PRRisorsa;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CostoLavorazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _Data;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Esecuzione;

		/// <summary>
		/// Holds the time factor. The constructor starts it at 60; only the FattoreMks check limits
		/// which values are accepted.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _FattoreMks;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Fermo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<int> _Id_DORig_DDR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<int> _Id_DOTes_Ddr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_PRBLAttivita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NotePRVRAttivita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Quantita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Quantita_Fatt;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Quantita_Scar;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _UltimoVR;

		/// <summary>
		/// Row version storage. Clone copies this reference, so a clone and its source share one
		/// Binary instance.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		#region Entityes Refefences
		/// <summary>
		/// Each EntityRef holds a loaded or assigned parent. Its HasLoadedOrAssignedValue flag is
		/// what makes the matching key setter throw.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<AR> _Ref_AR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DORig> _Ref_DORig_DDR;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOTes> _Ref_DOTes_Ddr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MG> _Ref_MG;

		/// <summary>
		/// This reference uses the composite key Cd_MG plus Cd_MGUbicazione, so it shares Cd_MG
		/// with _Ref_MG.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGUbicazione> _Ref_MgUbicazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Operatore> _Ref_Operatore;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<PRBLAttivita> _Ref_PRBLAttivita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<PRCausale> _Ref_PRCausale;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<PRCausaleFermo> _Ref_PRCausaleFermo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<PRRisorsa> _Ref_PRRisorsa;
		#endregion

		#region Entitye Sets
		/// <summary>
		/// Child collections. The constructor builds them with attach/detach callbacks that point
		/// each child's back-reference at this entity.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRRLAttivita> _Set_PRRLAttivita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRVRMateriale> _Set_PRVRMateriale;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRVRScarto> _Set_PRVRScarto;
		#endregion

		#region Costruttori
		public PRVRAttivita()
		{
			// The ChangeTracker is created before the property assignments below, since those go
			// through setters that raise SendPropertyChanging and SendPropertyChanged.
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			// These defaults go through the setters. A setter acts only when the value differs
			// from the field, so assigning 0M or false to a field already at its default raises no
			// notification, while FattoreMks = 60 does.
			this.Attrezzaggio = 0M;
			// Cd_Operatore and Cd_PRRisorsa are the two NOT NULL varchar code columns, so they get
			// a non-null start. Their foreign-key guards cannot trip here because the references
			// are still default.
			this.Cd_Operatore = string.Empty;
			this.Cd_PRRisorsa = string.Empty;
			this.CostoLavorazione = 0M;
			this.Esecuzione = 0M;
			// 60 is one of the four values the FattoreMks check accepts, so a new entity passes
			// that check.
			this.FattoreMks = 60;
			this.Fermo = 0M;
			this.Quantita = 0M;
			this.Quantita_Fatt = 0M;
			this.Quantita_Scar = 0M;
			this.UltimoVR = false;
			// Ts is mapped IsDbGenerated and IsVersion with AutoSync.Always, so LINQ to SQL
			// replaces this starting value with the database's value after each insert or update.
			this.Ts = new Binary(new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 });

			#region References
			// default(EntityRef<T>) leaves each reference with no loaded or assigned value. The
			// key setters therefore accept changes until a parent is set.
			_Ref_AR = default(EntityRef<AR>);
			_Ref_DORig_DDR = default(EntityRef<DORig>);
			_Ref_DOTes_Ddr = default(EntityRef<DOTes>);
			_Ref_MG = default(EntityRef<MG>);
			_Ref_MgUbicazione = default(EntityRef<MGUbicazione>);
			_Ref_Operatore = default(EntityRef<Operatore>);
			_Ref_PRBLAttivita = default(EntityRef<PRBLAttivita>);
			_Ref_PRCausale = default(EntityRef<PRCausale>);
			_Ref_PRCausaleFermo = default(EntityRef<PRCausaleFermo>);
			_Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
			#endregion

			#region Sets
			// EntitySet calls the attach callback on Add and the detach callback on Remove. These
			// set the child's Ref_PRVRAttivita to this entity or to null.
			_Set_PRRLAttivita = new EntitySet<PRRLAttivita>(attach_PRRLAttivita, detach_PRRLAttivita);
			_Set_PRVRMateriale = new EntitySet<PRVRMateriale>(attach_PRVRMateriale, detach_PRVRMateriale);
			_Set_PRVRScarto = new EntitySet<PRVRScarto>(attach_PRVRScarto, detach_PRVRScarto);
			#endregion

		}

		/// <summary>
		/// Chains to the parameterless constructor first, so all defaults, references and sets
		/// exist before the key is set.
		/// </summary>
		public PRVRAttivita(int id_PRVRAttivita) : this()
		{
			// Assigned through the property, so a value other than the initial 0 raises change
			// notifications.
			Id_PRVRAttivita = id_PRVRAttivita;
		}
		#endregion

		#region Key

		[JsonIgnore()]
		public override IPK IPK
		{
			// Builds a new PK on every read, so two reads return different objects that hold the
			// same key value.
			get { return new PK(Id_PRVRAttivita); }
		}

		[JsonIgnore()]
		public PK PK1
		{
			// Same key as IPK but typed as the nested PK, so callers can read Id_PRVRAttivita
			// without a cast.
			get { return new PK(Id_PRVRAttivita); }
		}

		/// <summary>
		/// Chive Primaria. Restituisce un array di oggetti (tipicamente per le ricerche)
		/// </summary>
		[JsonIgnore()]
		public override object[] PKAsObjectArray
		{
			// A one-element array in the order declared by PrimaryKeys. This is the shape the
			// object[] overloads of FindByPK and PK expect.
			get { return new object[] { Id_PRVRAttivita }; }
		}

		/// <summary>
		/// Chive Primaria. Restituisce un array di stinge con i valori in formato SQL.
		/// </summary>
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
			// One element: the key rendered by the ToSqlLiteral extension.
			get { return new string[] { Id_PRVRAttivita.ToSqlLiteral() }; }
		}

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// Decodes the resource id through PK(ResourceId), which expects a single int key, then
			// delegates string building to PK.ToDLinqWhere.
			var pk = new PK(resourceId);
			return pk.ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<PRVRAttivita, bool>> PkToWhere(object[] pks)
		{
			// pks[0] goes through Convert.ToInt32 in the PK constructor. The returned expression
			// compares Id_PRVRAttivita against that number.
			var pk = new PK(pks);
			return pk.ToWhere();
		}
		#endregion

		#region Find & Query Methods

		/// <summary>
		/// Returns a deferred query; nothing runs until the caller enumerates it. Every FindByPK
		/// and FindByPK1 overload starts from here, so the key filter is defined in one place.
		/// </summary>
		private static IQueryable<PRVRAttivita> findByPK(DC dc, int Id_PRVRAttivita)
		{
			var query = from e in dc.PRVRAttivita
						where (e.Id_PRVRAttivita == Id_PRVRAttivita)
						select e;

			return query;
		}

		/// <summary>
		/// Restituisce un singolo oggetto "PRVRAttivita" filtrato sulla chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="Id_PRVRAttivita">Id_PRVRAttivita</param>
		/// <param name="extraWhere">Where aggiuntivo (dinamic Linq)</param>
		public static PRVRAttivita FindByPK(DC dc, int Id_PRVRAttivita, string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter. Only the key filter is
			// applied here.
			var query = findByPK(dc, Id_PRVRAttivita);
			// Where(string) is the dynamic LINQ overload, so the text is parsed against
			// PRVRAttivita's members when the query is built.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The key is the primary key, so at most one row matches. FirstOrDefault returns null
			// when the key or the extra filter excludes it.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Restituisce un singolo oggetto "PRVRAttivita" filtrato sulla chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="pk">Chiave primaria</param>
		/// <param name="extraWhere">Where aggiuntivo (dinamic Linq)</param>
		public static PRVRAttivita FindByPK(DC dc, PRVRAttivita.PK pk, string extraWhere = null)
		{
			// Unwraps the PK instance and reuses the int overload.
			return FindByPK(dc, pk.Id_PRVRAttivita, extraWhere);
		}

		/// <summary>
		/// Restituisce un singolo oggetto "PRVRAttivita" filtrato sulla chiave
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="pks">Chive Primaria come array di oggetti</param>
		/// <param name="extraWhere">Where aggiuntivo (dinamic Linq)</param>
		public static PRVRAttivita FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The PK constructor converts the first element only. For example, new object[] { "42"
			// } looks up id 42, and an empty array throws IndexOutOfRangeException before any
			// query is built.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Restituisce una o più proiezioni di oggetti filtrati in base alla chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="projection">Proiezione espressa come stringa. Es. "new(Id, Cd_AR, Descrizione)"</param>
		/// <param name="Id_PRVRAttivita">Id_PRVRAttivita</param>
		/// <param name="extraWhere">Where aggiuntivo (dinamic Linq)</param>
		public static object FindByPK(DC dc, string projection, int Id_PRVRAttivita, string extraWhere = null)
		{
			// Typed as the non-generic IQueryable so the dynamic Select below can change the
			// element type to the projection's runtime type.
			IQueryable query = findByPK(dc, Id_PRVRAttivita);
			// The extra filter is applied before the projection, so it can name any member of the
			// entity, projected or not.
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}

			if (projection != null)
			{
				// The projection argument is the inner member list; the code adds new( and )
				// itself. For example, "Id_PRVRAttivita, Quantita" becomes "new(Id_PRVRAttivita,
				// Quantita)". A null projection leaves whole entities.
				query = query.Select("new(" + projection + ")");
			}
			// ToList<object> runs the query, and FirstOrDefault picks the single row or returns
			// null. The result is either a PRVRAttivita or the projected object.
			return query.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Restituisce una lista proiezioni di oggetti filtrati sulla una chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="projection">Proiezione espressa come stringa. Es. "new(Id, Cd_AR, Descrizione)"</param>
		/// <param name="pk">Chiave primaria</param>
		/// <param name="extraWhere">Where aggiuntivo (dinamic Linq)</param>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Unwraps the PK and reuses the int overload with the same projection and filter.
			return FindByPK(dc, projection, pk.Id_PRVRAttivita, extraWhere);
		}

		/// <summary>
		/// Restituisce una lista proiezioni di oggetti filtrati sulla una chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="projection">Proiezione espressa come stringa. Es. "new(Id, Cd_AR, Descrizione)"</param>
		/// <param name="pks">Chive Primaria come array di oggetti</param>
		/// <param name="extraWhere">Where aggiuntivo (dinamic Linq)</param>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Converts the array through PK(object[], dc), then forwards to the PK overload.
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Restituisce una o più proiezioni di oggetti filtrati in base alla chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="projection">Proiezione espressa come stringa. Es. "new(Id, Cd_AR, Descrizione)"</param>
		/// <param name="Id_PRVRAttivita">Id_PRVRAttivita</param>
		/// <param name="extraWhere">Where aggiuntivo (dinamic Linq)</param>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_PRVRAttivita, string extraWhere = null)
		{
			// Same filter and projection steps as the object-returning overload, but the query is
			// executed as a raw command instead of being materialized.
			IQueryable query = findByPK(dc, Id_PRVRAttivita);
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}

			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}

			// GetSqlCommand turns the composed query into a command. The reader it returns is
			// handed to the caller, who owns it and must dispose it.
			var cmd = dc.GetSqlCommand(query);

			return cmd.ExecReader();
		}
		/// <summary>
		/// Restituisce una lista proiezioni di oggetti filtrati sulla una chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="projection">Proiezione espressa come stringa. Es. "new(Id, Cd_AR, Descrizione)"</param>
		/// <param name="pk">Chiave primaria come istanza di PK</param>
		/// <param name="extraWhere">Where aggiuntivo (dinamic Linq)</param>
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Unwraps the PK and reuses the int overload of FindByPK1.
			return FindByPK1(dc, projection, pk.Id_PRVRAttivita, extraWhere);
		}

		/// <summary>
		/// Restituisce una lista proiezioni di oggetti filtrati sulla una chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="projection">Proiezione espressa come stringa. Es. "new(Id, Cd_AR, Descrizione)"</param>
		/// <param name="pks">Chive Primaria come array di oggetti</param>
		/// <param name="extraWhere">Where aggiuntivo (dinamic Linq)</param>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Builds the PK from the array and routes through the PK overload of FindByPK1, ending
			// in the same reader path.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		#region Override Methods

		/// <summary>
		/// Data context "Attach" method
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="attachChildren">Attach also all children (join); default = true</param>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Guard: with deferred loading enabled, this throws before anything is attached.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			// This entity is attached first; its children follow only under the condition below.
			base.AttachToContext(dc);

			// Children are skipped when attachChildren is false or when this entity is pending
			// insert. With deferred loading off, enumerating the sets issues no query, so only
			// children already in memory get attached.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				// The three child sets are walked one after another, attaching each child to the
				// same DataContext.
				foreach (var child in Set_PRRLAttivita)
				{
					child.AttachToContext(dc);
				}
				foreach (var child in Set_PRVRMateriale)
				{
					child.AttachToContext(dc);
				}
				foreach (var child in Set_PRVRScarto)
				{
					child.AttachToContext(dc);
				}
			}
		}

		/// <summary>
		/// Clona l'oggetto corrente
		/// </summary>
		public PRVRAttivita Clone(Dictionary<string, object> changes = null)
		{
			// Starts from the parameterless constructor, so the clone has its own ChangeTracker,
			// unset references and empty child sets. Only column values are copied, never
			// relations.
			var clone = new PRVRAttivita();

			// With no changes, fields are copied directly. This bypasses the setters, so there are
			// no notifications, no AdjustValue and no foreign-key guards.
			if (changes == null)
			{
				// The key is copied too, so the clone's IPK, PK1 and ToString match the source.
				clone._Id_PRVRAttivita = this._Id_PRVRAttivita;
				clone._Attrezzaggio = this._Attrezzaggio;
				clone._Cd_AR = this._Cd_AR;
				clone._Cd_MG = this._Cd_MG;
				clone._Cd_MGUbicazione = this._Cd_MGUbicazione;
				clone._Cd_Operatore = this._Cd_Operatore;
				clone._Cd_PRCausale = this._Cd_PRCausale;
				clone._Cd_PRCausaleFermo = this._Cd_PRCausaleFermo;
				clone._Cd_PRRisorsa = this._Cd_PRRisorsa;
				clone._CostoLavorazione = this._CostoLavorazione;
				clone._Data = this._Data;
				clone._Esecuzione = this._Esecuzione;
				clone._FattoreMks = this._FattoreMks;
				clone._Fermo = this._Fermo;
				clone._Id_DORig_DDR = this._Id_DORig_DDR;
				clone._Id_DOTes_Ddr = this._Id_DOTes_Ddr;
				clone._Id_PRBLAttivita = this._Id_PRBLAttivita;
				clone._NotePRVRAttivita = this._NotePRVRAttivita;
				clone._Quantita = this._Quantita;
				clone._Quantita_Fatt = this._Quantita_Fatt;
				clone._Quantita_Scar = this._Quantita_Scar;
				clone._UltimoVR = this._UltimoVR;
				clone._Ts = this._Ts;
			}
			else
			{
				// Each field looks up changes under its property name through GetValueOrDefault,
				// with the source's current value passed as the fallback. For example, {
				// "Quantita": 5M } gives a clone with Quantita 5 and every other value taken from
				// the source.
				clone._Id_PRVRAttivita = changes.GetValueOrDefault("Id_PRVRAttivita", this._Id_PRVRAttivita);
				clone._Attrezzaggio = changes.GetValueOrDefault("Attrezzaggio", this._Attrezzaggio);
				// Strings from this branch also pass through AdjustValue with the same arguments
				// their property uses: length 5 for Cd_MG, 3 for the causale codes, and flag false
				// for Cd_Operatore and Cd_PRRisorsa.
				clone._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR), true);
				clone._Cd_MG = AdjustValue(changes.GetValueOrDefault("Cd_MG", this._Cd_MG), true, 5);
				clone._Cd_MGUbicazione = AdjustValue(changes.GetValueOrDefault("Cd_MGUbicazione", this._Cd_MGUbicazione), true);
				clone._Cd_Operatore = AdjustValue(changes.GetValueOrDefault("Cd_Operatore", this._Cd_Operatore), false);
				clone._Cd_PRCausale = AdjustValue(changes.GetValueOrDefault("Cd_PRCausale", this._Cd_PRCausale), true, 3);
				clone._Cd_PRCausaleFermo = AdjustValue(changes.GetValueOrDefault("Cd_PRCausaleFermo", this._Cd_PRCausaleFermo), true, 3);
				clone._Cd_PRRisorsa = AdjustValue(changes.GetValueOrDefault("Cd_PRRisorsa", this._Cd_PRRisorsa), false);
				clone._CostoLavorazione = changes.GetValueOrDefault("CostoLavorazione", this._CostoLavorazione);
				clone._Data = changes.GetValueOrDefault("Data", this._Data);
				clone._Esecuzione = changes.GetValueOrDefault("Esecuzione", this._Esecuzione);
				clone._FattoreMks = changes.GetValueOrDefault("FattoreMks", this._FattoreMks);
				clone._Fermo = changes.GetValueOrDefault("Fermo", this._Fermo);
				clone._Id_DORig_DDR = changes.GetValueOrDefault("Id_DORig_DDR", this._Id_DORig_DDR);
				clone._Id_DOTes_Ddr = changes.GetValueOrDefault("Id_DOTes_Ddr", this._Id_DOTes_Ddr);
				clone._Id_PRBLAttivita = changes.GetValueOrDefault("Id_PRBLAttivita", this._Id_PRBLAttivita);
				clone._NotePRVRAttivita = AdjustValue(changes.GetValueOrDefault("NotePRVRAttivita", this._NotePRVRAttivita), true);
				clone._Quantita = changes.GetValueOrDefault("Quantita", this._Quantita);
				clone._Quantita_Fatt = changes.GetValueOrDefault("Quantita_Fatt", this._Quantita_Fatt);
				clone._Quantita_Scar = changes.GetValueOrDefault("Quantita_Scar", this._Quantita_Scar);
				clone._UltimoVR = changes.GetValueOrDefault("UltimoVR", this._UltimoVR);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}

			return clone;
		}

		/// <summary>
		/// Entry point used by the base class for cloning. It forwards to Clone so base code
		/// receives a PRVRAttivita.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		public PRVRAttivita GetOriginalEntity()
		{
			// Typed wrapper over the base generic method, fixed to this entity type.
			return this.GetOriginalEntity<PRVRAttivita>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<PRVRAttivita, T>> lamdba)
		{
			// For example, GetMemberOriginalValue(e => e.Quantita) returns the decimal the base
			// class holds as the original; the lambda only names the member.
			return base.GetMemberOriginalValue(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<PRVRAttivita, T>> lamdba)
		{
			// Same member-naming lambda as above, asking the base class whether that member
			// changed.
			return base.IsMemberModified(lamdba);
		}

		/// <summary>
		/// Restituisce una stringa che rappresenta l'istanza corrente con il valore della chiave primaria
		/// </summary>
		public override string ToString()
		{
			// For example, id 42 gives "PRVRAttivita(Id_PRVRAttivita: 42)".
			return string.Format("PRVRAttivita(Id_PRVRAttivita: {0})", Id_PRVRAttivita);
		}
		#endregion

		#region Columns

		/// <summary>
		/// Id Id_PRVRAttivita
		/// </summary>
		[ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_PRVRAttivita", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_PRVRAttivita
		{
			// Identity column marked IsDbGenerated with AutoSync.OnInsert, so LINQ to SQL writes
			// the generated id back into this property after an insert.
			get { return this._Id_PRVRAttivita; }
			set
			{
				// Every scalar setter follows this pattern: act only on a real change, raise
				// Changing with the old and new values, write the field, then raise Changed.
				// Assigning the current value is a no-op.
				if ((this._Id_PRVRAttivita != value))
				{
					this.SendPropertyChanging("Id_PRVRAttivita", this._Id_PRVRAttivita, value);
					this._Id_PRVRAttivita = value;
					this.SendPropertyChanged("Id_PRVRAttivita");
				}
			}
		}
		    

		/// <summary>
		/// Attrezzaggio
		///
		/// Tempo di attrezzaggio
		/// </summary>
		[ColumnEx(SqlUserTypeId = 108, Length = 9, DefaultTS="0", Precision = 18, Scale = 8, Description = "Tempo di attrezzaggio", ChkName = "CK_PrVRAttivita_Attrezzaggio", ChkExpr = "([Attrezzaggio]>=(0))")]
		public decimal Attrezzaggio
		{
			// ChkExpr requires a value of zero or more. ValidateCheck_CK_PrVRAttivita_Attrezzaggio
			// applies the same rule in C#; the setter itself accepts any value.
			get { return this._Attrezzaggio; }
			set
			{
				if ((this._Attrezzaggio != value))
				{
					this.SendPropertyChanging("Attrezzaggio", this._Attrezzaggio, value);
					this._Attrezzaggio = value;
					this.SendPropertyChanged("Attrezzaggio");
				}
			}
		}
		    

		/// <summary>
		/// Cd_AR Codice Articolo di Fase
		/// </summary>
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId = 167, Length = 20, Description = "Codice Articolo di Fase", VEName = "AR", ChkName = "CK_PrVRAttivita_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public string Cd_AR
		{
			// Getter and setter both pass through AdjustValue with the same arguments, so the
			// comparison below is between values in the same form. The getter also applies it to
			// values written directly by Ref_AR or Clone.
			get { return this.AdjustValue(this._Cd_AR, true); }
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Cd_AR != value))
				{
					// Once Ref_AR holds a loaded or assigned entity, changing the code here throws
					// ForeignKeyReferenceAlreadyHasValueException. To change the link, assign
					// Ref_AR instead, which writes _Cd_AR itself.
					if (_Ref_AR.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}
		    

		/// <summary>
		/// Cd_MG
		/// </summary>
		[Column(DbType = "char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId = 175, Length = 5, VEName = "MG", ChkName = "CK_PrVRAttivita_Cd_MG", ChkExpr = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
		public string Cd_MG
		{
			// The length 5 passed to AdjustValue matches the char(5) column, as 3 does for the
			// char(3) causale columns.
			get { return this.AdjustValue(this._Cd_MG, true, 5); }
			set
			{
				value = this.AdjustValue(value, true, 5);
				if ((this._Cd_MG != value))
				{
					// Cd_MG feeds two associations, Ref_MG alone and Ref_MgUbicazione together
					// with Cd_MGUbicazione, so either loaded reference blocks the change.
					if (_Ref_MG.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					if (_Ref_MgUbicazione.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_MG", this._Cd_MG, value);
					this._Cd_MG = value;
					this.SendPropertyChanged("Cd_MG");
				}
			}
		}
		    

		/// <summary>
		/// Cd_MGUbicazione
		/// </summary>
		[Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId = 167, Length = 20, VEName = "MGUbicazione", ChkName = "CK_PrVRAttivita_Cd_MGUbicazione", ChkExpr = "([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
		public string Cd_MGUbicazione
		{
			get { return this.AdjustValue(this._Cd_MGUbicazione, true); }
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Cd_MGUbicazione != value))
				{
					// Only Ref_MgUbicazione uses this column, so only that reference is checked.
					if (_Ref_MgUbicazione.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_MGUbicazione", this._Cd_MGUbicazione, value);
					this._Cd_MGUbicazione = value;
					this.SendPropertyChanged("Cd_MGUbicazione");
				}
			}
		}
		    

		/// <summary>
		/// Cd_Operatore
		/// </summary>
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId = 167, Length = 20, VEName = "Operatore")]
		public string Cd_Operatore
		{
			// Flag false here and for Cd_PRRisorsa, the two NOT NULL code columns. The nullable
			// code columns pass true.
			get { return this.AdjustValue(this._Cd_Operatore, false); }
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._Cd_Operatore != value))
				{
					if (_Ref_Operatore.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_Operatore", this._Cd_Operatore, value);
					this._Cd_Operatore = value;
					this.SendPropertyChanged("Cd_Operatore");
				}
			}
		}
		    

		/// <summary>
		/// Cd_PRCausale
		/// </summary>
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId = 175, Length = 3, VEName = "PRCausale")]
		public string Cd_PRCausale
		{
			// The length 3 matches the char(3) column.
			get { return this.AdjustValue(this._Cd_PRCausale, true, 3); }
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_PRCausale != value))
				{
					if (_Ref_PRCausale.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_PRCausale", this._Cd_PRCausale, value);
					this._Cd_PRCausale = value;
					this.SendPropertyChanged("Cd_PRCausale");
				}
			}
		}
		    

		/// <summary>
		/// Cd_PRCausaleFermo
		/// </summary>
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId = 175, Length = 3, VEName = "PRCausaleFermo")]
		public string Cd_PRCausaleFermo
		{
			// Besides the reference guard, this code drives two checks: when it is set, Fermo must
			// be nonzero and Quantita, Quantita_Fatt and Quantita_Scar must all be zero.
			get { return this.AdjustValue(this._Cd_PRCausaleFermo, true, 3); }
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_PRCausaleFermo != value))
				{
					if (_Ref_PRCausaleFermo.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_PRCausaleFermo", this._Cd_PRCausaleFermo, value);
					this._Cd_PRCausaleFermo = value;
					this.SendPropertyChanged("Cd_PRCausaleFermo");
				}
			}
		}
		    

		/// <summary>
		/// Cd_PRRisorsa
		/// </summary>
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId = 167, Length = 20, VEName = "PRRisorsa")]
		public string Cd_PRRisorsa
		{
			// NOT NULL column like Cd_Operatore, guarded by Ref_PRRisorsa in the same way.
			get { return this.AdjustValue(this._Cd_PRRisorsa, false); }
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._Cd_PRRisorsa != value))
				{
					if (_Ref_PRRisorsa.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_PRRisorsa", this._Cd_PRRisorsa, value);
					this._Cd_PRRisorsa = value;
					this.SendPropertyChanged("Cd_PRRisorsa");
				}
			}
		}
		    

		/// <summary>
		/// CostoLavorazione
		/// </summary>
		[ColumnEx(SqlUserTypeId = 108, Length = 9, DefaultTS="0", Precision = 18, Scale = 6, ChkName = "CK_PrVRAttivita_CostoLavorazione", ChkExpr = "([CostoLavorazione]>=(0))")]
		public decimal CostoLavorazione
		{
			// ChkExpr requires a value of zero or more; only
			// ValidateCheck_CK_PrVRAttivita_CostoLavorazione enforces it in C#.
			get { return this._CostoLavorazione; }
			set
			{
				if ((this._CostoLavorazione != value))
				{
					this.SendPropertyChanging("CostoLavorazione", this._CostoLavorazione, value);
					this._CostoLavorazione = value;
					this.SendPropertyChanged("CostoLavorazione");
				}
			}
		}
		    

		/// <summary>
		/// Data
		/// </summary>
		[Column(Storage = "_Data", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = System.Data.Linq.Mapping.AutoSync.Always)]
		[ColumnEx(SqlUserTypeId = 58, Length = 4, Precision = 16)]
		public DateTime Data
		{
			// Mapped as smalldatetime with AutoSync.Always, so the value is refreshed from the
			// database after every insert and update.
			get { return this._Data; }
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging("Data", this._Data, value);
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		    

		/// <summary>
		/// Esecuzione
		/// </summary>
		[ColumnEx(SqlUserTypeId = 108, Length = 9, DefaultTS="0", Precision = 18, Scale = 8, Description = "Tempo di Esecuzione", ChkName = "CK_PrVRAttivita_Esecuzione", ChkExpr = "([Esecuzione]>=(0))")]
		public decimal Esecuzione
		{
			// ChkExpr requires a value of zero or more, checked by
			// ValidateCheck_CK_PrVRAttivita_Esecuzione.
			get { return this._Esecuzione; }
			set
			{
				if ((this._Esecuzione != value))
				{
					this.SendPropertyChanging("Esecuzione", this._Esecuzione, value);
					this._Esecuzione = value;
					this.SendPropertyChanged("Esecuzione");
				}
			}
		}
		    

		/// <summary>
		/// FattoreMks
		/// </summary>
		[ColumnEx(SqlUserTypeId = 56, Length = 4, DefaultTS="60", Precision = 10, Description = "Unità di tempo in cui sono espressi tempi (fattore moltiplicativo)", ChkName = "CK_PrVRAttivita_FattoreMks", ChkExpr = "([FattoreMks]=(86400) OR ([FattoreMks]=(3600) OR ([FattoreMks]=(60) OR [FattoreMks]=(1))))")]
		public int FattoreMks
		{
			// The setter accepts any int. Only the FattoreMks check limits it to the values listed
			// in its SourceSQL.
			get { return this._FattoreMks; }
			set
			{
				if ((this._FattoreMks != value))
				{
					this.SendPropertyChanging("FattoreMks", this._FattoreMks, value);
					this._FattoreMks = value;
					this.SendPropertyChanged("FattoreMks");
				}
			}
		}
		    

		/// <summary>
		/// Fermo
		/// </summary>
		[ColumnEx(SqlUserTypeId = 108, Length = 9, DefaultTS="0", Precision = 18, Scale = 8, Description = "Tempo di Fermo", ChkName = "CK_PrVRAttivita_Fermo", ChkExpr = "([Fermo]>=(0))")]
		public decimal Fermo
		{
			// Must be zero or more, and nonzero whenever Cd_PRCausaleFermo is set, so in that case
			// it must be positive.
			get { return this._Fermo; }
			set
			{
				if ((this._Fermo != value))
				{
					this.SendPropertyChanging("Fermo", this._Fermo, value);
					this._Fermo = value;
					this.SendPropertyChanged("Fermo");
				}
			}
		}
		    

		/// <summary>
		/// Id_DORig_DDR Documento di Rientro (con righe descrittive)
		/// </summary>
		[ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10, Description = "Id_DoRig Documento di Rientro (con righe descrittive)", VEName = "DORig")]
		public Nullable<int> Id_DORig_DDR
		{
			// Nullable link to DORig; null means no linked row.
			get { return this._Id_DORig_DDR; }
			set
			{
				// Lifted comparison: null against null counts as equal, null against 7 counts as
				// different, so clearing a set value raises notifications.
				if ((Nullable<int>)this._Id_DORig_DDR != (Nullable<int>)value)
				{
					if (_Ref_DORig_DDR.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_DORig_DDR", this._Id_DORig_DDR, value);
					this._Id_DORig_DDR = value;
					this.SendPropertyChanged("Id_DORig_DDR");
				}
			}
		}
		    

		/// <summary>
		/// Id_DOTes_Ddr Documento di Trasporto (con righe materiali codificate)
		/// </summary>
		[ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10, Description = "Id_DoTes Documento di Trasporto (con righe materiali codificate)", VEName = "DOTes")]
		public Nullable<int> Id_DOTes_Ddr
		{
			// Nullable link to DOTes, handled the same way as Id_DORig_DDR.
			get { return this._Id_DOTes_Ddr; }
			set
			{
				if ((Nullable<int>)this._Id_DOTes_Ddr != (Nullable<int>)value)
				{
					if (_Ref_DOTes_Ddr.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_DOTes_Ddr", this._Id_DOTes_Ddr, value);
					this._Id_DOTes_Ddr = value;
					this.SendPropertyChanged("Id_DOTes_Ddr");
				}
			}
		}
		    

		/// <summary>
		/// Id_PRBLAttivita
		/// </summary>
		[ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10, VEName = "PRBLAttivita")]
		public int Id_PRBLAttivita
		{
			// Non-nullable link to PRBLAttivita. Assigning Ref_PRBLAttivita = null writes 0 here.
			get { return this._Id_PRBLAttivita; }
			set
			{
				if ((this._Id_PRBLAttivita != value))
				{
					if (_Ref_PRBLAttivita.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_PRBLAttivita", this._Id_PRBLAttivita, value);
					this._Id_PRBLAttivita = value;
					this.SendPropertyChanged("Id_PRBLAttivita");
				}
			}
		}
		    

		/// <summary>
		/// NotePRVRAttivita
		/// </summary>
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId = 167, Length = -1)]
		public string NotePRVRAttivita
		{
			// varchar(max) column, recorded as Length -1 in ColumnEx, so AdjustValue gets no
			// length argument.
			get { return this.AdjustValue(this._NotePRVRAttivita, true); }
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._NotePRVRAttivita != value))
				{
					this.SendPropertyChanging("NotePRVRAttivita", this._NotePRVRAttivita, value);
					this._NotePRVRAttivita = value;
					this.SendPropertyChanged("NotePRVRAttivita");
				}
			}
		}
		    

		/// <summary>
		/// Quantita
		///
		/// Quantità di avanzamento generico
		/// </summary>
		[Column(Storage = "_Quantita", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId = 108, Length = 9, DefaultTS="0", Precision = 18, Scale = 8, Description = "Quantità di avanzamento generico", ChkName = "CK_PrVRAttivita_Quantita", ChkExpr = "([Quantita]>=(0))")]
		public decimal Quantita
		{
			// Must be zero or more. Rule1 also ties a positive value to a non-null Cd_MG, and a
			// stop reason forces it to zero.
			get { return this._Quantita; }
			set
			{
				if ((this._Quantita != value))
				{
					this.SendPropertyChanging("Quantita", this._Quantita, value);
					this._Quantita = value;
					this.SendPropertyChanged("Quantita");
				}
			}
		}
		    

		/// <summary>
		/// Quantita_Fatt
		/// </summary>
		[Column(Storage = "_Quantita_Fatt", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(SqlUserTypeId = 108, Length = 9, DefaultTS="0", Precision = 18, Scale = 8, ChkName = "CK_PrVRAttivita_Quantita_Fatt", ChkExpr = "([Quantita_Fatt]>=(0))")]
		public decimal Quantita_Fatt
		{
			// Must be zero or more. Rule1 requires it to be zero when Quantita is zero and Cd_MG
			// is null.
			get { return this._Quantita_Fatt; }
			set
			{
				if ((this._Quantita_Fatt != value))
				{
					this.SendPropertyChanging("Quantita_Fatt", this._Quantita_Fatt, value);
					this._Quantita_Fatt = value;
					this.SendPropertyChanged("Quantita_Fatt");
				}
			}
		}
		    

		/// <summary>
		/// Quantita_Scar
		/// </summary>
		[ColumnEx(SqlUserTypeId = 108, Length = 9, DefaultTS="0", Precision = 18, Scale = 8, ChkName = "CK_PrVRAttivita_Quantita_Scar", ChkExpr = "([Quantita_Scar]>=(0))")]
		public decimal Quantita_Scar
		{
			// Must be zero or more, and zero whenever Cd_PRCausaleFermo is set.
			get { return this._Quantita_Scar; }
			set
			{
				if ((this._Quantita_Scar != value))
				{
					this.SendPropertyChanging("Quantita_Scar", this._Quantita_Scar, value);
					this._Quantita_Scar = value;
					this.SendPropertyChanged("Quantita_Scar");
				}
			}
		}
		    

		/// <summary>
		/// UltimoVR Indica il completamento dei versamenti (nel caso di quantità prodotta inferiore a quella producibile)
		/// </summary>
		[ColumnEx(SqlUserTypeId = 104, Length = 1, DefaultTS="false", Precision = 1, Description = "Indica il completamento dei versamenti (nel caso di quantità prodotta inferiore a quella producibile)")]
		public bool UltimoVR
		{
			// Starts false from the constructor; no check involves it.
			get { return this._UltimoVR; }
			set
			{
				if ((this._UltimoVR != value))
				{
					this.SendPropertyChanging("UltimoVR", this._UltimoVR, value);
					this._UltimoVR = value;
					this.SendPropertyChanged("UltimoVR");
				}
			}
		}
		    

		/// <summary>
		/// Ts
		/// </summary>
		[Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = System.Data.Linq.Mapping.AutoSync.Always)]
		[ColumnEx(SqlUserTypeId = 189, Length = 8)]
		public Binary Ts
		{
			// Version column mapped IsVersion with AutoSync.Always. LINQ to SQL compares it on
			// update and delete and reloads it afterwards.
			get { return this._Ts; }
			set
			{
				// Binary's != compares byte content, so a new instance holding the same bytes
				// counts as no change.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region Entities
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Storage = "_Ref_AR", IsForeignKey = true, Name = "FK_PrVRAttivita_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR")]
		public AR Ref_AR
		{
			// The setter below is the pattern every parent reference in this class repeats.
			get { return this._Ref_AR.Entity; }
			set
			{
				// The body runs when the entity differs or when nothing was ever loaded or
				// assigned. A first assignment of null therefore still goes through and marks the
				// reference as assigned.
				var current = this._Ref_AR.Entity;
				if (((current != value)
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_AR");
					if ((current != null))
					{
						// The reference is cleared before Remove. Any call back into this setter
						// during Remove then finds null already stored with the flag set, and
						// skips its body.
						this._Ref_AR.Entity = default(AR);
						current.Set_PRVRAttivita.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null))
					{
						// Added to the new parent's set, then the key is copied from the parent
						// straight into the field. Going through the Cd_AR setter would throw,
						// since the reference is now assigned.
						value.Set_PRVRAttivita.Add(this);
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						// Setting null clears the code so the key and the reference agree.
						this._Cd_AR = default(string);
					}
					// Notifications use the name Ref_AR; no separate event is raised for Cd_AR.
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Storage = "_Ref_DORig_DDR", IsForeignKey = true, Name = "FK_PrVRAttivita_DoRig_DDR", ThisKey = "Id_DORig_DDR", OtherKey = "Id_DORig")]
		public DORig Ref_DORig_DDR
		{
			// Links Id_DORig_DDR to DORig.Id_DORig. The parent collection on the other side is
			// Set_PRVRAttivita_DDR.
			get { return this._Ref_DORig_DDR.Entity; }
			set
			{
				var current = this._Ref_DORig_DDR.Entity;
				if (((current != value)
							|| (this._Ref_DORig_DDR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DORig_DDR");
					if ((current != null))
					{
						this._Ref_DORig_DDR.Entity = default(DORig);
						current.Set_PRVRAttivita_DDR.Remove(this);
					}

					this._Ref_DORig_DDR.Entity = value;
					if ((value != null))
					{
						value.Set_PRVRAttivita_DDR.Add(this);
						// The nullable id receives the parent's Id_DORig; null clears it below.
						this._Id_DORig_DDR = value.Id_DORig;
					}
					else
					{
						this._Id_DORig_DDR = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DORig_DDR");
				}
			}
		}

		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Storage = "_Ref_DOTes_Ddr", IsForeignKey = true, Name = "FK_PrVRAttivita_DoTes_DDR", ThisKey = "Id_DOTes_Ddr", OtherKey = "Id_DOTes")]
		public DOTes Ref_DOTes_Ddr
		{
			// Links Id_DOTes_Ddr to DOTes.Id_DOTes through the parent's Set_PRVRAttivita_Ddr.
			get { return this._Ref_DOTes_Ddr.Entity; }
			set
			{
				var current = this._Ref_DOTes_Ddr.Entity;
				if (((current != value)
							|| (this._Ref_DOTes_Ddr.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOTes_Ddr");
					if ((current != null))
					{
						this._Ref_DOTes_Ddr.Entity = default(DOTes);
						current.Set_PRVRAttivita_Ddr.Remove(this);
					}
					this._Ref_DOTes_Ddr.Entity = value;
					if ((value != null))
					{
						value.Set_PRVRAttivita_Ddr.Add(this);
						this._Id_DOTes_Ddr = value.Id_DOTes;
					}
					else
					{
						this._Id_DOTes_Ddr = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_DOTes_Ddr");
				}
			}
		}

		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Storage = "_Ref_MG", IsForeignKey = true, Name = "FK_PrVRAttivita_MG", ThisKey = "Cd_MG", OtherKey = "Cd_MG")]
		public MG Ref_MG
		{
			// Links Cd_MG to MG, following the same pattern as Ref_AR.
			get { return this._Ref_MG.Entity; }
			set
			{
				var current = this._Ref_MG.Entity;
				if (((current != value)
							|| (this._Ref_MG.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_MG");
					if ((current != null))
					{
						this._Ref_MG.Entity = default(MG);
						current.Set_PRVRAttivita.Remove(this);
					}
					this._Ref_MG.Entity = value;
					if ((value != null))
					{
						value.Set_PRVRAttivita.Add(this);
						// Writing _Cd_MG here also changes the first half of the key that
						// Ref_MgUbicazione uses.
						this._Cd_MG = value.Cd_MG;
					}
					else
					{
						this._Cd_MG = default(string);
					}
					this.SendPropertyChanged("Ref_MG");
				}
			}
		}

		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Storage = "_Ref_MgUbicazione", IsForeignKey = true, Name = "FK_PrVRAttivita_MGUbicazione", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione")]
		public MGUbicazione Ref_MgUbicazione
		{
			// Composite link on Cd_MG and Cd_MGUbicazione; the parent collection is spelled
			// Set_PrVRAttivita.
			get { return this._Ref_MgUbicazione.Entity; }
			set
			{
				var current = this._Ref_MgUbicazione.Entity;
				if (((current != value)
							|| (this._Ref_MgUbicazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_MgUbicazione");
					if ((current != null))
					{
						this._Ref_MgUbicazione.Entity = default(MGUbicazione);
						current.Set_PrVRAttivita.Remove(this);
					}
					this._Ref_MgUbicazione.Entity = value;
					if ((value != null))
					{
						value.Set_PrVRAttivita.Add(this);
						// Both halves are copied from the parent, overwriting Cd_MG even if Ref_MG
						// holds a different MG.
						this._Cd_MG = value.Cd_MG;
						this._Cd_MGUbicazione = value.Cd_MGUbicazione;
					}
					else
					{
						// Setting null clears both Cd_MG and Cd_MGUbicazione, including the Cd_MG
						// that Ref_MG also uses.
						this._Cd_MG = default(string);
						this._Cd_MGUbicazione = default(string);
					}
					this.SendPropertyChanged("Ref_MgUbicazione");
				}
			}
		}

		[JsonIgnore()]
		[AssociationEx(IsNullable = false)]
		[Association(Storage = "_Ref_Operatore", IsForeignKey = true, Name = "FK_PrVRAttivita_Operatore", ThisKey = "Cd_Operatore", OtherKey = "Cd_Operatore")]
		public Operatore Ref_Operatore
		{
			// Marked non-nullable in AssociationEx. Assigning null still writes null into
			// Cd_Operatore.
			get { return this._Ref_Operatore.Entity; }
			set
			{
				var current = this._Ref_Operatore.Entity;
				if (((current != value)
							|| (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Operatore");
					if ((current != null))
					{
						this._Ref_Operatore.Entity = default(Operatore);
						current.Set_PRVRAttivita.Remove(this);
					}
					this._Ref_Operatore.Entity = value;
					if ((value != null))
					{
						value.Set_PRVRAttivita.Add(this);
						this._Cd_Operatore = value.Cd_Operatore;
					}
					else
					{
						this._Cd_Operatore = default(string);
					}
					this.SendPropertyChanged("Ref_Operatore");
				}
			}
		}

		[JsonIgnore()]
		[AssociationEx(IsNullable = false)]
		[Association(Storage = "_Ref_PRBLAttivita", IsForeignKey = true, Name = "FK_PrVRAttivita_BLAttivita", ThisKey = "Id_PRBLAttivita", OtherKey = "Id_PRBLAttivita")]
		public PRBLAttivita Ref_PRBLAttivita
		{
			// Non-nullable int link; assigning null stores default(int), that is 0, in
			// Id_PRBLAttivita.
			get { return this._Ref_PRBLAttivita.Entity; }
			set
			{
				var current = this._Ref_PRBLAttivita.Entity;
				if (((current != value)
							|| (this._Ref_PRBLAttivita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PRBLAttivita");
					if ((current != null))
					{
						this._Ref_PRBLAttivita.Entity = default(PRBLAttivita);
						current.Set_PRVRAttivita.Remove(this);
					}
					this._Ref_PRBLAttivita.Entity = value;
					if ((value != null))
					{
						value.Set_PRVRAttivita.Add(this);
						this._Id_PRBLAttivita = value.Id_PRBLAttivita;
					}
					else
					{
						this._Id_PRBLAttivita = default(int);
					}
					this.SendPropertyChanged("Ref_PRBLAttivita");
				}
			}
		}

		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Storage = "_Ref_PRCausale", IsForeignKey = true, Name = "FK_PrVRAttivita_PrCausale", ThisKey = "Cd_PRCausale", OtherKey = "Cd_PRCausale")]
		public PRCausale Ref_PRCausale
		{
			// Links Cd_PRCausale to PRCausale, following the same pattern as Ref_AR.
			get { return this._Ref_PRCausale.Entity; }
			set
			{
				var current = this._Ref_PRCausale.Entity;
				if (((current != value)
							|| (this._Ref_PRCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PRCausale");
					if ((current != null))
					{
						this._Ref_PRCausale.Entity = default(PRCausale);
						current.Set_PRVRAttivita.Remove(this);
					}
					this._Ref_PRCausale.Entity = value;
					if ((value != null))
					{
						value.Set_PRVRAttivita.Add(this);
						this._Cd_PRCausale = value.Cd_PRCausale;
					}
					else
					{
						this._Cd_PRCausale = default(string);
					}
					this.SendPropertyChanged("Ref_PRCausale");
				}
			}
		}

		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Storage = "_Ref_PRCausaleFermo", IsForeignKey = true, Name = "FK_PRVRAttivita_PRCausaleFermo", ThisKey = "Cd_PRCausaleFermo", OtherKey = "Cd_PRCausaleFermo")]
		public PRCausaleFermo Ref_PRCausaleFermo
		{
			// Links Cd_PRCausaleFermo. Setting it changes which Fermo and quantity checks apply.
			get { return this._Ref_PRCausaleFermo.Entity; }
			set
			{
				var current = this._Ref_PRCausaleFermo.Entity;
				if (((current != value)
							|| (this._Ref_PRCausaleFermo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PRCausaleFermo");
					if ((current != null))
					{
						this._Ref_PRCausaleFermo.Entity = default(PRCausaleFermo);
						current.Set_PRVRAttivita.Remove(this);
					}
					this._Ref_PRCausaleFermo.Entity = value;
					if ((value != null))
					{
						value.Set_PRVRAttivita.Add(this);
						this._Cd_PRCausaleFermo = value.Cd_PRCausaleFermo;
					}
					else
					{
						this._Cd_PRCausaleFermo = default(string);
					}
					this.SendPropertyChanged("Ref_PRCausaleFermo");
				}
			}
		}

		[JsonIgnore()]
		[AssociationEx(IsNullable = false)]
		[Association(Storage = "_Ref_PRRisorsa", IsForeignKey = true, Name = "FK_PrVRAttivita_PRRisorsa", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa")]
		public PRRisorsa Ref_PRRisorsa
		{
			// Links the NOT NULL Cd_PRRisorsa; assigning null writes null into it.
			get { return this._Ref_PRRisorsa.Entity; }
			set
			{
				var current = this._Ref_PRRisorsa.Entity;
				if (((current != value)
							|| (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PRRisorsa");
					if ((current != null))
					{
						this._Ref_PRRisorsa.Entity = default(PRRisorsa);
						current.Set_PRVRAttivita.Remove(this);
					}
					this._Ref_PRRisorsa.Entity = value;
					if ((value != null))
					{
						value.Set_PRVRAttivita.Add(this);
						this._Cd_PRRisorsa = value.Cd_PRRisorsa;
					}
					else
					{
						this._Cd_PRRisorsa = default(string);
					}
					this.SendPropertyChanged("Ref_PRRisorsa");
				}
			}
		}

		[Association(Storage = "_Set_PRRLAttivita", OtherKey = "Id_PRVRAttivita", ThisKey = "Id_PRVRAttivita", Name = "FK_PRRLAttivita_PRVRAttivita")]
		public EntitySet<PRRLAttivita> Set_PRRLAttivita
		{
			// The getter always returns the same EntitySet. The setter's Assign replaces the
			// contents instead of the instance, so attach and detach run for the children added
			// and removed.
			get { return this._Set_PRRLAttivita; }
			set { this._Set_PRRLAttivita.Assign(value); }
		}

		private void attach_PRRLAttivita(PRRLAttivita entity)
		{
			// Raises Changing on this entity, then points the child's reference here.
			this.SendPropertyChanging("Ref_PRVRAttivita");
			entity.Ref_PRVRAttivita = this;
		}

		private void detach_PRRLAttivita(PRRLAttivita entity)
		{
			this.SendPropertyChanging("Ref_PRVRAttivita");
			// Reverse of attach: the child's reference is set to null.
			entity.Ref_PRVRAttivita = null;
		}

		[Association(Storage = "_Set_PRVRMateriale", OtherKey = "Id_PRVRAttivita", ThisKey = "Id_PRVRAttivita", Name = "FK_PrVRMateriale_PrVRAttivita")]
		public EntitySet<PRVRMateriale> Set_PRVRMateriale
		{
			// Same pattern as Set_PRRLAttivita, for PRVRMateriale children.
			get { return this._Set_PRVRMateriale; }
			set { this._Set_PRVRMateriale.Assign(value); }
		}

		private void attach_PRVRMateriale(PRVRMateriale entity)
		{
			// Raises Changing on this entity, then points the child's reference here.
			this.SendPropertyChanging("Ref_PRVRAttivita");
			entity.Ref_PRVRAttivita = this;
		}

		private void detach_PRVRMateriale(PRVRMateriale entity)
		{
			// The child's reference is set to null on removal from the set.
			this.SendPropertyChanging("Ref_PRVRAttivita");
			entity.Ref_PRVRAttivita = null;
		}

		[Association(Storage = "_Set_PRVRScarto", OtherKey = "Id_PRVRAttivita", ThisKey = "Id_PRVRAttivita", Name = "FK_PRVRScarto_PRVRAttivita")]
		public EntitySet<PRVRScarto> Set_PRVRScarto
		{
			// Same pattern as Set_PRRLAttivita, for PRVRScarto children.
			get { return this._Set_PRVRScarto; }
			set { this._Set_PRVRScarto.Assign(value); }
		}

		private void attach_PRVRScarto(PRVRScarto entity)
		{
			// Raises Changing on this entity, then points the child's reference here.
			this.SendPropertyChanging("Ref_PRVRAttivita");
			entity.Ref_PRVRAttivita = this;
		}

		private void detach_PRVRScarto(PRVRScarto entity)
		{
			// The child's reference is set to null on removal from the set.
			this.SendPropertyChanging("Ref_PRVRAttivita");
			entity.Ref_PRVRAttivita = null;
		}
		#endregion

		#region Check Constraints Validation

		/// <summary>
		/// Verifica su tutti i check delle istanza se sono verificati (true)
		/// </summary>
		/// <param name="messages">Lista di stringhe dove inserire i messagi</param>
		/// <returns></returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced by a local one, so a caller passing null gets only the bool.
			messages = messages ?? new List<string>();
			var result = true;
			// Every check runs even after one fails, so messages collects the name of each failing
			// constraint in this order.
			if (!ValidateCheck_CK_PrVRAttivita_Attrezzaggio(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_Cd_AR(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_Cd_MG(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_Cd_MGUbicazione(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PRVRAttivita_Cd_PRCausaleFermo_Quantita(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_CostoLavorazione(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_Esecuzione(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_FattoreMks(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_Fermo(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PRVRAttivita_Fermo_Cd_PRCausaleFermo(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_MG_MGUbicazione(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_Quantita(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_Quantita_Fatt(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_Quantita_Scar(messages))
			{
				result = false;
			}
			if (!ValidateCheck_CK_PrVRAttivita_Rule1(messages))
			{
				result = false;
			}
			// True only when all fifteen checks passed.
			return result;
		}

		[CheckMethod(Name = "CK_PrVRAttivita_Attrezzaggio", Columns = "Attrezzaggio", SourceCS = "Attrezzaggio >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Attrezzaggio, 0))", SourceSQL = "([Attrezzaggio]>=(0))")]
		public bool ValidateCheck_CK_PrVRAttivita_Attrezzaggio(List<string> messages)
		{
			// Every ValidateCheck method adds its constraint name to messages when it fails, so
			// the list must not be null on that path.
			if (this.Attrezzaggio >= 0M)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_Attrezzaggio");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_Cd_AR", Columns = "Cd_AR", SourceCS = "(sf.NIsUpper(Cd_AR)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PrVRAttivita_Cd_AR(List<string> messages)
		{
			// The attribute's SourceSQL gives the database form: Cd_AR equal to upper(Cd_AR) under
			// a case-sensitive collation.
			if ((sf.NIsUpper(this.Cd_AR).IsNotFalse()))
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_Cd_AR");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_Cd_MG", Columns = "Cd_MG", SourceCS = "(sf.NIsUpper(Cd_MG)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG))", SourceSQL = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PrVRAttivita_Cd_MG(List<string> messages)
		{
			// Database form: Cd_MG equal to upper(Cd_MG), compared case-sensitively.
			if ((sf.NIsUpper(this.Cd_MG).IsNotFalse()))
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_Cd_MG");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_Cd_MGUbicazione", Columns = "Cd_MGUbicazione", SourceCS = "(sf.NIsUpper(Cd_MGUbicazione)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_MGUbicazione)))", SourceSQL = "([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_PrVRAttivita_Cd_MGUbicazione(List<string> messages)
		{
			// Database form: Cd_MGUbicazione equal to upper(Cd_MGUbicazione), compared
			// case-sensitively.
			if ((sf.NIsUpper(this.Cd_MGUbicazione).IsNotFalse()))
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_Cd_MGUbicazione");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PRVRAttivita_Cd_PRCausaleFermo_Quantita", Columns = "Cd_PRCausaleFermo,Quantita,Quantita_Fatt,Quantita_Scar", SourceCS = "Cd_PRCausaleFermo == null || Quantita == 0 && Quantita_Fatt == 0 && Quantita_Scar == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_PRCausaleFermo), sf.AND(sf.AND(sf.EQ({0}.Quantita, 0), sf.EQ({0}.Quantita_Fatt, 0)), sf.EQ({0}.Quantita_Scar, 0))))", SourceSQL = "([Cd_PRCausaleFermo] IS NULL OR [Quantita]=(0) AND [Quantita_Fatt]=(0) AND [Quantita_Scar]=(0))")]
		public bool ValidateCheck_CK_PRVRAttivita_Cd_PRCausaleFermo_Quantita(List<string> messages)
		{
			// && binds tighter than ||, so this passes when there is no stop reason, or when all
			// three quantities are zero. For example, reason "X" with Quantita 0, Quantita_Fatt 0
			// and Quantita_Scar 1 fails.
			if (this.Cd_PRCausaleFermo == null || this.Quantita == 0M && this.Quantita_Fatt == 0M && this.Quantita_Scar == 0M)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PRVRAttivita_Cd_PRCausaleFermo_Quantita");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_CostoLavorazione", Columns = "CostoLavorazione", SourceCS = "CostoLavorazione >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.CostoLavorazione, 0))", SourceSQL = "([CostoLavorazione]>=(0))")]
		public bool ValidateCheck_CK_PrVRAttivita_CostoLavorazione(List<string> messages)
		{
			// A negative cost fails and adds CK_PrVRAttivita_CostoLavorazione.
			if (this.CostoLavorazione >= 0M)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_CostoLavorazione");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_Esecuzione", Columns = "Esecuzione", SourceCS = "Esecuzione >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Esecuzione, 0))", SourceSQL = "([Esecuzione]>=(0))")]
		public bool ValidateCheck_CK_PrVRAttivita_Esecuzione(List<string> messages)
		{
			// A negative execution time fails and adds CK_PrVRAttivita_Esecuzione.
			if (this.Esecuzione >= 0M)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_Esecuzione");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_FattoreMks", Columns = "FattoreMks", SourceCS = "sf.In(FattoreMks, 86400, 3600, 60, 1)", SourceTS = "sf.IsNotFalse(({0}.FattoreMks === 86400 || {0}.FattoreMks === 3600 || {0}.FattoreMks === 60 || {0}.FattoreMks === 1))", SourceSQL = "([FattoreMks]=(86400) OR ([FattoreMks]=(3600) OR ([FattoreMks]=(60) OR [FattoreMks]=(1))))")]
		public bool ValidateCheck_CK_PrVRAttivita_FattoreMks(List<string> messages)
		{
			// The database form accepts only 86400, 3600, 60 or 1. The constructor's 60 is in that
			// list, while a value of 0 set afterwards fails.
			if ((sf.In(this.FattoreMks, 86400, 3600, 60, 1)))
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_FattoreMks");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_Fermo", Columns = "Fermo", SourceCS = "Fermo >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Fermo, 0))", SourceSQL = "([Fermo]>=(0))")]
		public bool ValidateCheck_CK_PrVRAttivita_Fermo(List<string> messages)
		{
			// A negative stop time fails; zero passes here but may fail the stop-reason check.
			if (this.Fermo >= 0M)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_Fermo");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PRVRAttivita_Fermo_Cd_PRCausaleFermo", Columns = "Cd_PRCausaleFermo,Fermo", SourceCS = "Cd_PRCausaleFermo == null || Fermo != 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull({0}.Cd_PRCausaleFermo), sf.NE({0}.Fermo, 0)))", SourceSQL = "([Cd_PRCausaleFermo] IS NULL OR [Fermo]<>(0))")]
		public bool ValidateCheck_CK_PRVRAttivita_Fermo_Cd_PRCausaleFermo(List<string> messages)
		{
			// With a stop reason, Fermo must be nonzero. Combined with Fermo >= 0, that means
			// positive: reason "X" with Fermo 0 fails, and with Fermo 1.5 it passes.
			if (this.Cd_PRCausaleFermo == null || this.Fermo != 0M)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PRVRAttivita_Fermo_Cd_PRCausaleFermo");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_MG_MGUbicazione", Columns = "Cd_MG,Cd_MGUbicazione", SourceCS = "Cd_MG == null && Cd_MGUbicazione == null || Cd_MG != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.Cd_MG), sf.IsNull(sf.trimEnd({0}.Cd_MGUbicazione))), sf.IsNotNull({0}.Cd_MG)))", SourceSQL = "([Cd_MG] IS NULL AND [Cd_MGUbicazione] IS NULL OR [Cd_MG] IS NOT NULL)")]
		public bool ValidateCheck_CK_PrVRAttivita_MG_MGUbicazione(List<string> messages)
		{
			// This reduces to one failing case: Cd_MG null while Cd_MGUbicazione is set. For
			// example, MG null with location "A1" fails, and MG "M1" with location null passes.
			if (this.Cd_MG == null && this.Cd_MGUbicazione == null || this.Cd_MG != null)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_MG_MGUbicazione");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_Quantita", Columns = "Quantita", SourceCS = "Quantita >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Quantita, 0))", SourceSQL = "([Quantita]>=(0))")]
		public bool ValidateCheck_CK_PrVRAttivita_Quantita(List<string> messages)
		{
			// A negative quantity fails here, independent of Rule1.
			if (this.Quantita >= 0M)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_Quantita");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_Quantita_Fatt", Columns = "Quantita_Fatt", SourceCS = "Quantita_Fatt >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Quantita_Fatt, 0))", SourceSQL = "([Quantita_Fatt]>=(0))")]
		public bool ValidateCheck_CK_PrVRAttivita_Quantita_Fatt(List<string> messages)
		{
			// A negative invoiced quantity fails and adds CK_PrVRAttivita_Quantita_Fatt.
			if (this.Quantita_Fatt >= 0M)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_Quantita_Fatt");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_Quantita_Scar", Columns = "Quantita_Scar", SourceCS = "Quantita_Scar >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Quantita_Scar, 0))", SourceSQL = "([Quantita_Scar]>=(0))")]
		public bool ValidateCheck_CK_PrVRAttivita_Quantita_Scar(List<string> messages)
		{
			// A negative scrap quantity fails and adds CK_PrVRAttivita_Quantita_Scar.
			if (this.Quantita_Scar >= 0M)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_Quantita_Scar");
				return false;
			}
		}

		[CheckMethod(Name = "CK_PrVRAttivita_Rule1", Columns = "Cd_MG,Quantita,Quantita_Fatt", SourceCS = "Quantita > 0 && Cd_MG != null || Quantita == 0 && Quantita_Fatt == 0 && Cd_MG == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.GT({0}.Quantita, 0), sf.IsNotNull({0}.Cd_MG)), sf.AND(sf.AND(sf.EQ({0}.Quantita, 0), sf.EQ({0}.Quantita_Fatt, 0)), sf.IsNull({0}.Cd_MG))))", SourceSQL = "([Quantita]>(0) AND [Cd_MG] IS NOT NULL OR [Quantita]=(0) AND [Quantita_Fatt]=(0) AND [Cd_MG] IS NULL)")]
		public bool ValidateCheck_CK_PrVRAttivita_Rule1(List<string> messages)
		{
			// Two shapes pass: Quantita > 0 with Cd_MG set, or Quantita and Quantita_Fatt both 0
			// with Cd_MG null. For example, 5 with "M1" passes, 0 with "M1" fails, 5 with null
			// fails, and 0 with Quantita_Fatt 2 and Cd_MG null fails.
			if (this.Quantita > 0M && this.Cd_MG != null || this.Quantita == 0M && this.Quantita_Fatt == 0M && this.Cd_MG == null)
			{
				return true;
			}
			else
			{
				messages.Add("CK_PrVRAttivita_Rule1");
				return false;
			}
		}
		#endregion

		#region ISqlIdentity

		public int SqlIdentityProperty
		{
			// Exposes the identity through ISqlIdentity. The setter goes through the
			// Id_PRVRAttivita property, so notifications fire.
			get { return this.Id_PRVRAttivita; }
			set { this.Id_PRVRAttivita = value; }
		}
		#endregion

		#region PK

		/// <summary>
		/// Chiave primaria di "PRVRAttivita"
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public int Id_PRVRAttivita;

			public Domain Domain
			{
				// Every PK reports Domain.ERP.
				get { return Domain.ERP; }
			}

			private void initialize(int Id_PRVRAttivita)
			{
				this.Id_PRVRAttivita = Id_PRVRAttivita;
			}

			public PK(int Id_PRVRAttivita)
			{
				initialize(Id_PRVRAttivita);
			}

			public PK(object[] pk, DC dc = null)
			{
				// Only pk[0] is read, through Convert.ToInt32. "42" or 42L give 42 and null gives
				// 0; an empty array throws IndexOutOfRangeException, "abc" throws FormatException,
				// and a value outside the int range throws OverflowException.
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id expecting a single int, then reuses the object[]
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(new Type[] { typeof(int) }), dc)
			{
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key condition is built from the ToDLinq rendering of the id. A null or
				// whitespace extraFilter returns it alone.
				var where = "Id_PRVRAttivita = " + Id_PRVRAttivita.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace())
				{
					return where;
				}
				// Both parts are wrapped in parentheses, so an extra filter containing || stays
				// bound to the key condition instead of widening it.
				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			public Expression<Func<PRVRAttivita, bool>> ToWhere()
			{
				// The lambda reads this PK's field when it is evaluated or translated, not when
				// ToWhere runs. Changing Id_PRVRAttivita on the PK afterwards changes what the
				// expression matches.
				return e => e.Id_PRVRAttivita == Id_PRVRAttivita;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes a one-element array, the same shape PK(ResourceId) decodes with a single
				// int type.
				return ResourceId.Encode(new object[] { Id_PRVRAttivita });
			}

			public override string ToString()
			{
				// Just the id's digits, for example "42".
				return Id_PRVRAttivita.ToString();
			}
		}
		#endregion
	}
}
