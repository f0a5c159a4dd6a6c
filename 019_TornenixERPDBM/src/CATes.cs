/*
 * Maps one row of the dbo.CATes table to a LINQ to SQL entity and adds lookup, cloning,
 * association and validation helpers on top of the DbmEntity base. Each column has a private field
 * and a property whose setter calls SendPropertyChanging and SendPropertyChanged only when the
 * value really changes, and that is how change tracking sees edits. Four columns (Anno, Mese,
 * DataInizio, DataFine) are computed by the server from DataRif, CAPartenza, CADurata and the Comp
 * dates. Matching _Computed properties repeat those formulas on the client, and
 * RefreshComputedProperties copies the results in. Every FindByPK overload leads into one key
 * query, and the nested PK type carries the key. The ValidateCheck methods repeat the table's
 * check constraints, so a row can be tested before it is sent.
 */
namespace Tornenix.ERP.DBM;

using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

/// <summary>
/// Entity for dbo.CATes, keyed by the single identity column Id_CATes, which SqlIdentityProperty at
/// the end also exposes through ISqlIdentity.
/// </summary>
[global::System.Serializable]
[global::System.Diagnostics.DebuggerStepThrough]
[global::System.Diagnostics.DebuggerDisplay("CATes [{Id_CATes}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
[global::System.Data.Linq.Mapping.Table(Name = "dbo.CATes")]
[global::Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.CATes", PrimaryKeys="Id_CATes")]
public class CATes: DbmEntity, ISqlIdentity
{
	/// <summary>
	/// Reference to the CATesBloccato row matched on Bloccato. Its property reads and writes the
	/// EntityRef directly, so assigning it leaves the Bloccato field as it is.
	/// </summary>
	private System.Data.Linq.EntityRef<CATesBloccato> _Ref_CATesBloccato;

	[global::System.Data.Linq.Mapping.Association(Name="FK_SC_CATesBloccato", Storage="_Ref_CATesBloccato", ThisKey="Bloccato", OtherKey="Bloccato", IsForeignKey=true)]
	public CATesBloccato Ref_CATesBloccato
	{
		get
		{
			return this._Ref_CATesBloccato.Entity;
		}
		set
		{
			this._Ref_CATesBloccato.Entity = value;
		}
	}

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	int _Id_CATes;

	/// <summary>
	/// The Anno, Mese, DataInizio and DataFine fields hold server-computed values. They change only
	/// through their setters, which RefreshComputedProperties and LINQ to SQL AutoSync use.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	int? _Anno;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	short _Bloccato;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	bool _Budget;

	/// <summary>
	/// Number of periods. The check constraint keeps it between 1 and 240, although the byte type
	/// allows 0 to 255.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	byte _CADurata;

	/// <summary>
	/// Offset in months from DataRif to the first period. It is signed, so a negative value moves
	/// the start before the DataRif month in the date formulas.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	short _CAPartenza;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _Cd_CACda;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _Cd_CAFormula;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _Cd_CATipo;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _Cd_CAVda;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _Cd_SottoCommessa;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	DateTime? _DataFine;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	DateTime? _DataFineComp;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	DateTime? _DataInizio;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	DateTime? _DataInizioComp;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	DateTime? _DataRif;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _Descrizione;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	int? _Id_CARig_P;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	int? _Id_CGMovR;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	int? _Id_DORig;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	int? _Id_DORigSpesa;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	decimal? _ImportoE;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	int? _Mese;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	string _Note_CATes;

	/// <summary>
	/// Only 1, 2 or 3 pass the checks, and which link columns must be filled depends on it (see
	/// ValidateCheck_CK_CATes_Tipo_CG_DO).
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	byte _Tipo;

	/// <summary>
	/// Row version written by the server. The Ts column is marked IsVersion, so LINQ to SQL uses it
	/// as the concurrency token.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	System.Data.Linq.Binary _Ts;

	/// <summary>
	/// One EntityRef per foreign key, each paired with the key column it mirrors. The key setters
	/// refuse direct changes once the paired reference has been loaded or assigned.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntityRef<CAFormula> _Ref_CAFormula;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntityRef<CATipo> _Ref_CATipo;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntityRef<CAVda> _Ref_CAVda;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntityRef<CGMovR> _Ref_CGMovR;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntityRef<DORig> _Ref_DORig;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntityRef<DORigSpesa> _Ref_DORigSpesa;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;

	/// <summary>
	/// Child CARig rows. The EntitySet callbacks set or clear each child's Ref_CATes as rows are
	/// added or removed.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	EntitySet<CARig> _Set_CARig;

	#region Costruttori

	public CATes()
	{
		// Campi di Default
		ChangeTracker = new ChangeTracker();
		// Defaults match the DefaultTS values on the columns. They are set before the computed
		// values below because DataFine and DataInizio read CAPartenza and CADurata.
		Bloccato = 0;
		Budget = false;
		CADurata = 1;
		CAPartenza = 0;

		// Campi calcolati
		Anno = sf.DatePart("year", DataRif);
		// A non-null DataFineComp wins. Otherwise the date moves CAPartenza + CADurata - 1 months
		// past DataRif and then back by its own day number minus one, which lands on day 1 of that
		// month. Example: CAPartenza 0, CADurata 3 and DataRif on the 15th moves 2 months ahead,
		// then back 14 days to the 1st.
		DataFine = DataFineComp ?? sf.DateAdd("day", -sf.DatePart("day", sf.DateAdd("month", (CAPartenza + CADurata) - 1, DataRif)) + 1, sf.DateAdd("month", (CAPartenza + CADurata) - 1, DataRif));
		// Same pattern with an offset of CAPartenza months. With CAPartenza 0 the result is day 1
		// of the DataRif month, so DataInizio and DataFine give the first days of the first and
		// last of the CADurata months.
		DataInizio = DataInizioComp ?? sf.DateAdd("day", -sf.DatePart("day", sf.DateAdd("month", CAPartenza, DataRif)) + 1, sf.DateAdd("month", CAPartenza, DataRif));
		Mese = sf.DatePart("month", DataRif);

		// The references start empty, so HasLoadedOrAssignedValue is false and the key setters
		// accept direct key changes until a reference is assigned.
		_Ref_CAFormula = default(EntityRef<CAFormula>);
		_Ref_CATipo = default(EntityRef<CATipo>);
		_Ref_CAVda = default(EntityRef<CAVda>);
		_Ref_CGMovR = default(EntityRef<CGMovR>);
		_Ref_DORig = default(EntityRef<DORig>);
		_Ref_DORigSpesa = default(EntityRef<DORigSpesa>);
		_Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);

		// EntitySet
		_Set_CARig = new EntitySet<CARig>(attach_CARig, detach_CARig);
	}

	/// <summary>
	/// Restituisce un'istanza della classe CATes. (Classe, campi obbligatori, prop chiave e chiavi genitore) 
	/// </summary>
	public CATes(int id_CATes): this()
	{
		// Goes through the Id_CATes setter after the default constructor has run, so the key is
		// reported like any other edit.
		Id_CATes = id_CATes;
	}

	#endregion

	#region PK

	/// <summary>
	/// Chiave primaria
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	public override IPK IPK
	{
		get
		{
			// A new PK holding the current Id_CATes is built on every read. A PK already returned
			// keeps its own copy and does not follow later key changes.
			return new PK(Id_CATes);
		}
	}

	/// <summary>
	/// Chiave primaria
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	public PK PK1
	{
		get
		{
			return new PK(Id_CATes);
		}
	}

	/// <summary>
	/// A single-element array, because the key has one column.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	public override object[] PKAsObjectArray { get { return new object[] { Id_CATes }; } }

	/// <summary>
	/// The same single key, formatted by ToSqlLiteral for use inside SQL text.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_CATes.ToSqlLiteral() }; } }

	/// <summary>
	/// Decodes resourceId into a PK and returns that PK's Dynamic LINQ filter string, optionally
	/// combined with extraFilter.
	/// </summary>
	public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
	{
		return new PK(resourceId).ToDLinqWhere(extraFilter);
	}

	/// <summary>
	///     Restituisce la where clause da utilizzare per ottenere l'oggetto con le chiavi specificate.
	/// </summary>
	/// <returns>La clausola where corrispondente alla primary key specificata</returns>
	public static Expression<Func<CATes, bool>> PkToWhere(object[] pks)
	{
		// Only pks[0] is used, and the returned expression can be passed straight to Where on
		// dc.CATes.
		return new PK(pks).ToWhere();
	}

	/// <summary>
	///     Ritorna la query per recuperare la riga identificato da dal pk specificato
	/// </summary>
	static IQueryable<CATes> findByPK(DC dc, int Id_CATes)
	{
		// The base query shared by every FindByPK and FindByPK1 overload. It is composed further
		// by the callers and is not run here.
		return 
		from e in dc.CATes
		where e.Id_CATes == Id_CATes
		select e;
	}

	/// <summary>
	///     Recupera l'istanza ricercandola per chiave primaria.
	/// </summary>
	static public CATes FindByPK(DC dc, int Id_CATes, string extraWhere = null)
	{
		// extraWhere, when given, is applied on top of the key filter.
		var query = findByPK(dc, Id_CATes);
		if (extraWhere != null) query = query.Where(extraWhere);
		// FirstOrDefault returns null when no row has the key or when extraWhere filters that row
		// out.
		return query.FirstOrDefault();
	}

	/// <summary>
	///     Recupera l'istanza ricercandola per chiave primaria.
	/// </summary>
	static public CATes FindByPK(DC dc, PK pk, string extraWhere = null)
	{
		// Unwraps the key and delegates, so the typed overloads share one query path.
		return FindByPK(dc, pk.Id_CATes, extraWhere);
	}

	/// <summary>
	///     Recupera l'istanza ricercandola per chiave primaria.
	/// </summary>
	static public CATes FindByPK(DC dc, object[] pks, string extraWhere = null)
	{
		// pks goes through the PK constructor, which reads only pks[0] and converts it to Int32.
		return FindByPK(dc, new PK(pks, dc), extraWhere);
	}

	/// <summary>
	///     Esegue una query per ottenere le colonne specificate dalla riga indicata da dal pk specificato
	/// </summary>
	static public object FindByPK(DC dc, string projection, int Id_CATes, string extraWhere = null)
	{
		// Declared as non-generic IQueryable because the projection below changes the element type
		// to a dynamically created class.
		IQueryable q = findByPK(dc, Id_CATes);
		// The filter is applied before the projection, so extraWhere can refer to any member of
		// the entity, projected or not.
		if (extraWhere != null) q = q.Where(extraWhere);
		// projection is a Dynamic LINQ member list such as "Descrizione, ImportoE", wrapped in
		// new(...) to select only those members. A null projection keeps whole CATes entities.
		if (projection != null) q = q.Select("new(" + projection + ")");
		// The query is materialized into a list and its first element is taken. The key allows at
		// most one row, and the result is null when nothing matches.
		return q.ToList<object>().FirstOrDefault();
	}

	/// <summary>
	///     Esegue una query per ottenere le colonne specificate dalla riga indicata (unica perché primary key) dal pk specificato
	/// </summary>
	static public object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
	{
		// Unwraps the key and delegates to the int overload.
		return FindByPK(dc, projection, pk.Id_CATes, extraWhere);
	}

	/// <summary>
	///     Esegue una query per ottenere le colonne specificate dalla riga indicata (unica perché primary key) dal pk specificato
	/// </summary>
	static public object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
	{
		// Converts pks through PK, which reads pks[0], and then delegates through the PK overload.
		return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
	}

	/// <summary>
	///     Esegue una query per ottenere le colonne specificate dalla riga indicata (unica perché primary key) dal pk specificato
	///     - Ritorna un SqlDataReader.
	/// </summary>
	static public SqlDataReader FindByPK1(DC dc, string projection, int Id_CATes, string extraWhere = null)
	{
		// Builds the same filtered and projected query as FindByPK. Instead of materializing
		// objects, it turns the query into a SqlCommand through the DC and executes it as a
		// reader.
		IQueryable q = findByPK(dc, Id_CATes);
		if (extraWhere != null) q = q.Where(extraWhere);
		if (projection != null) q = q.Select("new(" + projection + ")");
		var cmd = dc.GetSqlCommand(q);
		// The caller must read and close the returned SqlDataReader.
		return cmd.ExecReader();
	}

	/// <summary>
	///     Esegue una query per ottenere le colonne specificate dalla riga indicata (unica perché primary key) dal pk specificato.
	///     - Ritorna un SqlDataReader.
	/// </summary>
	static public SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
	{
		// Unwraps the key and delegates to the int overload of FindByPK1.
		return FindByPK1(dc, projection, pk.Id_CATes, extraWhere);
	}

	/// <summary>
	///     Esegue una query per ottenere le colonne specificate dalla riga indicata (unica perché primary key) dal pk specificato.
	///     - Ritorna un SqlDataReader.
	/// </summary>
	static public SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
	{
		// Array form of FindByPK1. pks[0] is converted through PK and then passed on.
		return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
	}

	/// <summary>
	///     (Primary key)
	///     La combinazione che identifica univocamente questo entity.
	/// </summary>
	public class PK: IPK, IResourceId
	{
		/// <summary>
		/// The key is stored as a plain copy, independent of any entity instance.
		/// </summary>
		public int Id_CATes;

		public Domain Domain => Domain.ERP;

		void initialize(int Id_CATes)
		{
			this.Id_CATes = Id_CATes;
		}

		public PK(int Id_CATes)
		{
			initialize(Id_CATes);
		}

		/// <summary>
		/// Only pk[0] is read, through Convert.ToInt32, so any value convertible to int is
		/// accepted. An empty array throws IndexOutOfRangeException.
		/// </summary>
		public PK(object[] pk, DC dc = null)
		{
			initialize(Convert.ToInt32(pk[0]));
		}

		/// <summary>
		/// Decodes the resource id as an int key and chains to another constructor with the result
		/// and dc.
		/// </summary>
		public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(int)), dc)
		{
		}

		public string ToDLinqWhere(string extraFilter = null)
		{
			// Builds a Dynamic LINQ equality on the key, with the value formatted by ToDLinq.
			var where = "Id_CATes = " + Id_CATes.ToDLinq();
			// With a null, empty or whitespace extraFilter, only the key condition is returned.
			// Otherwise both parts are wrapped in parentheses and joined with &&, so an extra
			// filter that contains || cannot widen the match beyond the key.
			return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
		}

		/// <summary>
		///     Ritorna la espressione per la query per recuperare la riga identificato da dal pk specificato
		/// </summary>
		public Expression<Func<CATes, bool>> ToWhere()
		{
			// The lambda captures this PK and reads its Id_CATes field, so the value is taken from
			// the PK object when the query is translated.
			return e => e.Id_CATes == Id_CATes;
		}

		public string ToResourceId(bool skipTenant = false)
		{
			// Only Id_CATes goes into the encoded resource id.
			return ResourceId.Encode(Id_CATes);
		}

		public override string ToString()
		{
			// Returns the bare key value, for example 42.
			return Id_CATes.ToString();
		}
	}
	#endregion

	#region Attach

	public void AttachToContext(DC dc, bool attachChildren = true)
	{
		// Throws before anything is attached when the context loads associations lazily, so the DC
		// used for saving must have DeferredLoadingEnabled set to false.
		if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

		// The base class attaches this entity itself; children are handled only below.
		base.AttachToContext(dc);

		// Children are attached only for rows that are not pending insert. Each CARig is attached
		// recursively with attachChildren true, so one call attaches a whole loaded tree.
		if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
		{
			foreach (var child in Set_CARig)
			{
				child.AttachToContext(dc, true);
			}
		}
	}

	#endregion

	#region Clone

	public CATes Clone(Dictionary<string, object> changes = null)
	{
		// The copy runs the default constructor first, so it gets a fresh ChangeTracker, empty
		// references and an empty child set. Only the column fields are copied afterwards.
		CATes ret = new CATes();
		if (changes == null)
		{
			// Fields are written directly, bypassing the setters, so no change notifications are
			// raised and no key guards against loaded references run.
			ret._Id_CATes = _Id_CATes;
			ret._Anno = _Anno;
			ret._Bloccato = _Bloccato;
			ret._Budget = _Budget;
			ret._CADurata = _CADurata;
			ret._CAPartenza = _CAPartenza;
			ret._Cd_CACda = _Cd_CACda;
			ret._Cd_CAFormula = _Cd_CAFormula;
			ret._Cd_CATipo = _Cd_CATipo;
			ret._Cd_CAVda = _Cd_CAVda;
			ret._Cd_SottoCommessa = _Cd_SottoCommessa;
			ret._DataFine = _DataFine;
			ret._DataFineComp = _DataFineComp;
			ret._DataInizio = _DataInizio;
			ret._DataInizioComp = _DataInizioComp;
			ret._DataRif = _DataRif;
			ret._Descrizione = _Descrizione;
			ret._Id_CARig_P = _Id_CARig_P;
			ret._Id_CGMovR = _Id_CGMovR;
			ret._Id_DORig = _Id_DORig;
			ret._Id_DORigSpesa = _Id_DORigSpesa;
			ret._ImportoE = _ImportoE;
			ret._Mese = _Mese;
			ret._Note_CATes = _Note_CATes;
			ret._Tipo = _Tipo;
			ret._Ts = _Ts;
		}
		else
		{
			// Each column takes the value stored in changes under its property name if there is
			// one, and the source value otherwise. Example: changes holding only Tipo copies every
			// column except Tipo, which takes the given value.
			ret._Id_CATes = changes.GetValueOrDefault("Id_CATes", _Id_CATes);
			ret._Anno = changes.GetValueOrDefault("Anno", _Anno);
			ret._Bloccato = changes.GetValueOrDefault("Bloccato", _Bloccato);
			ret._Budget = changes.GetValueOrDefault("Budget", _Budget);
			ret._CADurata = changes.GetValueOrDefault("CADurata", _CADurata);
			ret._CAPartenza = changes.GetValueOrDefault("CAPartenza", _CAPartenza);
			// String, date and decimal values go through AdjustValue with the same arguments their
			// property getters use, so cloned values match what the properties would return.
			ret._Cd_CACda = AdjustValue(changes.GetValueOrDefault("Cd_CACda", _Cd_CACda), true, 20);
			ret._Cd_CAFormula = AdjustValue(changes.GetValueOrDefault("Cd_CAFormula", _Cd_CAFormula), true);
			ret._Cd_CATipo = AdjustValue(changes.GetValueOrDefault("Cd_CATipo", _Cd_CATipo), true, 5);
			ret._Cd_CAVda = AdjustValue(changes.GetValueOrDefault("Cd_CAVda", _Cd_CAVda), true, 12);
			ret._Cd_SottoCommessa = AdjustValue(changes.GetValueOrDefault("Cd_SottoCommessa", _Cd_SottoCommessa), true);
			ret._DataFine = AdjustValue(changes.GetValueOrDefault("DataFine", _DataFine));
			ret._DataFineComp = AdjustValue(changes.GetValueOrDefault("DataFineComp", _DataFineComp));
			ret._DataInizio = AdjustValue(changes.GetValueOrDefault("DataInizio", _DataInizio));
			ret._DataInizioComp = AdjustValue(changes.GetValueOrDefault("DataInizioComp", _DataInizioComp));
			ret._DataRif = AdjustValue(changes.GetValueOrDefault("DataRif", _DataRif));
			ret._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), true);
			ret._Id_CARig_P = changes.GetValueOrDefault("Id_CARig_P", _Id_CARig_P);
			ret._Id_CGMovR = changes.GetValueOrDefault("Id_CGMovR", _Id_CGMovR);
			ret._Id_DORig = changes.GetValueOrDefault("Id_DORig", _Id_DORig);
			ret._Id_DORigSpesa = changes.GetValueOrDefault("Id_DORigSpesa", _Id_DORigSpesa);
			ret._ImportoE = AdjustValue(changes.GetValueOrDefault("ImportoE", _ImportoE));
			ret._Mese = changes.GetValueOrDefault("Mese", _Mese);
			ret._Note_CATes = AdjustValue(changes.GetValueOrDefault("Note_CATes", _Note_CATes), true);
			ret._Tipo = changes.GetValueOrDefault("Tipo", _Tipo);
			ret._Ts = changes.GetValueOrDefault("Ts", _Ts);
		}

		// Associations and Set_CARig children are not carried over to the copy.
		return ret;
	}

	public override object CloneBase(Dictionary<string, object> changes)
	{
		// Untyped entry point for callers working through the base class; it forwards to Clone.
		return Clone(changes);
	}

	public CATes GetOriginalEntity()
	{
		// Typed shortcut over the base class lookup of the entity as originally loaded.
		return GetOriginalEntity<CATes>();
	}
	#endregion

	#region Lambda GetMemberOriginalValue

	/// <summary>
	/// Restituisce il valore originale della proprietà (ovvero quello recuperato dal DB). Non funziona con array, nome proprietà a runtime
	/// </summary>
	/// <param name="lamdba">Lamba che estrae la proprietà</param>
	public T GetMemberOriginalValue<T>(Expression<Func<CATes, T>> lamdba)
	{
		// Forwards with CATes as the entity type, so callers can pass a lambda such as x =>
		// x.ImportoE.
		return GetMemberOriginalValue<CATes, T>(lamdba);
	}
	#endregion

	#region Lambda IsMemberModified

	/// <summary>
	/// Indica se la proprietà è stata modificata rispetto al valore recuperato dal DB.
	/// </summary>
	/// <param name="lamdba">Lamba che estrae la proprietà</param>
	public bool IsMemberModified<T>(Expression<Func<CATes, T>> lamdba)
	{
		// Forwards with CATes as the entity type, so callers can pass a lambda such as x =>
		// x.DataRif.
		return IsMemberModified<CATes, T>(lamdba);
	}
	#endregion

	#region Metodi Aggiunti

	public override string ToString()
	{
		// Example: key 42 gives the text CATes(Id_CATes: 42).
		return "CATes(Id_CATes: "+Id_CATes+")";
	}
	#endregion

	#region Property

	/// <summary>
	/// Identity key generated by the server. AutoSync.OnInsert writes the new value back into this
	/// property after an insert, so a new entity has 0 here unless it is set by hand.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="Identificatore testa movimento di contabilità analitica")]
	[global::System.Data.Linq.Mapping.Column(Storage="_Id_CATes", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
	public int Id_CATes
	{
		get
		{
			return _Id_CATes;
		}
		set
		{
			// Setter pattern shared by all column properties. Nothing happens when the value is
			// equal. Otherwise SendPropertyChanging receives the name, the old value and the new
			// value before the write, and SendPropertyChanged follows it.
			if ((_Id_CATes != value))
			{
				this.SendPropertyChanging("Id_CATes", _Id_CATes, value);
				_Id_CATes = value;
				this.SendPropertyChanged("Id_CATes");
			}
		}
	}

	/// <summary>
	/// Year of DataRif, computed by the server. UpdateCheck.Never keeps it out of concurrency
	/// checks, and AutoSync.Always reloads it after each insert and update. The setter exists so
	/// RefreshComputedProperties can store the client-side value.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, ExpressionCS="sf.DatePart(\"year\",DataRif)", ExpressionTS="sf.datePart(\"year\",{0}.DataRif)", DepOnColums="DataRif")]
	[global::System.Data.Linq.Mapping.Column(Storage="_Anno", DbType="int Null", IsDbGenerated=true, Expression="(datepart(year,[DataRif]))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
	public int? Anno
	{
		get
		{
			return _Anno;
		}
		set
		{
			if ((_Anno != value))
			{
				this.SendPropertyChanging("Anno", _Anno, value);
				_Anno = value;
				this.SendPropertyChanged("Anno");
			}
		}
	}

	[Newtonsoft.Json.JsonIgnore()]
	public int? Anno_Computed
	{
		get
		{
			// Same formula as the column Expression, evaluated locally through sf. JsonIgnore
			// keeps it out of serialized output.
			return sf.DatePart("year", DataRif);
		}
	}

	/// <summary>
	/// Defaults to 0 and is also the key of the Ref_CATesBloccato association.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Flag movimento bloccato")]
	[global::System.Data.Linq.Mapping.Column(Storage="_Bloccato", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public short Bloccato
	{
		get
		{
			return _Bloccato;
		}
		set
		{
			if ((_Bloccato != value))
			{
				this.SendPropertyChanging("Bloccato", _Bloccato, value);
				_Bloccato = value;
				this.SendPropertyChanged("Bloccato");
			}
		}
	}

	/// <summary>
	/// May be true only when Tipo is 3 (CK_CATes_Budget).
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
	[global::System.Data.Linq.Mapping.Column(Storage="_Budget", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public bool Budget
	{
		get
		{
			return _Budget;
		}
		set
		{
			if ((_Budget != value))
			{
				this.SendPropertyChanging("Budget", _Budget, value);
				_Budget = value;
				this.SendPropertyChanged("Budget");
			}
		}
	}

	[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="1", Description="Numero di periodi della ripartizione", ChkName="CK_CATes_CADurata", ChkExpr="([CADurata]>=(1) AND [CADurata]<=(240))")]
	[global::System.Data.Linq.Mapping.Column(Storage="_CADurata", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public byte CADurata
	{
		get
		{
			return _CADurata;
		}
		set
		{
			if ((_CADurata != value))
			{
				this.SendPropertyChanging("CADurata", _CADurata, value);
				_CADurata = value;
				this.SendPropertyChanged("CADurata");
			}
		}
	}

	[global::Tornenix.DBM.Attributes.ColumnEx(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Periodo di partenza della ripartizione come scostamento dal periodo di riferimento")]
	[global::System.Data.Linq.Mapping.Column(Storage="_CAPartenza", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public short CAPartenza
	{
		get
		{
			return _CAPartenza;
		}
		set
		{
			if ((_CAPartenza != value))
			{
				this.SendPropertyChanging("CAPartenza", _CAPartenza, value);
				_CAPartenza = value;
				this.SendPropertyChanged("CAPartenza");
			}
		}
	}

	/// <summary>
	/// char(20) column with no Storage mapping, so LINQ to SQL goes through the property. The
	/// getter and the setter both apply AdjustValue with length 20.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=20, SqlUserTypeId=175)]
	[global::System.Data.Linq.Mapping.Column(DbType="char(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_CACda
	{
		get
		{
			return AdjustValue(_Cd_CACda, true, 20);
		}
		set
		{
			// The value is normalized before the equality test, so a value that normalizes to the
			// current one raises no change.
			value = AdjustValue(value, true, 20);
			if ((_Cd_CACda != value))
			{
				this.SendPropertyChanging("Cd_CACda", _Cd_CACda, value);
				_Cd_CACda = value;
				this.SendPropertyChanged("Cd_CACda");
			}
		}
	}

	/// <summary>
	/// Foreign key to CAFormula. It must not be set together with Cd_CACda
	/// (CK_CATes_CAFormula_CACda).
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=20, SqlUserTypeId=167, Description="Codice formula di ripartizione", VEName="CAFormula")]
	[global::System.Data.Linq.Mapping.Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_CAFormula
	{
		get
		{
			return AdjustValue(_Cd_CAFormula, true);
		}
		set
		{
			value = AdjustValue(value, true);
			if ((_Cd_CAFormula != value))
			{
				// Once Ref_CAFormula has been loaded or assigned, the key can change only through
				// that property. Changing it here would leave the reference pointing at a
				// different row, so LINQ to SQL's exception is thrown instead.
				if (_Ref_CAFormula.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Cd_CAFormula", _Cd_CAFormula, value);
				_Cd_CAFormula = value;
				this.SendPropertyChanged("Cd_CAFormula");
			}
		}
	}

	/// <summary>
	/// Required when Tipo is 3 and must be null otherwise (CK_CATes_Tipo_CATipo).
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=5, SqlUserTypeId=175, VEName="CATipo")]
	[global::System.Data.Linq.Mapping.Column(DbType="char(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_CATipo
	{
		get
		{
			return AdjustValue(_Cd_CATipo, true, 5);
		}
		set
		{
			value = AdjustValue(value, true, 5);
			if ((_Cd_CATipo != value))
			{
				// Same guard as Cd_CAFormula, tied to Ref_CATipo.
				if (_Ref_CATipo.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Cd_CATipo", _Cd_CATipo, value);
				_Cd_CATipo = value;
				this.SendPropertyChanged("Cd_CATipo");
			}
		}
	}

	/// <summary>
	/// char(12) key into CAVda. It is normalized with length 12 and guarded by Ref_CAVda.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=12, SqlUserTypeId=175, Description="Codice voce di analisi", VEName="CAVda")]
	[global::System.Data.Linq.Mapping.Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_CAVda
	{
		get
		{
			return AdjustValue(_Cd_CAVda, true, 12);
		}
		set
		{
			value = AdjustValue(value, true, 12);
			if ((_Cd_CAVda != value))
			{
				// Same guard as Cd_CAFormula, tied to Ref_CAVda.
				if (_Ref_CAVda.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Cd_CAVda", _Cd_CAVda, value);
				_Cd_CAVda = value;
				this.SendPropertyChanged("Cd_CAVda");
			}
		}
	}

	/// <summary>
	/// Key into DOSottoCommessa, whose own key column is Cd_DOSottoCommessa. The check constraint
	/// requires the code to be upper case.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=20, SqlUserTypeId=167, VEName="DOSottoCommessa", ChkName="CK_CATes_Cd_SottoCommessa", ChkExpr="([Cd_SottoCommessa]=upper([Cd_SottoCommessa]) collate Latin1_General_CS_AS)")]
	[global::System.Data.Linq.Mapping.Column(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_SottoCommessa
	{
		get
		{
			return AdjustValue(_Cd_SottoCommessa, true);
		}
		set
		{
			value = AdjustValue(value, true);
			if ((_Cd_SottoCommessa != value))
			{
				// Same guard as Cd_CAFormula, tied to Ref_DOSottoCommessa.
				if (_Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Cd_SottoCommessa", _Cd_SottoCommessa, value);
				_Cd_SottoCommessa = value;
				this.SendPropertyChanged("Cd_SottoCommessa");
			}
		}
	}

	/// <summary>
	/// Server-computed from DataFineComp or, when that is null, from DataRif, CAPartenza and
	/// CADurata. It reloads after every write, like Anno.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, ExpressionCS="(DataFineComp ?? sf.DateAdd(\"day\",-sf.DatePart(\"day\",sf.DateAdd(\"month\",(CAPartenza + CADurata) - 1,DataRif)) + 1,sf.DateAdd(\"month\",(CAPartenza + CADurata) - 1,DataRif)))", ExpressionTS="({0}.DataFineComp ? {0}.DataFineComp : sf.dateAdd(\"day\",-sf.datePart(\"day\",sf.dateAdd(\"month\",({0}.CAPartenza + {0}.CADurata) - 1,{0}.DataRif)) + 1,sf.dateAdd(\"month\",({0}.CAPartenza + {0}.CADurata) - 1,{0}.DataRif)))", DepOnColums="CADurata,CAPartenza,DataFineComp,DataRif")]
	[global::System.Data.Linq.Mapping.Column(DbType="smalldatetime Null", IsDbGenerated=true, Expression="(isnull([DataFineComp],dateadd(day,( -datepart(day,dateadd(month,([CAPartenza]+[CADurata])-(1),[DataRif])))+(1),dateadd(month,([CAPartenza]+[CADurata])-(1),[DataRif]))))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
	public DateTime? DataFine
	{
		get
		{
			return AdjustValue(_DataFine);
		}
		set
		{
			value = AdjustValue(value);
			if ((_DataFine != value))
			{
				this.SendPropertyChanging("DataFine", _DataFine, value);
				_DataFine = value;
				this.SendPropertyChanged("DataFine");
			}
		}
	}

	[Newtonsoft.Json.JsonIgnore()]
	public DateTime? DataFine_Computed
	{
		get
		{
			// Must stay identical to the Expression on the column attribute. Otherwise
			// RefreshComputedProperties would store a value that the AutoSync reload then
			// replaces.
			return DataFineComp ?? sf.DateAdd("day", -sf.DatePart("day", sf.DateAdd("month", (CAPartenza + CADurata) - 1, DataRif)) + 1, sf.DateAdd("month", (CAPartenza + CADurata) - 1, DataRif));
		}
	}

	/// <summary>
	/// Manual override: when not null, it is taken unchanged as DataFine.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
	[global::System.Data.Linq.Mapping.Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public DateTime? DataFineComp
	{
		get
		{
			return AdjustValue(_DataFineComp);
		}
		set
		{
			value = AdjustValue(value);
			if ((_DataFineComp != value))
			{
				this.SendPropertyChanging("DataFineComp", _DataFineComp, value);
				_DataFineComp = value;
				this.SendPropertyChanged("DataFineComp");
			}
		}
	}

	/// <summary>
	/// Server-computed from DataInizioComp or, when that is null, from DataRif and CAPartenza.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, ExpressionCS="(DataInizioComp ?? sf.DateAdd(\"day\",-sf.DatePart(\"day\",sf.DateAdd(\"month\",CAPartenza,DataRif)) + 1,sf.DateAdd(\"month\",CAPartenza,DataRif)))", ExpressionTS="({0}.DataInizioComp ? {0}.DataInizioComp : sf.dateAdd(\"day\",-sf.datePart(\"day\",sf.dateAdd(\"month\",{0}.CAPartenza,{0}.DataRif)) + 1,sf.dateAdd(\"month\",{0}.CAPartenza,{0}.DataRif)))", DepOnColums="CAPartenza,DataInizioComp,DataRif")]
	[global::System.Data.Linq.Mapping.Column(DbType="smalldatetime Null", IsDbGenerated=true, Expression="(isnull([DataInizioComp],dateadd(day,( -datepart(day,dateadd(month,[CAPartenza],[DataRif])))+(1),dateadd(month,[CAPartenza],[DataRif]))))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
	public DateTime? DataInizio
	{
		get
		{
			return AdjustValue(_DataInizio);
		}
		set
		{
			value = AdjustValue(value);
			if ((_DataInizio != value))
			{
				this.SendPropertyChanging("DataInizio", _DataInizio, value);
				_DataInizio = value;
				this.SendPropertyChanged("DataInizio");
			}
		}
	}

	[Newtonsoft.Json.JsonIgnore()]
	public DateTime? DataInizio_Computed
	{
		get
		{
			// Example: CAPartenza 1 and DataRif on the 20th of a month moves to the 20th of the
			// next month, then back 19 days to its 1st.
			return DataInizioComp ?? sf.DateAdd("day", -sf.DatePart("day", sf.DateAdd("month", CAPartenza, DataRif)) + 1, sf.DateAdd("month", CAPartenza, DataRif));
		}
	}

	/// <summary>
	/// Manual override: when not null, it is taken unchanged as DataInizio.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
	[global::System.Data.Linq.Mapping.Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public DateTime? DataInizioComp
	{
		get
		{
			return AdjustValue(_DataInizioComp);
		}
		set
		{
			value = AdjustValue(value);
			if ((_DataInizioComp != value))
			{
				this.SendPropertyChanging("DataInizioComp", _DataInizioComp, value);
				_DataInizioComp = value;
				this.SendPropertyChanged("DataInizioComp");
			}
		}
	}

	/// <summary>
	/// Input to all four computed columns. Changing it updates none of them until
	/// RefreshComputedProperties runs or the row is saved and synced.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, Description="Data riferimento per la ripartizione")]
	[global::System.Data.Linq.Mapping.Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public DateTime? DataRif
	{
		get
		{
			return AdjustValue(_DataRif);
		}
		set
		{
			value = AdjustValue(value);
			if ((_DataRif != value))
			{
				this.SendPropertyChanging("DataRif", _DataRif, value);
				_DataRif = value;
				this.SendPropertyChanged("DataRif");
			}
		}
	}

	[global::Tornenix.DBM.Attributes.ColumnEx(Length=60, SqlUserTypeId=167, Description="Descrizione movimento")]
	[global::System.Data.Linq.Mapping.Column(DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Descrizione
	{
		get
		{
			return AdjustValue(_Descrizione, true);
		}
		set
		{
			value = AdjustValue(value, true);
			if ((_Descrizione != value))
			{
				this.SendPropertyChanging("Descrizione", _Descrizione, value);
				_Descrizione = value;
				this.SendPropertyChanged("Descrizione");
			}
		}
	}

	/// <summary>
	/// Plain nullable int with no association in this class, so its setter has no reference guard.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
	[global::System.Data.Linq.Mapping.Column(Storage="_Id_CARig_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public int? Id_CARig_P
	{
		get
		{
			return _Id_CARig_P;
		}
		set
		{
			if ((_Id_CARig_P != value))
			{
				this.SendPropertyChanging("Id_CARig_P", _Id_CARig_P, value);
				_Id_CARig_P = value;
				this.SendPropertyChanged("Id_CARig_P");
			}
		}
	}

	/// <summary>
	/// Filled only for Tipo 1 rows (CK_CATes_Tipo_CG_DO), and guarded by Ref_CGMovR like the code
	/// keys.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="Movimento di contabilità associato", VEName="CGMovR")]
	[global::System.Data.Linq.Mapping.Column(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public int? Id_CGMovR
	{
		get
		{
			return _Id_CGMovR;
		}
		set
		{
			if ((_Id_CGMovR != value))
			{
				if (_Ref_CGMovR.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Id_CGMovR", _Id_CGMovR, value);
				_Id_CGMovR = value;
				this.SendPropertyChanged("Id_CGMovR");
			}
		}
	}

	/// <summary>
	/// For Tipo 2 rows exactly one of Id_DORig and Id_DORigSpesa is filled. Guarded by Ref_DORig.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="DORig")]
	[global::System.Data.Linq.Mapping.Column(Storage="_Id_DORig", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public int? Id_DORig
	{
		get
		{
			return _Id_DORig;
		}
		set
		{
			if ((_Id_DORig != value))
			{
				if (_Ref_DORig.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Id_DORig", _Id_DORig, value);
				_Id_DORig = value;
				this.SendPropertyChanged("Id_DORig");
			}
		}
	}

	/// <summary>
	/// Alternative to Id_DORig for Tipo 2 rows. Guarded by Ref_DORigSpesa.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="DORigSpesa")]
	[global::System.Data.Linq.Mapping.Column(Storage="_Id_DORigSpesa", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public int? Id_DORigSpesa
	{
		get
		{
			return _Id_DORigSpesa;
		}
		set
		{
			if ((_Id_DORigSpesa != value))
			{
				if (_Ref_DORigSpesa.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.SendPropertyChanging("Id_DORigSpesa", _Id_DORigSpesa, value);
				_Id_DORigSpesa = value;
				this.SendPropertyChanged("Id_DORigSpesa");
			}
		}
	}

	/// <summary>
	/// numeric(18,2) amount. It passes through AdjustValue on read and write, like the date
	/// columns.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, Description="Importo da ripartire in Euro")]
	[global::System.Data.Linq.Mapping.Column(DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public decimal? ImportoE
	{
		get
		{
			return AdjustValue(_ImportoE);
		}
		set
		{
			value = AdjustValue(value);
			if ((_ImportoE != value))
			{
				this.SendPropertyChanging("ImportoE", _ImportoE, value);
				_ImportoE = value;
				this.SendPropertyChanged("ImportoE");
			}
		}
	}

	/// <summary>
	/// Month of DataRif, computed and reloaded by the server in the same way as Anno.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, ExpressionCS="sf.DatePart(\"month\",DataRif)", ExpressionTS="sf.datePart(\"month\",{0}.DataRif)", DepOnColums="DataRif")]
	[global::System.Data.Linq.Mapping.Column(Storage="_Mese", DbType="int Null", IsDbGenerated=true, Expression="(datepart(month,[DataRif]))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always)]
	public int? Mese
	{
		get
		{
			return _Mese;
		}
		set
		{
			if ((_Mese != value))
			{
				this.SendPropertyChanging("Mese", _Mese, value);
				_Mese = value;
				this.SendPropertyChanged("Mese");
			}
		}
	}

	[Newtonsoft.Json.JsonIgnore()]
	public int? Mese_Computed
	{
		get
		{
			// Same formula as the Mese column Expression, evaluated locally through sf.
			return sf.DatePart("month", DataRif);
		}
	}

	/// <summary>
	/// varchar(max), so AdjustValue is called without a length.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=167, Description="Note")]
	[global::System.Data.Linq.Mapping.Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	public string Note_CATes
	{
		get
		{
			return AdjustValue(_Note_CATes, true);
		}
		set
		{
			value = AdjustValue(value, true);
			if ((_Note_CATes != value))
			{
				this.SendPropertyChanging("Note_CATes", _Note_CATes, value);
				_Note_CATes = value;
				this.SendPropertyChanged("Note_CATes");
			}
		}
	}

	[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, Description="1 = CG, 2 DO, 3 Manuale ", ChkName="CK_CATes_Tipo", ChkExpr="([Tipo] = 3 or ([Tipo] = 2 or [Tipo] = 1))")]
	[global::System.Data.Linq.Mapping.Column(Storage="_Tipo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public byte Tipo
	{
		get
		{
			return _Tipo;
		}
		set
		{
			if ((_Tipo != value))
			{
				this.SendPropertyChanging("Tipo", _Tipo, value);
				_Tipo = value;
				this.SendPropertyChanged("Tipo");
			}
		}
	}

	/// <summary>
	/// Version column. IsDbGenerated and AutoSync.Always reload it after each write, and LINQ to
	/// SQL compares it in update and delete statements for optimistic concurrency.
	/// </summary>
	[global::Tornenix.DBM.Attributes.ColumnEx(Length=8, SqlUserTypeId=189)]
	[global::System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
	public System.Data.Linq.Binary Ts
	{
		get
		{
			return this._Ts;
		}
		set
		{
			if ((this._Ts != value))
			{
				this.SendPropertyChanging("Ts", this._Ts, value);
				this._Ts = value;
				this.SendPropertyChanged("Ts");
			}
		}
	}

	#endregion

	#region Refresh computed props

	public override void RefreshComputedProperties()
	{
		// Each assignment goes through the property setter, so a notification fires only for
		// values that differ. Each value depends only on stored inputs, not on the others, so the
		// order does not matter.
		Anno = Anno_Computed;
		DataFine = DataFine_Computed;
		DataInizio = DataInizio_Computed;
		Mese = Mese_Computed;
	}
	#endregion

	#region Associations

	/// <summary>
	/// Setting the reference keeps both sides consistent. The entity leaves the old CAFormula's
	/// Set_CATes and joins the new one's, and the key field is copied from the new parent or
	/// cleared on null.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
	[global::System.Data.Linq.Mapping.Association(Name="FK_CATes_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true)]
	public CAFormula Ref_CAFormula
	{
		get
		{
			return this._Ref_CAFormula.Entity;
		}
		set
		{
			CAFormula previousValue = this._Ref_CAFormula.Entity;
			// The second condition lets the first assignment to an untouched reference run even
			// when the value equals the current null entity, so the reference becomes marked as
			// assigned.
			if (((previousValue != value) 
						|| (this._Ref_CAFormula.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_CAFormula");
				if ((previousValue != null))
				{
					this._Ref_CAFormula.Entity = null;
					previousValue.Set_CATes.Remove(this);
				}
				this._Ref_CAFormula.Entity = value;
				if ((value != null))
				{
					value.Set_CATes.Add(this);
					// Writes the backing field, not Cd_CAFormula, because that setter would now
					// throw: the reference has just been assigned.
					this._Cd_CAFormula = value.Cd_CAFormula;
				}
				else
				{
					// A null reference clears the key.
					this._Cd_CAFormula = default(string);
				}
				this.SendPropertyChanged("Ref_CAFormula");
			}
		}
	}

	/// <summary>
	/// Same synchronization pattern as Ref_CAFormula, on Cd_CATipo.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
	[global::System.Data.Linq.Mapping.Association(Name="FK_CATes_CATipo", Storage="_Ref_CATipo", ThisKey="Cd_CATipo", OtherKey="Cd_CATipo", IsForeignKey=true)]
	public CATipo Ref_CATipo
	{
		get
		{
			return this._Ref_CATipo.Entity;
		}
		set
		{
			CATipo previousValue = this._Ref_CATipo.Entity;
			if (((previousValue != value) 
						|| (this._Ref_CATipo.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_CATipo");
				if ((previousValue != null))
				{
					this._Ref_CATipo.Entity = null;
					previousValue.Set_CATes.Remove(this);
				}
				this._Ref_CATipo.Entity = value;
				if ((value != null))
				{
					value.Set_CATes.Add(this);
					this._Cd_CATipo = value.Cd_CATipo;
				}
				else
				{
					this._Cd_CATipo = default(string);
				}
				this.SendPropertyChanged("Ref_CATipo");
			}
		}
	}

	/// <summary>
	/// Same synchronization pattern as Ref_CAFormula, on Cd_CAVda.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
	[global::System.Data.Linq.Mapping.Association(Name="FK_CATes_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true)]
	public CAVda Ref_CAVda
	{
		get
		{
			return this._Ref_CAVda.Entity;
		}
		set
		{
			CAVda previousValue = this._Ref_CAVda.Entity;
			if (((previousValue != value) 
						|| (this._Ref_CAVda.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_CAVda");
				if ((previousValue != null))
				{
					this._Ref_CAVda.Entity = null;
					previousValue.Set_CATes.Remove(this);
				}
				this._Ref_CAVda.Entity = value;
				if ((value != null))
				{
					value.Set_CATes.Add(this);
					this._Cd_CAVda = value.Cd_CAVda;
				}
				else
				{
					this._Cd_CAVda = default(string);
				}
				this.SendPropertyChanged("Ref_CAVda");
			}
		}
	}

	/// <summary>
	/// Same synchronization pattern, on Id_CGMovR. DeleteRule CASCADE marks that deleting the
	/// CGMovR row also deletes these rows in the database.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
	[global::System.Data.Linq.Mapping.Association(Name="FK_CATes_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true, DeleteRule="CASCADE")]
	public CGMovR Ref_CGMovR
	{
		get
		{
			return this._Ref_CGMovR.Entity;
		}
		set
		{
			CGMovR previousValue = this._Ref_CGMovR.Entity;
			if (((previousValue != value) 
						|| (this._Ref_CGMovR.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_CGMovR");
				if ((previousValue != null))
				{
					this._Ref_CGMovR.Entity = null;
					previousValue.Set_CATes.Remove(this);
				}
				this._Ref_CGMovR.Entity = value;
				if ((value != null))
				{
					value.Set_CATes.Add(this);
					this._Id_CGMovR = value.Id_CGMovR;
				}
				else
				{
					// A null reference sets the nullable key to null.
					this._Id_CGMovR = default(Nullable<int>);
				}
				this.SendPropertyChanged("Ref_CGMovR");
			}
		}
	}

	/// <summary>
	/// Same synchronization pattern, on Id_DORig.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
	[global::System.Data.Linq.Mapping.Association(Name="FK_CATes_DORig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true)]
	public DORig Ref_DORig
	{
		get
		{
			return this._Ref_DORig.Entity;
		}
		set
		{
			DORig previousValue = this._Ref_DORig.Entity;
			if (((previousValue != value) 
						|| (this._Ref_DORig.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_DORig");
				if ((previousValue != null))
				{
					this._Ref_DORig.Entity = null;
					previousValue.Set_CATes.Remove(this);
				}
				this._Ref_DORig.Entity = value;
				if ((value != null))
				{
					value.Set_CATes.Add(this);
					this._Id_DORig = value.Id_DORig;
				}
				else
				{
					this._Id_DORig = default(Nullable<int>);
				}
				this.SendPropertyChanged("Ref_DORig");
			}
		}
	}

	/// <summary>
	/// Same synchronization pattern, on Id_DORigSpesa.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
	[global::System.Data.Linq.Mapping.Association(Name="FK_CATes_DORigSpesa", Storage="_Ref_DORigSpesa", ThisKey="Id_DORigSpesa", OtherKey="Id_DORigSpesa", IsForeignKey=true)]
	public DORigSpesa Ref_DORigSpesa
	{
		get
		{
			return this._Ref_DORigSpesa.Entity;
		}
		set
		{
			DORigSpesa previousValue = this._Ref_DORigSpesa.Entity;
			if (((previousValue != value) 
						|| (this._Ref_DORigSpesa.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_DORigSpesa");
				if ((previousValue != null))
				{
					this._Ref_DORigSpesa.Entity = null;
					previousValue.Set_CATes.Remove(this);
				}
				this._Ref_DORigSpesa.Entity = value;
				if ((value != null))
				{
					value.Set_CATes.Add(this);
					this._Id_DORigSpesa = value.Id_DORigSpesa;
				}
				else
				{
					this._Id_DORigSpesa = default(Nullable<int>);
				}
				this.SendPropertyChanged("Ref_DORigSpesa");
			}
		}
	}

	/// <summary>
	/// Same pattern, except that the local key Cd_SottoCommessa is filled from the parent's
	/// Cd_DOSottoCommessa.
	/// </summary>
	[Newtonsoft.Json.JsonIgnore()]
	[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
	[global::System.Data.Linq.Mapping.Association(Name="FK_CATes_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_SottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
	public DOSottoCommessa Ref_DOSottoCommessa
	{
		get
		{
			return this._Ref_DOSottoCommessa.Entity;
		}
		set
		{
			DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
			if (((previousValue != value) 
						|| (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_DOSottoCommessa");
				if ((previousValue != null))
				{
					this._Ref_DOSottoCommessa.Entity = null;
					previousValue.Set_CATes.Remove(this);
				}
				this._Ref_DOSottoCommessa.Entity = value;
				if ((value != null))
				{
					value.Set_CATes.Add(this);
					this._Cd_SottoCommessa = value.Cd_DOSottoCommessa;
				}
				else
				{
					this._Cd_SottoCommessa = default(string);
				}
				this.SendPropertyChanged("Ref_DOSottoCommessa");
			}
		}
	}

	/// <summary>
	/// Reverse side of FK_CARig_CATes, matching CARig rows on Id_CATes.
	/// </summary>
	[global::System.Data.Linq.Mapping.Association(Name="FK_CARig_CATes", Storage="_Set_CARig", ThisKey="Id_CATes", OtherKey="Id_CATes")]
	public EntitySet<CARig> Set_CARig
	{
		get
		{
			return this._Set_CARig;
		}
		set
		{
			// Assign replaces the set's contents with the given rows, so the detach and attach
			// callbacks run for the rows removed and added.
			this._Set_CARig.Assign(value);
		}
	}

	private void attach_CARig(CARig entity)
	{
		this.SendPropertyChanging("Ref_CATes");
		// Points the child back at this header through its Ref_CATes.
		entity.Ref_CATes = this;
	}

	private void detach_CARig(CARig entity)
	{
		this.SendPropertyChanging("Ref_CATes");
		// Clears the child's link to this header when it leaves the set.
		entity.Ref_CATes = null;
	}
	#endregion

	#region Checks

	public override bool ValidateChecks_All(List<string> messages = null)
	{
		// A null list is replaced by a local one, so in that case the caller gets only the boolean
		// result.
		messages = messages ?? new List<string>();
		var ret = true;
		// Every check runs with no short-circuit, so messages collects the name of each failing
		// constraint. Example: a new entity with Tipo still 0 adds CK_CATes_Tipo and
		// CK_CATes_Tipo_CG_DO.
		if (!ValidateCheck_CK_CATes_Budget(messages)) ret = false;
		if (!ValidateCheck_CK_CATes_CADurata(messages)) ret = false;
		if (!ValidateCheck_CK_CATes_CAFormula_CACda(messages)) ret = false;
		if (!ValidateCheck_CK_CATes_Cd_SottoCommessa(messages)) ret = false;
		if (!ValidateCheck_CK_CATes_Tipo(messages)) ret = false;
		if (!ValidateCheck_CK_CATes_Tipo_CATipo(messages)) ret = false;
		if (!ValidateCheck_CK_CATes_Tipo_CG_DO(messages)) ret = false;
		return ret;
	}

	[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CATes_Budget", SourceCS="Budget == false || Tipo == 3", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.Budget, false), sf.EQ({0}.Tipo, 3)))", Columns="Budget,Tipo", SourceSQL="([Budget] = 0 or [Tipo] = 3)")]
	public bool ValidateCheck_CK_CATes_Budget(List<string> messages)
	{
		// Budget true passes only together with Tipo 3.
		if (Budget == false || Tipo == 3)
		{
			return true;
		}
		messages.Add("CK_CATes_Budget");
		return false;
	}

	[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CATes_CADurata", SourceCS="CADurata >= 1 && CADurata <= 240", SourceTS="sf.IsNotFalse(sf.AND(sf.GE({0}.CADurata, 1), sf.LE({0}.CADurata, 240)))", Columns="CADurata", SourceSQL="([CADurata]>=(1) AND [CADurata]<=(240))")]
	public bool ValidateCheck_CK_CATes_CADurata(List<string> messages)
	{
		// The byte range of 0 to 255 narrows to 1 through 240, and the constructor default of 1
		// passes.
		if (CADurata >= 1 && CADurata <= 240)
		{
			return true;
		}
		messages.Add("CK_CATes_CADurata");
		return false;
	}

	[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CATes_CAFormula_CACda", SourceCS="Cd_CAFormula == null || Cd_CACda == null", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.Cd_CAFormula)), sf.IsNull({0}.Cd_CACda)))", Columns="Cd_CACda,Cd_CAFormula", SourceSQL="([Cd_CAFormula] is null or [Cd_CACda] is null)")]
	public bool ValidateCheck_CK_CATes_CAFormula_CACda(List<string> messages)
	{
		// At most one of the two codes may be set, and both null passes.
		if (Cd_CAFormula == null || Cd_CACda == null)
		{
			return true;
		}
		messages.Add("CK_CATes_CAFormula_CACda");
		return false;
	}

	[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CATes_Cd_SottoCommessa", SourceCS="(sf.NIsUpper(Cd_SottoCommessa)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_SottoCommessa)))", Columns="Cd_SottoCommessa", SourceSQL="([Cd_SottoCommessa]=upper([Cd_SottoCommessa]) collate Latin1_General_CS_AS)")]
	public bool ValidateCheck_CK_CATes_Cd_SottoCommessa(List<string> messages)
	{
		// Mirrors the SQL constraint that the code must equal its upper-case form.
		if ((sf.NIsUpper(Cd_SottoCommessa)).IsNotFalse())
		{
			return true;
		}
		messages.Add("CK_CATes_Cd_SottoCommessa");
		return false;
	}

	[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CATes_Tipo", SourceCS="sf.In(Tipo, 3, 2, 1)", SourceTS="sf.IsNotFalse(({0}.Tipo === 3 || {0}.Tipo === 2 || {0}.Tipo === 1))", Columns="Tipo", SourceSQL="([Tipo] = 3 or ([Tipo] = 2 or [Tipo] = 1))")]
	public bool ValidateCheck_CK_CATes_Tipo(List<string> messages)
	{
		// Only 1, 2 and 3 pass. The value 0 of a new entity fails.
		if (sf.In(Tipo, 3, 2, 1))
		{
			return true;
		}
		messages.Add("CK_CATes_Tipo");
		return false;
	}

	[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CATes_Tipo_CATipo", SourceCS="Cd_CATipo == null && Tipo < 3 || Cd_CATipo != null && Tipo == 3", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.Cd_CATipo), sf.LT({0}.Tipo, 3)), sf.AND(sf.IsNotNull({0}.Cd_CATipo), sf.EQ({0}.Tipo, 3))))", Columns="Cd_CATipo,Tipo", SourceSQL="([Cd_CATipo] is null and [Tipo] < 3 or [Cd_CATipo] is not null and [Tipo] = 3)")]
	public bool ValidateCheck_CK_CATes_Tipo_CATipo(List<string> messages)
	{
		// Tipo 3 needs a Cd_CATipo, and Tipo 1 or 2 needs none. Tipo 0 with no code passes here
		// but fails CK_CATes_Tipo.
		if (Cd_CATipo == null && Tipo < 3 || Cd_CATipo != null && Tipo == 3)
		{
			return true;
		}
		messages.Add("CK_CATes_Tipo_CATipo");
		return false;
	}

	[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CATes_Tipo_CG_DO", SourceCS="Id_CGMovR == null && Id_DORig == null && Id_DORigSpesa == null && Tipo == 3 && Cd_CATipo != null || Id_CGMovR != null && Id_DORig == null && Id_DORigSpesa == null && Tipo == 1 && Cd_CATipo == null || Id_CGMovR == null && Id_DORig != null && Id_DORigSpesa == null && Tipo == 2 && Cd_CATipo == null || Id_CGMovR == null && Id_DORig == null && Id_DORigSpesa != null && Tipo == 2 && Cd_CATipo == null", SourceTS="sf.IsNotFalse(sf.OR(sf.OR(sf.OR(sf.AND(sf.AND(sf.AND(sf.AND(sf.IsNull({0}.Id_CGMovR), sf.IsNull({0}.Id_DORig)), sf.IsNull({0}.Id_DORigSpesa)), sf.EQ({0}.Tipo, 3)), sf.IsNotNull({0}.Cd_CATipo)), sf.AND(sf.AND(sf.AND(sf.AND(sf.IsNotNull({0}.Id_CGMovR), sf.IsNull({0}.Id_DORig)), sf.IsNull({0}.Id_DORigSpesa)), sf.EQ({0}.Tipo, 1)), sf.IsNull({0}.Cd_CATipo))), sf.AND(sf.AND(sf.AND(sf.AND(sf.IsNull({0}.Id_CGMovR), sf.IsNotNull({0}.Id_DORig)), sf.IsNull({0}.Id_DORigSpesa)), sf.EQ({0}.Tipo, 2)), sf.IsNull({0}.Cd_CATipo))), sf.AND(sf.AND(sf.AND(sf.AND(sf.IsNull({0}.Id_CGMovR), sf.IsNull({0}.Id_DORig)), sf.IsNotNull({0}.Id_DORigSpesa)), sf.EQ({0}.Tipo, 2)), sf.IsNull({0}.Cd_CATipo))))", Columns="Cd_CATipo,Id_CGMovR,Id_DORig,Id_DORigSpesa,Tipo", SourceSQL="([Id_CGMovR] is null and [Id_DORig] is null and [Id_DORigSpesa] is null and [tipo] = 3 and [Cd_CATipo] is not null or [Id_CGMovR] is not null and [Id_DORig] is null and [Id_DORigSpesa] is null and [tipo] = 1 and [Cd_CATipo] is null or [Id_CGMovR] is null and [Id_DORig] is not null and [Id_DORigSpesa] is null and [tipo] = 2 and [Cd_CATipo] is null or [Id_CGMovR] is null and [Id_DORig] is null and [Id_DORigSpesa] is not null and [tipo] = 2 and [Cd_CATipo] is null)")]
	public bool ValidateCheck_CK_CATes_Tipo_CG_DO(List<string> messages)
	{
		// Tipo 3 has none of Id_CGMovR, Id_DORig or Id_DORigSpesa and has a Cd_CATipo. Tipo 1 has
		// only Id_CGMovR, and Tipo 2 has exactly one of Id_DORig or Id_DORigSpesa, both with
		// Cd_CATipo null. Example: Tipo 2 with both Id_DORig and Id_DORigSpesa set matches no
		// branch and fails.
		if ((!Id_CGMovR.HasValue && !Id_DORig.HasValue && !Id_DORigSpesa.HasValue && Tipo == 3 && Cd_CATipo != null) || (Id_CGMovR.HasValue && !Id_DORig.HasValue && !Id_DORigSpesa.HasValue && Tipo == 1 && Cd_CATipo == null) || (!Id_CGMovR.HasValue && Id_DORig.HasValue && !Id_DORigSpesa.HasValue && Tipo == 2 && Cd_CATipo == null) || (!Id_CGMovR.HasValue && !Id_DORig.HasValue && Id_DORigSpesa.HasValue && Tipo == 2 && Cd_CATipo == null))
		{
			return true;
		}
		messages.Add("CK_CATes_Tipo_CG_DO");
		return false;
	}
	#endregion

	#region ISqlIdentity
	/// <summary>
	/// Exposes the identity key through ISqlIdentity. The setter goes through Id_CATes, so the
	/// assignment is tracked like any other.
	/// </summary>
	public int SqlIdentityProperty
	{
		get
		{
			return Id_CATes;
		}
		set
		{
			Id_CATes = value;
		}
	}
	#endregion

}
