/*
 * Maps one row of dbo.Contribuente onto a LINQ to SQL entity keyed by Cd_Contribuente, together
 * with lookups, cloning, validation and key helpers. Every lookup starts from findByPK, which
 * filters dc.Contribuente on the key. The FindByPK overloads then add an optional Dynamic LINQ
 * filter and projection, and return an entity, a projected object or an SqlDataReader. Most column
 * properties route reads and writes through AdjustValue and the base change notifications.
 * Foreign-key columns refuse direct edits once the matching reference is loaded or assigned, and
 * the reference setters keep both sides of each association and the key fields in step.
 * ValidateChecks_All replays the table's CHECK constraints, and the nested PK class carries the
 * key between object arrays, resource ids, filter strings and expressions.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Extensions; 
using System.Data.Linq;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// The class-level DebuggerStepThrough makes the debugger step over every member here, so
	/// stepping from caller code into a setter or FindByPK goes past it. Table and DbTable both
	/// name dbo.Contribuente. DbTable also lists Cd_Contribuente as the only primary key, which
	/// matches the single-field PK class nested at the end.
	/// </summary>
	[DebuggerStepThrough]
	[DebuggerDisplay("Contribuente [{Cd_Contribuente}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[Serializable]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.Contribuente")]
	[DbTable(Name = "dbo.Contribuente", PrimaryKeys = "Cd_Contribuente")]
	public class Contribuente : DbmEntity
	{
		#region Fields [2022-02-15 03:40+0]
		/// <summary>
		/// Backing fields hold the raw column values. Column properties without a Storage setting
		/// are filled by LINQ to SQL through their setters, so loaded values pass through
		/// AdjustValue. Clone and the association setters write these fields directly instead, and
		/// the getters adjust again on every read.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Contribuente;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _CAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Provincia;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _CodiceFiscale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _F_CAPNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _F_Cd_NazioneNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _F_Cd_ProvinciaNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _F_Cognome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _F_DataNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _F_LocalitaNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _F_Nome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _F_Sesso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Indirizzo;
		/// <summary>
		/// Bool backing fields are mapped through Storage, so LINQ to SQL reads and writes them
		/// without going through the setter, and no AdjustValue step ever applies to them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _IsDitta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Localita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _NumeroCivico;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _PartitaIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _RagioneSociale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _SF_CAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _SF_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _SF_Cd_Provincia;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _SF_Indirizzo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _SF_Localita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _TipoDitta;
		/// <summary>
		/// Backing fields of the three columns the database computes from VF_Add_Iban. LINQ to SQL
		/// refreshes them from the server after each insert and update, and
		/// RefreshComputedProperties can recompute them locally.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Add_Cd_Abicab;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Add_Cin_It;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Add_ContoCorrente;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Add_Iban;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_CAP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_CAPNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Cd_AE_Carica;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Cd_CGConto_Banca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Cd_NazioneNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Cd_Provincia;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Cd_ProvinciaNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_CodiceFiscale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_CodiceFiscale_SocietaDichiarante;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Cognome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime? _VF_DataNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _VF_Diverso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Indirizzo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Localita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_LocalitaNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Nome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Sesso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Telefono;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _VF_Tipo;
		/// <summary>
		/// Row version backing field. Ts is generated by the database and synced back after every
		/// insert and update, so a value assigned here does not outlive a save.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// One EntityRef per outgoing foreign key, twelve in all. Five point at Nazione and five at
		/// Provincia, one per key column or key pair, which is why each has its own storage field
		/// and association name.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<AE_Carica> _Ref_VF_Cd_AE_Carica;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Banca> _Ref_VF_Cd_CGConto_Banca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Nazione> _Ref_F_Cd_NazioneNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Nazione> _Ref_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Nazione> _Ref_SF_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Nazione> _Ref_VF_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Nazione> _Ref_VF_Cd_NazioneNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Provincia> _Ref_F_Cd_ProvinciaNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Provincia> _Ref_Provincia;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Provincia> _Ref_Provincia_Nascita_VF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Provincia> _Ref_Provincia_VF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Provincia> _Ref_SF_Cd_Provincia;
		/// <summary>
		/// Child collections for rows whose Cd_Contribuente points back at this entity. The
		/// constructor creates them with attach and detach callbacks that keep each child's
		/// Ref_Contribuente in step.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<F24Delega> _Set_F24Delega;
		#endregion //Fields
		#region Ctor [2022-02-15 03:40+0]
		/// <summary>
		/// Sets every column default through the public setters, then creates the reference and set
		/// storage. The change tracker comes first, then the plain defaults, then the three
		/// computed columns. VF_Add_Iban is never assigned in the constructor, so those three see
		/// only its initial field value.
		/// </summary>
		public Contribuente()
		{
			// Created before any setter runs, since every assignment below goes through
			// SendPropertyChanging and SendPropertyChanged.
			ChangeTracker = new ChangeTracker();
			#region props initialization
			// Starts empty, which fails CK_Contribuente_Cd_Contribuente until a real key is
			// assigned. The key constructor overwrites it right after this one finishes.
			Cd_Contribuente = string.Empty;
			// Each country column defaults to "IT", matching its DefaultTS value. The province
			// columns are not assigned here and keep their initial field value.
			Cd_Nazione = "IT";
			F_Cd_NazioneNascita = "IT";
			// Assigning false to a field that is already false raises no notification, because the
			// setter acts only on a change.
			IsDitta = false;
			SF_Cd_Nazione = "IT";
			// "G" is one of the two values CK_Contribuente_TipoDitta accepts, so a new entity
			// passes that check.
			TipoDitta = "G";
			VF_Cd_Nazione = "IT";
			VF_Cd_NazioneNascita = "IT";
			VF_Diverso = false;
			// The empty string is one of the values CK_Contribuente_VF_Tipo accepts, so this
			// not-null column holds a valid value from the start.
			VF_Tipo = string.Empty;
			// An 8-byte array for the 8-byte timestamp column, converted implicitly to
			// System.Data.Linq.Binary. The database supplies the real value on insert.
			Ts = new byte[8]; 
			// These three repeat the *_Computed getters and the SQL column expressions. A
			// substring is taken only when the first two characters of VF_Add_Iban are "SM" or
			// "IT"; otherwise the value is null.
			VF_Add_Cd_Abicab = (sf.OR(sf.EQ(sf.Left(VF_Add_Iban, 2), "SM"), sf.EQ(sf.Left(VF_Add_Iban, 2), "IT")).IsTrue() ? sf.Substring(VF_Add_Iban, 6, 10) : null); 
			VF_Add_Cin_It = (sf.OR(sf.EQ(sf.Left(VF_Add_Iban, 2), "SM"), sf.EQ(sf.Left(VF_Add_Iban, 2), "IT")).IsTrue() ? sf.Substring(VF_Add_Iban, 5, 1) : null); 
			VF_Add_ContoCorrente = (sf.OR(sf.EQ(sf.Left(VF_Add_Iban, 2), "SM"), sf.EQ(sf.Left(VF_Add_Iban, 2), "IT")).IsTrue() ? sf.Substring(VF_Add_Iban, 16, sf.Len(VF_Add_Iban)) : null); 
			#endregion props initialization
			#region variables initialization
			// All references start empty, so HasLoadedOrAssignedValue is false and the foreign-key
			// setters accept new codes on a fresh entity. Assigning a reference property later
			// sets that flag and locks the matching key columns.
			_Ref_VF_Cd_AE_Carica = default(EntityRef<AE_Carica>);
			_Ref_VF_Cd_CGConto_Banca = default(EntityRef<Banca>);
			_Ref_F_Cd_NazioneNascita = default(EntityRef<Nazione>);
			_Ref_Nazione = default(EntityRef<Nazione>);
			_Ref_SF_Cd_Nazione = default(EntityRef<Nazione>);
			_Ref_VF_Cd_Nazione = default(EntityRef<Nazione>);
			_Ref_VF_Cd_NazioneNascita = default(EntityRef<Nazione>);
			_Ref_F_Cd_ProvinciaNascita = default(EntityRef<Provincia>);
			_Ref_Provincia = default(EntityRef<Provincia>);
			_Ref_Provincia_Nascita_VF = default(EntityRef<Provincia>);
			_Ref_Provincia_VF = default(EntityRef<Provincia>);
			_Ref_SF_Cd_Provincia = default(EntityRef<Provincia>);
			// Passing the callbacks here wires Add and Remove on each set to attach_ and detach_.
			// Those point the child's Ref_Contribuente at this entity or clear it.
			_Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(attach_F24CreditiDebiti, detach_F24CreditiDebiti);
			_Set_F24Delega = new EntitySet<F24Delega>(attach_F24Delega, detach_F24Delega);
			#endregion variables initialization
		}
		/// <summary>
		/// Runs the parameterless constructor first, so all defaults and storage exist before the
		/// key goes through its setter.
		/// </summary>
		public Contribuente(string cd_Contribuente)
		  : this()
		{
			#region primaryKeys initialization
			Cd_Contribuente = cd_Contribuente;
			#endregion primaryKeys initialization
		}
		#endregion //Ctor
		#region IPK, PK1... PK4 [2022-02-15 03:40+0]
		/// <summary>
		/// These key accessors build a fresh PK or array from Cd_Contribuente on every read, so
		/// they always reflect the current key. JsonIgnore keeps them out of serialized output.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(Cd_Contribuente); } }
		[JsonIgnore]
		public PK PK1 { get { return new PK(Cd_Contribuente); } }
		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Cd_Contribuente }; } }
		/// <summary>
		/// The array has one element: the key, formatted by ToSqlLiteral.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_Contribuente.ToSqlLiteral() }; } }
		/// <summary>
		/// Decodes a resource id into a PK and returns its Dynamic LINQ filter text, optionally
		/// combined with extraFilter. PK.ToDLinqWhere shows the resulting shape.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		/// <summary>
		/// Builds a PK from an object array, reading only the first element as the key. Returns it
		/// as an expression that can be passed to Where on dc.Contribuente.
		/// </summary>
		public static Expression<Func<Contribuente, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		#endregion //IPK, PK1... PK4
		#region FindByPK [2022-02-15 03:40+0]
		/// <summary>
		/// The shared starting query of every lookup: a deferred IQueryable filtered on the key.
		/// Nothing runs until a caller enumerates it, so the extra filter and projection the
		/// callers add become part of the same query.
		/// </summary>
		static IQueryable<Contribuente> findByPK(DC dc, string Cd_Contribuente)
		{
			return dc.Contribuente.Where(e => e.Cd_Contribuente == Cd_Contribuente);
		}
		/// <summary>
		/// Returns the entity with this key, or null when no row matches or extraWhere excludes it.
		/// Cd_Contribuente is the primary key, so at most one row can match.
		/// </summary>
		public static Contribuente FindByPK(DC dc, string Cd_Contribuente, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_Contribuente);
			// extraWhere is a Dynamic LINQ predicate over Contribuente members, for example
			// IsDitta or TipoDitta == "F". Chaining a second Where requires both it and the key
			// filter to hold.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		/// <summary>
		/// Unwraps the PK, so a null pk throws NullReferenceException before any query is built.
		/// </summary>
		public static Contribuente FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_Contribuente, extraWhere);
		}
		/// <summary>
		/// The array goes through PK, which reads only its first element via Convert.ToString. An
		/// empty array throws there. A null element becomes an empty key, which
		/// CK_Contribuente_Cd_Contribuente keeps out of the table.
		/// </summary>
		public static Contribuente FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		#endregion //FindByPK
		#region FindByPK*() Projection read [2022-02-15 03:40+0]
		/// <summary>
		/// Same lookup, but returns either the entity or an instance of the dynamic type built from
		/// projection. The projection is a bare member list such as "CAP, Localita", which the code
		/// wraps as new(CAP, Localita). A null projection leaves the query unprojected, so the
		/// result is the Contribuente itself, typed as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_Contribuente, string extraWhere = null)
		{
			// Held as the non-generic IQueryable because the dynamic Select changes the element
			// type to one known only at run time.
			IQueryable q = findByPK(dc, Cd_Contribuente);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere is applied before the projection. That means extraWhere can refer to
			// every column of Contribuente, not only to the projected members.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// Materializes the query and takes the first element. With the key filter there is at
			// most one, and null comes back when nothing matches.
			return q.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_Contribuente, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion FindByPK*() Projection read
		#region FindByPK*() SqlDataReader [2022-02-15 03:40+0]
		/// <summary>
		/// Builds the same query as the projection overload, but instead of materializing objects
		/// it turns the query into an SqlCommand and executes it. The reader is handed to the
		/// caller, who is responsible for reading and disposing it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_Contribuente, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_Contribuente);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			// GetSqlCommand turns the composed query into a command, so extraWhere and projection
			// are both part of the SQL the reader runs.
			return dc.GetSqlCommand(q).ExecReader();
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_Contribuente, extraWhere);
		}
		/// <summary>
		/// Takes the key as an object array and forwards it to the PK overload of FindByPK1; only
		/// the first element is read.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion FindByPK*() SqlDataReader
		#region AttachToContext [2022-02-15 03:40+0]
		/// <summary>
		/// Attaches this entity to dc, and by default its F24CreditiDebiti and F24Delega children
		/// as well. The context must have deferred loading turned off, or the method throws before
		/// attaching anything.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The entity itself is attached through the base class before any child, so children
			// always join a context that already holds their parent.
			base.AttachToContext(dc);
			// Children are attached only when attachChildren is true and this entity's
			// ChangeAction is not Insert. An entity marked for insert leaves both child sets
			// untouched here.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (F24CreditiDebiti entity in Set_F24CreditiDebiti)
					entity.AttachToContext(dc);
				foreach (F24Delega entity in Set_F24Delega)
					entity.AttachToContext(dc);
			}
		}
		#endregion //AttachToContext
		#region Clone() [2022-02-15 03:40+0]
		/// <summary>
		/// Returns a new Contribuente with the same column values, optionally overridden from
		/// changes. Only columns are copied: the references and both child sets of the clone are
		/// the empty ones its constructor created. The constructor also gives the clone its
		/// defaults first, and the branch below then overwrites each column.
		/// </summary>
		public Contribuente Clone(Dictionary<string, object> changes = null)
		{
			Contribuente clone = new Contribuente();
			// With no changes, each backing field is copied directly and the setters are bypassed.
			// So no change notifications fire, the foreign-key guards are never consulted, and
			// computed columns are copied as stored rather than recomputed.
			if (changes == null)
			{
				clone._Cd_Contribuente = _Cd_Contribuente;
				clone._CAP = _CAP;
				clone._Cd_Nazione = _Cd_Nazione;
				clone._Cd_Provincia = _Cd_Provincia;
				clone._CodiceFiscale = _CodiceFiscale;
				clone._F_CAPNascita = _F_CAPNascita;
				clone._F_Cd_NazioneNascita = _F_Cd_NazioneNascita;
				clone._F_Cd_ProvinciaNascita = _F_Cd_ProvinciaNascita;
				clone._F_Cognome = _F_Cognome;
				clone._F_DataNascita = _F_DataNascita;
				clone._F_LocalitaNascita = _F_LocalitaNascita;
				clone._F_Nome = _F_Nome;
				clone._F_Sesso = _F_Sesso;
				clone._Indirizzo = _Indirizzo;
				clone._IsDitta = _IsDitta;
				clone._Localita = _Localita;
				clone._NumeroCivico = _NumeroCivico;
				clone._PartitaIva = _PartitaIva;
				clone._RagioneSociale = _RagioneSociale;
				clone._SF_CAP = _SF_CAP;
				clone._SF_Cd_Nazione = _SF_Cd_Nazione;
				clone._SF_Cd_Provincia = _SF_Cd_Provincia;
				clone._SF_Indirizzo = _SF_Indirizzo;
				clone._SF_Localita = _SF_Localita;
				clone._TipoDitta = _TipoDitta;
				clone._VF_Add_Cd_Abicab = _VF_Add_Cd_Abicab;
				clone._VF_Add_Cin_It = _VF_Add_Cin_It;
				clone._VF_Add_ContoCorrente = _VF_Add_ContoCorrente;
				clone._VF_Add_Iban = _VF_Add_Iban;
				clone._VF_CAP = _VF_CAP;
				clone._VF_CAPNascita = _VF_CAPNascita;
				clone._VF_Cd_AE_Carica = _VF_Cd_AE_Carica;
				clone._VF_Cd_CGConto_Banca = _VF_Cd_CGConto_Banca;
				clone._VF_Cd_Nazione = _VF_Cd_Nazione;
				clone._VF_Cd_NazioneNascita = _VF_Cd_NazioneNascita;
				clone._VF_Cd_Provincia = _VF_Cd_Provincia;
				clone._VF_Cd_ProvinciaNascita = _VF_Cd_ProvinciaNascita;
				clone._VF_CodiceFiscale = _VF_CodiceFiscale;
				clone._VF_CodiceFiscale_SocietaDichiarante = _VF_CodiceFiscale_SocietaDichiarante;
				clone._VF_Cognome = _VF_Cognome;
				clone._VF_DataNascita = _VF_DataNascita;
				clone._VF_Diverso = _VF_Diverso;
				clone._VF_Indirizzo = _VF_Indirizzo;
				clone._VF_Localita = _VF_Localita;
				clone._VF_LocalitaNascita = _VF_LocalitaNascita;
				clone._VF_Nome = _VF_Nome;
				clone._VF_Sesso = _VF_Sesso;
				clone._VF_Telefono = _VF_Telefono;
				clone._VF_Tipo = _VF_Tipo;
				// Binary is a reference type, so the clone and the source share the same Ts
				// instance.
				clone._Ts = _Ts;
			}
			else
			{
				// With changes, each column is looked up by its exact property name, falls back to
				// the source value when absent, and goes through AdjustValue with the same
				// arguments its property uses. Names not listed here are ignored. For example,
				// changes holding only "CAP" give a clone whose CAP comes from the dictionary and
				// whose other columns come from the source.
				clone._Cd_Contribuente = AdjustValue(changes.GetValueOrDefault("Cd_Contribuente", _Cd_Contribuente), false); 
				clone._CAP = AdjustValue(changes.GetValueOrDefault("CAP", _CAP), true); 
				clone._Cd_Nazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione", _Cd_Nazione), false, 2); 
				clone._Cd_Provincia = AdjustValue(changes.GetValueOrDefault("Cd_Provincia", _Cd_Provincia), true, 3); 
				clone._CodiceFiscale = AdjustValue(changes.GetValueOrDefault("CodiceFiscale", _CodiceFiscale), true); 
				clone._F_CAPNascita = AdjustValue(changes.GetValueOrDefault("F_CAPNascita", _F_CAPNascita), true); 
				clone._F_Cd_NazioneNascita = AdjustValue(changes.GetValueOrDefault("F_Cd_NazioneNascita", _F_Cd_NazioneNascita), true, 2); 
				clone._F_Cd_ProvinciaNascita = AdjustValue(changes.GetValueOrDefault("F_Cd_ProvinciaNascita", _F_Cd_ProvinciaNascita), true, 3); 
				clone._F_Cognome = AdjustValue(changes.GetValueOrDefault("F_Cognome", _F_Cognome), true); 
				clone._F_DataNascita = AdjustValue(changes.GetValueOrDefault("F_DataNascita", _F_DataNascita)); 
				clone._F_LocalitaNascita = AdjustValue(changes.GetValueOrDefault("F_LocalitaNascita", _F_LocalitaNascita), true); 
				clone._F_Nome = AdjustValue(changes.GetValueOrDefault("F_Nome", _F_Nome), true); 
				clone._F_Sesso = AdjustValue(changes.GetValueOrDefault("F_Sesso", _F_Sesso), true, 1); 
				clone._Indirizzo = AdjustValue(changes.GetValueOrDefault("Indirizzo", _Indirizzo), true); 
				// IsDitta, VF_Diverso and Ts skip AdjustValue here, just as their properties do.
				clone._IsDitta = (changes.GetValueOrDefault("IsDitta", _IsDitta)); 
				clone._Localita = AdjustValue(changes.GetValueOrDefault("Localita", _Localita), true); 
				clone._NumeroCivico = AdjustValue(changes.GetValueOrDefault("NumeroCivico", _NumeroCivico), true); 
				clone._PartitaIva = AdjustValue(changes.GetValueOrDefault("PartitaIva", _PartitaIva), true); 
				clone._RagioneSociale = AdjustValue(changes.GetValueOrDefault("RagioneSociale", _RagioneSociale), true); 
				clone._SF_CAP = AdjustValue(changes.GetValueOrDefault("SF_CAP", _SF_CAP), true); 
				clone._SF_Cd_Nazione = AdjustValue(changes.GetValueOrDefault("SF_Cd_Nazione", _SF_Cd_Nazione), true, 2); 
				clone._SF_Cd_Provincia = AdjustValue(changes.GetValueOrDefault("SF_Cd_Provincia", _SF_Cd_Provincia), true, 3); 
				clone._SF_Indirizzo = AdjustValue(changes.GetValueOrDefault("SF_Indirizzo", _SF_Indirizzo), true); 
				clone._SF_Localita = AdjustValue(changes.GetValueOrDefault("SF_Localita", _SF_Localita), true); 
				clone._TipoDitta = AdjustValue(changes.GetValueOrDefault("TipoDitta", _TipoDitta), false, 1); 
				clone._VF_Add_Cd_Abicab = AdjustValue(changes.GetValueOrDefault("VF_Add_Cd_Abicab", _VF_Add_Cd_Abicab), true); 
				clone._VF_Add_Cin_It = AdjustValue(changes.GetValueOrDefault("VF_Add_Cin_It", _VF_Add_Cin_It), true); 
				clone._VF_Add_ContoCorrente = AdjustValue(changes.GetValueOrDefault("VF_Add_ContoCorrente", _VF_Add_ContoCorrente), true); 
				clone._VF_Add_Iban = AdjustValue(changes.GetValueOrDefault("VF_Add_Iban", _VF_Add_Iban), true); 
				clone._VF_CAP = AdjustValue(changes.GetValueOrDefault("VF_CAP", _VF_CAP), true); 
				clone._VF_CAPNascita = AdjustValue(changes.GetValueOrDefault("VF_CAPNascita", _VF_CAPNascita), true); 
				clone._VF_Cd_AE_Carica = AdjustValue(changes.GetValueOrDefault("VF_Cd_AE_Carica", _VF_Cd_AE_Carica), true, 2); 
				clone._VF_Cd_CGConto_Banca = AdjustValue(changes.GetValueOrDefault("VF_Cd_CGConto_Banca", _VF_Cd_CGConto_Banca), true, 12); 
				clone._VF_Cd_Nazione = AdjustValue(changes.GetValueOrDefault("VF_Cd_Nazione", _VF_Cd_Nazione), false, 2); 
				clone._VF_Cd_NazioneNascita = AdjustValue(changes.GetValueOrDefault("VF_Cd_NazioneNascita", _VF_Cd_NazioneNascita), false, 2); 
				clone._VF_Cd_Provincia = AdjustValue(changes.GetValueOrDefault("VF_Cd_Provincia", _VF_Cd_Provincia), true, 3); 
				clone._VF_Cd_ProvinciaNascita = AdjustValue(changes.GetValueOrDefault("VF_Cd_ProvinciaNascita", _VF_Cd_ProvinciaNascita), true, 3); 
				clone._VF_CodiceFiscale = AdjustValue(changes.GetValueOrDefault("VF_CodiceFiscale", _VF_CodiceFiscale), true); 
				clone._VF_CodiceFiscale_SocietaDichiarante = AdjustValue(changes.GetValueOrDefault("VF_CodiceFiscale_SocietaDichiarante", _VF_CodiceFiscale_SocietaDichiarante), true); 
				clone._VF_Cognome = AdjustValue(changes.GetValueOrDefault("VF_Cognome", _VF_Cognome), true); 
				clone._VF_DataNascita = AdjustValue(changes.GetValueOrDefault("VF_DataNascita", _VF_DataNascita)); 
				clone._VF_Diverso = (changes.GetValueOrDefault("VF_Diverso", _VF_Diverso)); 
				clone._VF_Indirizzo = AdjustValue(changes.GetValueOrDefault("VF_Indirizzo", _VF_Indirizzo), true); 
				clone._VF_Localita = AdjustValue(changes.GetValueOrDefault("VF_Localita", _VF_Localita), true); 
				clone._VF_LocalitaNascita = AdjustValue(changes.GetValueOrDefault("VF_LocalitaNascita", _VF_LocalitaNascita), true); 
				clone._VF_Nome = AdjustValue(changes.GetValueOrDefault("VF_Nome", _VF_Nome), true); 
				clone._VF_Sesso = AdjustValue(changes.GetValueOrDefault("VF_Sesso", _VF_Sesso), true, 1); 
				clone._VF_Telefono = AdjustValue(changes.GetValueOrDefault("VF_Telefono", _VF_Telefono), true); 
				clone._VF_Tipo = AdjustValue(changes.GetValueOrDefault("VF_Tipo", _VF_Tipo), false, 1); 
				// Ts also accepts an override from changes, although the database regenerates it
				// on the next save.
				clone._Ts = (changes.GetValueOrDefault("Ts", _Ts));
			}
			return clone;
		}
		/// <summary>
		/// Untyped entry point for the base class. It forwards to Clone, so a column added to Clone
		/// is picked up here as well.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		/// <summary>
		/// Typed wrapper over the base generic helper, returning the result as Contribuente.
		/// </summary>
		public Contribuente GetOriginalEntity()
		{
			return GetOriginalEntity<Contribuente>();
		}
		/// <summary>
		/// Takes a member selector such as c =&gt; c.CAP and forwards it, with this type, to the
		/// base helper. The value comes back typed as that member.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<Contribuente, T>> lamdba)
		{
			return GetMemberOriginalValue<Contribuente, T>(lamdba);
		}
		/// <summary>
		/// Uses the same selector form as GetMemberOriginalValue; the base helper decides whether
		/// that member counts as modified.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<Contribuente, T>> lamdba)
		{
			return IsMemberModified<Contribuente, T>(lamdba);
		}
		/// <summary>
		/// For key C001 this gives Contribuente(Cd_Contribuente: C001); the key is read through its
		/// getter.
		/// </summary>
		public override string ToString()
		{
			return string.Format("Contribuente(Cd_Contribuente: {0})", Cd_Contribuente);
		}
		#endregion //Clone()
		#region Model members [2022-02-15 03:40+0]

		/// <summary>
		/// The second AdjustValue argument follows the column's nullability: false here and on
		/// every other not-null column, true on every nullable one. This key column is varchar(20),
		/// and its CHECK rejects the empty string.
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167, ChkName = "CK_Contribuente_Cd_Contribuente", ChkExpr = "([Cd_Contribuente]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_Contribuente
		{
			get
			{
				// Reads pass through AdjustValue too, so a value written straight into the field
				// by Clone or an association setter still comes back adjusted.
				return AdjustValue(_Cd_Contribuente, false);
			}
			set
			{
				// Adjusting before the comparison means a new value that adjusts to the stored one
				// counts as no change, and no notifications fire. Changing receives the old and
				// new values before the field is written; Changed follows the write.
				value = AdjustValue(value, false);
				if (_Cd_Contribuente != value)
				{
					this.SendPropertyChanging("Cd_Contribuente", _Cd_Contribuente, value);
					this._Cd_Contribuente = value;
					this.SendPropertyChanged("Cd_Contribuente");
				}
			}
		}


		[ColumnEx(Length = 10, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string CAP
		{
			get
			{
				return AdjustValue(_CAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_CAP != value)
				{
					this.SendPropertyChanging("CAP", _CAP, value);
					this._CAP = value;
					this.SendPropertyChanged("CAP");
				}
			}
		}


		/// <summary>
		/// A not-null char(2) column that defaults to "IT" and must be upper case. The third
		/// AdjustValue argument appears only on fixed-length char(n) columns and always equals n;
		/// varchar columns pass no length.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, DefaultTS = "\"IT\"", VEName = "Nazione", ChkName = "CK_Contribuente_Cd_Nazione", ChkExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_Nazione
		{
			get
			{
				return AdjustValue(_Cd_Nazione, false, 2);
			}
			set
			{
				value = AdjustValue(value, false, 2);
				if (_Cd_Nazione != value)
				{
					// Cd_Nazione belongs to two foreign keys: alone for Ref_Nazione, and paired
					// with Cd_Provincia for Ref_Provincia. If either reference is loaded or
					// assigned, a direct edit throws ForeignKeyReferenceAlreadyHasValueException.
					// In that case change the reference property instead, which writes the key
					// itself.
					if (_Ref_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (_Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Nazione", _Cd_Nazione, value);
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}


		/// <summary>
		/// A nullable char(3) province code. It forms a key only together with Cd_Nazione, so only
		/// Ref_Provincia guards it.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia", ChkName = "CK_Contribuente_Cd_Provincia", ChkExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_Provincia
		{
			get
			{
				return AdjustValue(_Cd_Provincia, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_Provincia != value)
				{
					if (_Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Provincia", _Cd_Provincia, value);
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		}


		[ColumnEx(Length = 16, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(16) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string CodiceFiscale
		{
			get
			{
				return AdjustValue(_CodiceFiscale, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_CodiceFiscale != value)
				{
					this.SendPropertyChanging("CodiceFiscale", _CodiceFiscale, value);
					this._CodiceFiscale = value;
					this.SendPropertyChanged("CodiceFiscale");
				}
			}
		}


		[ColumnEx(Length = 10, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string F_CAPNascita
		{
			get
			{
				return AdjustValue(_F_CAPNascita, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_F_CAPNascita != value)
				{
					this.SendPropertyChanging("F_CAPNascita", _F_CAPNascita, value);
					this._F_CAPNascita = value;
					this.SendPropertyChanged("F_CAPNascita");
				}
			}
		}


		/// <summary>
		/// The column is nullable, yet the constructor still sets "IT"; it can be cleared to null
		/// later.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, DefaultTS = "\"IT\"", VEName = "Nazione", ChkName = "CK_Contribuente_F_Cd_NazioneNascita", ChkExpr = "([F_Cd_NazioneNascita]=upper([F_Cd_NazioneNascita]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string F_Cd_NazioneNascita
		{
			get
			{
				return AdjustValue(_F_Cd_NazioneNascita, true, 2);
			}
			set
			{
				value = AdjustValue(value, true, 2);
				if (_F_Cd_NazioneNascita != value)
				{
					// As with Cd_Nazione, this code is shared by Ref_F_Cd_NazioneNascita and the
					// composite Ref_F_Cd_ProvinciaNascita, so either one being loaded or assigned
					// blocks the edit.
					if (_Ref_F_Cd_NazioneNascita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (_Ref_F_Cd_ProvinciaNascita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("F_Cd_NazioneNascita", _F_Cd_NazioneNascita, value);
					this._F_Cd_NazioneNascita = value;
					this.SendPropertyChanged("F_Cd_NazioneNascita");
				}
			}
		}


		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia", ChkName = "CK_Contribuente_F_Cd_ProvinciaNascita", ChkExpr = "([F_Cd_ProvinciaNascita]=upper([F_Cd_ProvinciaNascita]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string F_Cd_ProvinciaNascita
		{
			get
			{
				return AdjustValue(_F_Cd_ProvinciaNascita, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if (_F_Cd_ProvinciaNascita != value)
				{
					if (_Ref_F_Cd_ProvinciaNascita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("F_Cd_ProvinciaNascita", _F_Cd_ProvinciaNascita, value);
					this._F_Cd_ProvinciaNascita = value;
					this.SendPropertyChanged("F_Cd_ProvinciaNascita");
				}
			}
		}


		[ColumnEx(Length = 35, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(35) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string F_Cognome
		{
			get
			{
				return AdjustValue(_F_Cognome, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_F_Cognome != value)
				{
					this.SendPropertyChanging("F_Cognome", _F_Cognome, value);
					this._F_Cognome = value;
					this.SendPropertyChanged("F_Cognome");
				}
			}
		}


		/// <summary>
		/// A nullable smalldatetime column. AdjustValue is called through its DateTime? form, with
		/// no nullability or length argument.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public DateTime? F_DataNascita
		{
			get
			{
				return AdjustValue(_F_DataNascita);
			}
			set
			{
				value = AdjustValue(value);
				// A change is recorded when exactly one side is null, or when both hold dates that
				// differ. Example: stored null and a new date d make both sides of the && true.
				// Stored and new both null make the first comparison false, so nothing happens.
				if ((_F_DataNascita != value) && (
				  (_F_DataNascita == null || value == null) || _F_DataNascita.Value != value.Value))
				{
					this.SendPropertyChanging("F_DataNascita", _F_DataNascita, value);
					this._F_DataNascita = value;
					this.SendPropertyChanged("F_DataNascita");
				}
			}
		}


		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string F_LocalitaNascita
		{
			get
			{
				return AdjustValue(_F_LocalitaNascita, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_F_LocalitaNascita != value)
				{
					this.SendPropertyChanging("F_LocalitaNascita", _F_LocalitaNascita, value);
					this._F_LocalitaNascita = value;
					this.SendPropertyChanged("F_LocalitaNascita");
				}
			}
		}


		[ColumnEx(Length = 35, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(35) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string F_Nome
		{
			get
			{
				return AdjustValue(_F_Nome, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_F_Nome != value)
				{
					this.SendPropertyChanging("F_Nome", _F_Nome, value);
					this._F_Nome = value;
					this.SendPropertyChanged("F_Nome");
				}
			}
		}


		[ColumnEx(Length = 1, SqlUserTypeId = 175)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string F_Sesso
		{
			get
			{
				return AdjustValue(_F_Sesso, true, 1);
			}
			set
			{
				value = AdjustValue(value, true, 1);
				if (_F_Sesso != value)
				{
					this.SendPropertyChanging("F_Sesso", _F_Sesso, value);
					this._F_Sesso = value;
					this.SendPropertyChanged("F_Sesso");
				}
			}
		}


		[ColumnEx(Length = 80, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Indirizzo
		{
			get
			{
				return AdjustValue(_Indirizzo, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_Indirizzo != value)
				{
					this.SendPropertyChanging("Indirizzo", _Indirizzo, value);
					this._Indirizzo = value;
					this.SendPropertyChanged("Indirizzo");
				}
			}
		}


		/// <summary>
		/// Storage = "_IsDitta" tells LINQ to SQL to read and write the field directly, so loading
		/// a row bypasses this setter. Unlike the string and date columns, there is no AdjustValue
		/// step.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsDitta", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool IsDitta
		{
			get
			{
				return _IsDitta;
			}
			set
			{
				if (_IsDitta != value)
				{
					this.SendPropertyChanging("IsDitta", _IsDitta, value);
					this._IsDitta = value;
					this.SendPropertyChanged("IsDitta");
				}
			}
		}


		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(60) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Localita
		{
			get
			{
				return AdjustValue(_Localita, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_Localita != value)
				{
					this.SendPropertyChanging("Localita", _Localita, value);
					this._Localita = value;
					this.SendPropertyChanged("Localita");
				}
			}
		}


		[ColumnEx(Length = 10, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string NumeroCivico
		{
			get
			{
				return AdjustValue(_NumeroCivico, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_NumeroCivico != value)
				{
					this.SendPropertyChanging("NumeroCivico", _NumeroCivico, value);
					this._NumeroCivico = value;
					this.SendPropertyChanged("NumeroCivico");
				}
			}
		}


		[ColumnEx(Length = 17, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(17) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string PartitaIva
		{
			get
			{
				return AdjustValue(_PartitaIva, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_PartitaIva != value)
				{
					this.SendPropertyChanging("PartitaIva", _PartitaIva, value);
					this._PartitaIva = value;
					this.SendPropertyChanged("PartitaIva");
				}
			}
		}


		/// <summary>
		/// The column is nullable, but CK_Contribuente_RagioneSociale rejects the empty string, so
		/// a stored value is either null or non-empty.
		/// </summary>
		[ColumnEx(Length = 70, SqlUserTypeId = 167, ChkName = "CK_Contribuente_RagioneSociale", ChkExpr = "([RagioneSociale]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(70) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string RagioneSociale
		{
			get
			{
				return AdjustValue(_RagioneSociale, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_RagioneSociale != value)
				{
					this.SendPropertyChanging("RagioneSociale", _RagioneSociale, value);
					this._RagioneSociale = value;
					this.SendPropertyChanged("RagioneSociale");
				}
			}
		}


		[ColumnEx(Length = 10, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string SF_CAP
		{
			get
			{
				return AdjustValue(_SF_CAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_SF_CAP != value)
				{
					this.SendPropertyChanging("SF_CAP", _SF_CAP, value);
					this._SF_CAP = value;
					this.SendPropertyChanged("SF_CAP");
				}
			}
		}


		[ColumnEx(Length = 2, SqlUserTypeId = 175, DefaultTS = "\"IT\"", VEName = "Nazione", ChkName = "CK_Contribuente_SF_Cd_Nazione", ChkExpr = "([SF_Cd_Nazione]=upper([SF_Cd_Nazione]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string SF_Cd_Nazione
		{
			get
			{
				return AdjustValue(_SF_Cd_Nazione, true, 2);
			}
			set
			{
				value = AdjustValue(value, true, 2);
				if (_SF_Cd_Nazione != value)
				{
					if (_Ref_SF_Cd_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (_Ref_SF_Cd_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("SF_Cd_Nazione", _SF_Cd_Nazione, value);
					this._SF_Cd_Nazione = value;
					this.SendPropertyChanged("SF_Cd_Nazione");
				}
			}
		}


		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia", ChkName = "CK_Contribuente_SF_Cd_Provincia", ChkExpr = "([SF_Cd_Provincia]=upper([SF_Cd_Provincia]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string SF_Cd_Provincia
		{
			get
			{
				return AdjustValue(_SF_Cd_Provincia, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if (_SF_Cd_Provincia != value)
				{
					if (_Ref_SF_Cd_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("SF_Cd_Provincia", _SF_Cd_Provincia, value);
					this._SF_Cd_Provincia = value;
					this.SendPropertyChanged("SF_Cd_Provincia");
				}
			}
		}


		[ColumnEx(Length = 35, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(35) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string SF_Indirizzo
		{
			get
			{
				return AdjustValue(_SF_Indirizzo, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_SF_Indirizzo != value)
				{
					this.SendPropertyChanging("SF_Indirizzo", _SF_Indirizzo, value);
					this._SF_Indirizzo = value;
					this.SendPropertyChanged("SF_Indirizzo");
				}
			}
		}


		[ColumnEx(Length = 40, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(40) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string SF_Localita
		{
			get
			{
				return AdjustValue(_SF_Localita, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_SF_Localita != value)
				{
					this.SendPropertyChanging("SF_Localita", _SF_Localita, value);
					this._SF_Localita = value;
					this.SendPropertyChanged("SF_Localita");
				}
			}
		}


		/// <summary>
		/// A not-null single character limited to "G" or "F" by CK_Contribuente_TipoDitta; the
		/// constructor default "G" satisfies it.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"G\"", ChkName = "CK_Contribuente_TipoDitta", ChkExpr = "([TipoDitta]='G' OR [TipoDitta]='F')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string TipoDitta
		{
			get
			{
				return AdjustValue(_TipoDitta, false, 1);
			}
			set
			{
				value = AdjustValue(value, false, 1);
				if (_TipoDitta != value)
				{
					this.SendPropertyChanging("TipoDitta", _TipoDitta, value);
					this._TipoDitta = value;
					this.SendPropertyChanged("TipoDitta");
				}
			}
		}


		/// <summary>
		/// The database computes this column from VF_Add_Iban (IsDbGenerated, UpdateCheck.Never,
		/// resynced after each insert and update), so values set here are not saved. The SQL takes
		/// 10 characters from 1-based position 6 when the IBAN starts with SM or IT, otherwise
		/// NULL. For IT00X1111122222333333333333 that gives 1111122222. ExpressionTS trims the end
		/// first, passes 6-1 as a 0-based start, and yields "" instead of null.
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, ExpressionCS = "((sf.OR(sf.EQ(sf.Left(VF_Add_Iban,2), \"SM\"), sf.EQ(sf.Left(VF_Add_Iban,2), \"IT\"))).IsTrue() ? sf.Substring(VF_Add_Iban, 6, 10) : default(String))", ExpressionTS = "((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.VF_Add_Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.VF_Add_Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.VF_Add_Iban)), 6-1, 10) : \"\")", DepOnColums = "VF_Add_Iban")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(10) Null", IsDbGenerated = true, AutoSync = System.Data.Linq.Mapping.AutoSync.Always, Expression = "(case when left([VF_Add_Iban],(2))='SM' OR left([VF_Add_Iban],(2))='IT' then substring([VF_Add_Iban],(6),(10))  end)", UpdateCheck = UpdateCheck.Never)]
		public string VF_Add_Cd_Abicab
		{
			get
			{
				return AdjustValue(_VF_Add_Cd_Abicab, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_Add_Cd_Abicab != value)
				{
					this.SendPropertyChanging("VF_Add_Cd_Abicab", _VF_Add_Cd_Abicab, value);
					this._VF_Add_Cd_Abicab = value;
					this.SendPropertyChanged("VF_Add_Cd_Abicab");
				}
			}
		}
		/// <summary>
		/// Client-side copy of the same rule, built from the sf helpers. RefreshComputedProperties
		/// uses it to update the stored value without a database round trip. It reads VF_Add_Iban
		/// through its getter, so the adjusted value is used.
		/// </summary>
		[JsonIgnore]
		public string VF_Add_Cd_Abicab_Computed
		{
			get
			{
				return (sf.OR(sf.EQ(sf.Left(VF_Add_Iban, 2), "SM"), sf.EQ(sf.Left(VF_Add_Iban, 2), "IT")).IsTrue() ? sf.Substring(VF_Add_Iban, 6, 10) : null);
			}
		}


		/// <summary>
		/// Same condition, one character at position 5. For IT00X1111122222333333333333 this is X;
		/// for an IBAN starting with any other two characters the SQL gives NULL.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 167, ExpressionCS = "((sf.OR(sf.EQ(sf.Left(VF_Add_Iban,2), \"SM\"), sf.EQ(sf.Left(VF_Add_Iban,2), \"IT\"))).IsTrue() ? sf.Substring(VF_Add_Iban, 5, 1) : default(String))", ExpressionTS = "((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.VF_Add_Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.VF_Add_Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.VF_Add_Iban)), 5-1, 1) : \"\")", DepOnColums = "VF_Add_Iban")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(1) Null", IsDbGenerated = true, AutoSync = System.Data.Linq.Mapping.AutoSync.Always, Expression = "(case when left([VF_Add_Iban],(2))='SM' OR left([VF_Add_Iban],(2))='IT' then substring([VF_Add_Iban],(5),(1))  end)", UpdateCheck = UpdateCheck.Never)]
		public string VF_Add_Cin_It
		{
			get
			{
				return AdjustValue(_VF_Add_Cin_It, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_Add_Cin_It != value)
				{
					this.SendPropertyChanging("VF_Add_Cin_It", _VF_Add_Cin_It, value);
					this._VF_Add_Cin_It = value;
					this.SendPropertyChanged("VF_Add_Cin_It");
				}
			}
		}
		/// <summary>
		/// Local copy of the SQL expression above; RefreshComputedProperties reads it.
		/// </summary>
		[JsonIgnore]
		public string VF_Add_Cin_It_Computed
		{
			get
			{
				return (sf.OR(sf.EQ(sf.Left(VF_Add_Iban, 2), "SM"), sf.EQ(sf.Left(VF_Add_Iban, 2), "IT")).IsTrue() ? sf.Substring(VF_Add_Iban, 5, 1) : null);
			}
		}


		/// <summary>
		/// Same condition, taking everything from position 16. The length argument is the IBAN's
		/// full length, and SQL SUBSTRING stops at the end of the string. For
		/// IT00X1111122222333333333333 (27 characters) this gives 333333333333. The varchar(34)
		/// width matches VF_Add_Iban itself.
		/// </summary>
		[ColumnEx(Length = 34, SqlUserTypeId = 167, ExpressionCS = "((sf.OR(sf.EQ(sf.Left(VF_Add_Iban,2), \"SM\"), sf.EQ(sf.Left(VF_Add_Iban,2), \"IT\"))).IsTrue() ? sf.Substring(VF_Add_Iban, 16, sf.Len(VF_Add_Iban)) : default(String))", ExpressionTS = "((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.VF_Add_Iban)), 2), \"SM\"), sf.EQ(sf.left((sf.trimEnd({0}.VF_Add_Iban)), 2), \"IT\"))) ? sf.substring((sf.trimEnd({0}.VF_Add_Iban)), 16-1, sf.length((sf.trimEnd({0}.VF_Add_Iban)))) : \"\")", DepOnColums = "VF_Add_Iban")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(34) Null", IsDbGenerated = true, AutoSync = System.Data.Linq.Mapping.AutoSync.Always, Expression = "(case when left([VF_Add_Iban],(2))='SM' OR left([VF_Add_Iban],(2))='IT' then substring([VF_Add_Iban],(16),len([VF_Add_Iban]))  end)", UpdateCheck = UpdateCheck.Never)]
		public string VF_Add_ContoCorrente
		{
			get
			{
				return AdjustValue(_VF_Add_ContoCorrente, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_Add_ContoCorrente != value)
				{
					this.SendPropertyChanging("VF_Add_ContoCorrente", _VF_Add_ContoCorrente, value);
					this._VF_Add_ContoCorrente = value;
					this.SendPropertyChanged("VF_Add_ContoCorrente");
				}
			}
		}
		/// <summary>
		/// Local copy of the SQL expression above; RefreshComputedProperties reads it.
		/// </summary>
		[JsonIgnore]
		public string VF_Add_ContoCorrente_Computed
		{
			get
			{
				return (sf.OR(sf.EQ(sf.Left(VF_Add_Iban, 2), "SM"), sf.EQ(sf.Left(VF_Add_Iban, 2), "IT")).IsTrue() ? sf.Substring(VF_Add_Iban, 16, sf.Len(VF_Add_Iban)) : null);
			}
		}


		/// <summary>
		/// The source of the three computed columns. This setter does not touch them, so they
		/// change only after a save or a call to RefreshComputedProperties.
		/// </summary>
		[ColumnEx(Length = 34, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(34) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Add_Iban
		{
			get
			{
				return AdjustValue(_VF_Add_Iban, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_Add_Iban != value)
				{
					this.SendPropertyChanging("VF_Add_Iban", _VF_Add_Iban, value);
					this._VF_Add_Iban = value;
					this.SendPropertyChanged("VF_Add_Iban");
				}
			}
		}


		[ColumnEx(Length = 10, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_CAP
		{
			get
			{
				return AdjustValue(_VF_CAP, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_CAP != value)
				{
					this.SendPropertyChanging("VF_CAP", _VF_CAP, value);
					this._VF_CAP = value;
					this.SendPropertyChanged("VF_CAP");
				}
			}
		}


		[ColumnEx(Length = 10, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_CAPNascita
		{
			get
			{
				return AdjustValue(_VF_CAPNascita, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_CAPNascita != value)
				{
					this.SendPropertyChanging("VF_CAPNascita", _VF_CAPNascita, value);
					this._VF_CAPNascita = value;
					this.SendPropertyChanged("VF_CAPNascita");
				}
			}
		}


		/// <summary>
		/// A char(2) code referencing AE_Carica by Cd_AE_Carica. It belongs to no composite key, so
		/// only Ref_VF_Cd_AE_Carica guards it.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "AE_Carica")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Cd_AE_Carica
		{
			get
			{
				return AdjustValue(_VF_Cd_AE_Carica, true, 2);
			}
			set
			{
				value = AdjustValue(value, true, 2);
				if (_VF_Cd_AE_Carica != value)
				{
					if (_Ref_VF_Cd_AE_Carica.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("VF_Cd_AE_Carica", _VF_Cd_AE_Carica, value);
					this._VF_Cd_AE_Carica = value;
					this.SendPropertyChanged("VF_Cd_AE_Carica");
				}
			}
		}


		/// <summary>
		/// A char(12) code referencing Banca by its Cd_CGConto, guarded by Ref_VF_Cd_CGConto_Banca
		/// like the other foreign-key columns.
		/// </summary>
		[ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "Banca")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Cd_CGConto_Banca
		{
			get
			{
				return AdjustValue(_VF_Cd_CGConto_Banca, true, 12);
			}
			set
			{
				value = AdjustValue(value, true, 12);
				if (_VF_Cd_CGConto_Banca != value)
				{
					if (_Ref_VF_Cd_CGConto_Banca.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("VF_Cd_CGConto_Banca", _VF_Cd_CGConto_Banca, value);
					this._VF_Cd_CGConto_Banca = value;
					this.SendPropertyChanged("VF_Cd_CGConto_Banca");
				}
			}
		}


		/// <summary>
		/// Not-null with default "IT", and shared between Ref_VF_Cd_Nazione and the composite
		/// Ref_Provincia_VF, so both guards below apply.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, DefaultTS = "\"IT\"", VEName = "Nazione", ChkName = "CK_Contribuente_VF_Cd_Nazione", ChkExpr = "([VF_Cd_Nazione]=upper([VF_Cd_Nazione]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Cd_Nazione
		{
			get
			{
				return AdjustValue(_VF_Cd_Nazione, false, 2);
			}
			set
			{
				value = AdjustValue(value, false, 2);
				if (_VF_Cd_Nazione != value)
				{
					if (_Ref_VF_Cd_Nazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (_Ref_Provincia_VF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("VF_Cd_Nazione", _VF_Cd_Nazione, value);
					this._VF_Cd_Nazione = value;
					this.SendPropertyChanged("VF_Cd_Nazione");
				}
			}
		}


		/// <summary>
		/// Not-null like VF_Cd_Nazione. It is shared with Ref_Provincia_Nascita_VF through the pair
		/// VF_Cd_NazioneNascita and VF_Cd_ProvinciaNascita.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, DefaultTS = "\"IT\"", VEName = "Nazione", ChkName = "CK_Contribuente_VF_Cd_NazioneNascita", ChkExpr = "([VF_Cd_NazioneNascita]=upper([VF_Cd_NazioneNascita]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Cd_NazioneNascita
		{
			get
			{
				return AdjustValue(_VF_Cd_NazioneNascita, false, 2);
			}
			set
			{
				value = AdjustValue(value, false, 2);
				if (_VF_Cd_NazioneNascita != value)
				{
					if (_Ref_VF_Cd_NazioneNascita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (_Ref_Provincia_Nascita_VF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("VF_Cd_NazioneNascita", _VF_Cd_NazioneNascita, value);
					this._VF_Cd_NazioneNascita = value;
					this.SendPropertyChanged("VF_Cd_NazioneNascita");
				}
			}
		}


		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia", ChkName = "CK_Contribuente_VF_Cd_Provincia", ChkExpr = "([VF_Cd_Provincia]=upper([VF_Cd_Provincia]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Cd_Provincia
		{
			get
			{
				return AdjustValue(_VF_Cd_Provincia, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if (_VF_Cd_Provincia != value)
				{
					if (_Ref_Provincia_VF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("VF_Cd_Provincia", _VF_Cd_Provincia, value);
					this._VF_Cd_Provincia = value;
					this.SendPropertyChanged("VF_Cd_Provincia");
				}
			}
		}


		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Provincia", ChkName = "CK_Contribuente_VF_Cd_ProvinciaNascita", ChkExpr = "([VF_Cd_ProvinciaNascita]=upper([VF_Cd_ProvinciaNascita]) collate Latin1_General_CS_AS)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Cd_ProvinciaNascita
		{
			get
			{
				return AdjustValue(_VF_Cd_ProvinciaNascita, true, 3);
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if (_VF_Cd_ProvinciaNascita != value)
				{
					if (_Ref_Provincia_Nascita_VF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("VF_Cd_ProvinciaNascita", _VF_Cd_ProvinciaNascita, value);
					this._VF_Cd_ProvinciaNascita = value;
					this.SendPropertyChanged("VF_Cd_ProvinciaNascita");
				}
			}
		}


		[ColumnEx(Length = 16, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(16) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_CodiceFiscale
		{
			get
			{
				return AdjustValue(_VF_CodiceFiscale, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_CodiceFiscale != value)
				{
					this.SendPropertyChanging("VF_CodiceFiscale", _VF_CodiceFiscale, value);
					this._VF_CodiceFiscale = value;
					this.SendPropertyChanged("VF_CodiceFiscale");
				}
			}
		}


		[ColumnEx(Length = 16, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(16) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_CodiceFiscale_SocietaDichiarante
		{
			get
			{
				return AdjustValue(_VF_CodiceFiscale_SocietaDichiarante, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_CodiceFiscale_SocietaDichiarante != value)
				{
					this.SendPropertyChanging("VF_CodiceFiscale_SocietaDichiarante", _VF_CodiceFiscale_SocietaDichiarante, value);
					this._VF_CodiceFiscale_SocietaDichiarante = value;
					this.SendPropertyChanged("VF_CodiceFiscale_SocietaDichiarante");
				}
			}
		}


		[ColumnEx(Length = 24, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(24) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Cognome
		{
			get
			{
				return AdjustValue(_VF_Cognome, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_Cognome != value)
				{
					this.SendPropertyChanging("VF_Cognome", _VF_Cognome, value);
					this._VF_Cognome = value;
					this.SendPropertyChanged("VF_Cognome");
				}
			}
		}


		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public DateTime? VF_DataNascita
		{
			get
			{
				return AdjustValue(_VF_DataNascita);
			}
			set
			{
				value = AdjustValue(value);
				// Same null-aware comparison as F_DataNascita: only null to date, date to null, or
				// two different dates raise notifications.
				if ((_VF_DataNascita != value) && (
				  (_VF_DataNascita == null || value == null) || _VF_DataNascita.Value != value.Value))
				{
					this.SendPropertyChanging("VF_DataNascita", _VF_DataNascita, value);
					this._VF_DataNascita = value;
					this.SendPropertyChanged("VF_DataNascita");
				}
			}
		}


		/// <summary>
		/// Mapped through Storage like IsDitta, so loads write the field directly and no
		/// AdjustValue step applies.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VF_Diverso", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool VF_Diverso
		{
			get
			{
				return _VF_Diverso;
			}
			set
			{
				if (_VF_Diverso != value)
				{
					this.SendPropertyChanging("VF_Diverso", _VF_Diverso, value);
					this._VF_Diverso = value;
					this.SendPropertyChanged("VF_Diverso");
				}
			}
		}


		[ColumnEx(Length = 35, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(35) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Indirizzo
		{
			get
			{
				return AdjustValue(_VF_Indirizzo, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_Indirizzo != value)
				{
					this.SendPropertyChanging("VF_Indirizzo", _VF_Indirizzo, value);
					this._VF_Indirizzo = value;
					this.SendPropertyChanged("VF_Indirizzo");
				}
			}
		}


		[ColumnEx(Length = 40, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(40) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Localita
		{
			get
			{
				return AdjustValue(_VF_Localita, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_Localita != value)
				{
					this.SendPropertyChanging("VF_Localita", _VF_Localita, value);
					this._VF_Localita = value;
					this.SendPropertyChanged("VF_Localita");
				}
			}
		}


		[ColumnEx(Length = 40, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(40) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_LocalitaNascita
		{
			get
			{
				return AdjustValue(_VF_LocalitaNascita, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_LocalitaNascita != value)
				{
					this.SendPropertyChanging("VF_LocalitaNascita", _VF_LocalitaNascita, value);
					this._VF_LocalitaNascita = value;
					this.SendPropertyChanged("VF_LocalitaNascita");
				}
			}
		}


		[ColumnEx(Length = 20, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Nome
		{
			get
			{
				return AdjustValue(_VF_Nome, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_Nome != value)
				{
					this.SendPropertyChanging("VF_Nome", _VF_Nome, value);
					this._VF_Nome = value;
					this.SendPropertyChanged("VF_Nome");
				}
			}
		}


		[ColumnEx(Length = 1, SqlUserTypeId = 175)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Sesso
		{
			get
			{
				return AdjustValue(_VF_Sesso, true, 1);
			}
			set
			{
				value = AdjustValue(value, true, 1);
				if (_VF_Sesso != value)
				{
					this.SendPropertyChanging("VF_Sesso", _VF_Sesso, value);
					this._VF_Sesso = value;
					this.SendPropertyChanged("VF_Sesso");
				}
			}
		}


		[ColumnEx(Length = 20, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Telefono
		{
			get
			{
				return AdjustValue(_VF_Telefono, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_VF_Telefono != value)
				{
					this.SendPropertyChanging("VF_Telefono", _VF_Telefono, value);
					this._VF_Telefono = value;
					this.SendPropertyChanged("VF_Telefono");
				}
			}
		}


		/// <summary>
		/// A not-null single character limited by CK_Contribuente_VF_Tipo to 7, 3, 2, 1, 0 or the
		/// empty string; the constructor starts it empty.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"\"", ChkName = "CK_Contribuente_VF_Tipo", ChkExpr = "([VF_Tipo]='7' OR [VF_Tipo]='3' OR [VF_Tipo]='2' OR [VF_Tipo]='1' OR [VF_Tipo]='0' OR [VF_Tipo]='')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string VF_Tipo
		{
			get
			{
				return AdjustValue(_VF_Tipo, false, 1);
			}
			set
			{
				value = AdjustValue(value, false, 1);
				if (_VF_Tipo != value)
				{
					this.SendPropertyChanging("VF_Tipo", _VF_Tipo, value);
					this._VF_Tipo = value;
					this.SendPropertyChanged("VF_Tipo");
				}
			}
		}


		/// <summary>
		/// The row version: IsVersion and IsDbGenerated with AutoSync.Always. LINQ to SQL uses it
		/// for optimistic concurrency and reloads it after every insert and update. Storage maps
		/// the field directly, so loads skip the setter.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, IsVersion = true, AutoSync = System.Data.Linq.Mapping.AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Data.Linq.Binary Ts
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
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Computed Properties [2022-02-15 03:40+0]
		/// <summary>
		/// Recomputes the three IBAN-derived columns locally from the current VF_Add_Iban and
		/// assigns them through their setters, so notifications fire only for values that change.
		/// Call it after changing VF_Add_Iban when the derived values are needed before the next
		/// save.
		/// </summary>
		public override void RefreshComputedProperties()
		{
			VF_Add_Cd_Abicab = VF_Add_Cd_Abicab_Computed;
			VF_Add_Cin_It = VF_Add_Cin_It_Computed;
			VF_Add_ContoCorrente = VF_Add_ContoCorrente_Computed;
		}
		#endregion Computed Properties

		#region Associations [2022-02-15 03:40+0]
		/// <summary>
		/// Every reference property follows the same steps. It skips a no-op assignment and
		/// announces the change. Then it unhooks this entity from the old target's collection,
		/// stores the new target, hooks into that target's collection and copies its key into the
		/// local field or fields. It announces completion last. Here the target is matched on
		/// Cd_AE_Carica.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_VF_Cd_AE_Carica", Storage = "_Ref_VF_Cd_AE_Carica", ThisKey = "VF_Cd_AE_Carica", OtherKey = "Cd_AE_Carica", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public AE_Carica Ref_VF_Cd_AE_Carica
		{
			get
			{
				return this._Ref_VF_Cd_AE_Carica.Entity;
			}
			set
			{
				AE_Carica previousValue = this._Ref_VF_Cd_AE_Carica.Entity;
				// The second test lets the body run even when the same entity, or null, is
				// assigned to a reference not yet loaded or assigned. That first assignment still
				// marks the reference as assigned and rewrites the key.
				if (((previousValue != value) || (this._Ref_VF_Cd_AE_Carica.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VF_Cd_AE_Carica");
					// The reference is cleared before Remove, so a callback on the old target's
					// collection that assigns this property again finds nothing left to undo.
					if ((previousValue != null))
					{
						this._Ref_VF_Cd_AE_Carica.Entity = null;
						previousValue.Set_Contribuente_VF_Cd_AE_Carica.Remove(this);
					}
					this._Ref_VF_Cd_AE_Carica.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_VF_Cd_AE_Carica.Add(this);
						// The key is written to the field, not through VF_Cd_AE_Carica's setter.
						// So there is no AdjustValue step, no foreign-key guard and no
						// notification for the key column; only Ref_VF_Cd_AE_Carica is announced.
						this._VF_Cd_AE_Carica = value.Cd_AE_Carica;
					}
					else
					{
						// Assigning null clears the local key to null as well.
						this._VF_Cd_AE_Carica = default(string);
					}
					this.SendPropertyChanged("Ref_VF_Cd_AE_Carica");
				}
			}
		}
		/// <summary>
		/// Same steps for Banca; the local key receives the target's Cd_CGConto.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_VF_Cd_CGConto_Banca", Storage = "_Ref_VF_Cd_CGConto_Banca", ThisKey = "VF_Cd_CGConto_Banca", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public Banca Ref_VF_Cd_CGConto_Banca
		{
			get
			{
				return this._Ref_VF_Cd_CGConto_Banca.Entity;
			}
			set
			{
				Banca previousValue = this._Ref_VF_Cd_CGConto_Banca.Entity;
				if (((previousValue != value) || (this._Ref_VF_Cd_CGConto_Banca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VF_Cd_CGConto_Banca");
					if ((previousValue != null))
					{
						this._Ref_VF_Cd_CGConto_Banca.Entity = null;
						previousValue.Set_Contribuente_VF_Cd_CGConto_Banca.Remove(this);
					}
					this._Ref_VF_Cd_CGConto_Banca.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_VF_Cd_CGConto_Banca.Add(this);
						this._VF_Cd_CGConto_Banca = value.Cd_CGConto;
					}
					else
					{
						this._VF_Cd_CGConto_Banca = default(string);
					}
					this.SendPropertyChanged("Ref_VF_Cd_CGConto_Banca");
				}
			}
		}
		/// <summary>
		/// Single-column reference for F_Cd_NazioneNascita; the composite Ref_F_Cd_ProvinciaNascita
		/// writes the same field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_F_CD_NazioneNascita", Storage = "_Ref_F_Cd_NazioneNascita", ThisKey = "F_Cd_NazioneNascita", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public Nazione Ref_F_Cd_NazioneNascita
		{
			get
			{
				return this._Ref_F_Cd_NazioneNascita.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_F_Cd_NazioneNascita.Entity;
				if (((previousValue != value) || (this._Ref_F_Cd_NazioneNascita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_F_Cd_NazioneNascita");
					if ((previousValue != null))
					{
						this._Ref_F_Cd_NazioneNascita.Entity = null;
						previousValue.Set_Contribuente_F_Cd_NazioneNascita.Remove(this);
					}
					this._Ref_F_Cd_NazioneNascita.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_F_Cd_NazioneNascita.Add(this);
						this._F_Cd_NazioneNascita = value.Cd_Nazione;
					}
					else
					{
						this._F_Cd_NazioneNascita = default(string);
					}
					this.SendPropertyChanged("Ref_F_Cd_NazioneNascita");
				}
			}
		}
		/// <summary>
		/// AssociationEx marks this reference non-nullable, matching the not-null Cd_Nazione.
		/// Assigning null still sets _Cd_Nazione to null, a value the not-null column cannot store.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_CD_Nazione", Storage = "_Ref_Nazione", ThisKey = "Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		[AssociationEx(IsNullable = false)]
		[JsonIgnore]
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_Nazione.Entity;
				if (((previousValue != value) || (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione");
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_Contribuente.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}
		/// <summary>
		/// Single-column reference for SF_Cd_Nazione, registered on the Nazione side in
		/// Set_Contribuente_SF_Cd_Nazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_SF_CD_Nazione", Storage = "_Ref_SF_Cd_Nazione", ThisKey = "SF_Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public Nazione Ref_SF_Cd_Nazione
		{
			get
			{
				return this._Ref_SF_Cd_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_SF_Cd_Nazione.Entity;
				if (((previousValue != value) || (this._Ref_SF_Cd_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_SF_Cd_Nazione");
					if ((previousValue != null))
					{
						this._Ref_SF_Cd_Nazione.Entity = null;
						previousValue.Set_Contribuente_SF_Cd_Nazione.Remove(this);
					}
					this._Ref_SF_Cd_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_SF_Cd_Nazione.Add(this);
						this._SF_Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._SF_Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_SF_Cd_Nazione");
				}
			}
		}
		/// <summary>
		/// Non-nullable reference for VF_Cd_Nazione; the composite Ref_Provincia_VF writes the same
		/// field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_VF_CD_Nazione", Storage = "_Ref_VF_Cd_Nazione", ThisKey = "VF_Cd_Nazione", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		[AssociationEx(IsNullable = false)]
		[JsonIgnore]
		public Nazione Ref_VF_Cd_Nazione
		{
			get
			{
				return this._Ref_VF_Cd_Nazione.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_VF_Cd_Nazione.Entity;
				if (((previousValue != value) || (this._Ref_VF_Cd_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VF_Cd_Nazione");
					if ((previousValue != null))
					{
						this._Ref_VF_Cd_Nazione.Entity = null;
						previousValue.Set_Contribuente_VF_Cd_Nazione.Remove(this);
					}
					this._Ref_VF_Cd_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_VF_Cd_Nazione.Add(this);
						this._VF_Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._VF_Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_VF_Cd_Nazione");
				}
			}
		}
		/// <summary>
		/// Non-nullable reference for VF_Cd_NazioneNascita; the composite Ref_Provincia_Nascita_VF
		/// writes the same field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_VF_CD_NazioneNascita", Storage = "_Ref_VF_Cd_NazioneNascita", ThisKey = "VF_Cd_NazioneNascita", OtherKey = "Cd_Nazione", IsForeignKey = true)]
		[AssociationEx(IsNullable = false)]
		[JsonIgnore]
		public Nazione Ref_VF_Cd_NazioneNascita
		{
			get
			{
				return this._Ref_VF_Cd_NazioneNascita.Entity;
			}
			set
			{
				Nazione previousValue = this._Ref_VF_Cd_NazioneNascita.Entity;
				if (((previousValue != value) || (this._Ref_VF_Cd_NazioneNascita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_VF_Cd_NazioneNascita");
					if ((previousValue != null))
					{
						this._Ref_VF_Cd_NazioneNascita.Entity = null;
						previousValue.Set_Contribuente_VF_Cd_NazioneNascita.Remove(this);
					}
					this._Ref_VF_Cd_NazioneNascita.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_VF_Cd_NazioneNascita.Add(this);
						this._VF_Cd_NazioneNascita = value.Cd_Nazione;
					}
					else
					{
						this._VF_Cd_NazioneNascita = default(string);
					}
					this.SendPropertyChanged("Ref_VF_Cd_NazioneNascita");
				}
			}
		}
		/// <summary>
		/// Composite key: F_Cd_NazioneNascita plus F_Cd_ProvinciaNascita, matched against
		/// Provincia's Cd_Nazione and Cd_Provincia, so one assignment here sets or clears both
		/// local codes.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_F_CD_ProvinciaNascita", Storage = "_Ref_F_Cd_ProvinciaNascita", ThisKey = "F_Cd_NazioneNascita,F_Cd_ProvinciaNascita", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public Provincia Ref_F_Cd_ProvinciaNascita
		{
			get
			{
				return this._Ref_F_Cd_ProvinciaNascita.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_F_Cd_ProvinciaNascita.Entity;
				if (((previousValue != value) || (this._Ref_F_Cd_ProvinciaNascita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_F_Cd_ProvinciaNascita");
					if ((previousValue != null))
					{
						this._Ref_F_Cd_ProvinciaNascita.Entity = null;
						previousValue.Set_Contribuente_F_Cd_ProvinciaNascita.Remove(this);
					}
					this._Ref_F_Cd_ProvinciaNascita.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_F_Cd_ProvinciaNascita.Add(this);
						// This also overwrites F_Cd_NazioneNascita, the key of
						// Ref_F_Cd_NazioneNascita, without updating that reference or raising its
						// notifications.
						this._F_Cd_NazioneNascita = value.Cd_Nazione;
						this._F_Cd_ProvinciaNascita = value.Cd_Provincia;
					}
					else
					{
						this._F_Cd_NazioneNascita = default(string);
						this._F_Cd_ProvinciaNascita = default(string);
					}
					this.SendPropertyChanged("Ref_F_Cd_ProvinciaNascita");
				}
			}
		}
		/// <summary>
		/// Shares Cd_Nazione with Ref_Nazione. Assigning a Provincia takes Cd_Nazione from it, and
		/// assigning null clears Cd_Nazione along with Cd_Provincia, although Cd_Nazione is not
		/// nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_CD_Provincia", Storage = "_Ref_Provincia", ThisKey = "Cd_Nazione,Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public Provincia Ref_Provincia
		{
			get
			{
				return this._Ref_Provincia.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) || (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Provincia");
					if ((previousValue != null))
					{
						this._Ref_Provincia.Entity = null;
						previousValue.Set_Contribuente.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}
		/// <summary>
		/// Composite reference for VF_Cd_NazioneNascita and VF_Cd_ProvinciaNascita; on Provincia's
		/// side this entity is kept in Set_Ditta_Nascita_VF.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_VF_CD_ProvinciaNascita", Storage = "_Ref_Provincia_Nascita_VF", ThisKey = "VF_Cd_NazioneNascita,VF_Cd_ProvinciaNascita", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public Provincia Ref_Provincia_Nascita_VF
		{
			get
			{
				return this._Ref_Provincia_Nascita_VF.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_Nascita_VF.Entity;
				if (((previousValue != value) || (this._Ref_Provincia_Nascita_VF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Provincia_Nascita_VF");
					if ((previousValue != null))
					{
						this._Ref_Provincia_Nascita_VF.Entity = null;
						previousValue.Set_Ditta_Nascita_VF.Remove(this);
					}
					this._Ref_Provincia_Nascita_VF.Entity = value;
					if ((value != null))
					{
						value.Set_Ditta_Nascita_VF.Add(this);
						this._VF_Cd_NazioneNascita = value.Cd_Nazione;
						this._VF_Cd_ProvinciaNascita = value.Cd_Provincia;
					}
					else
					{
						this._VF_Cd_NazioneNascita = default(string);
						this._VF_Cd_ProvinciaNascita = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_Nascita_VF");
				}
			}
		}
		/// <summary>
		/// Composite reference for VF_Cd_Nazione and VF_Cd_Provincia, kept on Provincia's side in
		/// Set_Ditta_VF. It overwrites VF_Cd_Nazione the same way Ref_Provincia overwrites
		/// Cd_Nazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_VF_CD_Provincia", Storage = "_Ref_Provincia_VF", ThisKey = "VF_Cd_Nazione,VF_Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public Provincia Ref_Provincia_VF
		{
			get
			{
				return this._Ref_Provincia_VF.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia_VF.Entity;
				if (((previousValue != value) || (this._Ref_Provincia_VF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Provincia_VF");
					if ((previousValue != null))
					{
						this._Ref_Provincia_VF.Entity = null;
						previousValue.Set_Ditta_VF.Remove(this);
					}
					this._Ref_Provincia_VF.Entity = value;
					if ((value != null))
					{
						value.Set_Ditta_VF.Add(this);
						this._VF_Cd_Nazione = value.Cd_Nazione;
						this._VF_Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._VF_Cd_Nazione = default(string);
						this._VF_Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia_VF");
				}
			}
		}
		/// <summary>
		/// Composite reference for SF_Cd_Nazione and SF_Cd_Provincia, the third pair whose country
		/// code is shared with a separate Nazione reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_Contribuente_SF_CD_Provincia", Storage = "_Ref_SF_Cd_Provincia", ThisKey = "SF_Cd_Nazione,SF_Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		[JsonIgnore]
		public Provincia Ref_SF_Cd_Provincia
		{
			get
			{
				return this._Ref_SF_Cd_Provincia.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_SF_Cd_Provincia.Entity;
				if (((previousValue != value) || (this._Ref_SF_Cd_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_SF_Cd_Provincia");
					if ((previousValue != null))
					{
						this._Ref_SF_Cd_Provincia.Entity = null;
						previousValue.Set_Contribuente_SF_Cd_Provincia.Remove(this);
					}
					this._Ref_SF_Cd_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_Contribuente_SF_Cd_Provincia.Add(this);
						this._SF_Cd_Nazione = value.Cd_Nazione;
						this._SF_Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._SF_Cd_Nazione = default(string);
						this._SF_Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_SF_Cd_Provincia");
				}
			}
		}
		/// <summary>
		/// One-to-many set of F24CreditiDebiti rows whose Cd_Contribuente equals this key.
		/// IsForeignKey is absent here because the foreign key lives on the child.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24CreditiDebiti_Contribuente", Storage = "_Set_F24CreditiDebiti", ThisKey = "Cd_Contribuente", OtherKey = "Cd_Contribuente")]
		public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
		{
			get
			{
				return this._Set_F24CreditiDebiti;
			}
			set
			{
				// Assign replaces the set's contents with the given entities, so each removal and
				// addition runs the detach and attach callbacks below.
				this._Set_F24CreditiDebiti.Assign(value);
			}
		}
		/// <summary>
		/// Runs when an entity is added to the set. Pointing the child's Ref_Contribuente here
		/// keeps the child's reference and this set in agreement.
		/// </summary>
		private void attach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			this.SendPropertyChanging("Ref_Contribuente");
			entity.Ref_Contribuente = this;
		}
		/// <summary>
		/// Runs on removal; clearing Ref_Contribuente unhooks the child from this entity on its own
		/// side.
		/// </summary>
		private void detach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			this.SendPropertyChanging("Ref_Contribuente");
			entity.Ref_Contribuente = null;
		}

		/// <summary>
		/// Same arrangement for F24Delega rows keyed on Cd_Contribuente.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24Delega_Contribuente", Storage = "_Set_F24Delega", ThisKey = "Cd_Contribuente", OtherKey = "Cd_Contribuente")]
		public EntitySet<F24Delega> Set_F24Delega
		{
			get
			{
				return this._Set_F24Delega;
			}
			set
			{
				this._Set_F24Delega.Assign(value);
			}
		}
		private void attach_F24Delega(F24Delega entity)
		{
			this.SendPropertyChanging("Ref_Contribuente");
			entity.Ref_Contribuente = this;
		}
		private void detach_F24Delega(F24Delega entity)
		{
			this.SendPropertyChanging("Ref_Contribuente");
			entity.Ref_Contribuente = null;
		}

		#endregion Associations

		#region Static Check Constraint Validation [2022-02-15 03:40+0]
		/// <summary>
		/// Replays the table's CHECK constraints in C# against the current property values. Every
		/// check runs, even after a failure, so messages collects the name of each violated
		/// constraint. The result is true only if none failed. Example: a new entity with an empty
		/// key fails CK_Contribuente_Cd_Contribuente, and that name is added.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced by a local one, so the checks still run but the caller
			// cannot see the failing names; pass a list to read them.
			if (messages == null) messages = new List<string>();
			bool isOk = true;
			// Each check is called in its own statement rather than joined with &&, which is what
			// keeps later checks running after an earlier one fails.
			if(!ValidateCheck_CK_Contribuente_Cd_Contribuente(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_Cd_Nazione(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_Cd_Provincia(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_F_Cd_NazioneNascita(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_F_Cd_ProvinciaNascita(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_RagioneSociale(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_SF_Cd_Nazione(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_SF_Cd_Provincia(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_TipoDitta(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_VF_Cd_Nazione(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_VF_Cd_NazioneNascita(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_VF_Cd_Provincia(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_VF_Cd_ProvinciaNascita(messages)) isOk = false;
			if(!ValidateCheck_CK_Contribuente_VF_Tipo(messages)) isOk = false;
			return isOk;
		}
		/// <summary>
		/// Fails when the key is empty or becomes empty after TrimEnd; for example "   " becomes ""
		/// and fails, while "C001" passes.
		/// </summary>
		[CheckMethod(Name = "CK_Contribuente_Cd_Contribuente", SourceCS = "Cd_Contribuente.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_Contribuente), \"\"))", Columns = "Cd_Contribuente", SourceSQL = "([Cd_Contribuente]<>'')")]
		public bool ValidateCheck_CK_Contribuente_Cd_Contribuente(List<string> messages)
		{
			if(Cd_Contribuente.TrimEnd() != String.Empty) return true;
			else {
				messages.Add("CK_Contribuente_Cd_Contribuente");
				return false;
			}
		}
		/// <summary>
		/// Not-null columns use the Nn form, which returns bool directly. The nullable columns
		/// further down use the N form wrapped in IsNotFalse, the same shape as their SourceTS.
		/// </summary>
		[CheckMethod(Name = "CK_Contribuente_Cd_Nazione", SourceCS = "sf.NnIsUpper(Cd_Nazione)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", Columns = "Cd_Nazione", SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Contribuente_Cd_Nazione(List<string> messages)
		{
			if(sf.NnIsUpper(Cd_Nazione)) return true;
			else {
				messages.Add("CK_Contribuente_Cd_Nazione");
				return false;
			}
		}
		/// <summary>
		/// In SQL, a CHECK that evaluates to NULL does not reject the row. This nullable column
		/// goes through NIsUpper(...).IsNotFalse(), the same shape as its SourceTS.
		/// </summary>
		[CheckMethod(Name = "CK_Contribuente_Cd_Provincia", SourceCS = "(sf.NIsUpper(Cd_Provincia)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))", Columns = "Cd_Provincia", SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Contribuente_Cd_Provincia(List<string> messages)
		{
			if((sf.NIsUpper(Cd_Provincia)).IsNotFalse()) return true;
			else {
				messages.Add("CK_Contribuente_Cd_Provincia");
				return false;
			}
		}
		[CheckMethod(Name = "CK_Contribuente_F_Cd_NazioneNascita", SourceCS = "(sf.NIsUpper(F_Cd_NazioneNascita)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.F_Cd_NazioneNascita))", Columns = "F_Cd_NazioneNascita", SourceSQL = "([F_Cd_NazioneNascita]=upper([F_Cd_NazioneNascita]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Contribuente_F_Cd_NazioneNascita(List<string> messages)
		{
			if((sf.NIsUpper(F_Cd_NazioneNascita)).IsNotFalse()) return true;
			else {
				messages.Add("CK_Contribuente_F_Cd_NazioneNascita");
				return false;
			}
		}
		[CheckMethod(Name = "CK_Contribuente_F_Cd_ProvinciaNascita", SourceCS = "(sf.NIsUpper(F_Cd_ProvinciaNascita)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.F_Cd_ProvinciaNascita))", Columns = "F_Cd_ProvinciaNascita", SourceSQL = "([F_Cd_ProvinciaNascita]=upper([F_Cd_ProvinciaNascita]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Contribuente_F_Cd_ProvinciaNascita(List<string> messages)
		{
			if((sf.NIsUpper(F_Cd_ProvinciaNascita)).IsNotFalse()) return true;
			else {
				messages.Add("CK_Contribuente_F_Cd_ProvinciaNascita");
				return false;
			}
		}
		/// <summary>
		/// Compares RagioneSociale to the empty string through sf.NE and IsNotFalse, so this
		/// column's rule concerns only the empty string.
		/// </summary>
		[CheckMethod(Name = "CK_Contribuente_RagioneSociale", SourceCS = "(sf.NE(RagioneSociale, String.Empty)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.RagioneSociale), \"\"))", Columns = "RagioneSociale", SourceSQL = "([RagioneSociale]<>'')")]
		public bool ValidateCheck_CK_Contribuente_RagioneSociale(List<string> messages)
		{
			if((sf.NE(RagioneSociale, String.Empty)).IsNotFalse()) return true;
			else {
				messages.Add("CK_Contribuente_RagioneSociale");
				return false;
			}
		}
		[CheckMethod(Name = "CK_Contribuente_SF_Cd_Nazione", SourceCS = "(sf.NIsUpper(SF_Cd_Nazione)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.SF_Cd_Nazione))", Columns = "SF_Cd_Nazione", SourceSQL = "([SF_Cd_Nazione]=upper([SF_Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Contribuente_SF_Cd_Nazione(List<string> messages)
		{
			if((sf.NIsUpper(SF_Cd_Nazione)).IsNotFalse()) return true;
			else {
				messages.Add("CK_Contribuente_SF_Cd_Nazione");
				return false;
			}
		}
		[CheckMethod(Name = "CK_Contribuente_SF_Cd_Provincia", SourceCS = "(sf.NIsUpper(SF_Cd_Provincia)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.SF_Cd_Provincia))", Columns = "SF_Cd_Provincia", SourceSQL = "([SF_Cd_Provincia]=upper([SF_Cd_Provincia]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Contribuente_SF_Cd_Provincia(List<string> messages)
		{
			if((sf.NIsUpper(SF_Cd_Provincia)).IsNotFalse()) return true;
			else {
				messages.Add("CK_Contribuente_SF_Cd_Provincia");
				return false;
			}
		}
		/// <summary>
		/// Accepts "G" or "F"; any other value, such as "X", adds CK_Contribuente_TipoDitta to
		/// messages.
		/// </summary>
		[CheckMethod(Name = "CK_Contribuente_TipoDitta", SourceCS = "sf.NnIn(TipoDitta, \"G\", \"F\")", SourceTS = "sf.IsNotFalse(({0}.TipoDitta === \"G\" || {0}.TipoDitta === \"F\"))", Columns = "TipoDitta", SourceSQL = "([TipoDitta]='G' OR [TipoDitta]='F')")]
		public bool ValidateCheck_CK_Contribuente_TipoDitta(List<string> messages)
		{
			if(sf.NnIn(TipoDitta, "G", "F")) return true;
			else {
				messages.Add("CK_Contribuente_TipoDitta");
				return false;
			}
		}
		[CheckMethod(Name = "CK_Contribuente_VF_Cd_Nazione", SourceCS = "sf.NnIsUpper(VF_Cd_Nazione)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.VF_Cd_Nazione))", Columns = "VF_Cd_Nazione", SourceSQL = "([VF_Cd_Nazione]=upper([VF_Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Contribuente_VF_Cd_Nazione(List<string> messages)
		{
			if(sf.NnIsUpper(VF_Cd_Nazione)) return true;
			else {
				messages.Add("CK_Contribuente_VF_Cd_Nazione");
				return false;
			}
		}
		[CheckMethod(Name = "CK_Contribuente_VF_Cd_NazioneNascita", SourceCS = "sf.NnIsUpper(VF_Cd_NazioneNascita)", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.VF_Cd_NazioneNascita))", Columns = "VF_Cd_NazioneNascita", SourceSQL = "([VF_Cd_NazioneNascita]=upper([VF_Cd_NazioneNascita]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Contribuente_VF_Cd_NazioneNascita(List<string> messages)
		{
			if(sf.NnIsUpper(VF_Cd_NazioneNascita)) return true;
			else {
				messages.Add("CK_Contribuente_VF_Cd_NazioneNascita");
				return false;
			}
		}
		[CheckMethod(Name = "CK_Contribuente_VF_Cd_Provincia", SourceCS = "(sf.NIsUpper(VF_Cd_Provincia)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.VF_Cd_Provincia))", Columns = "VF_Cd_Provincia", SourceSQL = "([VF_Cd_Provincia]=upper([VF_Cd_Provincia]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Contribuente_VF_Cd_Provincia(List<string> messages)
		{
			if((sf.NIsUpper(VF_Cd_Provincia)).IsNotFalse()) return true;
			else {
				messages.Add("CK_Contribuente_VF_Cd_Provincia");
				return false;
			}
		}
		[CheckMethod(Name = "CK_Contribuente_VF_Cd_ProvinciaNascita", SourceCS = "(sf.NIsUpper(VF_Cd_ProvinciaNascita)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.VF_Cd_ProvinciaNascita))", Columns = "VF_Cd_ProvinciaNascita", SourceSQL = "([VF_Cd_ProvinciaNascita]=upper([VF_Cd_ProvinciaNascita]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_Contribuente_VF_Cd_ProvinciaNascita(List<string> messages)
		{
			if((sf.NIsUpper(VF_Cd_ProvinciaNascita)).IsNotFalse()) return true;
			else {
				messages.Add("CK_Contribuente_VF_Cd_ProvinciaNascita");
				return false;
			}
		}
		/// <summary>
		/// Accepts the five digit codes listed plus the empty string; "4" would fail and add
		/// CK_Contribuente_VF_Tipo.
		/// </summary>
		[CheckMethod(Name = "CK_Contribuente_VF_Tipo", SourceCS = "sf.NnIn(VF_Tipo, \"7\", \"3\", \"2\", \"1\", \"0\", String.Empty)", SourceTS = "sf.IsNotFalse(({0}.VF_Tipo === \"7\" || {0}.VF_Tipo === \"3\" || {0}.VF_Tipo === \"2\" || {0}.VF_Tipo === \"1\" || {0}.VF_Tipo === \"0\" || {0}.VF_Tipo === \"\"))", Columns = "VF_Tipo", SourceSQL = "([VF_Tipo]='7' OR [VF_Tipo]='3' OR [VF_Tipo]='2' OR [VF_Tipo]='1' OR [VF_Tipo]='0' OR [VF_Tipo]='')")]
		public bool ValidateCheck_CK_Contribuente_VF_Tipo(List<string> messages)
		{
			if(sf.NnIn(VF_Tipo, "7", "3", "2", "1", "0", String.Empty)) return true;
			else {
				messages.Add("CK_Contribuente_VF_Tipo");
				return false;
			}
		}
		#endregion //Checks

		#region PK [2022-02-15 03:40+0]
		/// <summary>
		/// Value object for the single-field key. It can be built from a string, an object array or
		/// a ResourceId, and can produce a filter string, an expression or a resource id string. It
		/// implements both IPK and IResourceId.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Public field holding the key value; the column it maps to is varchar(20) and does
			/// not allow null.
			/// </summary>
			public String Cd_Contribuente; //Cd_Contribuente: varchar(20)|AllowNull:False
			#region Domain [2022-02-15 03:40+0]
			/// <summary>
			/// Every key of this type reports Domain.ERP.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }
			#endregion //Domain
			#region Ctors [2022-02-15 03:40+0]
			void initialize(String Cd_Contribuente)
			{
				this.Cd_Contribuente = Cd_Contribuente;
			}
			public PK(String Cd_Contribuente)
			{
				initialize(Cd_Contribuente);
			}
			/// <summary>
			/// Reads only pk[0], converted with Convert.ToString. A null element becomes an empty
			/// string, extra elements are ignored, and an empty array throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToString(pk[0])); //Cd_Contribuente
			}
			/// <summary>
			/// Decodes the resource id as a single String key and hands the decoded values to the
			/// object-array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
			  : this(resourceId.DecodeKey(typeof(String)), dc)
			{
			}
			#endregion //Ctors
			#region Methods [2022-02-15 03:40+0]
			#region DLinqWhere() [2022-02-15 03:40+0]
			/// <summary>
			/// Returns Dynamic LINQ text of the form Cd_Contribuente = &lt;literal&gt;, with the
			/// key formatted by ToDLinq. With extraFilter IsDitta the text becomes (Cd_Contribuente
			/// = &lt;literal&gt;) &amp;&amp; (IsDitta).
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string where = String.Concat(
					"Cd_Contribuente = ", Cd_Contribuente.ToDLinq() // Cd_Contribuente(0)
				);
				// A null, empty or whitespace-only extraFilter leaves the bare key filter.
				// Otherwise both sides are parenthesized, so operators inside extraFilter cannot
				// bind across the &&.
				return extraFilter.IsNullOrWhiteSpace() ? where : String.Concat("(", where, ") && (", extraFilter, ")");
			}
			#endregion //DLinqWhere()
			#region Where() [2022-02-15 03:40+0]
			/// <summary>
			/// The lambda reads this PK's field when the expression is evaluated rather than
			/// copying it. Changing Cd_Contribuente on this instance afterwards therefore changes
			/// what the expression matches.
			/// </summary>
			public Expression<Func<Contribuente, bool>> ToWhere()
			{
				return e =>
				  e.Cd_Contribuente == Cd_Contribuente; //Cd_Contribuente(0)
			}
			#endregion //Where()
			#region ResourceId() [2022-02-15 03:40+0]
			/// <summary>
			/// Encodes the single key value with ResourceId.Encode.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Cd_Contribuente);
			}
			#endregion //ResourceId()
			/// <summary>
			/// Returns the key itself; a PK built with a null key throws NullReferenceException
			/// here.
			/// </summary>
			public override string ToString()
			{
				return Cd_Contribuente.ToString();
			}
			#endregion //Methods
		}
		#endregion //PK
	}
}
