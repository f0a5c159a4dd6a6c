/*
 * Maps one row of the dbo.DI table to an object that LINQ to SQL can load, track and save, keyed
 * by the database-generated Id_DI. Static FindByPK overloads build a query on the context's DI
 * table, add an optional Dynamic LINQ filter, and then either return the entity, return a
 * projection, or hand back an open SqlDataReader. Scalar setters route each change through
 * SendPropertyChanging and SendPropertyChanged. Reference setters keep the foreign-key fields and
 * the related entity's collection in step. The ValidateCheck methods repeat the table's check
 * constraints in C#. The nested PK class turns an int, an object array or a ResourceId into a key,
 * a filter string or an expression.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using System.Diagnostics;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Represents the DB.DBO.DI DMBEntity.
	/// </summary>
	[Serializable()]
	[DebuggerDisplay("DI [{Id_DI}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DI")]
	[DbTable(Name = "dbo.DI", PrimaryKeys = "Id_DI")]
	public class DI : DbmEntity, ISqlIdentity
	{
		#region Class Members

		#region Member Fields

		/// <summary>
		/// Backing store for the identity key. The Column attribute on Id_DI names this field as
		/// Storage, so LINQ to SQL writes the loaded or generated value straight into it. Clone
		/// also copies it directly, so neither path goes through the setter or raises change
		/// notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_DI;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Anno;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CessioniIntra;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CessioniSanMarino;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CF_CodiceFiscale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CF_Cognome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CF_Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CF_Nome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CF_Partitaiva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CF_Sesso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _D_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _D_Cd_Provincia;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _D_CodiceFiscale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _D_Cognome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _D_ComuneNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _D_DataNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _D_Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _D_Firma;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _D_Nome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _D_PartitaIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _D_Sesso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataFine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataInizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataOperazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _DichiarazioneIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Dogana;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Email;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Esportazioni;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal? _Importo_Fino;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal? _Importo_Solo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Numero_C;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Numero_F;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Numero_Ricevuta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _OpAssimilate;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _OpStraordinarie;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Protocollo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _R_Cd_AE_Carica;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _R_Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _R_Cd_Provincia;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _R_CodiceFiscale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _R_Cognome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _R_ComuneNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _R_DataNascita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _R_Nome;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _R_PartitaIva;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _R_Sesso;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _T_CodiceFiscale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _T_DataImpegno;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _T_Firma;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Telefono;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Telematico;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _TipoDichiarazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _TipoOperazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _TipoPlafond;
		/// <summary>
		/// Row-version bytes for the Ts column. This field is not set in the constructor; it gets a
		/// value when the row is loaded, synced from the database, or copied by Clone.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		#region EntityRefs

		/// <summary>
		/// Five lazily bound references, one for each foreign key the Reference Properties declare.
		/// Two of them point at Provincia through different key pairs (D_ and R_). A scalar key
		/// setter refuses to change its column once the matching reference has a loaded or assigned
		/// value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<AE_Carica> _Ref_R_Cd_AE_Carica;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Provincia> _Ref_D_Cd_Provincia;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Provincia> _Ref_R_Cd_Provincia;

		#endregion EntityRefs

		#endregion Member Fields

		#region Default Constructor

		/// <summary>
		/// Creates the ChangeTracker before any property is assigned, because the setters below
		/// call SendPropertyChanging and SendPropertyChanged, and those run against this tracker.
		/// Each bool is already false in its field, so those setters find no difference and do
		/// nothing. The three byte properties go from 0 to 3, 1 and 1, so they pass through the
		/// setter. Those start values match the DefaultTS attributes and fall inside the ranges
		/// that the TipoDichiarazione, TipoOperazione and TipoPlafond checks accept.
		/// </summary>
		public DI()
		{
			this.ChangeTracker = new ChangeTracker();
			CessioniIntra = false;
			CessioniSanMarino = false;
			DichiarazioneIva = false;
			Dogana = false;
			Esportazioni = false;
			OpAssimilate = false;
			OpStraordinarie = false;
			Telematico = false;
			TipoDichiarazione = (byte)3;
			TipoOperazione = (byte)1;
			TipoPlafond = (byte)1;
			// A default EntityRef is the empty struct, with no entity and HasLoadedOrAssignedValue
			// false. While a reference stays in that state, the foreign-key setters such as
			// Cd_Aliquota accept new values instead of throwing
			// ForeignKeyReferenceAlreadyHasValueException.
			_Ref_R_Cd_AE_Carica = default(EntityRef<AE_Carica>);
			_Ref_Aliquota = default(EntityRef<Aliquota>);
			_Ref_CF = default(EntityRef<CF>);
			_Ref_D_Cd_Provincia = default(EntityRef<Provincia>);
			_Ref_R_Cd_Provincia = default(EntityRef<Provincia>);
		}

		#endregion Default Constructor

		/// <summary>
		/// Runs the default constructor first so that the tracker and defaults are in place. It
		/// then assigns the key through the Id_DI setter rather than the field, so the change goes
		/// through SendPropertyChanging and SendPropertyChanged like any other edit.
		/// </summary>
		public DI(int id_DI)
			: this()
		{
			this.Id_DI = id_DI;
		}

		/// <summary>
		/// Builds a new DI.PK on every read, so the key reflects the current Id_DI rather than the
		/// value at construction time.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{
			get { return new DI.PK(this.Id_DI); }
		}

		/// <summary>
		/// Same key as IPK but typed as DI.PK, so callers can read PK1.Id_DI or call ToWhere
		/// without a cast.
		/// </summary>
		[JsonIgnore]
		public DI.PK PK1
		{
			get { return new DI.PK(this.Id_DI); }
		}

		/// <summary>
		/// A one-element array holding Id_DI. Its layout matches what PK(object[]) reads back from
		/// index 0, so the array can round-trip through FindByPK(dc, object[]) or PkToWhere.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get { return new object[] { Id_DI }; }
		}
		/// <summary>
		/// A single SQL literal for Id_DI, produced by the ToSqlLiteral extension, in the same
		/// one-column order as PKAsObjectArray.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get { return new string[] { Id_DI.ToSqlLiteral() }; }
		}

		#region Static Methods

		/// <summary>
		/// Decodes the resource id into a DI.PK (passing no context) and delegates to
		/// PK.ToDLinqWhere. The result is a Dynamic LINQ filter string on Id_DI, wrapped together
		/// with extraFilter when extraFilter is not blank.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return (new DI.PK(resourceId, null)).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Converts pks[0] with Convert.ToInt32 through the PK(object[]) constructor, then returns
		/// the typed expression e =&gt; e.Id_DI == key. For example, {42} and {"42"} both become
		/// Id_DI == 42. An empty array throws IndexOutOfRangeException when index 0 is read.
		/// </summary>
		public static Expression<Func<DI, bool>> PkToWhere(object[] pks)
		{
			return (new DI.PK(pks)).ToWhere();
		}

		/// <summary>
		/// Returns an unexecuted IQueryable with the key filter only. Each public overload composes
		/// its extra filter or projection on top before anything is sent to the database.
		/// </summary>
		private static IQueryable<DI> findByPK(DC dc, int Id_DI)
		{
			return dc.DI.Where(e => e.Id_DI == Id_DI);
		}

		/// <summary>
		/// Adds extraWhere as a Dynamic LINQ condition after the key filter. FirstOrDefault then
		/// runs the query and returns null both when no row has that Id_DI and when the row exists
		/// but extraWhere excludes it.
		/// </summary>
		public static DI FindByPK(DC dc, int Id_DI, string extraWhere = null)
		{
			var query = findByPK(dc, Id_DI);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Unwraps the key object and delegates to the int overload. A null pk fails with
		/// NullReferenceException on pk.Id_DI before any query is built.
		/// </summary>
		public static DI FindByPK(DC dc, DI.PK pk, string extraWhere = null)
		{
			return DI.FindByPK(dc, pk.Id_DI, extraWhere);
		}

		/// <summary>
		/// Builds a DI.PK from the raw array, passing the context along, and delegates to the DI.PK
		/// overload. Only the first element of pks is read.
		/// </summary>
		public static DI FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return DI.FindByPK(dc, new DI.PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Find the record by by PK, return projection fields
		/// </summary>
		/// <param name="projection">Dynamic Linq projection (sample: "new(Cd_Conto, Descrizione)")</param>
		public static object FindByPK(DC dc, string projection, int Id_DI, string extraWhere = null)
		{
			// The query is held as a non-generic IQueryable because the Dynamic LINQ Select below
			// can change the element type from DI to an anonymous projection type.
			IQueryable q = findByPK(dc, Id_DI);

			// The extra filter is applied before the projection, so it can refer to any member of
			// the entity, projected or not.
			if (extraWhere != null)
				q = q.Where(extraWhere);
			// The caller passes only the member list, and the code adds the new(...) wrapper. For
			// example, projection "Id_DI, Anno" becomes Select("new(Id_DI, Anno)"). When
			// projection is null, no Select is added and the full DI entity comes back as object.
			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// ToList<object> runs the query, and FirstOrDefault then picks the first element in
			// memory. The result is null when the key or the extra filter matches nothing.
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Find the record by by PK, return projection fields
		/// </summary>
		/// <param name="projection">Dynamic Linq projection (sample: "new(Cd_Conto, Descrizione)")</param>
		public static object FindByPK(DC dc, string projection, DI.PK pk, string extraWhere = null)
		{
			return DI.FindByPK(dc, projection, pk.Id_DI, extraWhere);
		}

		/// <summary>
		/// Find the record by by PK, return projection fields
		/// </summary>
		/// <param name="projection">Dynamic Linq projection (sample: "new(Cd_Conto, Descrizione)")</param>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return DI.FindByPK(dc, projection, new DI.PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Find the record by by PK, return projection fields
		/// </summary>
		/// <param name="projection">Dynamic Linq projection (sample: "new(Cd_Conto, Descrizione)")</param>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_DI, string extraWhere = null)
		{
			// Composes the same key filter, extra filter and projection as FindByPK, but does not
			// run them through LINQ. GetSqlCommand turns the query into a SqlCommand and
			// ExecReader runs it. The reader comes back open, so disposing it falls to the caller.
			IQueryable q = findByPK(dc, Id_DI);

			if (extraWhere != null)
				q = q.Where(extraWhere);
			if (projection != null)
				q = q.Select("new(" + projection + ")");

			return dc.GetSqlCommand(q).ExecReader();
		}

		/// <summary>
		/// Find the record by by PK, return projection fields
		/// </summary>
		/// <param name="projection">Dynamic Linq projection (sample: "new(Cd_Conto, Descrizione)")</param>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, DI.PK pk, string extraWhere = null)
		{
			// Unwraps the key object and delegates to the int overload of FindByPK1. A null pk
			// throws NullReferenceException here.
			return DI.FindByPK1(dc, projection, pk.Id_DI, extraWhere);
		}

		/// <summary>
		/// Find the record by by PK, return projection fields
		/// </summary>
		/// <param name="projection">Dynamic Linq projection (sample: "new(Cd_Conto, Descrizione)")</param>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Object-array form of FindByPK1 under its own name. It builds a DI.PK from pks[0]
			// with the context and delegates to the DI.PK overload of FindByPK1.
			return DI.FindByPK1(dc, projection, new DI.PK(pks, dc), extraWhere);
		}

		#endregion Static Methods

		/// <summary>
		/// Si deve utilizzare un DataContext con .DeferredLoadingEnabled=false
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Refuses to attach while deferred loading is on and throws a plain Exception with the
			// Italian message. The cast to DataContext is what selects the other AttachToContext
			// overload. Without it, overload resolution would choose this DC method again and
			// recurse endlessly.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			this.AttachToContext((DataContext)dc);
		}

		/// <summary>
		/// Copies the entity into a fresh DI, which gets its own ChangeTracker and empty references
		/// from the default constructor. Related entities are never carried over. Fields are
		/// assigned directly, so the clone raises no change notifications and no foreign-key guard
		/// can throw. With null changes, every column is copied as is, including Id_DI and Ts, so
		/// the clone carries the same key and version unless a change overrides them.
		/// </summary>
		public DI Clone(Dictionary<string, object> changes = null)
		{
			DI clone = new DI();

			if (changes == null)
			{
				clone._Id_DI = this._Id_DI;
				clone._Anno = this._Anno;
				clone._Cd_Aliquota = this._Cd_Aliquota;
				clone._Cd_CF = this._Cd_CF;
				clone._CessioniIntra = this._CessioniIntra;
				clone._CessioniSanMarino = this._CessioniSanMarino;
				clone._CF_CodiceFiscale = this._CF_CodiceFiscale;
				clone._CF_Cognome = this._CF_Cognome;
				clone._CF_Descrizione = this._CF_Descrizione;
				clone._CF_Nome = this._CF_Nome;
				clone._CF_Partitaiva = this._CF_Partitaiva;
				clone._CF_Sesso = this._CF_Sesso;
				clone._D_Cd_Nazione = this._D_Cd_Nazione;
				clone._D_Cd_Provincia = this._D_Cd_Provincia;
				clone._D_CodiceFiscale = this._D_CodiceFiscale;
				clone._D_Cognome = this._D_Cognome;
				clone._D_ComuneNascita = this._D_ComuneNascita;
				clone._D_DataNascita = this._D_DataNascita;
				clone._D_Descrizione = this._D_Descrizione;
				clone._D_Firma = this._D_Firma;
				clone._D_Nome = this._D_Nome;
				clone._D_PartitaIva = this._D_PartitaIva;
				clone._D_Sesso = this._D_Sesso;
				clone._DataFine = this._DataFine;
				clone._DataInizio = this._DataInizio;
				clone._DataOperazione = this._DataOperazione;
				clone._Descrizione = this._Descrizione;
				clone._DichiarazioneIva = this._DichiarazioneIva;
				clone._Dogana = this._Dogana;
				clone._Email = this._Email;
				clone._Esportazioni = this._Esportazioni;
				clone._Importo_Fino = this._Importo_Fino;
				clone._Importo_Solo = this._Importo_Solo;
				clone._Numero_C = this._Numero_C;
				clone._Numero_F = this._Numero_F;
				clone._Numero_Ricevuta = this._Numero_Ricevuta;
				clone._OpAssimilate = this._OpAssimilate;
				clone._OpStraordinarie = this._OpStraordinarie;
				clone._Protocollo = this._Protocollo;
				clone._R_Cd_AE_Carica = this._R_Cd_AE_Carica;
				clone._R_Cd_Nazione = this._R_Cd_Nazione;
				clone._R_Cd_Provincia = this._R_Cd_Provincia;
				clone._R_CodiceFiscale = this._R_CodiceFiscale;
				clone._R_Cognome = this._R_Cognome;
				clone._R_ComuneNascita = this._R_ComuneNascita;
				clone._R_DataNascita = this._R_DataNascita;
				clone._R_Nome = this._R_Nome;
				clone._R_PartitaIva = this._R_PartitaIva;
				clone._R_Sesso = this._R_Sesso;
				clone._T_CodiceFiscale = this._T_CodiceFiscale;
				clone._T_DataImpegno = this._T_DataImpegno;
				clone._T_Firma = this._T_Firma;
				clone._Telefono = this._Telefono;
				clone._Telematico = this._Telematico;
				clone._TipoDichiarazione = this._TipoDichiarazione;
				clone._TipoOperazione = this._TipoOperazione;
				clone._TipoPlafond = this._TipoPlafond;
				clone._Ts = this._Ts;
			}
			else
			{
				// Each column is looked up in changes by its exact property name, with this
				// entity's current field passed as the fallback. For example, changes
				// {"Descrizione": "x"} gives the clone AdjustValue("x", true) for Descrizione and
				// this entity's values elsewhere. String, nullable date and decimal columns pass
				// through AdjustValue with the same arguments their getters use, while the bool,
				// byte, int and Ts columns do not.
				clone._Id_DI = changes.GetValueOrDefault("Id_DI", this._Id_DI);
				clone._Anno = changes.GetValueOrDefault("Anno", this._Anno);
				clone._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", this._Cd_Aliquota), true, 3);
				clone._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), true, 7);
				clone._CessioniIntra = changes.GetValueOrDefault("CessioniIntra", this._CessioniIntra);
				clone._CessioniSanMarino = changes.GetValueOrDefault("CessioniSanMarino", this._CessioniSanMarino);
				clone._CF_CodiceFiscale = AdjustValue(changes.GetValueOrDefault("CF_CodiceFiscale", this._CF_CodiceFiscale), true);
				clone._CF_Cognome = AdjustValue(changes.GetValueOrDefault("CF_Cognome", this._CF_Cognome), true);
				clone._CF_Descrizione = AdjustValue(changes.GetValueOrDefault("CF_Descrizione", this._CF_Descrizione), true);
				clone._CF_Nome = AdjustValue(changes.GetValueOrDefault("CF_Nome", this._CF_Nome), true);
				clone._CF_Partitaiva = AdjustValue(changes.GetValueOrDefault("CF_Partitaiva", this._CF_Partitaiva), true);
				clone._CF_Sesso = AdjustValue(changes.GetValueOrDefault("CF_Sesso", this._CF_Sesso), true, 1);
				clone._D_Cd_Nazione = AdjustValue(changes.GetValueOrDefault("D_Cd_Nazione", this._D_Cd_Nazione), true, 2);
				clone._D_Cd_Provincia = AdjustValue(changes.GetValueOrDefault("D_Cd_Provincia", this._D_Cd_Provincia), true, 3);
				clone._D_CodiceFiscale = AdjustValue(changes.GetValueOrDefault("D_CodiceFiscale", this._D_CodiceFiscale), true);
				clone._D_Cognome = AdjustValue(changes.GetValueOrDefault("D_Cognome", this._D_Cognome), true);
				clone._D_ComuneNascita = AdjustValue(changes.GetValueOrDefault("D_ComuneNascita", this._D_ComuneNascita), true);
				clone._D_DataNascita = AdjustValue(changes.GetValueOrDefault("D_DataNascita", this._D_DataNascita));
				clone._D_Descrizione = AdjustValue(changes.GetValueOrDefault("D_Descrizione", this._D_Descrizione), true);
				clone._D_Firma = AdjustValue(changes.GetValueOrDefault("D_Firma", this._D_Firma), true);
				clone._D_Nome = AdjustValue(changes.GetValueOrDefault("D_Nome", this._D_Nome), true);
				clone._D_PartitaIva = AdjustValue(changes.GetValueOrDefault("D_PartitaIva", this._D_PartitaIva), true);
				clone._D_Sesso = AdjustValue(changes.GetValueOrDefault("D_Sesso", this._D_Sesso), true, 1);
				clone._DataFine = AdjustValue(changes.GetValueOrDefault("DataFine", this._DataFine));
				clone._DataInizio = AdjustValue(changes.GetValueOrDefault("DataInizio", this._DataInizio));
				clone._DataOperazione = AdjustValue(changes.GetValueOrDefault("DataOperazione", this._DataOperazione));
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), true);
				clone._DichiarazioneIva = changes.GetValueOrDefault("DichiarazioneIva", this._DichiarazioneIva);
				clone._Dogana = changes.GetValueOrDefault("Dogana", this._Dogana);
				clone._Email = AdjustValue(changes.GetValueOrDefault("Email", this._Email), true);
				clone._Esportazioni = changes.GetValueOrDefault("Esportazioni", this._Esportazioni);
				clone._Importo_Fino = AdjustValue(changes.GetValueOrDefault("Importo_Fino", this._Importo_Fino));
				clone._Importo_Solo = AdjustValue(changes.GetValueOrDefault("Importo_Solo", this._Importo_Solo));
				clone._Numero_C = AdjustValue(changes.GetValueOrDefault("Numero_C", this._Numero_C), true);
				clone._Numero_F = AdjustValue(changes.GetValueOrDefault("Numero_F", this._Numero_F), true);
				clone._Numero_Ricevuta = AdjustValue(changes.GetValueOrDefault("Numero_Ricevuta", this._Numero_Ricevuta), true);
				clone._OpAssimilate = changes.GetValueOrDefault("OpAssimilate", this._OpAssimilate);
				clone._OpStraordinarie = changes.GetValueOrDefault("OpStraordinarie", this._OpStraordinarie);
				clone._Protocollo = AdjustValue(changes.GetValueOrDefault("Protocollo", this._Protocollo), true);
				clone._R_Cd_AE_Carica = AdjustValue(changes.GetValueOrDefault("R_Cd_AE_Carica", this._R_Cd_AE_Carica), true, 2);
				clone._R_Cd_Nazione = AdjustValue(changes.GetValueOrDefault("R_Cd_Nazione", this._R_Cd_Nazione), true, 2);
				clone._R_Cd_Provincia = AdjustValue(changes.GetValueOrDefault("R_Cd_Provincia", this._R_Cd_Provincia), true, 3);
				clone._R_CodiceFiscale = AdjustValue(changes.GetValueOrDefault("R_CodiceFiscale", this._R_CodiceFiscale), true);
				clone._R_Cognome = AdjustValue(changes.GetValueOrDefault("R_Cognome", this._R_Cognome), true);
				clone._R_ComuneNascita = AdjustValue(changes.GetValueOrDefault("R_ComuneNascita", this._R_ComuneNascita), true);
				clone._R_DataNascita = AdjustValue(changes.GetValueOrDefault("R_DataNascita", this._R_DataNascita));
				clone._R_Nome = AdjustValue(changes.GetValueOrDefault("R_Nome", this._R_Nome), true);
				clone._R_PartitaIva = AdjustValue(changes.GetValueOrDefault("R_PartitaIva", this._R_PartitaIva), true);
				clone._R_Sesso = AdjustValue(changes.GetValueOrDefault("R_Sesso", this._R_Sesso), true, 1);
				clone._T_CodiceFiscale = AdjustValue(changes.GetValueOrDefault("T_CodiceFiscale", this._T_CodiceFiscale), true);
				clone._T_DataImpegno = AdjustValue(changes.GetValueOrDefault("T_DataImpegno", this._T_DataImpegno));
				clone._T_Firma = AdjustValue(changes.GetValueOrDefault("T_Firma", this._T_Firma), true);
				clone._Telefono = AdjustValue(changes.GetValueOrDefault("Telefono", this._Telefono), true);
				clone._Telematico = changes.GetValueOrDefault("Telematico", this._Telematico);
				clone._TipoDichiarazione = changes.GetValueOrDefault("TipoDichiarazione", this._TipoDichiarazione);
				clone._TipoOperazione = changes.GetValueOrDefault("TipoOperazione", this._TipoOperazione);
				clone._TipoPlafond = changes.GetValueOrDefault("TipoPlafond", this._TipoPlafond);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}

			return clone;
		}

		/// <summary>
		/// Typed bridge for the base class: DbmEntity callers get a DI clone without knowing the
		/// concrete type. Passing null takes the straight-copy branch of Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		#endregion Class Members

		#region Scalar Properties

		/// <summary>
		/// Forwards to the generic base helper with DI as the type argument, so callers receive a
		/// typed DI instead of having to cast.
		/// </summary>
		public DI GetOriginalEntity()
		{
			return this.GetOriginalEntity<DI>();
		}

		/// <summary>
		/// Lets callers name a member by lambda, for example GetMemberOriginalValue(e =&gt;
		/// e.Anno), with T inferred from the member. The work is done by the generic base method
		/// with DI fixed as the entity type.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<DI, T>> lamdba)
		{
			return this.GetMemberOriginalValue<DI, T>(lamdba);
		}

		/// <summary>
		/// Typed form of the base IsMemberModified, used like IsMemberModified(e =&gt; e.Cd_CF). It
		/// saves callers from spelling out DI as the first type argument.
		/// </summary>
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<DI, T>> lamdba)
		{
			return this.IsMemberModified<DI, T>(lamdba);
		}

		/// <summary>
		/// Shows only the key, for example "DI(Id_DI: 42)". A new entity that has not been inserted
		/// yet shows its current int value, 0 unless something set it.
		/// </summary>
		public override string ToString()
		{
			return String.Format("DI(Id_DI: {0})", this.Id_DI);
		}

		/// <summary>
		/// Identity primary key. IsDbGenerated with AutoSync.OnInsert means the database assigns
		/// the number and LINQ to SQL reads it back after the insert. The setter only notifies when
		/// the value actually differs, so assigning the same number twice raises nothing.
		/// SqlIdentityProperty reads and writes through this property.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert, Storage="_Id_DI")]
		public int Id_DI
		{
			get { return this._Id_DI; }
			set
			{
				if ((this._Id_DI != value))
				{
					this.SendPropertyChanging("Id_DI", _Id_DI, value);
					this._Id_DI = value;
					this.SendPropertyChanged("Id_DI");
				}
			}
		}

		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(DbType = "int Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_Anno")]
		public int Anno
		{
			get { return this._Anno; }
			set
			{
				if ((this._Anno != value))
				{
					this.SendPropertyChanging("Anno", _Anno, value);
					this._Anno = value;
					this.SendPropertyChanged("Anno");
				}
			}
		}

		/// <summary>
		/// The getter and setter both normalize with AdjustValue(…, true, 3), so the inequality
		/// test compares the new value in the same form as the stored one. Because Ref_Aliquota
		/// owns this key once loaded or assigned, changing the code then throws
		/// ForeignKeyReferenceAlreadyHasValueException. In that case the change must go through
		/// Ref_Aliquota, which writes the backing field itself. With no Storage set, LINQ to SQL
		/// reaches this column through the property.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="Aliquota")]
		[Column(DbType = "char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota
		{
			get { return AdjustValue(this._Cd_Aliquota, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if ((this._Cd_Aliquota != value))
				{
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Aliquota", _Cd_Aliquota, value);
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}

		/// <summary>
		/// Same pattern as Cd_Aliquota with length argument 7, guarded by Ref_CF. CK_DI_Cd_CF
		/// requires this to be non-null unless TipoOperazione is 2. A new DI has TipoOperazione 1,
		/// so leaving it null fails that check.
		/// </summary>
		[ColumnEx(Length = 7, SqlUserTypeId = 175, VEName="CF")]
		[Column(DbType = "char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF
		{
			get { return AdjustValue(this._Cd_CF, true, 7); }
			set
			{
				value = AdjustValue(value, true, 7);
				if ((this._Cd_CF != value))
				{
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CF", _Cd_CF, value);
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}

		/// <summary>
		/// Not-null bit column with Storage set, so loads write the field directly and only code
		/// assignments pass through this setter. The same pattern holds for CessioniSanMarino,
		/// DichiarazioneIva, Dogana, Esportazioni, OpAssimilate, OpStraordinarie and Telematico.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(DbType = "bit Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_CessioniIntra")]
		public bool CessioniIntra
		{
			get { return this._CessioniIntra; }
			set
			{
				if ((this._CessioniIntra != value))
				{
					this.SendPropertyChanging("CessioniIntra", _CessioniIntra, value);
					this._CessioniIntra = value;
					this.SendPropertyChanged("CessioniIntra");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(DbType = "bit Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_CessioniSanMarino")]
		public bool CessioniSanMarino
		{
			get { return this._CessioniSanMarino; }
			set
			{
				if ((this._CessioniSanMarino != value))
				{
					this.SendPropertyChanging("CessioniSanMarino", _CessioniSanMarino, value);
					this._CessioniSanMarino = value;
					this.SendPropertyChanged("CessioniSanMarino");
				}
			}
		}

		/// <summary>
		/// Plain varchar column: the getter and setter call AdjustValue with true and no length
		/// argument, unlike the char key columns, which pass their fixed length. No other rule
		/// applies in this class. The remaining name, code, firm and contact strings down to
		/// Telefono follow the same pattern with their own varchar sizes.
		/// </summary>
		[ColumnEx(Length = 16, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CF_CodiceFiscale
		{
			get { return AdjustValue(this._CF_CodiceFiscale, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._CF_CodiceFiscale != value))
				{
					this.SendPropertyChanging("CF_CodiceFiscale", _CF_CodiceFiscale, value);
					this._CF_CodiceFiscale = value;
					this.SendPropertyChanged("CF_CodiceFiscale");
				}
			}
		}

		[ColumnEx(Length = 24, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(24) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CF_Cognome
		{
			get { return AdjustValue(this._CF_Cognome, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._CF_Cognome != value))
				{
					this.SendPropertyChanging("CF_Cognome", _CF_Cognome, value);
					this._CF_Cognome = value;
					this.SendPropertyChanged("CF_Cognome");
				}
			}
		}

		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CF_Descrizione
		{
			get { return AdjustValue(this._CF_Descrizione, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._CF_Descrizione != value))
				{
					this.SendPropertyChanging("CF_Descrizione", _CF_Descrizione, value);
					this._CF_Descrizione = value;
					this.SendPropertyChanged("CF_Descrizione");
				}
			}
		}

		[ColumnEx(Length = 20, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CF_Nome
		{
			get { return AdjustValue(this._CF_Nome, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._CF_Nome != value))
				{
					this.SendPropertyChanging("CF_Nome", _CF_Nome, value);
					this._CF_Nome = value;
					this.SendPropertyChanged("CF_Nome");
				}
			}
		}

		[ColumnEx(Length = 11, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CF_Partitaiva
		{
			get { return AdjustValue(this._CF_Partitaiva, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._CF_Partitaiva != value))
				{
					this.SendPropertyChanging("CF_Partitaiva", _CF_Partitaiva, value);
					this._CF_Partitaiva = value;
					this.SendPropertyChanged("CF_Partitaiva");
				}
			}
		}

		/// <summary>
		/// Normalized with length 1. The ChkExpr mirrors CK_DI_CF_Sesso, which
		/// ValidateCheck_CK_DI_CF_Sesso repeats in C#. D_Sesso and R_Sesso carry the same rule
		/// under their own constraint names.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName="CK_DI_CF_Sesso", ChkExpr="([CF_Sesso] IS NULL OR ([CF_Sesso]='F' OR [CF_Sesso]='M'))")]
		[Column(DbType = "char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CF_Sesso
		{
			get { return AdjustValue(this._CF_Sesso, true, 1); }
			set
			{
				value = AdjustValue(value, true, 1);
				if ((this._CF_Sesso != value))
				{
					this.SendPropertyChanging("CF_Sesso", _CF_Sesso, value);
					this._CF_Sesso = value;
					this.SendPropertyChanged("CF_Sesso");
				}
			}
		}

		/// <summary>
		/// The guard tests _Ref_D_Cd_Provincia, not a reference of its own, because this field is
		/// the first half of the composite key D_Cd_Nazione,D_Cd_Provincia. Once that Provincia
		/// reference is loaded or assigned, neither half can change through its setter.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175)]
		[Column(DbType = "char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string D_Cd_Nazione
		{
			get { return AdjustValue(this._D_Cd_Nazione, true, 2); }
			set
			{
				value = AdjustValue(value, true, 2);
				if ((this._D_Cd_Nazione != value))
				{
					if (this._Ref_D_Cd_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("D_Cd_Nazione", _D_Cd_Nazione, value);
					this._D_Cd_Nazione = value;
					this.SendPropertyChanged("D_Cd_Nazione");
				}
			}
		}

		/// <summary>
		/// Second half of the D_ province key, normalized to length 3 and guarded by the same
		/// _Ref_D_Cd_Provincia as D_Cd_Nazione. Ref_D_Cd_Provincia sets both halves at once.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="Provincia")]
		[Column(DbType = "char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string D_Cd_Provincia
		{
			get { return AdjustValue(this._D_Cd_Provincia, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if ((this._D_Cd_Provincia != value))
				{
					if (this._Ref_D_Cd_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("D_Cd_Provincia", _D_Cd_Provincia, value);
					this._D_Cd_Provincia = value;
					this.SendPropertyChanged("D_Cd_Provincia");
				}
			}
		}

		[ColumnEx(Length = 16, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string D_CodiceFiscale
		{
			get { return AdjustValue(this._D_CodiceFiscale, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._D_CodiceFiscale != value))
				{
					this.SendPropertyChanging("D_CodiceFiscale", _D_CodiceFiscale, value);
					this._D_CodiceFiscale = value;
					this.SendPropertyChanged("D_CodiceFiscale");
				}
			}
		}

		[ColumnEx(Length = 24, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(24) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string D_Cognome
		{
			get { return AdjustValue(this._D_Cognome, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._D_Cognome != value))
				{
					this.SendPropertyChanging("D_Cognome", _D_Cognome, value);
					this._D_Cognome = value;
					this.SendPropertyChanged("D_Cognome");
				}
			}
		}

		[ColumnEx(Length = 40, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string D_ComuneNascita
		{
			get { return AdjustValue(this._D_ComuneNascita, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._D_ComuneNascita != value))
				{
					this.SendPropertyChanging("D_ComuneNascita", _D_ComuneNascita, value);
					this._D_ComuneNascita = value;
					this.SendPropertyChanged("D_ComuneNascita");
				}
			}
		}

		/// <summary>
		/// Nullable smalldatetime normalized by the one-argument AdjustValue. The != test is lifted
		/// nullable comparison: null against null counts as equal and raises nothing, while null
		/// against a value counts as a change. DataFine, DataInizio, DataOperazione, R_DataNascita
		/// and T_DataImpegno work the same way.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[Column(DbType = "smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? D_DataNascita
		{
			get { return AdjustValue(this._D_DataNascita); }
			set
			{
				value = AdjustValue(value);
				if ((this._D_DataNascita != value))
				{
					this.SendPropertyChanging("D_DataNascita", _D_DataNascita, value);
					this._D_DataNascita = value;
					this.SendPropertyChanged("D_DataNascita");
				}
			}
		}

		[ColumnEx(Length = 60, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string D_Descrizione
		{
			get { return AdjustValue(this._D_Descrizione, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._D_Descrizione != value))
				{
					this.SendPropertyChanging("D_Descrizione", _D_Descrizione, value);
					this._D_Descrizione = value;
					this.SendPropertyChanged("D_Descrizione");
				}
			}
		}

		[ColumnEx(Length = 40, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string D_Firma
		{
			get { return AdjustValue(this._D_Firma, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._D_Firma != value))
				{
					this.SendPropertyChanging("D_Firma", _D_Firma, value);
					this._D_Firma = value;
					this.SendPropertyChanged("D_Firma");
				}
			}
		}

		[ColumnEx(Length = 20, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string D_Nome
		{
			get { return AdjustValue(this._D_Nome, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._D_Nome != value))
				{
					this.SendPropertyChanging("D_Nome", _D_Nome, value);
					this._D_Nome = value;
					this.SendPropertyChanged("D_Nome");
				}
			}
		}

		[ColumnEx(Length = 11, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string D_PartitaIva
		{
			get { return AdjustValue(this._D_PartitaIva, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._D_PartitaIva != value))
				{
					this.SendPropertyChanging("D_PartitaIva", _D_PartitaIva, value);
					this._D_PartitaIva = value;
					this.SendPropertyChanged("D_PartitaIva");
				}
			}
		}

		[ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName="CK_DI_D_Sesso", ChkExpr="([D_Sesso] IS NULL OR ([D_Sesso]='F' OR [D_Sesso]='M'))")]
		[Column(DbType = "char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string D_Sesso
		{
			get { return AdjustValue(this._D_Sesso, true, 1); }
			set
			{
				value = AdjustValue(value, true, 1);
				if ((this._D_Sesso != value))
				{
					this.SendPropertyChanging("D_Sesso", _D_Sesso, value);
					this._D_Sesso = value;
					this.SendPropertyChanged("D_Sesso");
				}
			}
		}

		/// <summary>
		/// End of the period. CK_DI_Periodo compares it with DataInizio, and
		/// CK_DI_TipoDichiarazione_2 and _3 need both dates set for the date-based case.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[Column(DbType = "smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? DataFine
		{
			get { return AdjustValue(this._DataFine); }
			set
			{
				value = AdjustValue(value);
				if ((this._DataFine != value))
				{
					this.SendPropertyChanging("DataFine", _DataFine, value);
					this._DataFine = value;
					this.SendPropertyChanged("DataFine");
				}
			}
		}

		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[Column(DbType = "smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? DataInizio
		{
			get { return AdjustValue(this._DataInizio); }
			set
			{
				value = AdjustValue(value);
				if ((this._DataInizio != value))
				{
					this.SendPropertyChanging("DataInizio", _DataInizio, value);
					this._DataInizio = value;
					this.SendPropertyChanged("DataInizio");
				}
			}
		}

		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[Column(DbType = "smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? DataOperazione
		{
			get { return AdjustValue(this._DataOperazione); }
			set
			{
				value = AdjustValue(value);
				if ((this._DataOperazione != value))
				{
					this.SendPropertyChanging("DataOperazione", _DataOperazione, value);
					this._DataOperazione = value;
					this.SendPropertyChanged("DataOperazione");
				}
			}
		}

		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get { return AdjustValue(this._Descrizione, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(DbType = "bit Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_DichiarazioneIva")]
		public bool DichiarazioneIva
		{
			get { return this._DichiarazioneIva; }
			set
			{
				if ((this._DichiarazioneIva != value))
				{
					this.SendPropertyChanging("DichiarazioneIva", _DichiarazioneIva, value);
					this._DichiarazioneIva = value;
					this.SendPropertyChanged("DichiarazioneIva");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(DbType = "bit Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_Dogana")]
		public bool Dogana
		{
			get { return this._Dogana; }
			set
			{
				if ((this._Dogana != value))
				{
					this.SendPropertyChanging("Dogana", _Dogana, value);
					this._Dogana = value;
					this.SendPropertyChanged("Dogana");
				}
			}
		}

		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(100) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Email
		{
			get { return AdjustValue(this._Email, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Email != value))
				{
					this.SendPropertyChanging("Email", _Email, value);
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(DbType = "bit Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_Esportazioni")]
		public bool Esportazioni
		{
			get { return this._Esportazioni; }
			set
			{
				if ((this._Esportazioni != value))
				{
					this.SendPropertyChanging("Esportazioni", _Esportazioni, value);
					this._Esportazioni = value;
					this.SendPropertyChanged("Esportazioni");
				}
			}
		}

		/// <summary>
		/// Nullable numeric(18,2) passed through the one-argument AdjustValue. The
		/// TipoDichiarazione checks read a null here as 0m, so null and zero are treated alike when
		/// deciding whether an amount is present.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
		[Column(DbType = "numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal? Importo_Fino
		{
			get { return AdjustValue(this._Importo_Fino); }
			set
			{
				value = AdjustValue(value);
				if ((this._Importo_Fino != value))
				{
					this.SendPropertyChanging("Importo_Fino", _Importo_Fino, value);
					this._Importo_Fino = value;
					this.SendPropertyChanged("Importo_Fino");
				}
			}
		}

		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108)]
		[Column(DbType = "numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal? Importo_Solo
		{
			get { return AdjustValue(this._Importo_Solo); }
			set
			{
				value = AdjustValue(value);
				if ((this._Importo_Solo != value))
				{
					this.SendPropertyChanging("Importo_Solo", _Importo_Solo, value);
					this._Importo_Solo = value;
					this.SendPropertyChanged("Importo_Solo");
				}
			}
		}

		/// <summary>
		/// The ChkExpr has no IS NULL alternative. A null Numero_C still passes in SQL Server,
		/// because a check that evaluates to unknown is not a violation.
		/// ValidateCheck_CK_DI_Numero_C wraps its test in IsNotFalse in the same spirit.
		/// </summary>
		[ColumnEx(Length = 16, SqlUserTypeId = 167, ChkName="CK_DI_Numero_C", ChkExpr="([Numero_C]<>'')")]
		[Column(DbType = "varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Numero_C
		{
			get { return AdjustValue(this._Numero_C, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Numero_C != value))
				{
					this.SendPropertyChanging("Numero_C", _Numero_C, value);
					this._Numero_C = value;
					this.SendPropertyChanged("Numero_C");
				}
			}
		}

		[ColumnEx(Length = 16, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Numero_F
		{
			get { return AdjustValue(this._Numero_F, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Numero_F != value))
				{
					this.SendPropertyChanging("Numero_F", _Numero_F, value);
					this._Numero_F = value;
					this.SendPropertyChanged("Numero_F");
				}
			}
		}

		[ColumnEx(Length = 16, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Numero_Ricevuta
		{
			get { return AdjustValue(this._Numero_Ricevuta, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Numero_Ricevuta != value))
				{
					this.SendPropertyChanging("Numero_Ricevuta", _Numero_Ricevuta, value);
					this._Numero_Ricevuta = value;
					this.SendPropertyChanged("Numero_Ricevuta");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(DbType = "bit Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_OpAssimilate")]
		public bool OpAssimilate
		{
			get { return this._OpAssimilate; }
			set
			{
				if ((this._OpAssimilate != value))
				{
					this.SendPropertyChanging("OpAssimilate", _OpAssimilate, value);
					this._OpAssimilate = value;
					this.SendPropertyChanged("OpAssimilate");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(DbType = "bit Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_OpStraordinarie")]
		public bool OpStraordinarie
		{
			get { return this._OpStraordinarie; }
			set
			{
				if ((this._OpStraordinarie != value))
				{
					this.SendPropertyChanging("OpStraordinarie", _OpStraordinarie, value);
					this._OpStraordinarie = value;
					this.SendPropertyChanged("OpStraordinarie");
				}
			}
		}

		/// <summary>
		/// The check constraint accepts null or a non-empty value. ValidateCheck_CK_DI_Protocollo
		/// tests the getter's normalized value, not the raw field.
		/// </summary>
		[ColumnEx(Length = 23, SqlUserTypeId = 167, ChkName="CK_DI_Protocollo", ChkExpr="([Protocollo] IS NULL OR [Protocollo]<>'')")]
		[Column(DbType = "varchar(23) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Protocollo
		{
			get { return AdjustValue(this._Protocollo, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Protocollo != value))
				{
					this.SendPropertyChanging("Protocollo", _Protocollo, value);
					this._Protocollo = value;
					this.SendPropertyChanged("Protocollo");
				}
			}
		}

		/// <summary>
		/// Foreign key to AE_Carica, normalized with length 2. It cannot change while
		/// Ref_R_Cd_AE_Carica has a loaded or assigned value, because that reference setter writes
		/// this field itself.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName="AE_Carica")]
		[Column(DbType = "char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string R_Cd_AE_Carica
		{
			get { return AdjustValue(this._R_Cd_AE_Carica, true, 2); }
			set
			{
				value = AdjustValue(value, true, 2);
				if ((this._R_Cd_AE_Carica != value))
				{
					if (this._Ref_R_Cd_AE_Carica.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("R_Cd_AE_Carica", _R_Cd_AE_Carica, value);
					this._R_Cd_AE_Carica = value;
					this.SendPropertyChanged("R_Cd_AE_Carica");
				}
			}
		}

		/// <summary>
		/// First half of the composite key R_Cd_Nazione,R_Cd_Provincia, so it is guarded by
		/// _Ref_R_Cd_Provincia, the same way D_Cd_Nazione depends on the D_ reference.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175)]
		[Column(DbType = "char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string R_Cd_Nazione
		{
			get { return AdjustValue(this._R_Cd_Nazione, true, 2); }
			set
			{
				value = AdjustValue(value, true, 2);
				if ((this._R_Cd_Nazione != value))
				{
					if (this._Ref_R_Cd_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("R_Cd_Nazione", _R_Cd_Nazione, value);
					this._R_Cd_Nazione = value;
					this.SendPropertyChanged("R_Cd_Nazione");
				}
			}
		}

		/// <summary>
		/// Second half of the R_ province key, normalized to length 3 under the same guard.
		/// Ref_R_Cd_Provincia writes both halves together.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName="Provincia")]
		[Column(DbType = "char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string R_Cd_Provincia
		{
			get { return AdjustValue(this._R_Cd_Provincia, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
				if ((this._R_Cd_Provincia != value))
				{
					if (this._Ref_R_Cd_Provincia.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("R_Cd_Provincia", _R_Cd_Provincia, value);
					this._R_Cd_Provincia = value;
					this.SendPropertyChanged("R_Cd_Provincia");
				}
			}
		}

		[ColumnEx(Length = 16, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string R_CodiceFiscale
		{
			get { return AdjustValue(this._R_CodiceFiscale, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._R_CodiceFiscale != value))
				{
					this.SendPropertyChanging("R_CodiceFiscale", _R_CodiceFiscale, value);
					this._R_CodiceFiscale = value;
					this.SendPropertyChanged("R_CodiceFiscale");
				}
			}
		}

		[ColumnEx(Length = 24, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(24) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string R_Cognome
		{
			get { return AdjustValue(this._R_Cognome, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._R_Cognome != value))
				{
					this.SendPropertyChanging("R_Cognome", _R_Cognome, value);
					this._R_Cognome = value;
					this.SendPropertyChanged("R_Cognome");
				}
			}
		}

		[ColumnEx(Length = 40, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string R_ComuneNascita
		{
			get { return AdjustValue(this._R_ComuneNascita, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._R_ComuneNascita != value))
				{
					this.SendPropertyChanging("R_ComuneNascita", _R_ComuneNascita, value);
					this._R_ComuneNascita = value;
					this.SendPropertyChanged("R_ComuneNascita");
				}
			}
		}

		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[Column(DbType = "smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? R_DataNascita
		{
			get { return AdjustValue(this._R_DataNascita); }
			set
			{
				value = AdjustValue(value);
				if ((this._R_DataNascita != value))
				{
					this.SendPropertyChanging("R_DataNascita", _R_DataNascita, value);
					this._R_DataNascita = value;
					this.SendPropertyChanged("R_DataNascita");
				}
			}
		}

		[ColumnEx(Length = 20, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string R_Nome
		{
			get { return AdjustValue(this._R_Nome, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._R_Nome != value))
				{
					this.SendPropertyChanging("R_Nome", _R_Nome, value);
					this._R_Nome = value;
					this.SendPropertyChanged("R_Nome");
				}
			}
		}

		[ColumnEx(Length = 11, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string R_PartitaIva
		{
			get { return AdjustValue(this._R_PartitaIva, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._R_PartitaIva != value))
				{
					this.SendPropertyChanging("R_PartitaIva", _R_PartitaIva, value);
					this._R_PartitaIva = value;
					this.SendPropertyChanged("R_PartitaIva");
				}
			}
		}

		[ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName="CK_DI_R_Sesso", ChkExpr="([R_Sesso] IS NULL OR ([R_Sesso]='F' OR [R_Sesso]='M'))")]
		[Column(DbType = "char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string R_Sesso
		{
			get { return AdjustValue(this._R_Sesso, true, 1); }
			set
			{
				value = AdjustValue(value, true, 1);
				if ((this._R_Sesso != value))
				{
					this.SendPropertyChanging("R_Sesso", _R_Sesso, value);
					this._R_Sesso = value;
					this.SendPropertyChanged("R_Sesso");
				}
			}
		}

		[ColumnEx(Length = 16, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string T_CodiceFiscale
		{
			get { return AdjustValue(this._T_CodiceFiscale, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._T_CodiceFiscale != value))
				{
					this.SendPropertyChanging("T_CodiceFiscale", _T_CodiceFiscale, value);
					this._T_CodiceFiscale = value;
					this.SendPropertyChanged("T_CodiceFiscale");
				}
			}
		}

		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[Column(DbType = "smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime? T_DataImpegno
		{
			get { return AdjustValue(this._T_DataImpegno); }
			set
			{
				value = AdjustValue(value);
				if ((this._T_DataImpegno != value))
				{
					this.SendPropertyChanging("T_DataImpegno", _T_DataImpegno, value);
					this._T_DataImpegno = value;
					this.SendPropertyChanged("T_DataImpegno");
				}
			}
		}

		[ColumnEx(Length = 40, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(40) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string T_Firma
		{
			get { return AdjustValue(this._T_Firma, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._T_Firma != value))
				{
					this.SendPropertyChanging("T_Firma", _T_Firma, value);
					this._T_Firma = value;
					this.SendPropertyChanged("T_Firma");
				}
			}
		}

		[ColumnEx(Length = 12, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Telefono
		{
			get { return AdjustValue(this._Telefono, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Telefono != value))
				{
					this.SendPropertyChanging("Telefono", _Telefono, value);
					this._Telefono = value;
					this.SendPropertyChanged("Telefono");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(DbType = "bit Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_Telematico")]
		public bool Telematico
		{
			get { return this._Telematico; }
			set
			{
				if ((this._Telematico != value))
				{
					this.SendPropertyChanging("Telematico", _Telematico, value);
					this._Telematico = value;
					this.SendPropertyChanged("Telematico");
				}
			}
		}

		/// <summary>
		/// Allowed values are 1, 2 and 3, and the constructor starts at 3. The value selects which
		/// branch of CK_DI_TipoDichiarazione_3 must hold: 1 needs a non-zero Importo_Solo, 2 a
		/// non-zero Importo_Fino, and 3 both DataInizio and DataFine.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "3", ChkName="CK_DI_TipoDichiarazione_1", ChkExpr="([TipoDichiarazione]=(3) OR [TipoDichiarazione]=(2) OR [TipoDichiarazione]=(1))")]
		[Column(DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_TipoDichiarazione")]
		public byte TipoDichiarazione
		{
			get { return this._TipoDichiarazione; }
			set
			{
				if ((this._TipoDichiarazione != value))
				{
					this.SendPropertyChanging("TipoDichiarazione", _TipoDichiarazione, value);
					this._TipoDichiarazione = value;
					this.SendPropertyChanged("TipoDichiarazione");
				}
			}
		}

		/// <summary>
		/// Allowed values are 1 and 2, with 1 set by the constructor. Value 1 makes Cd_CF mandatory
		/// through CK_DI_Cd_CF. Value 2 requires Dogana to be true through CK_DI_Dogana.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", ChkName="CK_DI_TipoOperazione", ChkExpr="([TipoOperazione]=(2) OR [TipoOperazione]=(1))")]
		[Column(DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_TipoOperazione")]
		public byte TipoOperazione
		{
			get { return this._TipoOperazione; }
			set
			{
				if ((this._TipoOperazione != value))
				{
					this.SendPropertyChanging("TipoOperazione", _TipoOperazione, value);
					this._TipoOperazione = value;
					this.SendPropertyChanged("TipoOperazione");
				}
			}
		}

		/// <summary>
		/// Allowed values are 1 and 2, enforced by CK_DI_TipoPlafond, with 1 set by the
		/// constructor. No other check in this class reads it.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", ChkName="CK_DI_TipoPlafond", ChkExpr="([TipoPlafond]=(2) OR [TipoPlafond]=(1))")]
		[Column(DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck=UpdateCheck.WhenChanged, Storage="_TipoPlafond")]
		public byte TipoPlafond
		{
			get { return this._TipoPlafond; }
			set
			{
				if ((this._TipoPlafond != value))
				{
					this.SendPropertyChanging("TipoPlafond", _TipoPlafond, value);
					this._TipoPlafond = value;
					this.SendPropertyChanged("TipoPlafond");
				}
			}
		}

		/// <summary>
		/// Row version for optimistic concurrency. IsVersion means LINQ to SQL compares it when
		/// updating. IsDbGenerated with AutoSync.Always means the database produces it and the new
		/// value is read back after each insert and update. Code rarely needs to assign it, but
		/// Clone copies it unless changes supplies "Ts".
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(DbType = "timestamp Null", UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync=AutoSync.Always, IsVersion = true, Storage="_Ts")]
		public Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion Scalar Properties

		#region Reference Properties

		/// <summary>
		/// The setter runs when the entity differs or nothing was loaded or assigned yet. Because
		/// of the second test, assigning null to an untouched reference still enters and clears
		/// _R_Cd_AE_Carica. It unhooks this DI from the old parent's Set_DI_R_Cd_AE_Carica, hooks
		/// it into the new parent's set, and copies the key into the field. It writes the field,
		/// not the property, because the property setter throws once this reference holds a value.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_DI_R_Cd_AE_Carica", Storage = "_Ref_R_Cd_AE_Carica", ThisKey = "R_Cd_AE_Carica", OtherKey = "Cd_AE_Carica", IsForeignKey = true)]
		public AE_Carica Ref_R_Cd_AE_Carica
		{
			get { return this._Ref_R_Cd_AE_Carica.Entity; }
			set
			{
				AE_Carica previousValue = this._Ref_R_Cd_AE_Carica.Entity;
				if (((previousValue != value)
					|| (this._Ref_R_Cd_AE_Carica.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_R_Cd_AE_Carica");
					if ((previousValue != null))
					{
						// The reference is cleared before Remove. If removal leads back into this
						// setter with null, previousValue already equals null and the reference
						// counts as assigned, so the body is skipped rather than repeated.
						this._Ref_R_Cd_AE_Carica.Entity = null;
						previousValue.Set_DI_R_Cd_AE_Carica.Remove(this);
					}
					this._Ref_R_Cd_AE_Carica.Entity = value;
					if ((value != null))
					{
						value.Set_DI_R_Cd_AE_Carica.Add(this);
						// Only "Ref_R_Cd_AE_Carica" is announced. The key column changes silently,
						// since it is written to the field without its own SendPropertyChanging or
						// SendPropertyChanged.
						this._R_Cd_AE_Carica = value.Cd_AE_Carica;
					}
					else
					{
						this._R_Cd_AE_Carica = default(string);
					}
					this.SendPropertyChanged("Ref_R_Cd_AE_Carica");
				}
			}
		}

		/// <summary>
		/// Same detach, attach and copy steps as Ref_R_Cd_AE_Carica, against Aliquota.Set_DI. It
		/// writes _Cd_Aliquota directly because the Cd_Aliquota setter throws once this reference
		/// is set. Assigning null sets the key to null.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_DI_Cd_Aliquota", Storage = "_Ref_Aliquota", ThisKey = "Cd_Aliquota", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
		public Aliquota Ref_Aliquota
		{
			get { return this._Ref_Aliquota.Entity; }
			set
			{
				Aliquota previousValue = this._Ref_Aliquota.Entity;
				if (((previousValue != value)
					|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota");
					if ((previousValue != null))
					{
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_DI.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null))
					{
						value.Set_DI.Add(this);
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}

		/// <summary>
		/// Same pattern for CF through CF.Set_DI. The key is copied from value.Cd_CF, and setting
		/// null clears _Cd_CF. A cleared Cd_CF then fails CK_DI_Cd_CF unless TipoOperazione is 2.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_DI_Cd_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
		public CF Ref_CF
		{
			get { return this._Ref_CF.Entity; }
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				if (((previousValue != value)
					|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_DI.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_DI.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}

		/// <summary>
		/// Composite-key version: both D_Cd_Nazione and D_Cd_Provincia come from the Provincia, and
		/// both are cleared on null. The parent collection is Set_DI_D_Cd_Provincia, which keeps
		/// this link apart from the R_ link to the same Provincia type.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_DI_D_Cd_Provincia", Storage = "_Ref_D_Cd_Provincia", ThisKey = "D_Cd_Nazione,D_Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		public Provincia Ref_D_Cd_Provincia
		{
			get { return this._Ref_D_Cd_Provincia.Entity; }
			set
			{
				Provincia previousValue = this._Ref_D_Cd_Provincia.Entity;
				if (((previousValue != value)
					|| (this._Ref_D_Cd_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_D_Cd_Provincia");
					if ((previousValue != null))
					{
						this._Ref_D_Cd_Provincia.Entity = null;
						previousValue.Set_DI_D_Cd_Provincia.Remove(this);
					}
					this._Ref_D_Cd_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_DI_D_Cd_Provincia.Add(this);
						this._D_Cd_Nazione = value.Cd_Nazione;
						this._D_Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._D_Cd_Nazione = default(string);
						this._D_Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_D_Cd_Provincia");
				}
			}
		}

		/// <summary>
		/// Mirror of Ref_D_Cd_Provincia for the R_ pair. It uses Set_DI_R_Cd_Provincia on the
		/// Provincia side and writes _R_Cd_Nazione and _R_Cd_Provincia directly. A single Provincia
		/// may therefore appear in both of one DI's links through two separate sets.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable = true)]
		[Association(Name = "FK_DI_R_Cd_Provincia", Storage = "_Ref_R_Cd_Provincia", ThisKey = "R_Cd_Nazione,R_Cd_Provincia", OtherKey = "Cd_Nazione,Cd_Provincia", IsForeignKey = true)]
		public Provincia Ref_R_Cd_Provincia
		{
			get { return this._Ref_R_Cd_Provincia.Entity; }
			set
			{
				Provincia previousValue = this._Ref_R_Cd_Provincia.Entity;
				if (((previousValue != value)
					|| (this._Ref_R_Cd_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_R_Cd_Provincia");
					if ((previousValue != null))
					{
						this._Ref_R_Cd_Provincia.Entity = null;
						previousValue.Set_DI_R_Cd_Provincia.Remove(this);
					}
					this._Ref_R_Cd_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_DI_R_Cd_Provincia.Add(this);
						this._R_Cd_Nazione = value.Cd_Nazione;
						this._R_Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._R_Cd_Nazione = default(string);
						this._R_Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_R_Cd_Provincia");
				}
			}
		}

		#endregion Reference Properties

		#region Validation

		/// <summary>
		/// Runs all thirteen checks with no early exit, so messages collects the name of each one
		/// that fails, not just the first. For example, a freshly constructed DI fails at least
		/// CK_DI_Cd_CF, CK_DI_TipoDichiarazione_2 and CK_DI_TipoDichiarazione_3. When messages is
		/// null, a local list is created and never returned, and the caller only sees the bool.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool res = true;

			if (!ValidateCheck_CK_DI_Cd_CF(messages))
				res = false;
			if (!ValidateCheck_CK_DI_CF_Sesso(messages))
				res = false;
			if (!ValidateCheck_CK_DI_D_Sesso(messages))
				res = false;
			if (!ValidateCheck_CK_DI_Dogana(messages))
				res = false;
			if (!ValidateCheck_CK_DI_Numero_C(messages))
				res = false;
			if (!ValidateCheck_CK_DI_Periodo(messages))
				res = false;
			if (!ValidateCheck_CK_DI_Protocollo(messages))
				res = false;
			if (!ValidateCheck_CK_DI_R_Sesso(messages))
				res = false;
			if (!ValidateCheck_CK_DI_TipoDichiarazione_1(messages))
				res = false;
			if (!ValidateCheck_CK_DI_TipoDichiarazione_2(messages))
				res = false;
			if (!ValidateCheck_CK_DI_TipoDichiarazione_3(messages))
				res = false;
			if (!ValidateCheck_CK_DI_TipoOperazione(messages))
				res = false;
			if (!ValidateCheck_CK_DI_TipoPlafond(messages))
				res = false;

			return res;
		}

		/// <summary>
		/// The CheckMethod attribute records the same rule as C#, TypeScript and SQL source. The
		/// method body is the C# form, and on failure it appends the constraint name rather than a
		/// sentence. For example, TipoOperazione 1 with Cd_CF null adds "CK_DI_Cd_CF" and returns
		/// false. TipoOperazione 2 passes whatever Cd_CF holds.
		/// </summary>
		[CheckMethod(Name = "CK_DI_Cd_CF", SourceCS = @"TipoOperazione == 2 || Cd_CF != null", SourceTS = @"sf.IsNotFalse(sf.OR(sf.EQ({0}.TipoOperazione, 2), sf.IsNotNull({0}.Cd_CF)))", Columns = @"Cd_CF,TipoOperazione", SourceSQL = @"([TipoOperazione]=(2) OR [Cd_CF] IS NOT NULL)")]
		public bool ValidateCheck_CK_DI_Cd_CF(List<string> messages)
		{
			if ((this.TipoOperazione == 2 || this.Cd_CF != null))
				return true;

			messages.Add("CK_DI_Cd_CF");
			return false;
		}

		/// <summary>
		/// The condition is built from sf helpers on the getter's normalized value and is accepted
		/// unless IsNotFalse reports false. That is the C# counterpart of the constraint's
		/// null-or-F-or-M rule.
		/// </summary>
		[CheckMethod(Name = "CK_DI_CF_Sesso", SourceCS = @"(sf.OR(CF_Sesso == null, sf.NIn(CF_Sesso, ""F"", ""M""))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.CF_Sesso), ({0}.CF_Sesso === ""F"" || {0}.CF_Sesso === ""M"")))", Columns = @"CF_Sesso", SourceSQL = @"([CF_Sesso] IS NULL OR ([CF_Sesso]='F' OR [CF_Sesso]='M'))")]
		public bool ValidateCheck_CK_DI_CF_Sesso(List<string> messages)
		{
			if ((sf.OR(CF_Sesso == null, sf.NIn(CF_Sesso, "F", "M"))).IsNotFalse())
				return true;

			messages.Add("CK_DI_CF_Sesso");
			return false;
		}

		[CheckMethod(Name = "CK_DI_D_Sesso", SourceCS = @"(sf.OR(D_Sesso == null, sf.NIn(D_Sesso, ""F"", ""M""))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.D_Sesso), ({0}.D_Sesso === ""F"" || {0}.D_Sesso === ""M"")))", Columns = @"D_Sesso", SourceSQL = @"([D_Sesso] IS NULL OR ([D_Sesso]='F' OR [D_Sesso]='M'))")]
		public bool ValidateCheck_CK_DI_D_Sesso(List<string> messages)
		{
			if ((sf.OR(D_Sesso == null, sf.NIn(D_Sesso, "F", "M"))).IsNotFalse())
				return true;

			messages.Add("CK_DI_D_Sesso");
			return false;
		}

		/// <summary>
		/// An implication written as OR: TipoOperazione 1 passes regardless of Dogana, while
		/// TipoOperazione 2 passes only with Dogana true. For example, TipoOperazione 2 with Dogana
		/// false adds "CK_DI_Dogana".
		/// </summary>
		[CheckMethod(Name = "CK_DI_Dogana", SourceCS = @"TipoOperazione == 1 || Dogana == true", SourceTS = @"sf.IsNotFalse(sf.OR(sf.EQ({0}.TipoOperazione, 1), sf.EQ({0}.Dogana, true)))", Columns = @"Dogana,TipoOperazione", SourceSQL = @"([TipoOperazione]=(1) OR [Dogana]=(1))")]
		public bool ValidateCheck_CK_DI_Dogana(List<string> messages)
		{
			if ((this.TipoOperazione == 1 || this.Dogana == true))
				return true;

			messages.Add("CK_DI_Dogana");
			return false;
		}

		/// <summary>
		/// Compares the getter's value against String.Empty through sf.NE. IsNotFalse decides the
		/// outcome, matching the SQL rule that an unknown result is not a violation.
		/// </summary>
		[CheckMethod(Name = "CK_DI_Numero_C", SourceCS = @"(sf.NE(Numero_C, String.Empty)).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Numero_C), """"))", Columns = @"Numero_C", SourceSQL = @"([Numero_C]<>'')")]
		public bool ValidateCheck_CK_DI_Numero_C(List<string> messages)
		{
			if ((sf.NE(Numero_C, String.Empty)).IsNotFalse())
				return true;

			messages.Add("CK_DI_Numero_C");
			return false;
		}

		[CheckMethod(Name = "CK_DI_Periodo", SourceCS = @"(DataInizio ?? new DateTime(1900,1,1)) <= (DataFine ?? new DateTime(1900,1,1))", SourceTS = @"sf.IsNotFalse(sf.LE(({0}.DataInizio ? {0}.DataInizio : new Date(1900,0,1)), ({0}.DataFine ? {0}.DataFine : new Date(1900,0,1))))", Columns = @"DataFine,DataInizio", SourceSQL = @"(isnull([Datainizio],'19000101')<=isnull([DataFine],'19000101'))")]
		public bool ValidateCheck_CK_DI_Periodo(List<string> messages)
		{
			// A missing date on either side is replaced by the same fixed fallback, so both null
			// passes, because equal values satisfy <=. Both set with DataInizio after DataFine
			// fails. Only DataInizio set passes only if it is not later than the fallback. For
			// example, DataInizio null with any DataFine at or after the fallback passes.
			if (((this.DataInizio ?? new DateTime(1900, 1, 1)) <= (this.DataFine ?? new DateTime(1900, 1, 1))))
				return true;

			messages.Add("CK_DI_Periodo");
			return false;
		}

		[CheckMethod(Name = "CK_DI_Protocollo", SourceCS = @"(sf.OR(Protocollo == null, sf.NE(Protocollo, String.Empty))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Protocollo)), sf.NE(sf.trimEnd({0}.Protocollo), """")))", Columns = @"Protocollo", SourceSQL = @"([Protocollo] IS NULL OR [Protocollo]<>'')")]
		public bool ValidateCheck_CK_DI_Protocollo(List<string> messages)
		{
			if ((sf.OR(Protocollo == null, sf.NE(Protocollo, String.Empty))).IsNotFalse())
				return true;

			messages.Add("CK_DI_Protocollo");
			return false;
		}

		[CheckMethod(Name = "CK_DI_R_Sesso", SourceCS = @"(sf.OR(R_Sesso == null, sf.NIn(R_Sesso, ""F"", ""M""))).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.OR(sf.IsNull({0}.R_Sesso), ({0}.R_Sesso === ""F"" || {0}.R_Sesso === ""M"")))", Columns = @"R_Sesso", SourceSQL = @"([R_Sesso] IS NULL OR ([R_Sesso]='F' OR [R_Sesso]='M'))")]
		public bool ValidateCheck_CK_DI_R_Sesso(List<string> messages)
		{
			if ((sf.OR(R_Sesso == null, sf.NIn(R_Sesso, "F", "M"))).IsNotFalse())
				return true;

			messages.Add("CK_DI_R_Sesso");
			return false;
		}

		/// <summary>
		/// The byte is cast to int before sf.In, so the comparison runs on int values against 3, 2
		/// and 1. For example, 0, the field default if the constructor's assignment were bypassed,
		/// fails.
		/// </summary>
		[CheckMethod(Name = "CK_DI_TipoDichiarazione_1", SourceCS = @"sf.In(TipoDichiarazione, 3, 2, 1)", SourceTS = @"sf.IsNotFalse(({0}.TipoDichiarazione === 3 || {0}.TipoDichiarazione === 2 || {0}.TipoDichiarazione === 1))", Columns = @"TipoDichiarazione", SourceSQL = @"([TipoDichiarazione]=(3) OR [TipoDichiarazione]=(2) OR [TipoDichiarazione]=(1))")]
		public bool ValidateCheck_CK_DI_TipoDichiarazione_1(List<string> messages)
		{
			if (sf.In((int) this.TipoDichiarazione, 3, 2, 1))
				return true;

			messages.Add("CK_DI_TipoDichiarazione_1");
			return false;
		}

		[CheckMethod(Name = "CK_DI_TipoDichiarazione_2", SourceCS = @"(Importo_Solo ?? 0m) != 0 || (Importo_Fino ?? 0m) != 0 || DataInizio != null && DataFine != null", SourceTS = @"sf.IsNotFalse(sf.OR(sf.OR(sf.NE(({0}.Importo_Solo ? {0}.Importo_Solo : 0), 0), sf.NE(({0}.Importo_Fino ? {0}.Importo_Fino : 0), 0)), sf.AND(sf.IsNotNull({0}.DataInizio), sf.IsNotNull({0}.DataFine))))", Columns = @"DataFine,DataInizio,Importo_Fino,Importo_Solo", SourceSQL = @"(isnull([Importo_Solo],(0))<>(0) OR isnull([Importo_Fino],(0))<>(0) OR [Datainizio] IS NOT NULL AND [DataFine] IS NOT NULL)")]
		public bool ValidateCheck_CK_DI_TipoDichiarazione_2(List<string> messages)
		{
			// && binds tighter than ||, so the test passes on a non-zero Importo_Solo, a non-zero
			// Importo_Fino, or both dates set. Nulls count as 0m. For example, Importo_Solo null,
			// Importo_Fino 0 and only DataInizio set fails.
			if (((this.Importo_Solo ?? 0m) != 0 || (this.Importo_Fino ?? 0m) != 0 || this.DataInizio != null && this.DataFine != null))
				return true;

			messages.Add("CK_DI_TipoDichiarazione_2");
			return false;
		}

		[CheckMethod(Name = "CK_DI_TipoDichiarazione_3", SourceCS = @"TipoDichiarazione == 1 && (Importo_Solo ?? 0m) != 0 || TipoDichiarazione == 2 && (Importo_Fino ?? 0m) != 0 || TipoDichiarazione == 3 && DataInizio != null && DataFine != null", SourceTS = @"sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.EQ({0}.TipoDichiarazione, 1), sf.NE(({0}.Importo_Solo ? {0}.Importo_Solo : 0), 0)), sf.AND(sf.EQ({0}.TipoDichiarazione, 2), sf.NE(({0}.Importo_Fino ? {0}.Importo_Fino : 0), 0))), sf.AND(sf.AND(sf.EQ({0}.TipoDichiarazione, 3), sf.IsNotNull({0}.DataInizio)), sf.IsNotNull({0}.DataFine))))", Columns = @"DataFine,DataInizio,Importo_Fino,Importo_Solo,TipoDichiarazione", SourceSQL = @"([TipoDichiarazione]=(1) AND isnull([Importo_Solo],(0))<>(0) OR [TipoDichiarazione]=(2) AND isnull([Importo_Fino],(0))<>(0) OR [TipoDichiarazione]=(3) AND [DataInizio] IS NOT NULL AND [DataFine] IS NOT NULL)")]
		public bool ValidateCheck_CK_DI_TipoDichiarazione_3(List<string> messages)
		{
			// Ties the requirement to the declared type; the other branches cannot satisfy it. For
			// example, TipoDichiarazione 3 with a non-zero Importo_Solo but no DataFine passes
			// CK_DI_TipoDichiarazione_2 and still fails this check. TipoDichiarazione 1 with
			// Importo_Solo 10 passes both.
			if ((this.TipoDichiarazione == 1 && (this.Importo_Solo ?? 0m) != 0 || this.TipoDichiarazione == 2 && (this.Importo_Fino ?? 0m) != 0 || this.TipoDichiarazione == 3 && this.DataInizio != null && this.DataFine != null))
				return true;

			messages.Add("CK_DI_TipoDichiarazione_3");
			return false;
		}

		[CheckMethod(Name = "CK_DI_TipoOperazione", SourceCS = @"sf.In(TipoOperazione, 2, 1)", SourceTS = @"sf.IsNotFalse(({0}.TipoOperazione === 2 || {0}.TipoOperazione === 1))", Columns = @"TipoOperazione", SourceSQL = @"([TipoOperazione]=(2) OR [TipoOperazione]=(1))")]
		public bool ValidateCheck_CK_DI_TipoOperazione(List<string> messages)
		{
			// Cast to int, then membership in {2, 1}. A value outside that set also makes
			// CK_DI_Cd_CF and CK_DI_Dogana hard to read, since neither of their TipoOperazione
			// branches would hold.
			if (sf.In((int) this.TipoOperazione, 2, 1))
				return true;

			messages.Add("CK_DI_TipoOperazione");
			return false;
		}

		[CheckMethod(Name = "CK_DI_TipoPlafond", SourceCS = @"sf.In(TipoPlafond, 2, 1)", SourceTS = @"sf.IsNotFalse(({0}.TipoPlafond === 2 || {0}.TipoPlafond === 1))", Columns = @"TipoPlafond", SourceSQL = @"([TipoPlafond]=(2) OR [TipoPlafond]=(1))")]
		public bool ValidateCheck_CK_DI_TipoPlafond(List<string> messages)
		{
			// Cast to int and tested against {2, 1}. The constructor's 1 passes, and so does any
			// value loaded from a row that meets the table constraint.
			if (sf.In((int) this.TipoPlafond, 2, 1))
				return true;

			messages.Add("CK_DI_TipoPlafond");
			return false;
		}

		#endregion Validation

		#region ISqlIdentity Members

		/// <summary>
		/// Exposes the identity column under the ISqlIdentity name. Both accessors go through
		/// Id_DI, so a write here also runs SendPropertyChanging and SendPropertyChanged.
		/// </summary>
		public int SqlIdentityProperty
		{
			get { return this.Id_DI; }
			set { this.Id_DI = value; }
		}

		#endregion ISqlIdentity members

		#region Customized PK

		/// <summary>
		/// Customized PK
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// A public mutable field. Expressions from ToWhere read it when they are evaluated, so
			/// later changes are visible to them.
			/// </summary>
			public int Id_DI;

			/// <summary>
			/// Every DI key belongs to the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			/// <summary>
			/// Shared by both value-taking constructors. The ResourceId constructor reaches it by
			/// chaining to the object-array constructor.
			/// </summary>
			private void initialize(int Id_DI)
			{
				this.Id_DI = Id_DI;
			}

			public PK(int Id_DI)
			{
				initialize(Id_DI);
			}

			/// <summary>
			/// Reads only pk[0], so extra elements are ignored and an empty array throws
			/// IndexOutOfRangeException. Convert.ToInt32 accepts numeric types and numeric strings.
			/// For example, 7L and "7" both give 7, a null element gives 0, and "abc" throws
			/// FormatException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				{
					int Id_DI = Convert.ToInt32(pk[0]);
					initialize(Id_DI);
				}
			}

			/// <summary>
			/// DecodeKey is asked for an int key, and the result must be an object[]. Anything else
			/// fails the explicit cast with InvalidCastException before the object-array
			/// constructor runs.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(int)), dc)
			{}

			/// <summary>
			/// The equality part is "Id_DI = " followed by the ToDLinq literal of the key. A null,
			/// empty or whitespace extraFilter returns it alone. Otherwise both parts are
			/// parenthesized and joined with &amp;&amp; through Merge, so the extra clause cannot
			/// change the key test's precedence.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string s = 
					"Id_DI = " + this.Id_DI.ToDLinq();
				
				if (extraFilter.IsNullOrWhiteSpace())
					return s;
				else
					return "({0}) && ({1})".Merge(s, extraFilter);
			}

			public Expression<Func<DI, bool>> ToWhere()
			{
				// The lambda reads this.Id_DI through the PK instance rather than copying the
				// number. Changing the field after calling ToWhere changes what the expression
				// matches.
				return e => e.Id_DI == Id_DI;
			}

			/// <summary>
			/// create the ResourceId formatted for an Ordinary Resource
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes only Id_DI. The skipTenant flag does not change the output, so any
				// tenant handling happens outside this method.
				return ResourceId.Encode(this.Id_DI);
			}

			#region Object Overrides

			/// <summary>
			/// Returns just the key number, for example "42". DI.ToString wraps the same number as
			/// "DI(Id_DI: 42)".
			/// </summary>
			public override string ToString()
			{
				return Id_DI.ToString();
			}

			#endregion Object Overrides
		}

		#endregion Customized PK
	}
}
