/*
 * Wraps a DOTes database row for the CDM layer: nearly every property reads and writes straight
 * through Entity, and the few read-only ones return the entity's computed columns and are kept out
 * of JSON. After JSON deserialization, OnJsonDeserializedInternal runs each string and nullable
 * date property through AdjustValue and then calls the overridable OnJsonDeserialized hook.
 * Constructors set Entity before initialize builds the child sets. LoadChildren fills those sets
 * with rows filtered by Id_DOTes, plus totals, documents and notes from subclass loaders.
 * LoadValidationEntities gathers the lookup rows that header codes refer to, while ValidateChecks
 * and AttachToContext walk the header first and then the children in one fixed order.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Dynamic;
using System.Linq;
using System.Xml.Linq;
using Tornenix.ERP.DBM;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System;
using System.Linq.Expressions;

namespace Tornenix.ERP.CDM.DOTes
{	
	/// <summary>
	/// Abstract base for a document header: it holds no column values of its own, only the DBM
	/// entity in Entity, so two wrappers built over the same DBM instance see each other's changes
	/// at once. Subclasses must supply the document and note loaders used by LoadChildren.
	/// </summary>
	public abstract class DOTesBase : CdmEntity<Tornenix.ERP.DBM.DOTes>
	{
		/// <summary>
		/// Each plain property below is a pass-through: the getter returns the entity column and
		/// the setter writes it with no checks, so any rule on the value is enforced only later by
		/// ValidateChecks or by the database.
		/// </summary>
		public decimal AbbuonoV
		{
			get { return Entity.AbbuonoV; }
			set { Entity.AbbuonoV = value; }
		}

		public decimal AccontoFissoV
		{
			get { return Entity.AccontoFissoV; }
			set { Entity.AccontoFissoV = value; }
		}

		public decimal AccontoPerc
		{
			get { return Entity.AccontoPerc; }
			set { Entity.AccontoPerc = value; }
		}

		public decimal AccontoV
		{
			get { return Entity.AccontoV; }
			set { Entity.AccontoV = value; }
		}

		public string BicCode
		{
			get { return Entity.BicCode; }
			set { Entity.BicCode = value; }
		}

		public decimal Cambio
		{
			get { return Entity.Cambio; }
			set { Entity.Cambio = value; }
		}

		/// <summary>
		/// Read-only and JsonIgnore: the value comes from the entity's computed column, so it is
		/// neither written to nor read from JSON, and setting it from JSON input has no effect.
		/// </summary>
		[JsonIgnore]
		public string Cd_AbiCab
		{
			get { return Entity.Cd_AbiCab_Computed; }
		}

		public string Cd_Agente_1
		{
			get { return Entity.Cd_Agente_1; }
			set { Entity.Cd_Agente_1 = value; }
		}

		public string Cd_Agente_2
		{
			get { return Entity.Cd_Agente_2; }
			set { Entity.Cd_Agente_2 = value; }
		}

		public string Cd_Aliquota_E
		{
			get { return Entity.Cd_Aliquota_E; }
			set { Entity.Cd_Aliquota_E = value; }
		}

		public string Cd_CF
		{
			get { return Entity.Cd_CF; }
			set { Entity.Cd_CF = value; }
		}

		public string Cd_CF_Fatt
		{
			get { return Entity.Cd_CF_Fatt; }
			set { Entity.Cd_CF_Fatt = value; }
		}

		/// <summary>
		/// Same pattern as Cd_AbiCab: a computed value with no setter, excluded from JSON so a
		/// client cannot send it back.
		/// </summary>
		[JsonIgnore]
		public string Cd_CF_Fatt_R
		{
			get { return Entity.Cd_CF_Fatt_R_Computed; }
		}

		public string Cd_CFDest
		{
			get { return Entity.Cd_CFDest; }
			set { Entity.Cd_CFDest = value; }
		}

		public string Cd_CFSede
		{
			get { return Entity.Cd_CFSede; }
			set { Entity.Cd_CFSede = value; }
		}

		public string Cd_CFZona
		{
			get { return Entity.Cd_CFZona; }
			set { Entity.Cd_CFZona = value; }
		}

		public string Cd_CGConto_Banca
		{
			get { return Entity.Cd_CGConto_Banca; }
			set { Entity.Cd_CGConto_Banca = value; }
		}

		public string Cd_CN
		{
			get { return Entity.Cd_CN; }
			set { Entity.Cd_CN = value; }
		}

		public string Cd_DO
		{
			get { return Entity.Cd_DO; }
			set { Entity.Cd_DO = value; }
		}

		public string Cd_DOAspBene
		{
			get { return Entity.Cd_DOAspBene; }
			set { Entity.Cd_DOAspBene = value; }
		}

		public string Cd_DOCaricatore
		{
			get { return Entity.Cd_DOCaricatore; }
			set { Entity.Cd_DOCaricatore = value; }
		}

		public string Cd_DOCommittente
		{
			get { return Entity.Cd_DOCommittente; }
			set { Entity.Cd_DOCommittente = value; }
		}

		public string Cd_DOLuogoCarico
		{
			get { return Entity.Cd_DOLuogoCarico; }
			set { Entity.Cd_DOLuogoCarico = value; }
		}

		public string Cd_DOLuogoScarico
		{
			get { return Entity.Cd_DOLuogoScarico; }
			set { Entity.Cd_DOLuogoScarico = value; }
		}

		public string Cd_DOPorto
		{
			get { return Entity.Cd_DOPorto; }
			set { Entity.Cd_DOPorto = value; }
		}

		public string Cd_DOProprietarioMerce
		{
			get { return Entity.Cd_DOProprietarioMerce; }
			set { Entity.Cd_DOProprietarioMerce = value; }
		}

		public string Cd_DOSottoCommessa
		{
			get { return Entity.Cd_DOSottoCommessa; }
			set { Entity.Cd_DOSottoCommessa = value; }
		}

		public string Cd_DOSped
		{
			get { return Entity.Cd_DOSped; }
			set { Entity.Cd_DOSped = value; }
		}

		public string Cd_DOTrasporto
		{
			get { return Entity.Cd_DOTrasporto; }
			set { Entity.Cd_DOTrasporto = value; }
		}

		public string Cd_DOVettore_1
		{
			get { return Entity.Cd_DOVettore_1; }
			set { Entity.Cd_DOVettore_1 = value; }
		}

		public string Cd_DOVettore_2
		{
			get { return Entity.Cd_DOVettore_2; }
			set { Entity.Cd_DOVettore_2 = value; }
		}

		public string Cd_LS_1
		{
			get { return Entity.Cd_LS_1; }
			set { Entity.Cd_LS_1 = value; }
		}

		public string Cd_LS_2
		{
			get { return Entity.Cd_LS_2; }
			set { Entity.Cd_LS_2 = value; }
		}

		public string Cd_LS_C
		{
			get { return Entity.Cd_LS_C; }
			set { Entity.Cd_LS_C = value; }
		}

		public string Cd_MGCausale
		{
			get { return Entity.Cd_MGCausale; }
			set { Entity.Cd_MGCausale = value; }
		}

		public string Cd_MGEsercizio
		{
			get { return Entity.Cd_MGEsercizio; }
			set { Entity.Cd_MGEsercizio = value; }
		}

		public string Cd_PG
		{
			get { return Entity.Cd_PG; }
			set { Entity.Cd_PG = value; }
		}

		public string Cd_ReverseCharge
		{
			get { return Entity.Cd_ReverseCharge; }
			set { Entity.Cd_ReverseCharge = value; }
		}

		public string Cd_VL
		{
			get { return Entity.Cd_VL; }
			set { Entity.Cd_VL = value; }
		}

		public bool CGCorrispondenzaIvaMerce
		{
			get { return Entity.CGCorrispondenzaIvaMerce; }
			set { Entity.CGCorrispondenzaIvaMerce = value; }
		}

		public string CliFor
		{
			get { return Entity.CliFor; }
			set { Entity.CliFor = value; }
		}

		/// <summary>
		/// Colli is an int, while the row counts further down are short, so the two families of
		/// counters have different ranges.
		/// </summary>
		public int Colli
		{
			get { return Entity.Colli; }
			set { Entity.Colli = value; }
		}

		public bool Contabile
		{
			get { return Entity.Contabile; }
			set { Entity.Contabile = value; }
		}

		public DateTime? DataConsegna
		{
			get { return Entity.DataConsegna; }
			set { Entity.DataConsegna = value; }
		}

		public DateTime DataDoc
		{
			get { return Entity.DataDoc; }
			set { Entity.DataDoc = value; }
		}

		public DateTime? DataDocRif
		{
			get { return Entity.DataDocRif; }
			set { Entity.DataDocRif = value; }
		}

		public DateTime? DataPag
		{
			get { return Entity.DataPag; }
			set { Entity.DataPag = value; }
		}

		/// <summary>
		/// Decimali and DecimaliPrzUn are bytes, so they accept only 0 to 255; the VL lookup in
		/// LoadValidationEntities also fetches columns with these names.
		/// </summary>
		public byte Decimali
		{
			get { return Entity.Decimali; }
			set { Entity.Decimali = value; }
		}

		public byte DecimaliPrzUn
		{
			get { return Entity.DecimaliPrzUn; }
			set { Entity.DecimaliPrzUn = value; }
		}

		/// <summary>
		/// DOBitMask is kept as a raw int; this class does not read or set any of its bits.
		/// </summary>
		public int DOBitMask
		{
			get { return Entity.DOBitMask; }
			set { Entity.DOBitMask = value; }
		}

		public string EsAnno
		{
			get { return Entity.EsAnno; }
			set { Entity.EsAnno = value; }
		}

		public bool Esecutivo
		{
			get { return Entity.Esecutivo; }
			set { Entity.Esecutivo = value; }
		}

		/// <summary>
		/// ExtraInfo, NoteXML and SdTAltro carry whole XML trees; the reference is passed through,
		/// so changes made to the returned XElement reach the entity.
		/// </summary>
		public XElement ExtraInfo
		{
			get { return Entity.ExtraInfo; }
			set { Entity.ExtraInfo = value; }
		}

		public string FTE_Status
		{
			get { return Entity.FTE_Status; }
			set { Entity.FTE_Status = value; }
		}

		public string Iban
		{
			get { return Entity.Iban; }
			set { Entity.Iban = value; }
		}

		public int Id_DOTes
		{
			get { return Entity.Id_DOTes; }
			set { Entity.Id_DOTes = value; }
		}

		public bool ImportiIvati
		{
			get { return Entity.ImportiIvati; }
			set { Entity.ImportiIvati = value; }
		}

		public bool IvaSospesa
		{
			get { return Entity.IvaSospesa; }
			set { Entity.IvaSospesa = value; }
		}

		public bool IvaSplit
		{
			get { return Entity.IvaSplit; }
			set { Entity.IvaSplit = value; }
		}

		public bool MagAFlag
		{
			get { return Entity.MagAFlag; }
			set { Entity.MagAFlag = value; }
		}

		public bool MagPFlag
		{
			get { return Entity.MagPFlag; }
			set { Entity.MagPFlag = value; }
		}

		public bool Modificabile
		{
			get { return Entity.Modificabile; }
			set { Entity.Modificabile = value; }
		}

		public string NotePiede
		{
			get { return Entity.NotePiede; }
			set { Entity.NotePiede = value; }
		}

		public XElement NoteXML
		{
			get { return Entity.NoteXML; }
			set { Entity.NoteXML = value; }
		}

		public string NumeroDoc
		{
			get { return Entity.NumeroDoc; }
			set { Entity.NumeroDoc = value; }
		}

		public string NumeroDocRif
		{
			get { return Entity.NumeroDocRif; }
			set { Entity.NumeroDocRif = value; }
		}

		public decimal PesoLordo
		{
			get { return Entity.PesoLordo; }
			set { Entity.PesoLordo = value; }
		}

		public decimal PesoNetto
		{
			get { return Entity.PesoNetto; }
			set { Entity.PesoNetto = value; }
		}

		public bool Prelevabile
		{
			get { return Entity.Prelevabile; }
			set { Entity.Prelevabile = value; }
		}

		/// <summary>
		/// Righe and RigheEvadibili are computed and have no setter, unlike RigheMerce, RigheSpesa
		/// and their Evadibili counterparts below, which can be written directly.
		/// </summary>
		[JsonIgnore]
		public short Righe
		{
			get { return Entity.Righe_Computed; }
		}

		[JsonIgnore]
		public short RigheEvadibili
		{
			get { return Entity.RigheEvadibili_Computed; }
		}

		public short RigheMerce
		{
			get { return Entity.RigheMerce; }
			set { Entity.RigheMerce = value; }
		}

		public short RigheMerceEvadibili
		{
			get { return Entity.RigheMerceEvadibili; }
			set { Entity.RigheMerceEvadibili = value; }
		}

		public short RigheSpesa
		{
			get { return Entity.RigheSpesa; }
			set { Entity.RigheSpesa = value; }
		}

		public short RigheSpesaEvadibili
		{
			get { return Entity.RigheSpesaEvadibili; }
			set { Entity.RigheSpesaEvadibili = value; }
		}

		public string ScontoCassa
		{
			get { return Entity.ScontoCassa; }
			set { Entity.ScontoCassa = value; }
		}

		public XElement SdTAltro
		{
			get { return Entity.SdTAltro; }
			set { Entity.SdTAltro = value; }
		}

		/// <summary>
		/// SegnoDocumento comes from a computed column and is excluded from JSON like the other
		/// computed values.
		/// </summary>
		[JsonIgnore]
		public short SegnoDocumento
		{
			get { return Entity.SegnoDocumento_Computed; }
		}

		public string TipoDocumento
		{
			get { return Entity.TipoDocumento; }
			set { Entity.TipoDocumento = value; }
		}

		public byte TipoFattura
		{
			get { return Entity.TipoFattura; }
			set { Entity.TipoFattura = value; }
		}

		public DateTime? TrasportoDataora
		{
			get { return Entity.TrasportoDataora; }
			set { Entity.TrasportoDataora = value; }
		}

		/// <summary>
		/// Ts uses the System.Data.Linq Binary type and is passed through unchanged; unlike the
		/// computed columns it is serialized and accepted from JSON.
		/// </summary>
		public Binary Ts
		{
			get { return Entity.Ts; }
			set { Entity.Ts = value; }
		}

		/// <summary>
		/// UE is the last computed, JsonIgnore property; it has only a getter.
		/// </summary>
		[JsonIgnore]
		public bool UE
		{
			get { return Entity.UE_Computed; }
		}

		public DateTime? Vettore1DataOra
		{
			get { return Entity.Vettore1DataOra; }
			set { Entity.Vettore1DataOra = value; }
		}

		public DateTime? Vettore2DataOra
		{
			get { return Entity.Vettore2DataOra; }
			set { Entity.Vettore2DataOra = value; }
		}

		public decimal VolumeTotale
		{
			get { return Entity.VolumeTotale; }
			set { Entity.VolumeTotale = value; }
		}


        /// <summary>
        /// Holds the wrapper object, while the DBM entity holds the matching DBM totals; the setter
        /// below keeps the two in step.
        /// </summary>
        private DOTotali _Ext_DOTotali;
		public DOTotali Ext_DOTotali
		{
			get { return _Ext_DOTotali; }
			// Assigning null clears both references; assigning a wrapper stores it and hands its
			// inner Entity to the DBM header, so header and totals stay linked on both layers.
			set
			{
				_Ext_DOTotali = value; 
                Entity.Ext_DOTotali = value == null ? null : value.Entity;
			}
		}

		/// <summary>
		/// These four sets are created once in initialize and have private setters, so callers
		/// refill them with Assign rather than replacing them.
		/// </summary>
		public CdmEntitySet<DORig, Tornenix.ERP.DBM.DORig> Set_DORig { get; private set; }
		public CdmEntitySet<DORigSpesa, Tornenix.ERP.DBM.DORigSpesa> Set_DORigSpesa { get; private set; }
		/// <summary>
		/// Unlike the two row sets above, the document and note sets are built without a DBM set
		/// behind them, so they hold only what LoadChildren puts in them through the abstract
		/// loaders.
		/// </summary>
		public CdmEntitySet<DmsDocument> Set_DmsDocument { get; private set; }
		public CdmEntitySet<Note> Set_Note { get; private set; }

        /// <summary>
        /// Empty by default; subclasses override it to run their own post-deserialization steps,
        /// which see values that AdjustValue has already processed.
        /// </summary>
        public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) { }

        /// <summary>
        /// Newtonsoft.Json calls this after it has filled the object from JSON. Every code, note
        /// and document-number string and every nullable date is reassigned through AdjustValue,
        /// and the virtual hook runs only after all of them.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
		internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
		{
			// The setters write the processed value straight back into Entity, so the DBM row
			// itself is changed here, not a copy.
			BicCode = AdjustValue(BicCode, true, 11);
			Cd_Agente_1 = AdjustValue(Cd_Agente_1, true, 3);
			Cd_Agente_2 = AdjustValue(Cd_Agente_2, true, 3);
			Cd_Aliquota_E = AdjustValue(Cd_Aliquota_E, true, 3);
			// Cd_CF, Cd_DO, CliFor, ScontoCassa and TipoDocumento pass false where almost every
			// other code passes true.
			Cd_CF = AdjustValue(Cd_CF, false, 7);
			Cd_CF_Fatt = AdjustValue(Cd_CF_Fatt, true, 7);
			Cd_CFDest = AdjustValue(Cd_CFDest, true, 3);
			Cd_CFSede = AdjustValue(Cd_CFSede, true, 3);
			Cd_CFZona = AdjustValue(Cd_CFZona, true, 3);
			Cd_CGConto_Banca = AdjustValue(Cd_CGConto_Banca, true, 12);
			Cd_CN = AdjustValue(Cd_CN, true, 3);
			Cd_DO = AdjustValue(Cd_DO, false, 3);
			Cd_DOAspBene = AdjustValue(Cd_DOAspBene, true, 3);
			Cd_DOCaricatore = AdjustValue(Cd_DOCaricatore, true, 3);
			Cd_DOCommittente = AdjustValue(Cd_DOCommittente, true, 3);
			Cd_DOLuogoCarico = AdjustValue(Cd_DOLuogoCarico, true, 3);
			Cd_DOLuogoScarico = AdjustValue(Cd_DOLuogoScarico, true, 3);
			Cd_DOPorto = AdjustValue(Cd_DOPorto, true, 3);
			Cd_DOProprietarioMerce = AdjustValue(Cd_DOProprietarioMerce, true, 3);
			// Cd_DOSottoCommessa, Iban, NotePiede, NumeroDoc, NumeroDocRif and ScontoCassa are
			// passed without a number, unlike the other codes.
			Cd_DOSottoCommessa = AdjustValue(Cd_DOSottoCommessa, true);
			Cd_DOSped = AdjustValue(Cd_DOSped, true, 3);
			Cd_DOTrasporto = AdjustValue(Cd_DOTrasporto, true, 3);
			Cd_DOVettore_1 = AdjustValue(Cd_DOVettore_1, true, 2);
			Cd_DOVettore_2 = AdjustValue(Cd_DOVettore_2, true, 2);
			Cd_LS_1 = AdjustValue(Cd_LS_1, true, 7);
			Cd_LS_2 = AdjustValue(Cd_LS_2, true, 7);
			Cd_LS_C = AdjustValue(Cd_LS_C, true, 7);
			Cd_MGCausale = AdjustValue(Cd_MGCausale, true, 3);
			Cd_MGEsercizio = AdjustValue(Cd_MGEsercizio, true, 4);
			Cd_PG = AdjustValue(Cd_PG, true, 4);
			Cd_ReverseCharge = AdjustValue(Cd_ReverseCharge, true, 3);
			Cd_VL = AdjustValue(Cd_VL, true, 3);
			CliFor = AdjustValue(CliFor, false, 1);
			// Nullable dates use a one-argument AdjustValue overload; DataDoc is not nullable and
			// is not processed here.
			DataConsegna = AdjustValue(DataConsegna);
			DataDocRif = AdjustValue(DataDocRif);
			DataPag = AdjustValue(DataPag);
			EsAnno = AdjustValue(EsAnno, true, 4);
			FTE_Status = AdjustValue(FTE_Status, true, 3);
			Iban = AdjustValue(Iban, true);
			NotePiede = AdjustValue(NotePiede, true);
			NumeroDoc = AdjustValue(NumeroDoc, true);
			NumeroDocRif = AdjustValue(NumeroDocRif, true);
			ScontoCassa = AdjustValue(ScontoCassa, false);
			TipoDocumento = AdjustValue(TipoDocumento, false, 1);
			TrasportoDataora = AdjustValue(TrasportoDataora);
			Vettore1DataOra = AdjustValue(Vettore1DataOra);
			Vettore2DataOra = AdjustValue(Vettore2DataOra);

			// Kept last so that overrides work on the processed values rather than the raw JSON
			// input.
			OnJsonDeserialized(context);
		}

		/// <summary>
		/// Passes DOTes as the type argument to the base helper so callers get a typed result
		/// without naming it.
		/// </summary>
		public DOTes GetOriginalEntity()
		{
			return GetOriginalEntity<DOTes>();
		}

		/// <summary>
		/// Fixes the lambda's source type to DOTesBase, so a caller can write x =&gt; x.Cd_CF and
		/// let T be inferred; the base method receives both type arguments explicitly.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<DOTesBase, T>> lamdba)
		{
			return base.GetMemberOriginalValue<DOTesBase, T>(lamdba);
		}

		/// <summary>
		/// Same shape as GetMemberOriginalValue: the member is named by lambda and the base class
		/// answers for DOTesBase.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<DOTesBase, T>> lamdba)
		{
			return base.IsMemberModified<DOTesBase, T>(lamdba);
		}

		#region Init
		/// <summary>
		/// Builds a new, empty DBM row; initialize must come after Entity is set because it reads
		/// Entity.Set_DORig and Entity.Set_DORigSpesa.
		/// </summary>
		public DOTesBase()
		{
			Entity = new Tornenix.ERP.DBM.DOTes();
			initialize();
		}

		/// <summary>
		/// Wraps an existing DBM row, such as one projected by DC.Project during loading, without
		/// copying it.
		/// </summary>
		public DOTesBase(Tornenix.ERP.DBM.DOTes dbmEntity)
		{
			Entity = dbmEntity;
			initialize();
		}

		/// <summary>
		/// The row and spese sets wrap the entity's own DBM sets, so they reflect what the entity
		/// holds; the document and note sets start empty.
		/// </summary>
		private void initialize()
		{
			Set_DORig = new CdmEntitySet<DORig, Tornenix.ERP.DBM.DORig>(Entity.Set_DORig);
			Set_DORigSpesa = new CdmEntitySet<DORigSpesa, Tornenix.ERP.DBM.DORigSpesa>(Entity.Set_DORigSpesa);
			Set_DmsDocument = new CdmEntitySet<DmsDocument>();
			Set_Note = new CdmEntitySet<Note>();

		}

		#endregion

		#region Load
		/// <summary>
		/// Supplied by each subclass; loadDmsDocument passes its result straight to
		/// Set_DmsDocument.Assign.
		/// </summary>
		protected abstract List<DmsDocument> LoadDmsDocumentEntities(DC dc, LoadCtx loadCtx);

		/// <summary>
		/// Supplied by each subclass; loadNote passes its result straight to Set_Note.Assign.
		/// </summary>
		protected abstract List<Note> LoadNoteEntities(DC dc, LoadCtx loadCtx);

		/// <summary>
		/// Each child query filters on the current Id_DOTes, so the header must already carry its
		/// key. Totals are assigned through the Ext_DOTotali setter, which also links them to the
		/// DBM entity; when no totals row exists, both references become null.
		/// </summary>
		public virtual void LoadChildren(DC dc, LoadCtx loadCtx)
		{
			Set_DORig.Assign(loadDORig(dc, loadCtx));
			Set_DORigSpesa.Assign(loadDORigSpesa(dc, loadCtx));
			Ext_DOTotali = loadDOTotali(dc, loadCtx);
			Set_DmsDocument.Assign(loadDmsDocument(dc, loadCtx));
			Set_Note.Assign(loadNote(dc, loadCtx));

		}

        /// <summary>
        /// Loads rows first, then their own children, and only then refreshes each row's computed
        /// properties, so the refresh runs after the row's children are present.
        /// </summary>
        private List<DORig> loadDORig(DC dc, LoadCtx loadCtx)
		{
		    // The filter is an expression tree that reads this.Id_DOTes when the query runs, so it
		    // always matches the header's key at that moment.
		    var result = LoadDORigEntities(dc, loadCtx, c => c.Id_DOTes == Id_DOTes);
			loadDORigChildren(dc, loadCtx, result);

			foreach (var entity in result)
				entity.Entity.RefreshComputedProperties();

			return result;
		}

		/// <summary>
		/// Virtual so a subclass can change how rows are fetched; the default projects matching DBM
		/// rows into DORig wrappers and materializes them at once with ToList.
		/// </summary>
		protected virtual List<DORig> LoadDORigEntities(DC dc, LoadCtx loadCtx, 
			Expression<Func<Tornenix.ERP.DBM.DORig, bool>> where)
		{
			return dc.Project<Tornenix.ERP.DBM.DORig, DORig>(where).ToList();
		}

		/// <summary>
		/// Recursion step: each DORig loads its own children with the same DC and LoadCtx.
		/// </summary>
		private void loadDORigChildren(DC dc, LoadCtx loadCtx, List<DORig> entities)
		{
			foreach (var entity in entities)
				entity.LoadChildren(dc, loadCtx);
		}

		/// <summary>
		/// Same as loadDORig without the child step: spese rows are fetched, refreshed and
		/// returned.
		/// </summary>
		private List<DORigSpesa> loadDORigSpesa(DC dc, LoadCtx loadCtx)
		{
		    var result = LoadDORigSpesaEntities(dc, loadCtx, c => c.Id_DOTes == Id_DOTes);

			foreach (var entity in result)
				entity.Entity.RefreshComputedProperties();

			return result;
		}

		/// <summary>
		/// Virtual like LoadDORigEntities; the default materializes the projection with ToList.
		/// </summary>
		protected virtual List<DORigSpesa> LoadDORigSpesaEntities(DC dc, LoadCtx loadCtx, 
			Expression<Func<Tornenix.ERP.DBM.DORigSpesa, bool>> where)
		{
			return dc.Project<Tornenix.ERP.DBM.DORigSpesa, DORigSpesa>(where).ToList();
		}

		/// <summary>
		/// The null-conditional call handles a missing totals row: no refresh happens and null is
		/// returned, which LoadChildren then assigns to Ext_DOTotali.
		/// </summary>
		private DOTotali loadDOTotali(DC dc, LoadCtx loadCtx)
		{
		    var result = LoadDOTotaliEntity(dc, loadCtx, c => c.Id_DOTes == Id_DOTes);
		    result?.Entity.RefreshComputedProperties();
			return result;
		}

		protected virtual DOTotali LoadDOTotaliEntity(DC dc, LoadCtx loadCtx,
			Expression<Func<Tornenix.ERP.DBM.DOTotali, bool>> where)
		{
			// FirstOrDefault returns null when no row matches, and when several match only the
			// first is kept.
			return dc.Project<Tornenix.ERP.DBM.DOTotali, DOTotali>(where).FirstOrDefault();
		}

		private List<DmsDocument> loadDmsDocument(DC dc, LoadCtx loadCtx)
		{
			return LoadDmsDocumentEntities(dc, loadCtx);
		}

		private List<Note> loadNote(DC dc, LoadCtx loadCtx)
		{
			return LoadNoteEntities(dc, loadCtx);
		}

		#endregion

		#region Validate
        /// <summary>
        /// Builds one ExpandoObject with a member per header code column, each holding the lookup
        /// rows fetched for that column across all given headers. Every lookup opens and disposes
        /// its own read-only DC, so nothing is shared between queries. The first string names the
        /// header column or columns to look up and the second lists the lookup type's columns to
        /// fetch.
        /// </summary>
        public static object LoadValidationEntities(List<DOTes> entities)
        {
            var result = new ExpandoObject();

            // Cd_Agente_1 and Cd_Agente_2 both look up Agente but are stored as separate members,
            // so each column keeps its own result.
            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_Agente_1 = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.Agente>(entities, "Cd_Agente_1", "Cd_Agente,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_Agente_2 = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.Agente>(entities, "Cd_Agente_2", "Cd_Agente,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_Aliquota_E = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.Aliquota>(entities, "Cd_Aliquota_E", "Cd_Aliquota,Descrizione,Aliquota1,Annuale,Cd_ReverseCharge,Cd_TipoIva,DaVentilare,DescBreve,Indetraibilita,IvaMoss,IvaSplit,Plafond,SpeseBolli,UserFlag1,Ventilazione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_CF = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.CF>(entities, "Cd_CF", "Cd_CF,CAP,Cd_Agente_1,Cd_CF_Fatt,Cd_CFZona,Cd_DOVettore,Cd_Nazione,Cd_Provincia,CodiceFPR,CodiceIPA,Descrizione,Fido,Indirizzo,Intra,Localita,Obsoleto,SpeseBolli,Cliente,EntePubblico,IvaSospesa");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_CF_Fatt = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.CF>(entities, "Cd_CF_Fatt", "Cd_CF,CAP,Cd_Agente_1,Cd_CF_Fatt,Cd_CFZona,Cd_DOVettore,Cd_Nazione,Cd_Provincia,CodiceFPR,CodiceIPA,Descrizione,Fido,Indirizzo,Intra,Localita,Obsoleto,SpeseBolli,Cliente,EntePubblico,IvaSospesa");

            // Destinations and sites are looked up by two header columns, Cd_CF plus their own
            // code, because their key includes the customer or supplier code.
            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_CFDest = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.CFDest>(entities, "Cd_CF,Cd_CFDest", "Cd_CF,Cd_CFDest,CAP,Cd_Agente,Cd_CFZona,Cd_DOVettore,Cd_Nazione,Cd_Provincia,Descrizione,Indirizzo,Localita");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_CFSede = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.CFSede>(entities, "Cd_CF,Cd_CFSede", "Cd_CF,Cd_CFSede,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_CFZona = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.CFZona>(entities, "Cd_CFZona", "Cd_CFZona,Descrizione");

            // The header column Cd_CGConto_Banca is checked against Banca, whose column list
            // begins with Cd_CGConto, so the member name and the lookup's key column differ.
            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_CGConto_Banca = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.Banca>(entities, "Cd_CGConto_Banca", "Cd_CGConto,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DO = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DO>(entities, "Cd_DO", "Cd_DO,ArrotondamentoC,ArrotondamentoN,AutoArchivia,CAEnabled,Cd_CGCausale,CliFor,Contabile,Descrizione,Esecutivo,ImportiIvati,IvaPerRiga,Modificabile,MtrEnabled,PkLstEnabled,PkLstMode,Prelevabile,RR_Enabled,TipoDocumento,UIAbilitaTipoPC,UIChkDisponibile,UIChkDisponibileImmediato,UIChkFido,UIChkFidoBlk,UIChkFidoBlkE,UIChkFidoBO,UIChkFidoOC,UIChkFidoVis,UIChkGiacenza,UIPropDataConsegna,UIPropDataOra");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOAspBene = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOAspBene>(entities, "Cd_DOAspBene", "Cd_DOAspBene,Descrizione");

            // Four header columns, from Cd_DOCaricatore to Cd_DOProprietarioMerce, check the same
            // DOSdTAnag type, each stored under its own member.
            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOCaricatore = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOSdTAnag>(entities, "Cd_DOCaricatore", "Cd_DOSdTAnag,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOCommittente = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOSdTAnag>(entities, "Cd_DOCommittente", "Cd_DOSdTAnag,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOLuogoCarico = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOSdTAnag>(entities, "Cd_DOLuogoCarico", "Cd_DOSdTAnag,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOLuogoScarico = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOSdTAnag>(entities, "Cd_DOLuogoScarico", "Cd_DOSdTAnag,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOPorto = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOPorto>(entities, "Cd_DOPorto", "Cd_DOPorto,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOProprietarioMerce = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOSdTAnag>(entities, "Cd_DOProprietarioMerce", "Cd_DOSdTAnag,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOSottoCommessa = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOSottoCommessa>(entities, "Cd_DOSottoCommessa", "Cd_DOSottoCommessa,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOSped = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOSped>(entities, "Cd_DOSped", "Cd_DOSped,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOTrasporto = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOTrasporto>(entities, "Cd_DOTrasporto", "Cd_DOTrasporto,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOVettore_1 = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOVettore>(entities, "Cd_DOVettore_1", "Cd_DOVettore,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_DOVettore_2 = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.DOVettore>(entities, "Cd_DOVettore_2", "Cd_DOVettore,Descrizione");

            // The three price-list columns share the LS lookup, and each fetches Cd_VL with it.
            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_LS_1 = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.LS>(entities, "Cd_LS_1", "Cd_LS,Cd_VL,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_LS_2 = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.LS>(entities, "Cd_LS_2", "Cd_LS,Cd_VL,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_LS_C = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.LS>(entities, "Cd_LS_C", "Cd_LS,Cd_VL,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_MGCausale = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.MGCausale>(entities, "Cd_MGCausale", "Cd_MGCausale,Descrizione,MagAFlag,MagPFlag");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_MGEsercizio = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.MGEsercizio>(entities, "Cd_MGEsercizio", "Cd_MGEsercizio");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_PG = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.PG>(entities, "Cd_PG", "Cd_PG,AccontoFissoE,AccontoPerc,Cd_CGConto_Banca,Descrizione");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_ReverseCharge = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.ReverseCharge>(entities, "Cd_ReverseCharge", "Cd_ReverseCharge");

            using (var dc = DC.CreateRo(false))
                ((dynamic)result).Cd_VL = dc.GetValidationEntities<DOTes, Tornenix.ERP.DBM.VL>(entities, "Cd_VL", "Cd_VL,Decimali,DecimaliPrzUn,Descrizione,Euro,EuroData,Simbolo");

            return result;
        }

		/// <summary>
		/// A null list is replaced by a new one, and the same list is filled and returned, so
		/// several calls can share one list. Header checks run first, then every row, every spese
		/// row, the totals when present, the documents and the notes. Each step adds its messages
		/// in place, so their order follows this sequence.
		/// </summary>
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			messages = messages ?? new List<string>();

            Entity.ValidateCheck_CK_DOTes_AccontoPerc(messages);
            Entity.ValidateCheck_CK_DOTes_Cambio(messages);
            Entity.ValidateCheck_CK_DOTes_Cd_DoSottoCommessa(messages);
            Entity.ValidateCheck_CK_DOTes_Cd_LS_2(messages);
            Entity.ValidateCheck_CK_DoTes_Cd_LS_C(messages);
            Entity.ValidateCheck_CK_DOTes_DataDocRif(messages);
            Entity.ValidateCheck_CK_DoTes_DataPag(messages);
            Entity.ValidateCheck_CK_DOTes_IvaSplit_IvaSospesa(messages);
            Entity.ValidateCheck_CK_DOTes_NumeroDocRif(messages);
            Entity.ValidateCheck_CK_DOTes_ScontoCassa(messages);

			foreach (var dORigChild in Set_DORig)
				dORigChild.ValidateChecks(messages, saveCtx);
			foreach (var dORigSpesaChild in Set_DORigSpesa)
				dORigSpesaChild.ValidateChecks(messages, saveCtx);
            if (Ext_DOTotali != null)
                Ext_DOTotali.ValidateChecks(messages, saveCtx);
			foreach (DmsDocument dmsDocumentChild in Set_DmsDocument)
				dmsDocumentChild.ValidateChecks(messages, saveCtx);
			foreach (Note noteChild in Set_Note)
				noteChild.ValidateChecks(messages, saveCtx);

			return messages;
		}

		/// <summary>
		/// Attaches the header entity first and then every child in the same order as
		/// ValidateChecks; totals are skipped when Ext_DOTotali is null. Only the header call
		/// passes the literal false, while the children receive the SaveCtx.
		/// </summary>
		public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);

			foreach (var dORigChild in Set_DORig)
				dORigChild.AttachToContext(rwDc, saveCtx);
			foreach (var dORigSpesaChild in Set_DORigSpesa)
				dORigSpesaChild.AttachToContext(rwDc, saveCtx);
            if (Ext_DOTotali != null)
                Ext_DOTotali.AttachToContext(rwDc, saveCtx);
			foreach (DmsDocument dmsDocumentChild in Set_DmsDocument)
				dmsDocumentChild.AttachToContext(rwDc, saveCtx);
			foreach (Note noteChild in Set_Note)
				noteChild.AttachToContext(rwDc, saveCtx);


		}

		#endregion
	}
}
