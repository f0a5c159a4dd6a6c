/*
 * Partial LINQ to SQL entity for the dbo.CF table, keyed by the single column Cd_CF, covering
 * construction with defaults, key-based lookup and attaching to a DC context. The parameterless
 * constructor fills column defaults, computes derived values from them and creates the EntityRef
 * and EntitySet holders with their attach and detach callbacks; CF(String) runs it first and then
 * sets the key. The FindByPK and FindByPK1 overloads reduce an object array or CF.PK to the key
 * string and go through findByPK, then add an optional dynamic-LINQ filter and projection,
 * returning an entity, an object or an open SqlDataReader. AttachToContext requires a context with
 * deferred loading off and walks the child sets recursively, while NoteSet2NoteXml serializes the
 * in-memory note list into the NoteXML element.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml.Linq;

namespace Tornenix.ERP.DBM
{
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CF")]
	[DbTable(Name="dbo.CF", PrimaryKeys="Cd_CF")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DebuggerDisplay("CF [{Cd_CF}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public partial class CF : Tornenix.DBM.DbmEntity 
	{

	/// <summary>
	/// Rebuilds NoteXML from the in-memory note list as a rows element with one row per kept,
	/// non-empty note, where the note text is the row content and Id_Nota is the nota attribute.
	/// For example, surviving notes with Id_Nota 3 and 1 become a row with nota 1 followed by a row
	/// with nota 3.
	/// </summary>
	public void NoteSet2NoteXml() 
	{
		 // Notes whose change action is Delete are dropped; if no note has changed, NoteXML is left
		 // untouched.
		 var Deletes = _Set_CFNote.Where(n => n.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Delete).ToList(); 
		// Deletes, which holds the kept notes, is built before this check but only used after it;
		// a single added, changed or deleted note is enough to rewrite the whole element.
		if (!_Set_CFNote.Any(n => n.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.None)) return; 
		
		 // Notes with an empty or null value are dropped; when every remaining note is empty the
		 // whole NoteXML is cleared to null.
		 var Notas = Deletes.Where(n => !(n.Value.IsNullOrEmpty())).ToList(); 
		// When every note was deleted or blank, for example one deleted note and one with an empty
		// Value, Notas is empty and the column becomes null rather than an empty rows element.
		if(Notas.Count == 0)
		{ 
			this.NoteXML = null; 
		} 
		else 
		{ 
			// Ordering by Id_Nota makes the XML independent of the order in which notes sit in the
			// list.
			this.NoteXML = new XElement("rows", Notas.OrderBy(n => n.Id_Nota).Select(n => new XElement("row", n.Value, new XAttribute("nota", n.Id_Nota)))); 			
		} 
	}

	public void NoteXml2NoteSet(Boolean forceReload = false, DC dc = null) 
	{
	}

	/// <summary>
	/// Exposes the note list that NoteSet2NoteXml reads; because assignment always throws, the list
	/// can only be changed in place.
	/// </summary>
	public List<XMLNota> Set_CFNote 
	{ 
		get 
		{ 
			// A null backing list leads to a call to NoteXml2NoteSet with its default arguments
			// before the field is returned.
			if(_Set_CFNote == null) 
			{ 
				NoteXml2NoteSet();
			} 
			return _Set_CFNote; 
		} 
		
		// Always throws, so callers add to, edit or remove from the returned list instead of
		// replacing it.
		set 
		{ 
			throw new Exception("Assegnazione alla property CFCli.Set_CFNote non permssa."); 
		} 
	}
		/// <summary>
		/// Column defaults are assigned first, then derived values, then relationship holders; the
		/// derived values read the defaults set just above, so moving a derived line above its
		/// inputs would change what it computes.
		/// </summary>
		public CF()
		{
			ChangeTracker = new ChangeTracker();
			// Seven spaces is the default key; CF(String) overwrites it only after this whole body
			// has run.
			Cd_CF = "       ";
			Cd_VL = "EUR";
			Condominio = false;
			ConsumatoreFinale = false;
			Descrizione = String.Empty;
			DF_Escluso = false;
			Elenchi = false;
			EntePubblico = false;
			EsclusoBlackList = true;
			EsclusoOver3000 = false;
			EsclusoSpesometro = false;
			EvtnInfo = 0;
			FE_AddASW = true;
			FE_Ignore_CodiceFPR = false;
			Fido = 0m;
			FTE_AutoTipo = 0;
			Id_Lingua = 1040;
			Intra = false;
			IvaSospesa = false;
			IvaSplit = false;
			Obsoleto = false;
			PdAbilita = false;
			PdBrk4Agente_1 = false;
			PdBrk4Agente_2 = false;
			PdBrk4ClienteFornitore = true;
			PdBrk4DestinazioneDiversa = false;
			PdBrk4DocumentoPrelevato = false;
			PdBrk4Pagamento = false;
			PdBrk4SedeAmministrativa = false;
			PdBrk4Zona = false;
			PdInt4ClienteFatturazione = false;
			PdPriorita = 0;
			ProceduraConcorsuale = false;
			Provvigione = String.Empty;
			Ricarica = String.Empty;
			Ritenuta = false;
			SCGiornoFisso1 = 0;
			SCGiornoFisso2 = 0;
			SCGiornoFisso3 = 0;
			Sconto = String.Empty;
			SpeseBolli = false;
			SpeseIncasso = false;
			TipoDitta = "G";
			TipoFattura = 0;
			// Derived values are computed once here from what is present at this point: Cd_CF is
			// still the seven-space default and Iban holds whatever its field has, so they do not
			// reflect a key passed to CF(String). The trailing ?? String.Empty keeps Cd_AbiCab
			// from being null whichever branch the conditional takes.
			Cd_AbiCab = (sf.OR(sf.EQ(sf.Left(Iban, 2), "IT"), sf.EQ(sf.Left(Iban, 2), "SM")).IsTrue() ? sf.Substring(Iban, 6, 10) : String.Empty) ?? String.Empty;
			// When Cd_Provincia is null, the value from sf.Space(3) is appended in its place, so
			// the province part is never dropped from the concatenation.
			Cd_NazioneProvincia = Cd_Nazione + (String)(Cd_Provincia??sf.Space(3));
			Cliente = sf.EQ(sf.Left(Cd_CF, 1), "C").IsTrue();
			// Uses the same IT/SM test on Iban as Cd_AbiCab but takes a different Substring slice;
			// ?? String.Empty again prevents a null result.
			ContoCorrente = (sf.OR(sf.EQ(sf.Left(Iban, 2), "IT"), sf.EQ(sf.Left(Iban, 2), "SM")).IsTrue() ? sf.Substring(Iban, 16, 20) : String.Empty) ?? String.Empty;
			Fornitore = sf.EQ(sf.Left(Cd_CF, 1), "F").IsTrue();
			ProspectCliente = sf.EQ(sf.Left(Cd_CF, 1), "P").IsTrue();
			ProspectFornitore = sf.EQ(sf.Left(Cd_CF, 1), "S").IsTrue();
			TipoCF = Cd_CF.PadRightFixed( 1, ' ' );
			// The nested conditional yields "C" when the test against "P" or "C" holds, "F" when
			// the test against "S" or "F" holds, and null otherwise; that result is then padded in
			// the same way as TipoCF.
			TipoCF_1 = (sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "P"), sf.EQ(sf.Left(Cd_CF, 1), "C")).IsTrue() ? "C" : sf.OR(sf.EQ(sf.Left(Cd_CF, 1), "S"), sf.EQ(sf.Left(Cd_CF, 1), "F")).IsTrue() ? "F" : null).PadRightFixed( 1, ' ' );
			// TipoFattura was set to 0 above, so UE starts as false; a later change to TipoFattura
			// does not rerun this line.
			UE = (TipoFattura == 1);
			// default(EntityRef<T>) leaves each single-valued relation empty, with no entity
			// assigned or loaded.
			_Ref_AE_NaturaGiuridica = default(EntityRef<AE_NaturaGiuridica>);
			_Ref_Agente_1 = default(EntityRef<Agente>);
			_Ref_Agente_2 = default(EntityRef<Agente>);
			_Ref_Aliquota = default(EntityRef<Aliquota>);
			_Ref_CACda = default(EntityRef<CACda>);
			_Ref_CF_Fatt = default(EntityRef<CF>);
			_Ref_CFClasse1 = default(EntityRef<CFClasse1>);
			_Ref_CFClasse2 = default(EntityRef<CFClasse2>);
			_Ref_CFClasse3 = default(EntityRef<CFClasse3>);
			_Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);
			_Ref_CFGruppo2 = default(EntityRef<CFGruppo2>);
			_Ref_CFGruppo3 = default(EntityRef<CFGruppo3>);
			_Ref_CFSettore = default(EntityRef<CFSettore>);
			_Ref_CFStato = default(EntityRef<CFStato>);
			_Ref_CFZona = default(EntityRef<CFZona>);
			_Ref_CGConto_Banca = default(EntityRef<CGConto>);
			_Ref_CGConto_Mastro = default(EntityRef<CGConto>);
			_Ref_CGConto_Merce = default(EntityRef<CGConto>);
			_Ref_FTE_Cd_CN = default(EntityRef<CN>);
			_Ref_DOPorto = default(EntityRef<DOPorto>);
			_Ref_DOSped = default(EntityRef<DOSped>);
			_Ref_DOVettore = default(EntityRef<DOVettore>);
			_Ref_F24Comune = default(EntityRef<F24Comune>);
			_Ref_IntraConsegna = default(EntityRef<IntraConsegna>);
			_Ref_IntraTransazione = default(EntityRef<IntraTransazione>);
			_Ref_IntraTrasporto = default(EntityRef<IntraTrasporto>);
			_Ref_Lingua = default(EntityRef<Lingua>);
			_Ref_LS_1 = default(EntityRef<LS>);
			_Ref_LS_2 = default(EntityRef<LS>);
			_Ref_Nazione = default(EntityRef<Nazione>);
			_Ref_Nazione_Destinazione = default(EntityRef<Nazione>);
			_Ref_Nazione_Origine = default(EntityRef<Nazione>);
			_Ref_Nazione_Provenienza = default(EntityRef<Nazione>);
			_Ref_NazioneIva = default(EntityRef<Nazione>);
			_Ref_RF_Cd_Nazione = default(EntityRef<Nazione>);
			_Ref_SO_Cd_Nazione = default(EntityRef<Nazione>);
			_Ref_ParcT = default(EntityRef<ParcT>);
			_Ref_PG = default(EntityRef<PG>);
			_Ref_Provincia = default(EntityRef<Provincia>);
			_Ref_Provincia_Destinazione = default(EntityRef<Provincia>);
			_Ref_Provincia_Origine = default(EntityRef<Provincia>);
			_Ref_SO_Cd_Provincia = default(EntityRef<Provincia>);
			_Ref_ReverseCharge = default(EntityRef<ReverseCharge>);
			_Ref_SL = default(EntityRef<SL>);
			_Ref_VL = default(EntityRef<VL>);
			// Ext_RAAnagrafe starts empty too, which is what AttachToContext tests before
			// attaching it.
			_Ext_RAAnagrafe = default(EntityRef<RAAnagrafe>);
			// Each EntitySet gets a pair of callbacks: the LINQ to SQL EntitySet invokes the first
			// when an entity is added to the set and the second when one is removed.
			_Set_Agente_For = new EntitySet<Agente>(new Action<Agente>(attach_Agente_For), new Action<Agente>(detach_Agente_For));
			_Set_AliquotaCodFE = new EntitySet<AliquotaCodFE>(new Action<AliquotaCodFE>(attach_AliquotaCodFE), new Action<AliquotaCodFE>(detach_AliquotaCodFE));
			_Set_ARCodCF = new EntitySet<ARCodCF>(new Action<ARCodCF>(attach_ARCodCF), new Action<ARCodCF>(detach_ARCodCF));
			_Set_ARCodFE = new EntitySet<ARCodFE>(new Action<ARCodFE>(attach_ARCodFE), new Action<ARCodFE>(detach_ARCodFE));
			_Set_ARLotto = new EntitySet<ARLotto>(new Action<ARLotto>(attach_ARLotto), new Action<ARLotto>(detach_ARLotto));
			_Set_ARMatricola_Cli = new EntitySet<ARMatricola>(new Action<ARMatricola>(attach_ARMatricola_Cli), new Action<ARMatricola>(detach_ARMatricola_Cli));
			_Set_ARMatricola_For = new EntitySet<ARMatricola>(new Action<ARMatricola>(attach_ARMatricola_For), new Action<ARMatricola>(detach_ARMatricola_For));
			_Set_AROther = new EntitySet<AROther>(new Action<AROther>(attach_AROther), new Action<AROther>(detach_AROther));
			_Set_BUMov = new EntitySet<BUMov>(new Action<BUMov>(attach_BUMov), new Action<BUMov>(detach_BUMov));
			// _Set_CF_Fatt holds other CF rows, so CF relates to itself here, alongside the
			// single-valued _Ref_CF_Fatt.
			_Set_CF_Fatt = new EntitySet<CF>(new Action<CF>(attach_CF_Fatt), new Action<CF>(detach_CF_Fatt));
			_Set_CFContatto = new EntitySet<CFContatto>(new Action<CFContatto>(attach_CFContatto), new Action<CFContatto>(detach_CFContatto));
			_Set_CFDest = new EntitySet<CFDest>(new Action<CFDest>(attach_CFDest), new Action<CFDest>(detach_CFDest));
			_Set_CFEsenzione = new EntitySet<CFEsenzione>(new Action<CFEsenzione>(attach_CFEsenzione), new Action<CFEsenzione>(detach_CFEsenzione));
			_Set_CFPeriodoEscluso = new EntitySet<CFPeriodoEscluso>(new Action<CFPeriodoEscluso>(attach_CFPeriodoEscluso), new Action<CFPeriodoEscluso>(detach_CFPeriodoEscluso));
			_Set_CFSede = new EntitySet<CFSede>(new Action<CFSede>(attach_CFSede), new Action<CFSede>(detach_CFSede));
			_Set_CGCausaleAuto = new EntitySet<CGCausaleAuto>(new Action<CGCausaleAuto>(attach_CGCausaleAuto), new Action<CGCausaleAuto>(detach_CGCausaleAuto));
			_Set_CGDatiFatturaR = new EntitySet<CGDatiFatturaR>(new Action<CGDatiFatturaR>(attach_CGDatiFatturaR), new Action<CGDatiFatturaR>(detach_CGDatiFatturaR));
			_Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(attach_CGMovR), new Action<CGMovR>(detach_CGMovR));
			_Set_CGMovT = new EntitySet<CGMovT>(new Action<CGMovT>(attach_CGMovT), new Action<CGMovT>(detach_CGMovT));
			_Set_CGMovT_BL = new EntitySet<CGMovT>(new Action<CGMovT>(attach_CGMovT_BL), new Action<CGMovT>(detach_CGMovT_BL));
			_Set_CSMov = new EntitySet<CSMov>(new Action<CSMov>(attach_CSMov), new Action<CSMov>(detach_CSMov));
			_Set_CSMovimento = new EntitySet<CSMovimento>(new Action<CSMovimento>(attach_CSMovimento), new Action<CSMovimento>(detach_CSMovimento));
			_Set_DI = new EntitySet<DI>(new Action<DI>(attach_DI), new Action<DI>(detach_DI));
			_Set_DOCommessa = new EntitySet<DOCommessa>(new Action<DOCommessa>(attach_DOCommessa), new Action<DOCommessa>(detach_DOCommessa));
			_Set_DORig = new EntitySet<DORig>(new Action<DORig>(attach_DORig), new Action<DORig>(detach_DORig));
			_Set_DOSottoCommessa = new EntitySet<DOSottoCommessa>(new Action<DOSottoCommessa>(attach_DOSottoCommessa), new Action<DOSottoCommessa>(detach_DOSottoCommessa));
			_Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(attach_DOTes), new Action<DOTes>(detach_DOTes));
			_Set_DOTes_Auto = new EntitySet<DOTes>(new Action<DOTes>(attach_DOTes_Auto), new Action<DOTes>(detach_DOTes_Auto));
			_Set_DOTes_Fatt = new EntitySet<DOTes>(new Action<DOTes>(attach_DOTes_Fatt), new Action<DOTes>(detach_DOTes_Fatt));
			_Set_FTE_Suggest_For = new EntitySet<FTE_Suggest>(new Action<FTE_Suggest>(attach_FTE_Suggest_For), new Action<FTE_Suggest>(detach_FTE_Suggest_For));
			_Set_GPEmailLink = new EntitySet<GPEmailLink>(new Action<GPEmailLink>(attach_GPEmailLink), new Action<GPEmailLink>(detach_GPEmailLink));
			_Set_GPIstanzaAttivita = new EntitySet<GPIstanzaAttivita>(new Action<GPIstanzaAttivita>(attach_GPIstanzaAttivita), new Action<GPIstanzaAttivita>(detach_GPIstanzaAttivita));
			_Set_Impostazione_1 = new EntitySet<Impostazione>(new Action<Impostazione>(attach_Impostazione_1), new Action<Impostazione>(detach_Impostazione_1));
			_Set_Intra = new EntitySet<Intra>(new Action<Intra>(attach_Intra), new Action<Intra>(detach_Intra));
			_Set_LSSCARCFGruppo = new EntitySet<LSSCARCFGruppo>(new Action<LSSCARCFGruppo>(attach_LSSCARCFGruppo), new Action<LSSCARCFGruppo>(detach_LSSCARCFGruppo));
			_Set_LSSCCFARGruppo = new EntitySet<LSSCCFARGruppo>(new Action<LSSCCFARGruppo>(attach_LSSCCFARGruppo), new Action<LSSCCFARGruppo>(detach_LSSCCFARGruppo));
			_Set_Operatore = new EntitySet<Operatore>(new Action<Operatore>(attach_Operatore), new Action<Operatore>(detach_Operatore));
			_Set_OperatoreCF = new EntitySet<OperatoreCF>(new Action<OperatoreCF>(attach_OperatoreCF), new Action<OperatoreCF>(detach_OperatoreCF));
			_Set_OrsCF2 = new EntitySet<OrsCF2>(new Action<OrsCF2>(attach_OrsCF2), new Action<OrsCF2>(detach_OrsCF2));
			_Set_PRRisorsa = new EntitySet<PRRisorsa>(new Action<PRRisorsa>(attach_PRRisorsa), new Action<PRRisorsa>(detach_PRRisorsa));
			_Set_RAEnasarco = new EntitySet<RAEnasarco>(new Action<RAEnasarco>(attach_RAEnasarco), new Action<RAEnasarco>(detach_RAEnasarco));
			_Set_RAMovT = new EntitySet<RAMovT>(new Action<RAMovT>(attach_RAMovT), new Action<RAMovT>(detach_RAMovT));
			_Set_SC = new EntitySet<SC>(new Action<SC>(attach_SC), new Action<SC>(detach_SC));
			_Set_VBCliente = new EntitySet<VBCliente>(new Action<VBCliente>(attach_VBCliente), new Action<VBCliente>(detach_VBCliente));
		}

		/// <summary>
		/// Costruttore con Parametri. 
		/// </summary>
		public CF(String cd_CF)
			: this()
		{
			// this() has already run, so every default and derived value is in place before the
			// key is overwritten; the derived values are not recomputed from the new key here.
			Cd_CF = cd_CF;
		}

		/// <summary>
		/// Ottiene l'intera Primary Key dell'Entity.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new CF.PK(Cd_CF); } }

		/// <summary>
		/// Ottiene l'intera Primary Key dell'Entity.
		/// </summary>
		[JsonIgnore]
		public CF.PK PK1 { get { return new CF.PK(Cd_CF); } }

		/// <summary>
		/// Restituisce un array di oggetti con i valori delle Primary Key di questo Entity (utile in caso di PK composte).
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Cd_CF }; } }

		/// <summary>
		/// Restituisce un array di stringhe con i valori delle Primary Key di questo Entity, ogniuna di esse qualificata dal tipo del campo.
		/// </summary>
		[JsonIgnore]
		public override String[] PKAsSqlLiteralArray { get { return new String[] { Cd_CF.ToSqlLiteral() }; } }

		/// <summary>
		/// Restituisce il filtro Dlinq from la stringa ResourceId.
		/// </summary>
		public static String ToDLinqWhere(ResourceId resourceId, String extraFilter = null)
		{ 
			// The key is rebuilt from the ResourceId without a DC, so this static helper needs no
			// open context; the PK then renders the where string, with extraFilter added when
			// given.
			return new CF.PK(resourceId, (DC)null).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Converte un array di valori di primary key in espressione per un Where.
		/// </summary>
		public static Expression<Func<CF, bool>> PkToWhere(object[] pks)
		{ 
			// Like ToDLinqWhere, this builds the PK from the raw values without a context and
			// returns it as a typed predicate over CF.
			return new CF.PK(pks, (DC)null).ToWhere();
		}

		/// <summary>
		/// Only composes a deferred query, so nothing runs against the database until a caller
		/// enumerates it; this lets the overloads stack a Where or a Select before execution.
		/// </summary>
		private static IQueryable<CF> findByPK(DC dc,  String Cd_CF)
		{
			return dc.CF.Where(e => e.Cd_CF == Cd_CF );
		}

		/// <summary>
		/// Ottiene l'entity tramite la primary key.
		/// </summary>
		public static CF FindByPK(DC dc,  String Cd_CF, String extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter; at most the first
			// matching row is returned, or null when none exists.
			var query = findByPK(dc, Cd_CF);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Ottiene l'entity tramite la primary key.
		/// </summary>
		public static CF FindByPK(DC dc, CF.PK pk, String extraWhere = null)
		{
			// extraWhere is passed on with the key.
			return FindByPK(dc, pk.Cd_CF, extraWhere);
		}

		/// <summary>
		/// Ottiene l'entity tramite la primary key.
		/// </summary>
		public static CF FindByPK(DC dc, object[] pks, String extraWhere = null)
		{
			// The object array is turned into a CF.PK using dc, and the PK overload then reduces
			// it to the key string.
			return FindByPK(dc, new CF.PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Ottiene il valore di una projection direttamente dalla PK.
		/// </summary>
		public static Object FindByPK(DC dc,  String projection, String Cd_CF, String extraWhere = null)
		{
			// Kept as non-generic IQueryable because the dynamic Select below changes the element
			// type from CF to a generated type.
			IQueryable q = findByPK(dc, Cd_CF);
			if (extraWhere != null)
			{
				// The filter is applied before the projection, so it can refer to any member of the
				// entity, projected or not.
				q = q.Where(extraWhere); 
			}

			// With projection null the query stays on CF, so the entity object itself is returned.
			if (projection != null)
			{
				// projection is inserted as text into a dynamic new(...) selector; for example
				// "Descrizione, Cd_VL" becomes new(Descrizione, Cd_VL), an object carrying those
				// two members.
				q = q.Select("new(" + projection + ")"); 
			}
			// The query is materialized into a list, and its first element is returned, or null
			// when the key matches no row.
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Ottiene il valore di una proiezione direttamente dalla PK.
		/// </summary>
		public static Object FindByPK(DC dc, String projection, CF.PK pk, String extraWhere = null)
		{
			// Reduces the PK to its key string and forwards, keeping the projection and extraWhere
			// unchanged.
			return FindByPK(dc, projection, pk.Cd_CF, extraWhere);
		}

		/// <summary>
		/// Ottiene il valore di una proiezione direttamente dalla PK.
		/// </summary>
		public static Object FindByPK(DC dc, String projection, object[] pks, String extraWhere = null)
		{
			// The array is converted with dc to a CF.PK, then passes through the PK overload to
			// the string-key version.
			return FindByPK(dc, projection, new CF.PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		///  Ottiene il valore di una proiezione direttamente dalla PK e fornisce il DataReader Sql.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, String projection,  String Cd_CF, String extraWhere = null)
		{
			// Builds the same filtered and projected query as the projection FindByPK, but
			// executes it as a SQL command and hands back the live reader instead of materialized
			// objects.
			IQueryable q = findByPK(dc, Cd_CF);
			if (extraWhere != null)
			{
				q = q.Where(extraWhere); 
			}
			
			if (projection != null)
			{
				q = q.Select("new(" + projection + ")"); 
			}
			// The reader is returned open, and the caller must read and dispose it;
			// CommandBehavior.Default is requested, not CloseConnection.
			return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
		}

		/// <summary>
		/// Ottiene il valore di una proiezione direttamente dalla PK e fornisce il DataReader Sql.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, String projection, CF.PK pk, String extraWhere = null)
		{
			// Reduces the PK to its key string and forwards to the string-key reader overload.
			return FindByPK1(dc, projection, pk.Cd_CF, extraWhere);
		}

		/// <summary>
		/// Ottiene il valore di una proiezione direttamente dalla PK e fornisce il DataReader Sql.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, String projection, object[] pks, String extraWhere = null)
		{
			// Takes the key as an object array, converts it with dc and forwards to the CF.PK
			// overload of FindByPK1.
			return FindByPK1(dc, projection, new CF.PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// Attacca il Model al Context e opzionalmente anche le sue relazioni figlie, per poterne Updateare i dati.
		/// Genera errore se la proprietà DeferredLoadingEnabled del Context è uguale a true.
		/// </summary>
		/// <param name="dc">DataContext generatore del Model.</param>
		public void AttachToContext(DC dc, Boolean attachChildren = true)
		{
			// Checked before anything is attached, so a context with deferred loading on leaves
			// both this entity and its children unattached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			
			// The entity itself is attached first, so it is already in the context before any
			// child is attached.
			base.AttachToContext(dc);
			
			// Children are skipped for an entity whose change action is Insert, and also when
			// attachChildren is false.
			if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
			{
				// Ext_RAAnagrafe is attached only when set; because EntityRef requires a class
				// type, comparing with default(RAAnagrafe) is a null check.
				if (Ext_RAAnagrafe != default(RAAnagrafe))
				{
					Ext_RAAnagrafe.AttachToContext(dc, true);
				}
				// Each child is attached with attachChildren true, so the walk descends through
				// every level of the child sets, not just the first.
				foreach (var item in Set_Agente_For)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_AliquotaCodFE)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARCodCF)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARCodFE)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARLotto)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARMatricola_Cli)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_ARMatricola_For)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_AROther)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_BUMov)
				{
					item.AttachToContext(dc, true);
				}
				// Set_CF_Fatt holds CF entities, so this calls the same method on each of them,
				// which in turn walks their own child sets.
				foreach (var item in Set_CF_Fatt)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CFContatto)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CFDest)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CFEsenzione)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CFPeriodoEscluso)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CFSede)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGCausaleAuto)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGDatiFatturaR)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGMovR)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGMovT)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CGMovT_BL)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CSMov)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_CSMovimento)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DI)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DOCommessa)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DORig)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DOSottoCommessa)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DOTes)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DOTes_Auto)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_DOTes_Fatt)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_FTE_Suggest_For)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_GPEmailLink)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_GPIstanzaAttivita)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_Impostazione_1)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_Intra)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_LSSCARCFGruppo)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_LSSCCFARGruppo)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_Operatore)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_OperatoreCF)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_OrsCF2)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_PRRisorsa)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_RAEnasarco)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_RAMovT)
				{
					item.AttachToContext(dc, true);
				}
				foreach (var item in Set_SC)
				{
					item.AttachToContext(dc, true);
				}
				// The last child set; after it the whole reachable graph of non-inserted children
				// has been attached to dc.
				foreach (var item in Set_VBCliente)
				{
					item.AttachToContext(dc, true);
				}
			}
		}
	}
}
