/*
 * Wraps one DBM.AR row object, held in Entity, as an editable item, and most of its properties
 * read and write straight through to that object. IsDistinta, IsSemilavorato and TipoParte are the
 * exception: they live only in this wrapper and raise change notifications. Six child sets wrap
 * the entity's own child sets, while Set_LSArticolo and Set_Note stand alone and are filled by
 * loaders that subclasses supply. The usual order is: construct, which builds the sets;
 * LoadChildren, which fills them from a DC; ValidateChecks, which gathers failure codes; and
 * AttachToContext, which hands the entity and every child to a read/write DC. After JSON
 * deserialization, the code fields are passed through AdjustValue and then a virtual hook runs.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using Tornenix;
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Tornenix.ERP.CDM.AR
{
	/// <summary>
	/// Abstract because subclasses must supply the two loaders for the sets that have no
	/// counterpart on DBM.AR; every other member works on Entity.
	/// </summary>
	public abstract class ARBase : CdmEntity<DBM.AR>
	{
		/// <summary>
		/// These two loaders are called unchanged by loadLSArticolo and loadNote. Unlike the other
		/// six loaders, they get no Cd_AR filter, and their results get no
		/// RefreshComputedProperties pass, so any filtering or refreshing is up to the override.
		/// </summary>
		protected abstract List<LSArticolo> LoadLSArticoloEntities(DC dc, LoadCtx loadCtx);
		protected abstract List<Note> LoadNoteEntities(DC dc, LoadCtx loadCtx);

		/// <summary>
		/// Pass-through properties keep no copy, so each write goes straight to the DBM.AR object,
		/// and any change tracking belongs to that entity rather than to this wrapper.
		/// </summary>
		public decimal Altezza { get => Entity.Altezza; set => Entity.Altezza = value; }
		[JsonIgnore]
		public decimal AltezzaMks => Entity.AltezzaMks_Computed;
		public XElement Attributi { get => Entity.Attributi; set => Entity.Attributi = value; }
		public string Cd_Aliquota_A { get => Entity.Cd_Aliquota_A; set => Entity.Cd_Aliquota_A = value; }
		public string Cd_Aliquota_V { get => Entity.Cd_Aliquota_V; set => Entity.Cd_Aliquota_V = value; }
		public string Cd_AR { get => Entity.Cd_AR; set => Entity.Cd_AR = value; }
		public string Cd_ARClasse1 { get => Entity.Cd_ARClasse1; set => Entity.Cd_ARClasse1 = value; }
		public string Cd_ARClasse2 { get => Entity.Cd_ARClasse2; set => Entity.Cd_ARClasse2 = value; }
		public string Cd_ARClasse3 { get => Entity.Cd_ARClasse3; set => Entity.Cd_ARClasse3 = value; }
		public string Cd_ARGruppo1 { get => Entity.Cd_ARGruppo1; set => Entity.Cd_ARGruppo1 = value; }
		public string Cd_ARGruppo2 { get => Entity.Cd_ARGruppo2; set => Entity.Cd_ARGruppo2 = value; }
		public string Cd_ARGruppo3 { get => Entity.Cd_ARGruppo3; set => Entity.Cd_ARGruppo3 = value; }
		public string Cd_ARMarca { get => Entity.Cd_ARMarca; set => Entity.Cd_ARMarca = value; }
		public string Cd_ARNomenclatura { get => Entity.Cd_ARNomenclatura; set => Entity.Cd_ARNomenclatura = value; }
		public string Cd_ARPrdClasse { get => Entity.Cd_ARPrdClasse; set => Entity.Cd_ARPrdClasse = value; }
		public string Cd_ARStato { get => Entity.Cd_ARStato; set => Entity.Cd_ARStato = value; }
		public string Cd_CAVda_AE { get => Entity.Cd_CAVda_AE; set => Entity.Cd_CAVda_AE = value; }
		public string Cd_CAVda_AI { get => Entity.Cd_CAVda_AI; set => Entity.Cd_CAVda_AI = value; }
		public string Cd_CAVda_VE { get => Entity.Cd_CAVda_VE; set => Entity.Cd_CAVda_VE = value; }
		public string Cd_CAVda_VI { get => Entity.Cd_CAVda_VI; set => Entity.Cd_CAVda_VI = value; }
		public string Cd_CGConto_AE { get => Entity.Cd_CGConto_AE; set => Entity.Cd_CGConto_AE = value; }
		public string Cd_CGConto_AI { get => Entity.Cd_CGConto_AI; set => Entity.Cd_CGConto_AI = value; }
		public string Cd_CGConto_VE { get => Entity.Cd_CGConto_VE; set => Entity.Cd_CGConto_VE = value; }
		public string Cd_CGConto_VI { get => Entity.Cd_CGConto_VI; set => Entity.Cd_CGConto_VI = value; }
		public string Cd_IntraServizio { get => Entity.Cd_IntraServizio; set => Entity.Cd_IntraServizio = value; }
		public string Cd_VBReparto { get => Entity.Cd_VBReparto; set => Entity.Cd_VBReparto = value; }
		public string ClasseAbc { get => Entity.ClasseAbc; set => Entity.ClasseAbc = value; }
		public decimal CostoStandard { get => Entity.CostoStandard; set => Entity.CostoStandard = value; }
		public bool DBFantasma { get => Entity.DBFantasma; set => Entity.DBFantasma = value; }
		public bool DBKit { get => Entity.DBKit; set => Entity.DBKit = value; }
		public string Descrizione { get => Entity.Descrizione; set => Entity.Descrizione = value; }
		public string DescrizioneBreve { get => Entity.DescrizioneBreve; set => Entity.DescrizioneBreve = value; }
		public decimal DimensioniFattore { get => Entity.DimensioniFattore; set => Entity.DimensioniFattore = value; }
		public XElement ExtraInfo { get => Entity.ExtraInfo; set => Entity.ExtraInfo = value; }
		public bool Fittizio { get => Entity.Fittizio; set => Entity.Fittizio = value; }
		public int? Id_ARCategoria { get => Entity.Id_ARCategoria; set => Entity.Id_ARCategoria = value; }
		public string IntraTipo { get => Entity.IntraTipo; set => Entity.IntraTipo = value; }
		/// <summary>
		/// Not stored on Entity, so this value is neither saved nor attached through the entity.
		/// The setter fires only on a real change: setting true twice raises Changing and Changed
		/// once, with the old and new values given to Changing before the field is written.
		/// </summary>
		public bool IsDistinta
		{
			get => _IsDistinta;
			set
			{
				if (_IsDistinta != value)
				{
					SendPropertyChanging(nameof(IsDistinta), _IsDistinta, value);
					_IsDistinta = value;
					SendPropertyChanged(nameof(IsDistinta));

				}
			}
		}
		/// <summary>
		/// Backing field for IsDistinta; it starts false, so a new wrapper reports false until it
		/// is set.
		/// </summary>
		private bool _IsDistinta;
		/// <summary>
		/// Same wrapper-only pattern as IsDistinta: a notification is raised only when the new
		/// value differs from the stored one.
		/// </summary>
		public bool IsSemilavorato
		{
			get => _IsSemilavorato;
			set
			{
				if (_IsSemilavorato != value)
				{
					SendPropertyChanging(nameof(IsSemilavorato), _IsSemilavorato, value);
					_IsSemilavorato = value;
					SendPropertyChanged(nameof(IsSemilavorato));

				}
			}
		}
		private bool _IsSemilavorato;
		public decimal Larghezza { get => Entity.Larghezza; set => Entity.Larghezza = value; }
		public decimal LottoMinimo { get => Entity.LottoMinimo; set => Entity.LottoMinimo = value; }
		public decimal LottoRiordino { get => Entity.LottoRiordino; set => Entity.LottoRiordino = value; }
		public decimal Lunghezza { get => Entity.Lunghezza; set => Entity.Lunghezza = value; }
		public bool MG_GiacenzaNonNegativa { get => Entity.MG_GiacenzaNonNegativa; set => Entity.MG_GiacenzaNonNegativa = value; }
		public bool MG_LottoObbligatorio { get => Entity.MG_LottoObbligatorio; set => Entity.MG_LottoObbligatorio = value; }
		public bool MG_MatricolaObbligatoria { get => Entity.MG_MatricolaObbligatoria; set => Entity.MG_MatricolaObbligatoria = value; }
		public string Modello { get => Entity.Modello; set => Entity.Modello = value; }
		public short MrpGiorniCopertura { get => Entity.MrpGiorniCopertura; set => Entity.MrpGiorniCopertura = value; }
		public short MrpGiorniRiordino { get => Entity.MrpGiorniRiordino; set => Entity.MrpGiorniRiordino = value; }
		public bool MrpIgnoraDistinta { get => Entity.MrpIgnoraDistinta; set => Entity.MrpIgnoraDistinta = value; }
		public bool MrpIncludi { get => Entity.MrpIncludi; set => Entity.MrpIncludi = value; }
		public bool MrpLottoMinimo { get => Entity.MrpLottoMinimo; set => Entity.MrpLottoMinimo = value; }
		public bool MrpLottoRiordino { get => Entity.MrpLottoRiordino; set => Entity.MrpLottoRiordino = value; }
		public decimal MrpProduzioneMassima { get => Entity.MrpProduzioneMassima; set => Entity.MrpProduzioneMassima = value; }
		public byte MrpPuntoRiordino { get => Entity.MrpPuntoRiordino; set => Entity.MrpPuntoRiordino = value; }
		public short MrpResa { get => Entity.MrpResa; set => Entity.MrpResa = value; }
		public bool NoGiornale { get => Entity.NoGiornale; set => Entity.NoGiornale = value; }
		public bool NoInventario { get => Entity.NoInventario; set => Entity.NoInventario = value; }
		public string Note_AR { get => Entity.Note_AR; set => Entity.Note_AR = value; }
		public XElement NoteXML { get => Entity.NoteXML; set => Entity.NoteXML = value; }
		public bool Obsoleto { get => Entity.Obsoleto; set => Entity.Obsoleto = value; }
		public decimal PesoFattore { get => Entity.PesoFattore; set => Entity.PesoFattore = value; }
		public decimal PesoLordo { get => Entity.PesoLordo; set => Entity.PesoLordo = value; }
		public decimal PesoNetto { get => Entity.PesoNetto; set => Entity.PesoNetto = value; }
		/// <summary>
		/// Same rule as AltezzaMks: a read-only computed value that is excluded from JSON.
		/// </summary>
		[JsonIgnore]
		public decimal PesoNettoMks => Entity.PesoNettoMks_Computed;
		public string Provvigione { get => Entity.Provvigione; set => Entity.Provvigione = value; }
		public string Ricarica { get => Entity.Ricarica; set => Entity.Ricarica = value; }
		public string Sconto { get => Entity.Sconto; set => Entity.Sconto = value; }
		public decimal ScortaMassima { get => Entity.ScortaMassima; set => Entity.ScortaMassima = value; }
		public decimal ScortaMinima { get => Entity.ScortaMinima; set => Entity.ScortaMinima = value; }
		public byte TipoGestComm { get => Entity.TipoGestComm; set => Entity.TipoGestComm = value; }
		/// <summary>
		/// Wrapper-held like IsDistinta. Its allowed range of 0, 1 or 2 is enforced only by
		/// ValidateCheck_CK_AR_TipoParte, so the setter accepts any byte, such as 7, without
		/// complaint.
		/// </summary>
		public byte TipoParte
		{
			get => _TipoParte;
			set
			{
				if (_TipoParte != value)
				{
					SendPropertyChanging(nameof(TipoParte), _TipoParte, value);
					_TipoParte = value;
					SendPropertyChanged(nameof(TipoParte));

				}
			}
		}
		/// <summary>
		/// Backing field for TipoParte; its default of 0 matters for initialize, as noted there.
		/// </summary>
		private byte _TipoParte;
		public byte TipoValorizzazione { get => Entity.TipoValorizzazione; set => Entity.TipoValorizzazione = value; }
		public Binary Ts { get => Entity.Ts; set => Entity.Ts = value; }
		public string VBDescrizione { get => Entity.VBDescrizione; set => Entity.VBDescrizione = value; }
		[JsonIgnore]
		public decimal VolumeMks => Entity.VolumeMks_Computed;
		/// <summary>
		/// These six sets are built in initialize over Entity's matching sets, so rows added
		/// through them are tied to the wrapped entity; loading replaces their contents through
		/// Assign.
		/// </summary>
		public CdmEntitySet<ARAlias, DBM.ARAlias> Set_ARAlias { get; private set; }
		public CdmEntitySet<ARARMisura, DBM.ARARMisura> Set_ARARMisura { get; private set; }
		public CdmEntitySet<ARCodCF, DBM.ARCodCF> Set_ARCodCF { get; private set; }
		public CdmEntitySet<ARImg, DBM.ARImg> Set_ARImg { get; private set; }
		public CdmEntitySet<ARLingua, DBM.ARLingua> Set_ARLingua { get; private set; }
		public CdmEntitySet<ARLotto, DBM.ARLotto> Set_ARLotto { get; private set; }
		/// <summary>
		/// These two sets have no entity-side collection behind them and start empty until
		/// LoadChildren fills them from the abstract loaders.
		/// </summary>
		public CdmEntitySet<LSArticolo> Set_LSArticolo { get; private set; }
		public CdmEntitySet<Note> Set_Note { get; private set; }

        /// <summary>
        /// Override hook that runs as the last step of OnJsonDeserializedInternal, so an override
        /// already sees the adjusted code values.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context)
        {
        }

		/// <summary>
		/// The serializer calls this after filling the properties. Each line reads a property and
		/// writes back AdjustValue's result through the pass-through setter, so the adjusted value
		/// lands on Entity. Most code fields pass true and a number. Cd_AR, the descriptions,
		/// Modello and the three pricing strings pass false, and Id_ARCategoria uses the
		/// one-argument overload for int?.
		/// </summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// The order of these assignments does not matter to one another, because each reads
			// and writes only its own field; only OnJsonDeserialized has to come last.
			Cd_Aliquota_A = AdjustValue(Cd_Aliquota_A, true, 3);
			Cd_Aliquota_V = AdjustValue(Cd_Aliquota_V, true, 3);
			Cd_AR = AdjustValue(Cd_AR, false);
			Cd_ARClasse1 = AdjustValue(Cd_ARClasse1, true, 3);
			Cd_ARClasse2 = AdjustValue(Cd_ARClasse2, true, 3);
			Cd_ARClasse3 = AdjustValue(Cd_ARClasse3, true, 3);
			Cd_ARGruppo1 = AdjustValue(Cd_ARGruppo1, true, 3);
			Cd_ARGruppo2 = AdjustValue(Cd_ARGruppo2, true, 3);
			Cd_ARGruppo3 = AdjustValue(Cd_ARGruppo3, true, 3);
			Cd_ARMarca = AdjustValue(Cd_ARMarca, true);
			Cd_ARNomenclatura = AdjustValue(Cd_ARNomenclatura, true, 8);
			Cd_ARPrdClasse = AdjustValue(Cd_ARPrdClasse, true, 5);
			Cd_ARStato = AdjustValue(Cd_ARStato, true, 3);
			Cd_CAVda_AE = AdjustValue(Cd_CAVda_AE, true, 12);
			Cd_CAVda_AI = AdjustValue(Cd_CAVda_AI, true, 12);
			Cd_CAVda_VE = AdjustValue(Cd_CAVda_VE, true, 12);
			Cd_CAVda_VI = AdjustValue(Cd_CAVda_VI, true, 12);
			Cd_CGConto_AE = AdjustValue(Cd_CGConto_AE, true, 12);
			Cd_CGConto_AI = AdjustValue(Cd_CGConto_AI, true, 12);
			Cd_CGConto_VE = AdjustValue(Cd_CGConto_VE, true, 12);
			Cd_CGConto_VI = AdjustValue(Cd_CGConto_VI, true, 12);
			Cd_IntraServizio = AdjustValue(Cd_IntraServizio, true, 6);
			Cd_VBReparto = AdjustValue(Cd_VBReparto, true, 2);
			ClasseAbc = AdjustValue(ClasseAbc, false, 1);
			Descrizione = AdjustValue(Descrizione, false);
			DescrizioneBreve = AdjustValue(DescrizioneBreve, false);
			Id_ARCategoria = AdjustValue(Id_ARCategoria);
			IntraTipo = AdjustValue(IntraTipo, false, 1);
			Modello = AdjustValue(Modello, false);
			Note_AR = AdjustValue(Note_AR, true);
			Provvigione = AdjustValue(Provvigione, false);
			Ricarica = AdjustValue(Ricarica, false);
			Sconto = AdjustValue(Sconto, false);
			VBDescrizione = AdjustValue(VBDescrizione, true);
			// Called after every adjustment so that subclass logic works on the final values.
			OnJsonDeserialized(context);
		}

		/// <summary>
		/// These helpers fix the generic owner type to ARBase, so callers can write a lambda such
		/// as x =&gt; x.Cd_AR instead of naming the types.
		/// </summary>
		public DBM.AR GetOriginalEntity() => GetOriginalEntity<DBM.AR>();
		/// <summary>
		/// The lambda picks out the member whose original value is read through the base class's
		/// generic helper.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<ARBase, T>> lamdba) => GetMemberOriginalValue<ARBase, T>(lamdba);
		public bool IsMemberModified<T>(Expression<Func<ARBase, T>> lamdba) => IsMemberModified<ARBase, T>(lamdba);

		/// <summary>
		/// Starts from a brand-new DBM.AR. Entity must be set before initialize runs, because
		/// initialize builds the sets from Entity's own child sets.
		/// </summary>
		public ARBase()
		{
			Entity = new DBM.AR();
			initialize();
		}
		/// <summary>
		/// Wraps an existing entity without copying it, so the wrapper and any other holder of
		/// dbmEntity see the same values and child sets.
		/// </summary>
		public ARBase(DBM.AR dbmEntity)
		{
			Entity = dbmEntity;
			initialize();
		}
		/// <summary>
		/// Assigning TipoParte = 0 goes through the setter, but because _TipoParte already defaults
		/// to 0 the values are equal and no change events fire. Only a subclass or a later
		/// assignment of 1 or 2 would raise them.
		/// </summary>
		private void initialize()
		{
			TipoParte = 0;
			Set_ARAlias = new CdmEntitySet<ARAlias, DBM.ARAlias>(Entity.Set_ARAlias);
			Set_ARARMisura = new CdmEntitySet<ARARMisura, DBM.ARARMisura>(Entity.Set_ARARMisura);
			Set_ARCodCF = new CdmEntitySet<ARCodCF, DBM.ARCodCF>(Entity.Set_ARCodCF);
			Set_ARImg = new CdmEntitySet<ARImg, DBM.ARImg>(Entity.Set_ARImg);
			Set_ARLingua = new CdmEntitySet<ARLingua, DBM.ARLingua>(Entity.Set_ARLingua);
			Set_ARLotto = new CdmEntitySet<ARLotto, DBM.ARLotto>(Entity.Set_ARLotto);
			Set_LSArticolo = new CdmEntitySet<LSArticolo>();
			Set_Note = new CdmEntitySet<Note>();
		}
        /// <summary>
        /// Each Assign swaps a set's contents for freshly loaded rows, one set at a time in
        /// declaration order. Cd_AR must already hold the key, because the six filtered loaders
        /// compare child rows against this.Cd_AR. An empty result leaves that set empty.
        /// </summary>
        public virtual void LoadChildren(DC dc, LoadCtx loadCtx)
		{
			Set_ARAlias.Assign(loadARAlias(dc, loadCtx));
			Set_ARARMisura.Assign(loadARARMisura(dc, loadCtx));
			Set_ARCodCF.Assign(loadARCodCF(dc, loadCtx));
			Set_ARImg.Assign(loadARImg(dc, loadCtx));
			Set_ARLingua.Assign(loadARLingua(dc, loadCtx));
			Set_ARLotto.Assign(loadARLotto(dc, loadCtx));
			Set_LSArticolo.Assign(loadLSArticolo(dc, loadCtx));
			Set_Note.Assign(loadNote(dc, loadCtx));
		}
		/// <summary>
		/// The filter lambda captures this, and the default loader runs it with ToList at once, so
		/// the Cd_AR value in use is the one set when this method is called. After loading, each
		/// child entity's computed properties are refreshed, so values derived from the loaded
		/// columns are current before the list is assigned.
		/// </summary>
		private List<ARAlias> loadARAlias(DC dc, LoadCtx loadCtx)
		{
			var childs = LoadARAliasEntities(dc, loadCtx, c => c.Cd_AR == this.Cd_AR);
			foreach (var e in childs)
				e.Entity.RefreshComputedProperties();
			return childs;
		}
		/// <summary>
		/// By default this projects DBM rows into wrapper objects through dc.Project and
		/// materializes them, ignoring loadCtx. An override receives the Cd_AR filter already built
		/// and can add to it or replace it.
		/// </summary>
		protected virtual List<ARAlias> LoadARAliasEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.ARAlias, bool>> where) => dc.Project<DBM.ARAlias, ARAlias>(where).ToList();
		/// <summary>
		/// Same load-then-refresh pattern as loadARAlias, for the ARARMisura children.
		/// </summary>
		private List<ARARMisura> loadARARMisura(DC dc, LoadCtx loadCtx)
		{
			var childs = LoadARARMisuraEntities(dc, loadCtx, c => c.Cd_AR == this.Cd_AR);
			foreach (var e in childs)
				e.Entity.RefreshComputedProperties();
			return childs;
		}
		protected virtual List<ARARMisura> LoadARARMisuraEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.ARARMisura, bool>> where) => dc.Project<DBM.ARARMisura, ARARMisura>(where).ToList();
		/// <summary>
		/// Same load-then-refresh pattern as loadARAlias, for the ARCodCF children.
		/// </summary>
		private List<ARCodCF> loadARCodCF(DC dc, LoadCtx loadCtx)
		{
			var childs = LoadARCodCFEntities(dc, loadCtx, c => c.Cd_AR == this.Cd_AR);
			foreach (var e in childs)
				e.Entity.RefreshComputedProperties();
			return childs;
		}
		protected virtual List<ARCodCF> LoadARCodCFEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.ARCodCF, bool>> where) => dc.Project<DBM.ARCodCF, ARCodCF>(where).ToList();
		/// <summary>
		/// Same load-then-refresh pattern as loadARAlias, for the ARImg children.
		/// </summary>
		private List<ARImg> loadARImg(DC dc, LoadCtx loadCtx)
		{
			var childs = LoadARImgEntities(dc, loadCtx, c => c.Cd_AR == this.Cd_AR);
			foreach (var e in childs)
				e.Entity.RefreshComputedProperties();
			return childs;
		}
		protected virtual List<ARImg> LoadARImgEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.ARImg, bool>> where) => dc.Project<DBM.ARImg, ARImg>(where).ToList();
		/// <summary>
		/// Same load-then-refresh pattern as loadARAlias, for the ARLingua children.
		/// </summary>
		private List<ARLingua> loadARLingua(DC dc, LoadCtx loadCtx)
		{
			var childs = LoadARLinguaEntities(dc, loadCtx, c => c.Cd_AR == this.Cd_AR);
			foreach (var e in childs)
				e.Entity.RefreshComputedProperties();
			return childs;
		}
		protected virtual List<ARLingua> LoadARLinguaEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.ARLingua, bool>> where) => dc.Project<DBM.ARLingua, ARLingua>(where).ToList();
		/// <summary>
		/// Same load-then-refresh pattern as loadARAlias, for the ARLotto children.
		/// </summary>
		private List<ARLotto> loadARLotto(DC dc, LoadCtx loadCtx)
		{
			var childs = LoadARLottoEntities(dc, loadCtx, c => c.Cd_AR == this.Cd_AR);
			foreach (var e in childs)
				e.Entity.RefreshComputedProperties();
			return childs;
		}
		protected virtual List<ARLotto> LoadARLottoEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.ARLotto, bool>> where) => dc.Project<DBM.ARLotto, ARLotto>(where).ToList();
		/// <summary>
		/// This is a plain delegation: whatever the subclass returns, including an empty list, is
		/// assigned to Set_LSArticolo as is.
		/// </summary>
		private List<LSArticolo> loadLSArticolo(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx) => LoadLSArticoloEntities(dc, loadCtx);
		private List<Note> loadNote(Tornenix.ERP.DBM.DC dc, LoadCtx loadCtx) => LoadNoteEntities(dc, loadCtx);

		/// <summary>
		/// Static helper for a batch of entities. For each referenced code column, it opens its own
		/// read-only DC, asks GetValidationEntities for the matching rows with the listed fields,
		/// and stores the answer on an ExpandoObject under the column's name. Each DC is disposed
		/// right after its one query. Cd_ARNomenclatura and Cd_IntraServizio get no entry here.
		/// </summary>
		public static dynamic LoadValidationEntities(List<DBM.AR> entities)
		{
			dynamic result = new ExpandoObject();

			// The purchase and sales aliquota columns both look up the same Aliquota type, but
			// they are stored under separate keys so that callers can tell the two lookups apart.
			using (var drDc = DC.CreateRo())
				result.Cd_Aliquota_A = drDc.GetValidationEntities<DBM.AR, DBM.Aliquota>(entities, "Cd_Aliquota_A", "Cd_Aliquota,Aliquota1,Cd_Aliquota_CC,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_Aliquota_V = drDc.GetValidationEntities<DBM.AR, DBM.Aliquota>(entities, "Cd_Aliquota_V", "Cd_Aliquota,Aliquota1,Cd_Aliquota_CC,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_ARClasse1 = drDc.GetValidationEntities<DBM.AR, DBM.ARClasse1>(entities, "Cd_ARClasse1", "Cd_ARClasse1,Descrizione,Provvigione");
			// Here the key list has two columns, so a match must agree on both Cd_ARClasse1 and
			// Cd_ARClasse2; the same holds for three columns with Cd_ARClasse3 and the Gruppo
			// lookups.
			using (var drDc = DC.CreateRo())
				result.Cd_ARClasse2 = drDc.GetValidationEntities<DBM.AR, DBM.ARClasse2>(entities, "Cd_ARClasse1,Cd_ARClasse2", "Cd_ARClasse1,Cd_ARClasse2,Descrizione,Sconto");
			using (var drDc = DC.CreateRo())
				result.Cd_ARClasse3 = drDc.GetValidationEntities<DBM.AR, DBM.ARClasse3>(entities, "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", "Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_ARGruppo1 = drDc.GetValidationEntities<DBM.AR, DBM.ARGruppo1>(entities, "Cd_ARGruppo1", "Cd_ARGruppo1,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_ARGruppo2 = drDc.GetValidationEntities<DBM.AR, DBM.ARGruppo2>(entities, "Cd_ARGruppo1,Cd_ARGruppo2", "Cd_ARGruppo1,Cd_ARGruppo2,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_ARGruppo3 = drDc.GetValidationEntities<DBM.AR, DBM.ARGruppo3>(entities, "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3,ARGruppo3_Def,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_ARMarca = drDc.GetValidationEntities<DBM.AR, DBM.ARMarca>(entities, "Cd_ARMarca", "Cd_ARMarca,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_ARPrdClasse = drDc.GetValidationEntities<DBM.AR, DBM.ARPrdClasse>(entities, "Cd_ARPrdClasse", "Cd_ARPrdClasse,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_ARStato = drDc.GetValidationEntities<DBM.AR, DBM.ARStato>(entities, "Cd_ARStato", "Cd_ARStato,Clienti,Descrizione");
			// The four CAVda columns and the four CGConto columns each run one query per column
			// against a shared lookup type, which gives eight separate entries in the result.
			using (var drDc = DC.CreateRo())
				result.Cd_CAVda_AE = drDc.GetValidationEntities<DBM.AR, DBM.CAVda>(entities, "Cd_CAVda_AE", "Cd_CAVda,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_CAVda_AI = drDc.GetValidationEntities<DBM.AR, DBM.CAVda>(entities, "Cd_CAVda_AI", "Cd_CAVda,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_CAVda_VE = drDc.GetValidationEntities<DBM.AR, DBM.CAVda>(entities, "Cd_CAVda_VE", "Cd_CAVda,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_CAVda_VI = drDc.GetValidationEntities<DBM.AR, DBM.CAVda>(entities, "Cd_CAVda_VI", "Cd_CAVda,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_CGConto_AE = drDc.GetValidationEntities<DBM.AR, DBM.CGConto>(entities, "Cd_CGConto_AE", "Cd_CGConto,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_CGConto_AI = drDc.GetValidationEntities<DBM.AR, DBM.CGConto>(entities, "Cd_CGConto_AI", "Cd_CGConto,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_CGConto_VE = drDc.GetValidationEntities<DBM.AR, DBM.CGConto>(entities, "Cd_CGConto_VE", "Cd_CGConto,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_CGConto_VI = drDc.GetValidationEntities<DBM.AR, DBM.CGConto>(entities, "Cd_CGConto_VI", "Cd_CGConto,Descrizione");
			using (var drDc = DC.CreateRo())
				result.Cd_VBReparto = drDc.GetValidationEntities<DBM.AR, DBM.VBReparto>(entities, "Cd_VBReparto", "Cd_VBReparto,Cd_Aliquota,Descrizione");
			// This is the only lookup keyed by an int? column; the rest are keyed by string codes.
			using (var drDc = DC.CreateRo())
				result.Id_ARCategoria = drDc.GetValidationEntities<DBM.AR, DBM.ARCategoria>(entities, "Id_ARCategoria", "Id_ARCategoria,Descrizione");
			return result;
		}

		/// <summary>
		/// A null messages argument is replaced by a new list, and that same list is returned, so
		/// callers may pass null and use the return value. The return values of the checks are
		/// ignored, so every check runs and each failure adds its own entry. Entity checks come
		/// first, then TipoParte, then every child in set order.
		/// </summary>
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			messages = messages ?? new List<string>();
			Entity.ValidateCheck_CK_AR_Altezza(messages);
			Entity.ValidateCheck_CK_AR_Cd_AR(messages);
			Entity.ValidateCheck_CK_AR_Cd_ARClasse123(messages);
			Entity.ValidateCheck_CK_AR_Cd_ARGruppo123(messages);
			Entity.ValidateCheck_CK_AR_Cd_IntraServizio(messages);
			Entity.ValidateCheck_CK_AR_ClasseAbc(messages);
			Entity.ValidateCheck_CK_AR_CostoStandard(messages);
			Entity.ValidateCheck_CK_AR_DBFantasma_DBKit(messages);
			Entity.ValidateCheck_CK_AR_DBKit_MG(messages);
			Entity.ValidateCheck_CK_AR_DimensioniFattore(messages);
			Entity.ValidateCheck_CK_AR_Fittizio_MG(messages);
			Entity.ValidateCheck_CK_AR_FittizioFantasma(messages);
			Entity.ValidateCheck_CK_AR_IntraTipo(messages);
			Entity.ValidateCheck_CK_AR_Larghezza(messages);
			Entity.ValidateCheck_CK_AR_LottoMinimo(messages);
			Entity.ValidateCheck_CK_AR_LottoRiordino(messages);
			Entity.ValidateCheck_CK_AR_Lunghezza(messages);
			Entity.ValidateCheck_CK_AR_MrpGiorniCopertura(messages);
			Entity.ValidateCheck_CK_AR_MrpGiorniRiordino(messages);
			Entity.ValidateCheck_CK_AR_MrpProduzioneMassima(messages);
			Entity.ValidateCheck_CK_AR_MrpPuntoRiordino(messages);
			Entity.ValidateCheck_CK_AR_MrpResa(messages);
			Entity.ValidateCheck_CK_AR_PesoFattore(messages);
			Entity.ValidateCheck_CK_AR_PesoLordo(messages);
			Entity.ValidateCheck_CK_AR_PesoNetto(messages);
			Entity.ValidateCheck_CK_AR_Provvigione(messages);
			Entity.ValidateCheck_CK_AR_Sconto(messages);
			Entity.ValidateCheck_CK_AR_ScortaMassima(messages);
			Entity.ValidateCheck_CK_AR_ScortaMinima(messages);
			Entity.ValidateCheck_CK_AR_TipoGestComm(messages);
			Entity.ValidateCheck_CK_AR_TipoValorizzazione(messages);
			// TipoParte is checked here rather than on Entity because its value lives only in this
			// wrapper.
			ValidateCheck_CK_AR_TipoParte(messages);
			// Children add their messages to the same list after the parent's, so the order of
			// messages follows the parent first and then each set in turn.
			foreach (ARAlias c in Set_ARAlias)
				c.ValidateChecks(messages, saveCtx);
			foreach (ARARMisura c in Set_ARARMisura)
				c.ValidateChecks(messages, saveCtx);
			foreach (ARCodCF c in Set_ARCodCF)
				c.ValidateChecks(messages, saveCtx);
			foreach (ARImg c in Set_ARImg)
				c.ValidateChecks(messages, saveCtx);
			foreach (ARLingua c in Set_ARLingua)
				c.ValidateChecks(messages, saveCtx);
			foreach (ARLotto c in Set_ARLotto)
				c.ValidateChecks(messages, saveCtx);
			foreach (var c in Set_LSArticolo)
				c.ValidateChecks(messages, saveCtx);
			foreach (var c in Set_Note)
				c.ValidateChecks(messages, saveCtx);
			return messages;
		}

		/// <summary>
		/// IsIn tests the value against the three allowed values. For example, TipoParte 2 returns
		/// true with no message, while 3 adds "CK_AR_TipoParte" and returns false. On failure
		/// messages must not be null, because Add is called on it directly.
		/// </summary>
		public bool ValidateCheck_CK_AR_TipoParte(List<string> messages)
		{
			if ( ((int)TipoParte).IsIn(new[] { 0, 1, 2 }) )
				return true;
			messages.Add("CK_AR_TipoParte");
			return false;
		}

		/// <summary>
		/// Attaches the wrapped entity first, passing false as its flag, and then every child of
		/// every set in the same order that ValidateChecks uses. IsDistinta, IsSemilavorato and
		/// TipoParte are not on Entity, so attaching carries none of them.
		/// </summary>
		public virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx)
		{
			Entity.AttachToContext(rwDc, false);
			foreach (ARAlias c in Set_ARAlias)
				c.AttachToContext(rwDc, saveCtx);
			foreach (ARARMisura c in Set_ARARMisura)
				c.AttachToContext(rwDc, saveCtx);
			foreach (ARCodCF c in Set_ARCodCF)
				c.AttachToContext(rwDc, saveCtx);
			foreach (ARImg c in Set_ARImg)
				c.AttachToContext(rwDc, saveCtx);
			foreach (ARLingua c in Set_ARLingua)
				c.AttachToContext(rwDc, saveCtx);
			foreach (ARLotto c in Set_ARLotto)
				c.AttachToContext(rwDc, saveCtx);
			// The two standalone sets are attached like the entity-backed ones, so their children
			// reach the same read/write DC as the rest.
			foreach (var c in Set_LSArticolo)
				c.AttachToContext(rwDc, saveCtx);
			foreach (var c in Set_Note)
				c.AttachToContext(rwDc, saveCtx);
		}

    }
}
