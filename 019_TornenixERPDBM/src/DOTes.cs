/*
 * Defines a single-integer-keyed entity, Id_DOTes, with its defaults, primary-key lookups and
 * context attachment. The constructor first gives every column a non-null default and derives the
 * computed columns from those defaults. It then prepares empty reference holders and child
 * collections that are wired to attach and detach callbacks. The static FindByPK variants share
 * one private key query, optionally narrowed by a dynamic where string and reshaped by a dynamic
 * projection. AttachToContext attaches the entity and, unless it is pending insert, cascades to
 * the totals extension and to each child set.
 */
namespace Tornenix.ERP.DBM {
	using System;
	using System.Linq.Expressions;
	using System.Linq;
	using Tornenix.Linq;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;
	using System.Data.Linq;
	using System.Data.SqlClient;
	
 	using Tornenix.ERP.DBM;using Tornenix.Extensions;

	public partial class DOTes : Tornenix.DBM.DbmEntity,Tornenix.DBM.ISqlIdentity {

public DOTes() {
		// The tracker is created before any property is assigned, so every assignment below runs
		// with a tracker already in place.
		this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
	
		this.AbbuonoV = default(decimal);
        this.AccontoFissoV = default(decimal);
        this.AccontoPerc = default(decimal);
        this.AccontoV = default(decimal);
        // The exchange rate starts at one rather than zero, so converting an amount with the
        // default rate leaves it unchanged.
        this.Cambio = decimal.One;
        // Codes are blank fixed-width strings rather than null, matching the no-null rule stated
        // below: seven spaces for Cd_CF and three for Cd_DO.
        this.Cd_CF = "       ";
        this.Cd_DO = "   ";
        this.CGCorrispondenzaIvaMerce = false;
        this.CliFor = "C";
        this.Colli = default(int);
        this.Contabile = default(bool);
        // DataDoc takes the local date and time at construction, time of day included.
        this.DataDoc = System.DateTime.Now;
        this.Decimali = 2;
        this.DecimaliPrzUn = 2;
        // int.MaxValue sets all 31 non-sign bits, so every flag tested against this mask starts as
        // set.
        this.DOBitMask = int.MaxValue;
        this.Esecutivo = true;
        this.ForzaCalcRit = default(bool);
        this.ImportiIvati = default(bool);
        this.IvaSospesa = default(bool); 
        this.IvaSplit = default(bool);
        this.MagAFlag = default(bool);
        this.MagPFlag = default(bool);
        this.Modificabile = true;
        this.ModificabilePdf = true;
        this.PesoLordo = default(decimal);
        this.PesoNetto = default(decimal);
        this.Prelevabile = true;
        this.RigheMerce = default(short);
        this.RigheMerceEvadibili = default(short);
        this.RigheSpesa = default(short);
        this.RigheSpesaEvadibili = default(short);
        this.ScontoCassa = string.Empty;
        this.TipoDocumento = "G";
        this.TipoFattura = default(byte);
        this.TotRitenutaV = default(decimal);
        this.VolumeTotale = default(decimal);
      
// ERP Tornenix ha la regola che Nessun valore può essere NULL
// pertanto il valore di default non può mai essere NULL (ma al più vuoto)
// il seguente codice esegue questa inizializzazione a partire dai default di SQL
	this.Cd_AbiCab = (sf.OR(sf.EQ(sf.Left(this.Iban, 2), "IT"),sf.EQ(sf.Left(this.Iban, 2), "SM")).IsTrue() ? sf.Substring(this.Iban, 6, 10) : string.Empty) ?? string.Empty;
    // If Cd_CF_Fatt is null, for example because it has not been assigned yet, the billing code
    // falls back to Cd_CF, which at this point is the seven-space default.
    this.Cd_CF_Fatt_R = this.Cd_CF_Fatt?? this.Cd_CF;
    // The cast is needed because adding two shorts yields an int; with both counts at zero, Righe
    // starts at 0.
    this.Righe = (short)(this.RigheMerce + this.RigheSpesa);
    this.RigheEvadibili = this.RigheMerceEvadibili;
	// Only a type of "N" gives a sign of -1; TrimEnd makes a padded "N  " match too. With the
	// default "G", the sign is 1.
	this.SegnoDocumento = (short) (this.TipoDocumento.TrimEnd() == "N".TrimEnd() ? -1 : 1);
	// UE is true only when TipoFattura equals 1; with the default of 0 it starts false. Like the
	// lines above, it is computed once from the values just assigned.
	this.UE = this.TipoFattura == 1;
	// Each reference starts as an empty EntityRef with no loaded or assigned entity.
	_Ref_Agente_1 = default(EntityRef<Agente>);
	_Ref_Agente_2 = default(EntityRef<Agente>);
	_Ref_Aliquota_E = default(EntityRef<Aliquota>);
	_Ref_CGConto_Banca = default(EntityRef<Banca>);
	_Ref_CF = default(EntityRef<CF>);
	_Ref_CF_Auto = default(EntityRef<CF>);
	_Ref_CF_Fatt = default(EntityRef<CF>);
	_Ref_CFDest = default(EntityRef<CFDest>);
	_Ref_CFSede = default(EntityRef<CFSede>);
	_Ref_CFZona = default(EntityRef<CFZona>);
	_Ref_CN = default(EntityRef<CN>);
	_Ref_DO = default(EntityRef<DO>);
	_Ref_DOAspBene = default(EntityRef<DOAspBene>);
	_Ref_DOPorto = default(EntityRef<DOPorto>);
	_Ref_DoCaricatore = default(EntityRef<DOSdTAnag>);
	_Ref_DOCommittente = default(EntityRef<DOSdTAnag>);
	_Ref_DoLuogoCarico = default(EntityRef<DOSdTAnag>);
	_Ref_DoLuogoScarico = default(EntityRef<DOSdTAnag>);
	_Ref_DoProprietarioMerce = default(EntityRef<DOSdTAnag>);
	_Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
	_Ref_DOSped = default(EntityRef<DOSped>);
	_Ref_DOTes_P_Fatt = default(EntityRef<DOTes>);
	_Ref_DOTrasporto = default(EntityRef<DOTrasporto>);
	_Ref_DOVettore_1 = default(EntityRef<DOVettore>);
	_Ref_DOVettore_2 = default(EntityRef<DOVettore>);
	_Ref_FactoringProject = default(EntityRef<FactoringProject>);
	_Ref_LS_1 = default(EntityRef<LS>);
	_Ref_LS_2 = default(EntityRef<LS>);
	_Ref_LS_C = default(EntityRef<LS>);
	_Ref_MGCausale = default(EntityRef<MGCausale>);
	_Ref_MGEsercizio = default(EntityRef<MGEsercizio>);
	_Ref_ParcT = default(EntityRef<ParcT>);
	_Ref_PG = default(EntityRef<PG>);
	_Ref_ReverseCharge = default(EntityRef<ReverseCharge>);
	_Ref_VL = default(EntityRef<VL>);
	
	// The totals extension is held like a reference, and AttachToContext checks it for null before
	// cascading.
	_Ext_DOTotali = default(EntityRef<DOTotali>);
	
			// Each EntitySet gets an add callback and a remove callback, which LINQ to SQL invokes
			// whenever an item enters or leaves the set.
			_Set_ARMatricola_Acq = new EntitySet<ARMatricola>(attach_ARMatricola_Acq, detach_ARMatricola_Acq);
			_Set_ARMatricola_Ven = new EntitySet<ARMatricola>(attach_ARMatricola_Ven, detach_ARMatricola_Ven);
			_Set_CGMovT = new EntitySet<CGMovT>(attach_CGMovT, detach_CGMovT);
			_Set_CGMovT_NumProt = new EntitySet<CGMovT_NumProt>(attach_CGMovT_NumProt, detach_CGMovT_NumProt);
			_Set_DOIva = new EntitySet<DOIva>(attach_DOIva, detach_DOIva);
			_Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
			_Set_DORigSpesa = new EntitySet<DORigSpesa>(attach_DORigSpesa, detach_DORigSpesa);
			_Set_DOTes_P_Fatt = new EntitySet<DOTes>(attach_DOTes_P_Fatt, detach_DOTes_P_Fatt);
			_Set_FTELog = new EntitySet<FTELog>(attach_FTELog, detach_FTELog);
			_Set_GPIstanzaAttivita = new EntitySet<GPIstanzaAttivita>(attach_GPIstanzaAttivita, detach_GPIstanzaAttivita);
			_Set_Intra = new EntitySet<Intra>(attach_Intra, detach_Intra);
			_Set_Peppol_Order = new EntitySet<Peppol_Order>(attach_Peppol_Order, detach_Peppol_Order);
			_Set_PRBLAttivita_Ddl = new EntitySet<PRBLAttivita>(attach_PRBLAttivita_Ddl, detach_PRBLAttivita_Ddl);
			_Set_PRTRAttivita_Ddt = new EntitySet<PRTRAttivita>(attach_PRTRAttivita_Ddt, detach_PRTRAttivita_Ddt);
			_Set_PRVRAttivita_Ddr = new EntitySet<PRVRAttivita>(attach_PRVRAttivita_Ddr, detach_PRVRAttivita_Ddr);
			_Set_SC = new EntitySet<SC>(attach_SC, detach_SC);
			_Set_SCPrevista = new EntitySet<SCPrevista>(attach_SCPrevista, detach_SCPrevista);
			_Set_VBSconT = new EntitySet<VBSconT>(attach_VBSconT, detach_VBSconT);
}
/// <summary>
/// Chaining to the parameterless constructor applies all defaults first; only the key is then
/// overwritten.
/// </summary>
public DOTes(int id_DOTes):this() {
		Id_DOTes = id_DOTes;
}
[JsonIgnore]
public override Tornenix.DBM.IPK IPK => new PK(this.Id_DOTes);
[JsonIgnore]
public PK PK1 => new PK(this.Id_DOTes);
[JsonIgnore]
public override object[] PKAsObjectArray => new object[] {Id_DOTes};
[JsonIgnore]
public override string[] PKAsSqlLiteralArray => new string[] {Id_DOTes.ToSqlLiteral()};

/// <summary>
    /// Restituisce un filtro che può essere passato a <see cref="Entity.DLinqWhere"/> per applicare una clausola DLinq WHERE
    /// in modo da individuare univocamente una certa entità risorsa nel database.
    /// </summary>
    public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
    {
        // The PK is built from the resource id with no data context, so it can produce the filter
        // without a database connection.
        PK pk = new PK(resourceId, (DC)null);
        return pk.ToDLinqWhere(extraFilter);
    }
	
/// <summary>
    /// Restituisce un filtro che può essere passato a <see cref="Entity.DLinqWhere"/> per applicare una clausola DLinq WHERE
    /// in modo da individuare univocamente una certa entità risorsa nel database.
    /// </summary>
    public static Expression<Func<DOTes, bool>> PkToWhere(object[] pks)
    {
        // The object array must describe the single key column; PK interprets it without a data
        // context.
        PK pk = new PK(pks, (DC)null);
        return pk.ToWhere();
    }
	
/// <summary>
/// This returns a deferred query that runs only when enumerated. Because Id_DOTes is the key, it
/// yields at most one row.
/// </summary>
private static IQueryable<DOTes> findByPK(DC dc, int Id_DOTes)
{
	return 
		from e in dc.DOTes
		where
		(e.Id_DOTes==Id_DOTes)
		select e;
}
public static DOTes FindByPK(DC dc, int Id_DOTes, string extraWhere = null) {
   var query = findByPK(dc , Id_DOTes);
   // extraWhere is a dynamic LINQ predicate string added as a further Where. A row that fails it
   // makes the method return null, just like a missing key.
   if (extraWhere != null) query = query.Where(extraWhere);
   return query.FirstOrDefault();
}
public static DOTes FindByPK(DC dc, DOTes.PK pk, string extraWhere = null) {
   var query = findByPK(dc , pk.Id_DOTes);
   if (extraWhere != null) query = query.Where(extraWhere);
   return query.FirstOrDefault();
}
public static DOTes FindByPK(DC dc, object[] pks, string extraWhere = null) {
	// Unlike PkToWhere, this overload passes the live context to PK when it converts the object
	// array.
	PK pk = new PK(pks, dc); 
   var query = findByPK(dc , pk.Id_DOTes);
   if (extraWhere != null) query = query.Where(extraWhere);
   return query.FirstOrDefault();
}
/// <summary>
/// A projection such as "Id_DOTes, DataDoc" becomes "new(Id_DOTes, DataDoc)", which yields an
/// object with just those two members. A null projection returns the whole entity as object. The
/// result is null when nothing matches.
/// </summary>
public static object FindByPK(DC dc, string projection, int Id_DOTes, string extraWhere = null) {
	System.Linq.IQueryable result = findByPK(dc, Id_DOTes);
	if (extraWhere != null) {
		// Because this filter is applied before any projection, it can refer to any member of
		// the entity, projected or not.
		result = result.Where(extraWhere);
    }
	if (projection != null) {
		result = result.Select("new(" + projection + ")");
	}
    // ToList runs the query and materialises it, and FirstOrDefault then picks the single possible
    // row.
    return result.ToList<object>().FirstOrDefault();
}
public static object FindByPK(DC dc, string projection, DOTes.PK pk, string extraWhere = null) {
	return FindByPK(dc, projection, pk.Id_DOTes, extraWhere);
}
/// <summary>
/// The object array is converted to a typed key using the context, then the call is routed to the
/// integer overload.
/// </summary>
public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
	DOTes.PK pk = new DOTes.PK(pks, dc);
	return FindByPK(dc, projection, pk.Id_DOTes, extraWhere);
}
/// <summary>
/// This returns an open reader over the same filtered and projected query instead of materialised
/// objects. The caller owns the reader and must dispose it.
/// </summary>
public static SqlDataReader FindByPK1(DC dc, string projection, int Id_DOTes, string extraWhere = null) {
	System.Linq.IQueryable result = findByPK(dc, Id_DOTes);
	if (extraWhere != null) {
		result = result.Where(extraWhere);
    }
	if (projection != null) {
		result = result.Select("new(" + projection + ")");
	}
    // With CommandBehavior.Default, closing the reader does not close the connection.
    return dc.GetSqlCommand(result).ExecReader(System.Data.CommandBehavior.Default);
}
public static SqlDataReader FindByPK1(DC dc, string projection, DOTes.PK pk, string extraWhere = null) {
	return FindByPK1(dc, projection, pk.Id_DOTes, extraWhere);
}
public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
	// The object array is converted to a PK using the context, then the call delegates to the
	// integer FindByPK1.
	PK pk = new PK(pks, dc);
	return FindByPK1(dc, projection, pk.Id_DOTes, extraWhere);
}
		/// <summary>
        /// Attacca questo Model al DataContext programmaticamente, ovvero utilizzando il metodo Attach di Linq To SQL. Si noti che questo di solito non è necessario perché
		/// il DataContext attacca il Model di cui esegue IAttach automaticamente in caso di salvataggio.
        /// </summary>
        /// <param name="dc"></param>
        /// <param name="attachChildren"></param>
        public void AttachToContext(DC dc, bool attachChildren=true)
        {
            // The check happens before anything is attached, so a context with deferred loading
            // enabled leaves the entity unattached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
			// Children are cascaded only when attachChildren is true and the entity is not pending
			// insert. An entity marked for insert attaches only itself.
			if (attachChildren && this.ChangeTracker.ChangeAction!=System.Data.Linq.ChangeAction.Insert) {

	            // Each child is attached with attachChildren set to true, so the cascade continues
	            // down through the children's own sets.
	            if (Ext_DOTotali!=null) Ext_DOTotali.AttachToContext(dc,true);
	            foreach (var item  in Set_ARMatricola_Acq) item.AttachToContext(dc, true);
	            foreach (var item  in Set_ARMatricola_Ven) item.AttachToContext(dc, true);
	            foreach (var item  in Set_CGMovT) item.AttachToContext(dc, true);
	            foreach (var item  in Set_CGMovT_NumProt) item.AttachToContext(dc, true);
	            foreach (var item  in Set_DOIva) item.AttachToContext(dc, true);
	            foreach (var item  in Set_DORig) item.AttachToContext(dc, true);
	            foreach (var item  in Set_DORigSpesa) item.AttachToContext(dc, true);
	            foreach (var item  in Set_DOTes_P_Fatt) item.AttachToContext(dc, true);
	            foreach (var item  in Set_FTELog) item.AttachToContext(dc, true);
	            foreach (var item  in Set_GPIstanzaAttivita) item.AttachToContext(dc, true);
	            foreach (var item  in Set_Intra) item.AttachToContext(dc, true);
	            foreach (var item  in Set_Peppol_Order) item.AttachToContext(dc, true);
	            foreach (var item  in Set_PRBLAttivita_Ddl) item.AttachToContext(dc, true);
	            foreach (var item  in Set_PRTRAttivita_Ddt) item.AttachToContext(dc, true);
	            foreach (var item  in Set_PRVRAttivita_Ddr) item.AttachToContext(dc, true);
	            foreach (var item  in Set_SC) item.AttachToContext(dc, true);
	            foreach (var item  in Set_SCPrevista) item.AttachToContext(dc, true);
	            foreach (var item  in Set_VBSconT) item.AttachToContext(dc, true);
	
            }
        }
}
}
