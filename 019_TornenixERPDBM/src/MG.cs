/*
 * Maps the dbo.MG table to an entity keyed by the char(5) code Cd_MG, with tracked column
 * properties and twenty EntitySets for the rows whose foreign keys point at that code. The string
 * setters normalise the value, and every setter raises change notifications only on a real change.
 * Each set's attach/detach handlers keep the child's back reference pointing here. All FindByPK
 * and FindByPK1 overloads go through one private key query, optionally add a Dynamic LINQ filter
 * and projection, and then either materialise the result or return a data reader. The nested PK
 * class turns the key into where strings, expression trees and resource ids; AttachToContext links
 * the entity and its in-memory children to a context that has deferred loading off; Clone copies
 * only the column fields.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	///<Description>Entità Dbm per la tabella/vista: MG</Description>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("MG [{Cd_MG}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.MG")]
	[DbTable(Name = "dbo.MG", PrimaryKeys = "Cd_MG")]
	public class MG : DbmEntity
	{
		#region [ Fields ]

		#pragma warning disable 0169, 0414, 0067
	
		/// <summary>
		/// Raw backing value. Clone writes it directly, bypassing the setter, so the Cd_MG getter
		/// re-applies AdjustValue on every read rather than relying on this field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MG;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Fiscale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MG_UbicazioneObbligatoria;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NoteMG;
		/// <summary>
		/// Row version from the timestamp column. The Ts Column attribute names this field as
		/// Storage, so LINQ to SQL writes it directly, without going through the setter and its
		/// change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// There is one EntitySet per foreign key that points at Cd_MG. Sets of the same child type
		/// (the _A/_P and _L/_M/_V suffixes) use different foreign key columns of that child, so a
		/// single child row can sit in several sets of this or other MG rows.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARMGUbicazione> _Set_ARMGUbicazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig_A;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig_P;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGCausale> _Set_MGCausale_A;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGCausale> _Set_MGCausale_P;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGMov> _Set_MGMov;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGOrdImp> _Set_MGOrdImp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGUbicazione> _Set_MGUbicazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<OperatoreMG> _Set_OperatoreMG;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRBLAttivita> _Set_PRBLAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRBLMateriale> _Set_PRBLMateriale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRRisorsa> _Set_PRRisorsa_L;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRRisorsa> _Set_PRRisorsa_M;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRRisorsa> _Set_PRRisorsa_V;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRTRMateriale> _Set_PRTRMateriale_A;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRTRMateriale> _Set_PRTRMateriale_P;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRVRAttivita> _Set_PRVRAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRVRMateriale> _Set_PRVRMateriale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<VBCassa> _Set_VBCassa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<VBSconT> _Set_VBSconT;
	
		#pragma warning restore 0169, 0414, 0067

		#endregion //Fields

		#region [ Constructors ]

		/// <summary>
		/// ChangeTracker is assigned first, before any of the property setters below run. The
		/// default key is five spaces, which fails CK_MG_Cd_MG (its TrimEnd is empty) until a real
		/// code is set. Each EntitySet gets its attach/detach handlers here, so adding or removing
		/// a child rewires that child's back reference.
		/// </summary>
		public MG()
		{
			this.ChangeTracker = new ChangeTracker();
			Cd_MG = @"     ";
			Descrizione = string.Empty;
			Fiscale = false;
			MG_UbicazioneObbligatoria = false;
			_Set_ARMGUbicazione = new EntitySet<ARMGUbicazione>(attach_ARMGUbicazione, detach_ARMGUbicazione);
			_Set_DORig_A = new EntitySet<DORig>(attach_DORig_A, detach_DORig_A);
			_Set_DORig_P = new EntitySet<DORig>(attach_DORig_P, detach_DORig_P);
			_Set_MGCausale_A = new EntitySet<MGCausale>(attach_MGCausale_A, detach_MGCausale_A);
			_Set_MGCausale_P = new EntitySet<MGCausale>(attach_MGCausale_P, detach_MGCausale_P);
			_Set_MGMov = new EntitySet<MGMov>(attach_MGMov, detach_MGMov);
			_Set_MGOrdImp = new EntitySet<MGOrdImp>(attach_MGOrdImp, detach_MGOrdImp);
			_Set_MGUbicazione = new EntitySet<MGUbicazione>(attach_MGUbicazione, detach_MGUbicazione);
			_Set_OperatoreMG = new EntitySet<OperatoreMG>(attach_OperatoreMG, detach_OperatoreMG);
			_Set_PRBLAttivita = new EntitySet<PRBLAttivita>(attach_PRBLAttivita, detach_PRBLAttivita);
			_Set_PRBLMateriale = new EntitySet<PRBLMateriale>(attach_PRBLMateriale, detach_PRBLMateriale);
			_Set_PRRisorsa_L = new EntitySet<PRRisorsa>(attach_PRRisorsa_L, detach_PRRisorsa_L);
			_Set_PRRisorsa_M = new EntitySet<PRRisorsa>(attach_PRRisorsa_M, detach_PRRisorsa_M);
			_Set_PRRisorsa_V = new EntitySet<PRRisorsa>(attach_PRRisorsa_V, detach_PRRisorsa_V);
			_Set_PRTRMateriale_A = new EntitySet<PRTRMateriale>(attach_PRTRMateriale_A, detach_PRTRMateriale_A);
			_Set_PRTRMateriale_P = new EntitySet<PRTRMateriale>(attach_PRTRMateriale_P, detach_PRTRMateriale_P);
			_Set_PRVRAttivita = new EntitySet<PRVRAttivita>(attach_PRVRAttivita, detach_PRVRAttivita);
			_Set_PRVRMateriale = new EntitySet<PRVRMateriale>(attach_PRVRMateriale, detach_PRVRMateriale);
			_Set_VBCassa = new EntitySet<VBCassa>(attach_VBCassa, detach_VBCassa);
			_Set_VBSconT = new EntitySet<VBSconT>(attach_VBSconT, detach_VBSconT);
		}

		/// <summary>
		/// Runs the parameterless constructor first, so the tracker and the sets exist. It then
		/// overwrites the blank key through the setter, which raises change notifications for
		/// Cd_MG.
		/// </summary>
		public MG(string cd_MG) : this()
		{
			Cd_MG = cd_MG;
		}

		#endregion // Constructors

		#region [ PK ]

		[JsonIgnore]
		public override IPK IPK { get { return PK1; } }

		/// <summary>
		/// Each read builds a new PK from the current Cd_MG. A PK that a caller holds is therefore
		/// a snapshot and does not follow later key changes.
		/// </summary>
		[JsonIgnore]
		public PK PK1 { get { return new PK(Cd_MG); } }

		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			// The order must match PK(object[]), which reads element 0 as Cd_MG. There is a single
			// element because the key has one column.
			get { return new object[] { Cd_MG }; }
		}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			// Same single-element layout, with the key rendered by ToSqlLiteral for embedding in
			// SQL text.
			get { return new string[] { Cd_MG.ToSqlLiteral() }; }
		}
		#endregion

		#region [ Factory Methods ]

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// Decodes the resource id into a PK and returns its Dynamic LINQ where string, ANDed
			// with extraFilter when one is given.
			return new MG.PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<MG, bool>> PkToWhere(object[] pks)
		{
			// Only pks[0] is used. The result is a typed expression tree, which a LINQ provider
			// can translate directly, unlike the string form above.
			return new MG.PK(pks).ToWhere();
		}

		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload. It filters dc.MG on the key
		/// alone, and nothing executes until a caller enumerates it.
		/// </summary>
		private static IQueryable<MG> findByPK(DC dc
			, string Cd_MG
		)
		{
			var query = 
				from e in dc.MG
				where
					e.Cd_MG == Cd_MG
				select e;
			return query;
		}

		/// <summary>
		/// extraWhere is a Dynamic LINQ string applied as a second filter, so a row that matches
		/// the key but not the filter yields null. FirstOrDefault returns null when no row matches;
		/// because Cd_MG is the primary key, at most one row can match.
		/// </summary>
		public static MG FindByPK
		(
			DC dc
			, string Cd_MG
			, string extraWhere = null
		)
		{
			var query = findByPK(dc, Cd_MG);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static MG FindByPK(DC dc, MG.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_MG, extraWhere);
		}
		
		public static MG FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// Converts pks through PK(object[]), which reads only element 0. An empty array throws
			// IndexOutOfRangeException before any query is built.
			return FindByPK(dc, new MG.PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// With a null projection this returns the MG entity itself. Otherwise it returns a dynamic
		/// object built by Select("new(...)"); for example, the projection "Cd_MG, Descrizione"
		/// yields an object that carries just those two members. The return type is object in both
		/// cases.
		/// </summary>
		public static object FindByPK
		(
			DC dc
			, string projection
			, string Cd_MG
			, string extraWhere = null
		)
		{
			IQueryable query = findByPK(dc, Cd_MG);
			// extraWhere is applied before the projection, so it can refer to any member of the
			// entity, projected or not.
			if (extraWhere != null)
                query = query.Where(extraWhere);
			if (projection != null)
                query = query.Select("new(" + projection + ")");
			// The query is materialised as a list and its first element is taken, which gives null
			// when no row matches.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, MG.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_MG, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new MG.PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Same filtering and projection as the object-returning overload, but it executes the SQL
		/// command and hands back the data reader instead of materialising objects. Nothing here
		/// closes or disposes the reader, so that is left to the caller.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1
		(
			DC dc
			, string projection
			, string Cd_MG
			, string extraWhere = null
		)
		{
			IQueryable query = findByPK(dc, Cd_MG);
			if (extraWhere != null)
                query = query.Where(extraWhere);
			if (projection != null)
                query = query.Select("new(" + projection + ")");
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, MG.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_MG, extraWhere);
		}
		
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Named FindByPK1a rather than FindByPK1. It converts pks through PK(object[]) and
			// then calls the MG.PK overload.
			return FindByPK1(dc, projection, new MG.PK(pks, dc), extraWhere);
		}
		
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// With deferred loading off, enumerating the EntitySets below uses only children
			// already held in memory; it does not load them from the database.
			if (dc.DeferredLoadingEnabled) throw new Exception(@"Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			// The entity itself is attached first. Children follow only when attachChildren is
			// true and this entity is not tracked as an Insert; for an inserted MG they are
			// skipped here.
			if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
			{
				foreach (var child in Set_ARMGUbicazione)
					child.AttachToContext(dc);
				foreach (var child in Set_DORig_A)
					child.AttachToContext(dc);
				foreach (var child in Set_DORig_P)
					child.AttachToContext(dc);
				foreach (var child in Set_MGCausale_A)
					child.AttachToContext(dc);
				foreach (var child in Set_MGCausale_P)
					child.AttachToContext(dc);
				foreach (var child in Set_MGMov)
					child.AttachToContext(dc);
				foreach (var child in Set_MGOrdImp)
					child.AttachToContext(dc);
				foreach (var child in Set_MGUbicazione)
					child.AttachToContext(dc);
				foreach (var child in Set_OperatoreMG)
					child.AttachToContext(dc);
				foreach (var child in Set_PRBLAttivita)
					child.AttachToContext(dc);
				foreach (var child in Set_PRBLMateriale)
					child.AttachToContext(dc);
				foreach (var child in Set_PRRisorsa_L)
					child.AttachToContext(dc);
				foreach (var child in Set_PRRisorsa_M)
					child.AttachToContext(dc);
				foreach (var child in Set_PRRisorsa_V)
					child.AttachToContext(dc);
				foreach (var child in Set_PRTRMateriale_A)
					child.AttachToContext(dc);
				foreach (var child in Set_PRTRMateriale_P)
					child.AttachToContext(dc);
				foreach (var child in Set_PRVRAttivita)
					child.AttachToContext(dc);
				foreach (var child in Set_PRVRMateriale)
					child.AttachToContext(dc);
				foreach (var child in Set_VBCassa)
					child.AttachToContext(dc);
				foreach (var child in Set_VBSconT)
					child.AttachToContext(dc);
			}
		}
		public MG Clone(System.Collections.Generic.Dictionary<string, object> changes = null)
		{
			// Copies only the six column fields into a new MG and does not copy the child sets.
			// The clone gets its own new ChangeTracker and empty sets from the constructor.
			var clone = new MG();
			if (changes == null)
			{
				// Without changes the fields are copied raw, bypassing the setters, so no change
				// notifications fire on the clone.
				clone._Cd_MG = this._Cd_MG;
				clone._Descrizione = this._Descrizione;
				clone._Fiscale = this._Fiscale;
				clone._MG_UbicazioneObbligatoria = this._MG_UbicazioneObbligatoria;
				clone._NoteMG = this._NoteMG;
				clone._Ts = this._Ts;
			}
			else
			{
				// Keys in changes are property names, and a missing key keeps this instance's
				// value. String values pass through the same AdjustValue arguments as the setters.
				// Example: changes {"Descrizione": "Nord"} gives a clone with the new description
				// and every other column copied from this entity.
				clone._Cd_MG = AdjustValue(changes.GetValueOrDefault("Cd_MG", _Cd_MG), false, 5);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				clone._Fiscale = changes.GetValueOrDefault("Fiscale", _Fiscale);
				clone._MG_UbicazioneObbligatoria = changes.GetValueOrDefault("MG_UbicazioneObbligatoria", _MG_UbicazioneObbligatoria);
				clone._NoteMG = AdjustValue(changes.GetValueOrDefault("NoteMG", _NoteMG), true);
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clone;
		}
		
		public override object CloneBase(System.Collections.Generic.Dictionary<string, object> changes)
		{
			// Lets code typed against the base class clone an MG without knowing its type; the
			// result is the same as Clone(changes).
			return Clone(changes);
		}
		
		public MG GetOriginalEntity()
		{
			// These are typed wrappers over the base generic helpers. They fix the entity type to
			// MG so that callers can pass lambdas such as m => m.Descrizione.
			return GetOriginalEntity<MG>();
		}
		
		public T GetMemberOriginalValue<T>(Expression<Func<MG, T>> lamdba)
		{
			return base.GetMemberOriginalValue<MG, T>(lamdba);
		}
		
		public bool IsMemberModified<T>(Expression<Func<MG, T>> lamdba)
		{
			return base.IsMemberModified<MG, T>(lamdba);
		}

		#endregion // Factory Methods

		#region [ ToString ]

		public override string ToString()
		{
			// Example: Cd_MG "SEDE1" gives "MG(Cd_MG: SEDE1)". It reads through the getter, so the
			// adjusted value is shown.
			return "MG(Cd_MG: " +
				this.Cd_MG + ")";
		}
		#endregion // ToString
		
		#region [ Columns ]
		
		///<Summary>Codice del magazzino.</Summary>
		[ColumnEx(Length = 5, SqlUserTypeId = 175, Description="Codice del magazzino.", ChkName = "CK_MG_Cd_MG", ChkExpr = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS AND [Cd_MG]<>\'\')")]
		[Column(DbType="char(5) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MG
		{
			get
			{
				// The value is normalised on both read and write with the same AdjustValue
				// arguments; 5 matches the char(5) column length.
				return AdjustValue(_Cd_MG, false, 5);
			}
			set
			{
				value = AdjustValue(value, false, 5);
				// The comparison uses the normalised value, so assigning an equivalent value
				// raises no notifications. On a real change, SendPropertyChanging receives the old
				// and new values, then the field is updated, then SendPropertyChanged fires.
				if (_Cd_MG != value)
				{
					this.SendPropertyChanging("Cd_MG", _Cd_MG, value);
					_Cd_MG = value;
					this.SendPropertyChanged("Cd_MG");
				}
			}
		}
		
		///<Summary>Descrizione del magazzino.</Summary>
		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description="Descrizione del magazzino.")]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				// Same normalise-on-read-and-write pattern as Cd_MG, but with no length argument.
				return AdjustValue(_Descrizione, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if (_Descrizione != value)
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		///<Summary>Non gestito: la decisione di quali magazzini considerare ai fini fiscali viene fatta al momento delle valorizzazioni stesse con richiesta all\'operatore.</Summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description="Non gestito: la decisione di quali magazzini considerare ai fini fiscali viene fatta al momento delle valorizzazioni stesse con richiesta all\'operatore.")]
		public bool Fiscale
		{
			get
			{
				// Unlike Descrizione, this property carries only ColumnEx and no LINQ to SQL
				// Column attribute. Its setter raises notifications only on an actual change.
				return _Fiscale;
			}
			set
			{
				if (_Fiscale != value)
				{
					this.SendPropertyChanging("Fiscale", _Fiscale, value);
					_Fiscale = value;
					this.SendPropertyChanged("Fiscale");
				}
			}
		}
		
		/// <summary>
		/// Same shape as Fiscale: a plain bool, with ColumnEx only and notifications only when the
		/// value changes.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		public bool MG_UbicazioneObbligatoria
		{
			get
			{
				return _MG_UbicazioneObbligatoria;
			}
			set
			{
				if (_MG_UbicazioneObbligatoria != value)
				{
					this.SendPropertyChanging("MG_UbicazioneObbligatoria", _MG_UbicazioneObbligatoria, value);
					_MG_UbicazioneObbligatoria = value;
					this.SendPropertyChanged("MG_UbicazioneObbligatoria");
				}
			}
		}
		
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType="varchar(max) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string NoteMG
		{
			get
			{
				// The true flag differs from the false used by the not-null string columns; NoteMG
				// is the only nullable varchar column here.
				return AdjustValue(_NoteMG, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_NoteMG != value)
				{
					this.SendPropertyChanging("NoteMG", _NoteMG, value);
					_NoteMG = value;
					this.SendPropertyChanged("NoteMG");
				}
			}
		}
		
		/// <summary>
		/// IsVersion marks this as the row version LINQ to SQL uses for optimistic concurrency
		/// checks. AutoSync Always reloads it after each insert and update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", DbType="timestamp Null", CanBeNull=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
		{
			get
			{
				return _Ts;
			}
			set
			{
				if (_Ts != value)
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion // Columns
		
		#region [ Associations ]
		
		[Association(Name="FK_ARMGUbicazione_MG", Storage="_Set_ARMGUbicazione", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<ARMGUbicazione> Set_ARMGUbicazione
		{
			get
			{
				return _Set_ARMGUbicazione;
			}
			set
			{
				// Assign replaces the whole set, which runs detach for each removed child and
				// attach for each added one.
				_Set_ARMGUbicazione.Assign(value);
			}
		}
		/// <summary>
		/// Keeps both sides consistent. SendPropertyChanging is raised on this MG with the child's
		/// reference name, and then the child's Ref_MG points back here; detach sets it to null.
		/// Every attach/detach pair below has this shape, using the reference that matches its
		/// foreign key column.
		/// </summary>
		private void attach_ARMGUbicazione(ARMGUbicazione entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_ARMGUbicazione(ARMGUbicazione entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}
		
		/// <summary>
		/// Joins Cd_MG to DORig.Cd_MG_A, while the sister set below uses Cd_MG_P. Each pair of
		/// handlers sets only its own Ref_MG_A or Ref_MG_P.
		/// </summary>
		[Association(Name="FK_DORig_MG_A", Storage="_Set_DORig_A", ThisKey="Cd_MG", OtherKey="Cd_MG_A")]
		public EntitySet<DORig> Set_DORig_A
		{
			get
			{
				return _Set_DORig_A;
			}
			set
			{
				_Set_DORig_A.Assign(value);
			}
		}
		private void attach_DORig_A(DORig entity)
		{
			this.SendPropertyChanging("Ref_MG_A");
			entity.Ref_MG_A = this;
		}
		private void detach_DORig_A(DORig entity)
		{
			this.SendPropertyChanging("Ref_MG_A");
			entity.Ref_MG_A = null;
		}
		
		[Association(Name="FK_DORig_MG_P", Storage="_Set_DORig_P", ThisKey="Cd_MG", OtherKey="Cd_MG_P")]
		public EntitySet<DORig> Set_DORig_P
		{
			get
			{
				return _Set_DORig_P;
			}
			set
			{
				_Set_DORig_P.Assign(value);
			}
		}
		private void attach_DORig_P(DORig entity)
		{
			this.SendPropertyChanging("Ref_MG_P");
			entity.Ref_MG_P = this;
		}
		private void detach_DORig_P(DORig entity)
		{
			this.SendPropertyChanging("Ref_MG_P");
			entity.Ref_MG_P = null;
		}
		
		[Association(Name="FK_MGCausale_MG_A", Storage="_Set_MGCausale_A", ThisKey="Cd_MG", OtherKey="Cd_MG_A")]
		public EntitySet<MGCausale> Set_MGCausale_A
		{
			get
			{
				return _Set_MGCausale_A;
			}
			set
			{
				_Set_MGCausale_A.Assign(value);
			}
		}
		private void attach_MGCausale_A(MGCausale entity)
		{
			this.SendPropertyChanging("Ref_MG_A");
			entity.Ref_MG_A = this;
		}
		private void detach_MGCausale_A(MGCausale entity)
		{
			this.SendPropertyChanging("Ref_MG_A");
			entity.Ref_MG_A = null;
		}
		
		[Association(Name="FK_MGCausale_MG_P", Storage="_Set_MGCausale_P", ThisKey="Cd_MG", OtherKey="Cd_MG_P")]
		public EntitySet<MGCausale> Set_MGCausale_P
		{
			get
			{
				return _Set_MGCausale_P;
			}
			set
			{
				_Set_MGCausale_P.Assign(value);
			}
		}
		private void attach_MGCausale_P(MGCausale entity)
		{
			this.SendPropertyChanging("Ref_MG_P");
			entity.Ref_MG_P = this;
		}
		private void detach_MGCausale_P(MGCausale entity)
		{
			this.SendPropertyChanging("Ref_MG_P");
			entity.Ref_MG_P = null;
		}
		
		[Association(Name="FK_MGMov_MG", Storage="_Set_MGMov", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<MGMov> Set_MGMov
		{
			get
			{
				return _Set_MGMov;
			}
			set
			{
				_Set_MGMov.Assign(value);
			}
		}
		private void attach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}
		
		[Association(Name="FK_MGOrdImp_MG", Storage="_Set_MGOrdImp", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<MGOrdImp> Set_MGOrdImp
		{
			get
			{
				return _Set_MGOrdImp;
			}
			set
			{
				_Set_MGOrdImp.Assign(value);
			}
		}
		private void attach_MGOrdImp(MGOrdImp entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_MGOrdImp(MGOrdImp entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}
		
		[Association(Name="FK_MGUbicazione_MG", Storage="_Set_MGUbicazione", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<MGUbicazione> Set_MGUbicazione
		{
			get
			{
				return _Set_MGUbicazione;
			}
			set
			{
				_Set_MGUbicazione.Assign(value);
			}
		}
		private void attach_MGUbicazione(MGUbicazione entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_MGUbicazione(MGUbicazione entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}
		
		[Association(Name="FK_OperatoreMG_MG", Storage="_Set_OperatoreMG", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<OperatoreMG> Set_OperatoreMG
		{
			get
			{
				return _Set_OperatoreMG;
			}
			set
			{
				_Set_OperatoreMG.Assign(value);
			}
		}
		private void attach_OperatoreMG(OperatoreMG entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_OperatoreMG(OperatoreMG entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}
		
		[Association(Name="FK_PrBLAttivita_MG", Storage="_Set_PRBLAttivita", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<PRBLAttivita> Set_PRBLAttivita
		{
			get
			{
				return _Set_PRBLAttivita;
			}
			set
			{
				_Set_PRBLAttivita.Assign(value);
			}
		}
		private void attach_PRBLAttivita(PRBLAttivita entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_PRBLAttivita(PRBLAttivita entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}
		
		[Association(Name="FK_PrBLMateriale_MG", Storage="_Set_PRBLMateriale", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<PRBLMateriale> Set_PRBLMateriale
		{
			get
			{
				return _Set_PRBLMateriale;
			}
			set
			{
				_Set_PRBLMateriale.Assign(value);
			}
		}
		private void attach_PRBLMateriale(PRBLMateriale entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_PRBLMateriale(PRBLMateriale entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}
		
		/// <summary>
		/// Three sets on PRRisorsa, each through its own column (Cd_MG_L, Cd_MG_M, Cd_MG_V) and its
		/// own back reference, so one resource can point at up to three different MG rows.
		/// </summary>
		[Association(Name="FK_PRRisorsa_MG_L", Storage="_Set_PRRisorsa_L", ThisKey="Cd_MG", OtherKey="Cd_MG_L")]
		public EntitySet<PRRisorsa> Set_PRRisorsa_L
		{
			get
			{
				return _Set_PRRisorsa_L;
			}
			set
			{
				_Set_PRRisorsa_L.Assign(value);
			}
		}
		private void attach_PRRisorsa_L(PRRisorsa entity)
		{
			this.SendPropertyChanging("Ref_MG_L");
			entity.Ref_MG_L = this;
		}
		private void detach_PRRisorsa_L(PRRisorsa entity)
		{
			this.SendPropertyChanging("Ref_MG_L");
			entity.Ref_MG_L = null;
		}
		
		[Association(Name="FK_PRRisorsa_MG_M", Storage="_Set_PRRisorsa_M", ThisKey="Cd_MG", OtherKey="Cd_MG_M")]
		public EntitySet<PRRisorsa> Set_PRRisorsa_M
		{
			get
			{
				return _Set_PRRisorsa_M;
			}
			set
			{
				_Set_PRRisorsa_M.Assign(value);
			}
		}
		private void attach_PRRisorsa_M(PRRisorsa entity)
		{
			this.SendPropertyChanging("Ref_MG_M");
			entity.Ref_MG_M = this;
		}
		private void detach_PRRisorsa_M(PRRisorsa entity)
		{
			this.SendPropertyChanging("Ref_MG_M");
			entity.Ref_MG_M = null;
		}
		
		[Association(Name="FK_PRRisorsa_MG_V", Storage="_Set_PRRisorsa_V", ThisKey="Cd_MG", OtherKey="Cd_MG_V")]
		public EntitySet<PRRisorsa> Set_PRRisorsa_V
		{
			get
			{
				return _Set_PRRisorsa_V;
			}
			set
			{
				_Set_PRRisorsa_V.Assign(value);
			}
		}
		private void attach_PRRisorsa_V(PRRisorsa entity)
		{
			this.SendPropertyChanging("Ref_MG_V");
			entity.Ref_MG_V = this;
		}
		private void detach_PRRisorsa_V(PRRisorsa entity)
		{
			this.SendPropertyChanging("Ref_MG_V");
			entity.Ref_MG_V = null;
		}
		
		[Association(Name="FK_PrTRMateriale_MG_A", Storage="_Set_PRTRMateriale_A", ThisKey="Cd_MG", OtherKey="Cd_MG_A")]
		public EntitySet<PRTRMateriale> Set_PRTRMateriale_A
		{
			get
			{
				return _Set_PRTRMateriale_A;
			}
			set
			{
				_Set_PRTRMateriale_A.Assign(value);
			}
		}
		private void attach_PRTRMateriale_A(PRTRMateriale entity)
		{
			this.SendPropertyChanging("Ref_MG_A");
			entity.Ref_MG_A = this;
		}
		private void detach_PRTRMateriale_A(PRTRMateriale entity)
		{
			this.SendPropertyChanging("Ref_MG_A");
			entity.Ref_MG_A = null;
		}
		
		[Association(Name="FK_PrTRMateriale_MG_P", Storage="_Set_PRTRMateriale_P", ThisKey="Cd_MG", OtherKey="Cd_MG_P")]
		public EntitySet<PRTRMateriale> Set_PRTRMateriale_P
		{
			get
			{
				return _Set_PRTRMateriale_P;
			}
			set
			{
				_Set_PRTRMateriale_P.Assign(value);
			}
		}
		private void attach_PRTRMateriale_P(PRTRMateriale entity)
		{
			this.SendPropertyChanging("Ref_MG_P");
			entity.Ref_MG_P = this;
		}
		private void detach_PRTRMateriale_P(PRTRMateriale entity)
		{
			this.SendPropertyChanging("Ref_MG_P");
			entity.Ref_MG_P = null;
		}
		
		[Association(Name="FK_PrVRAttivita_MG", Storage="_Set_PRVRAttivita", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<PRVRAttivita> Set_PRVRAttivita
		{
			get
			{
				return _Set_PRVRAttivita;
			}
			set
			{
				_Set_PRVRAttivita.Assign(value);
			}
		}
		private void attach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_PRVRAttivita(PRVRAttivita entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}
		
		[Association(Name="FK_PrVRMateriale_MG", Storage="_Set_PRVRMateriale", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<PRVRMateriale> Set_PRVRMateriale
		{
			get
			{
				return _Set_PRVRMateriale;
			}
			set
			{
				_Set_PRVRMateriale.Assign(value);
			}
		}
		private void attach_PRVRMateriale(PRVRMateriale entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_PRVRMateriale(PRVRMateriale entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}
		
		[Association(Name="FK_VBCassa_Cd_MG", Storage="_Set_VBCassa", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<VBCassa> Set_VBCassa
		{
			get
			{
				return _Set_VBCassa;
			}
			set
			{
				_Set_VBCassa.Assign(value);
			}
		}
		private void attach_VBCassa(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_VBCassa(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}
		
		[Association(Name="FK_VbSconT_MG", Storage="_Set_VBSconT", ThisKey="Cd_MG", OtherKey="Cd_MG")]
		public EntitySet<VBSconT> Set_VBSconT
		{
			get
			{
				return _Set_VBSconT;
			}
			set
			{
				_Set_VBSconT.Assign(value);
			}
		}
		/// <summary>
		/// Adding to Set_VBSconT runs this handler, which points VBSconT.Ref_MG at this MG.
		/// </summary>
		private void attach_VBSconT(VBSconT entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = this;
		}
		private void detach_VBSconT(VBSconT entity)
		{
			this.SendPropertyChanging("Ref_MG");
			entity.Ref_MG = null;
		}

		#endregion // Associations

		#region [ Checks Validators ]

		public override bool ValidateChecks_All(System.Collections.Generic.List<string> messages = null)
		{
			// Creates the list when none is given, so callers may pass null. Each check runs even
			// after an earlier one fails, and the method returns false if any of them failed;
			// CK_MG_Cd_MG is the only check.
			messages = messages ?? new System.Collections.Generic.List<string>();
			bool isValid = true;
			if (!ValidateCheck_CK_MG_Cd_MG(messages))
				isValid = false;
			return isValid;
		}
		
		///<Summary>Tutte le lettere devono essere maiuscole.Non deve essere presente solo Spazi vuoti.</Summary>
		[CheckMethod(Name = "CK_MG_Cd_MG", Columns = "Cd_MG", SourceCS = "sf.NnIsUpper(Cd_MG) && Cd_MG.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.AND(sf.isUpperCase({0}.Cd_MG), sf.NE({0}.Cd_MG, \"\")))", SourceSQL = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS AND [Cd_MG]<>\'\')")]
		public bool ValidateCheck_CK_MG_Cd_MG(System.Collections.Generic.List<string> messages)
		{
			// Mirrors the SQL check in the Cd_MG ColumnEx attribute. Example: the constructor's
			// default of five spaces trims to empty, so the method adds "CK_MG_Cd_MG" to messages
			// and returns false. messages must not be null when this method is called directly.
			if (sf.NnIsUpper(Cd_MG) && Cd_MG.TrimEnd() != String.Empty) return true;
			messages.Add("CK_MG_Cd_MG");
			return false;
		}
		
		#endregion //Checks Validators

		#region [ Class PK ]
		/// <summary>
		/// Holds the single key column and converts it into the forms the entity uses: a Dynamic
		/// LINQ string, an expression tree and a resource id.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public Domain Domain { get { return Domain.ERP; } }
			public string Cd_MG;

			private void initialize(string Cd_MG)
			{
				this.Cd_MG = Cd_MG;
			}
		
			public PK(string Cd_MG)
			{
				initialize(Cd_MG);
			}
		
			public PK(System.Object[] pk, DC dc = null)
			{
				// Only pk[0] is read, and Convert.ToString turns a non-string key value into its
				// string form.
				initialize(Convert.ToString(pk[0]));
			}
		
			/// <summary>
			/// The decoded key goes through the object[] constructor, so its first element becomes
			/// Cd_MG.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string)), dc)	{ ; }
							
			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = 
					"Cd_MG = " + Cd_MG.ToDLinq();
				// Example: with extraFilter "Fiscale" the result is "(Cd_MG = <literal>) &&
				// (Fiscale)". A null or whitespace filter returns the key condition alone.
				return extraFilter.IsNullOrWhiteSpace() ? where :
				"({0}) && ({1})".Merge(where, extraFilter);
			}
			
			public Expression<Func<MG, bool>> ToWhere()
			{
				// The lambda reads this PK's Cd_MG field when the expression is evaluated, not
				// when it is built, so changing the field afterwards changes what the expression
				// matches.
				return e => 
					e.Cd_MG == Cd_MG;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes only Cd_MG into the id; skipTenant does not affect the result here.
				return ResourceId.Encode
				(
					Cd_MG
				);
			}

			public override string ToString()
			{
				return Cd_MG.ToString();
			}
		}
		
		#endregion //Class Pk
	}
}
