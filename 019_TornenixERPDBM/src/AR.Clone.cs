/*
 * Gives the AR entity copy and change-tracking helpers and defines two of its mapped column
 * properties. Clone builds a new AR in one of two ways: it either copies every backing field
 * verbatim, or it reads each field from a changes dictionary keyed by property name, uses the
 * current field as the fallback, and passes a subset of the fields through AdjustValue. CloneBase
 * exposes that copy through the DbmEntity override. The original-value helpers forward to generic
 * base methods with AR fixed as the type. Both mapped properties report edits through
 * SendPropertyChanging and SendPropertyChanged, so the base class can track them.
 */
namespace Tornenix.ERP.DBM
{
    #region Using Directives
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;

    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Collections.Generic;
    using System.Linq.Expressions;

    #endregion

    /// <summary>
    /// ARTICOLI
    /// </summary>
    public partial class AR : global::Tornenix.DBM.DbmEntity
    {
        #region Partial Methods
        #endregion

        /// <summary>
        /// Every field of the new instance is assigned directly rather than through its property.
        /// No setter runs and the clone raises no change notifications. The clone also copies
        /// Cd_AR, which is the primary key, and Ts. Unless changes supplies "Cd_AR" or "Ts", the
        /// clone therefore carries the same key and Ts as the source.
        /// </summary>
        public AR Clone(System.Collections.Generic.Dictionary<string, object> changes = null)
        {
            // The parameterless constructor creates the instance. Any state not assigned below
            // stays as that constructor leaves it.
            var e = new AR();

            // fast version (no check changes dictionary
            if (changes == null)
            {
                // The fast path copies the raw stored fields without calling AdjustValue. The
                // clone therefore holds exactly what the source's fields hold, even where the
                // Cd_AR getter would return an adjusted value.
                e._Cd_AR = this._Cd_AR;
                e._Altezza = this._Altezza;
                e._AltezzaMks = this._AltezzaMks;
                e._AmsManaged = this._AmsManaged;
                e._Attributi = this._Attributi;
                e._Cd_Aliquota_A = this._Cd_Aliquota_A;
                e._Cd_Aliquota_V = this._Cd_Aliquota_V;
                e._Cd_ARClasse1 = this._Cd_ARClasse1;
                e._Cd_ARClasse12 = this._Cd_ARClasse12;
                e._Cd_ARClasse123 = this._Cd_ARClasse123;
                e._Cd_ARClasse2 = this._Cd_ARClasse2;
                e._Cd_ARClasse3 = this._Cd_ARClasse3;
                e._Cd_ARGruppo1 = this._Cd_ARGruppo1;
                e._Cd_ARGruppo12 = this._Cd_ARGruppo12;
                e._Cd_ARGruppo123 = this._Cd_ARGruppo123;
                e._Cd_ARGruppo2 = this._Cd_ARGruppo2;
                e._Cd_ARGruppo3 = this._Cd_ARGruppo3;
                e._Cd_ARMarca = this._Cd_ARMarca;
                e._Cd_ARMisura = this._Cd_ARMisura;
                e._Cd_ARNomenclatura = this._Cd_ARNomenclatura;
                e._Cd_ARPrdClasse = this._Cd_ARPrdClasse;
                e._Cd_ARStato = this._Cd_ARStato;
                e._Cd_CAVda_AE = this._Cd_CAVda_AE;
                e._Cd_CAVda_AI = this._Cd_CAVda_AI;
                e._Cd_CAVda_VE = this._Cd_CAVda_VE;
                e._Cd_CAVda_VI = this._Cd_CAVda_VI;
                e._Cd_CGConto_AE = this._Cd_CGConto_AE;
                e._Cd_CGConto_AI = this._Cd_CGConto_AI;
                e._Cd_CGConto_VE = this._Cd_CGConto_VE;
                e._Cd_CGConto_VI = this._Cd_CGConto_VI;
                e._Cd_IntraServizio = this._Cd_IntraServizio;
                e._Cd_Nazione_Origine = this._Cd_Nazione_Origine;
                e._Cd_Provincia_Origine = this._Cd_Provincia_Origine;
                e._Cd_VBReparto = this._Cd_VBReparto;
                e._ClasseAbc = this._ClasseAbc;
                e._CostoStandard = this._CostoStandard;
                e._DBFantasma = this._DBFantasma;
                e._DBKit = this._DBKit;
                e._Descrizione = this._Descrizione;
                e._DescrizioneBreve = this._DescrizioneBreve;
                e._DimensioniFattore = this._DimensioniFattore;
                e._ExtraInfo = this._ExtraInfo;
                e._Fittizio = this._Fittizio;
                e._FTE_CodiceTipo = this._FTE_CodiceTipo;
                e._FTE_CodiceValore = this._FTE_CodiceValore;
                e._Id_ARCategoria = this._Id_ARCategoria;
                e._IntraTipo = this._IntraTipo;
                e._Larghezza = this._Larghezza;
                e._LarghezzaMks = this._LarghezzaMks;
                e._LottoMinimo = this._LottoMinimo;
                e._LottoRiordino = this._LottoRiordino;
                e._Lunghezza = this._Lunghezza;
                e._LunghezzaMks = this._LunghezzaMks;
                e._MG_GiacenzaNonNegativa = this._MG_GiacenzaNonNegativa;
                e._MG_LottoObbligatorio = this._MG_LottoObbligatorio;
                e._MG_MatricolaObbligatoria = this._MG_MatricolaObbligatoria;
                e._Modello = this._Modello;
                e._MrpAggiornaCostoDistinta = this._MrpAggiornaCostoDistinta;
                e._MRPConsideraDaAcquistare = this._MRPConsideraDaAcquistare;
                e._MrpForzaExpDistinta = this._MrpForzaExpDistinta;
                e._MrpGiorniCopertura = this._MrpGiorniCopertura;
                e._MrpGiorniRiordino = this._MrpGiorniRiordino;
                e._MrpIgnoraDistinta = this._MrpIgnoraDistinta;
                e._MrpIncludi = this._MrpIncludi;
                e._MrpLottoMinimo = this._MrpLottoMinimo;
                e._MrpLottoRiordino = this._MrpLottoRiordino;
                e._MrpProduzioneMassima = this._MrpProduzioneMassima;
                e._MrpPuntoRiordino = this._MrpPuntoRiordino;
                e._MrpResa = this._MrpResa;
                e._NoGiornale = this._NoGiornale;
                e._NoInventario = this._NoInventario;
                e._Note_AR = this._Note_AR;
                e._NoteOfferta = this._NoteOfferta;
                e._NoteXML = this._NoteXML;
                e._Obsoleto = this._Obsoleto;
                e._PesoFattore = this._PesoFattore;
                e._PesoLordo = this._PesoLordo;
                e._PesoLordoMks = this._PesoLordoMks;
                e._PesoNetto = this._PesoNetto;
                e._PesoNettoMks = this._PesoNettoMks;
                e._Provvigione = this._Provvigione;
                e._Ricarica = this._Ricarica;
                e._Sconto = this._Sconto;
                e._ScortaMassima = this._ScortaMassima;
                e._ScortaMinima = this._ScortaMinima;
                e._TipoGestComm = this._TipoGestComm;
                e._TipoValorizzazione = this._TipoValorizzazione;
                e._VBDescrizione = this._VBDescrizione;
                e._VolumeMks = this._VolumeMks;
                e._WebB2BPubblica = this._WebB2BPubblica;
                e._WebB2CPubblica = this._WebB2CPubblica;
                e._WebDescrizione = this._WebDescrizione;
                e._WebGiacenza = this._WebGiacenza;
                e._WebInfoLink = this._WebInfoLink;
                e._WebNote_AR = this._WebNote_AR;
                e._Ts = this._Ts;
            }
            else
            {
                // Each key is the property name without its leading underscore, and the fallback
                // is the source's own field. Cd_AR passes false with no third argument here, the
                // same call its getter and setter make, so the key goes through the same
                // adjustment on every path except the fast one.
                e._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR), false);
                e._Altezza = changes.GetValueOrDefault("Altezza", this._Altezza);
                e._AltezzaMks = changes.GetValueOrDefault("AltezzaMks", this._AltezzaMks);
                e._AmsManaged = changes.GetValueOrDefault("AmsManaged", this._AmsManaged);
                e._Attributi = changes.GetValueOrDefault("Attributi", this._Attributi);
                // The third argument follows the field families. The single-level Classe and
                // Gruppo codes (1, 2, 3) pass 3, the two-level ones (12) pass 6, and the
                // three-level ones (123) pass 9. Other codes pass their own value, for example 12
                // for each CAVda and CGConto field and 2 for Cd_ARMisura.
                e._Cd_Aliquota_A = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_A", this._Cd_Aliquota_A), true, 3);
                e._Cd_Aliquota_V = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_V", this._Cd_Aliquota_V), true, 3);
                e._Cd_ARClasse1 = AdjustValue(changes.GetValueOrDefault("Cd_ARClasse1", this._Cd_ARClasse1), true, 3);
                e._Cd_ARClasse12 = AdjustValue(changes.GetValueOrDefault("Cd_ARClasse12", this._Cd_ARClasse12), true, 6);
                e._Cd_ARClasse123 = AdjustValue(changes.GetValueOrDefault("Cd_ARClasse123", this._Cd_ARClasse123), true, 9);
                e._Cd_ARClasse2 = AdjustValue(changes.GetValueOrDefault("Cd_ARClasse2", this._Cd_ARClasse2), true, 3);
                e._Cd_ARClasse3 = AdjustValue(changes.GetValueOrDefault("Cd_ARClasse3", this._Cd_ARClasse3), true, 3);
                e._Cd_ARGruppo1 = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo1", this._Cd_ARGruppo1), true, 3);
                e._Cd_ARGruppo12 = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo12", this._Cd_ARGruppo12), true, 6);
                e._Cd_ARGruppo123 = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo123", this._Cd_ARGruppo123), true, 9);
                e._Cd_ARGruppo2 = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo2", this._Cd_ARGruppo2), true, 3);
                e._Cd_ARGruppo3 = AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo3", this._Cd_ARGruppo3), true, 3);
                e._Cd_ARMarca = AdjustValue(changes.GetValueOrDefault("Cd_ARMarca", this._Cd_ARMarca), true);
                e._Cd_ARMisura = AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", this._Cd_ARMisura), true, 2);
                e._Cd_ARNomenclatura = AdjustValue(changes.GetValueOrDefault("Cd_ARNomenclatura", this._Cd_ARNomenclatura), true, 8);
                e._Cd_ARPrdClasse = AdjustValue(changes.GetValueOrDefault("Cd_ARPrdClasse", this._Cd_ARPrdClasse), true, 5);
                e._Cd_ARStato = AdjustValue(changes.GetValueOrDefault("Cd_ARStato", this._Cd_ARStato), true, 3);
                e._Cd_CAVda_AE = AdjustValue(changes.GetValueOrDefault("Cd_CAVda_AE", this._Cd_CAVda_AE), true, 12);
                e._Cd_CAVda_AI = AdjustValue(changes.GetValueOrDefault("Cd_CAVda_AI", this._Cd_CAVda_AI), true, 12);
                e._Cd_CAVda_VE = AdjustValue(changes.GetValueOrDefault("Cd_CAVda_VE", this._Cd_CAVda_VE), true, 12);
                e._Cd_CAVda_VI = AdjustValue(changes.GetValueOrDefault("Cd_CAVda_VI", this._Cd_CAVda_VI), true, 12);
                e._Cd_CGConto_AE = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_AE", this._Cd_CGConto_AE), true, 12);
                e._Cd_CGConto_AI = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_AI", this._Cd_CGConto_AI), true, 12);
                e._Cd_CGConto_VE = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_VE", this._Cd_CGConto_VE), true, 12);
                e._Cd_CGConto_VI = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_VI", this._Cd_CGConto_VI), true, 12);
                e._Cd_IntraServizio = AdjustValue(changes.GetValueOrDefault("Cd_IntraServizio", this._Cd_IntraServizio), true, 6);
                e._Cd_Nazione_Origine = AdjustValue(changes.GetValueOrDefault("Cd_Nazione_Origine", this._Cd_Nazione_Origine), true, 2);
                e._Cd_Provincia_Origine = AdjustValue(changes.GetValueOrDefault("Cd_Provincia_Origine", this._Cd_Provincia_Origine), true, 3);
                e._Cd_VBReparto = AdjustValue(changes.GetValueOrDefault("Cd_VBReparto", this._Cd_VBReparto), true, 2);
                // ClasseAbc and IntraTipo are the only fields that pass false together with a
                // third argument, both with 1. Every other call with a third argument passes true.
                e._ClasseAbc = AdjustValue(changes.GetValueOrDefault("ClasseAbc", this._ClasseAbc), false, 1);
                // Fields that skip AdjustValue, such as CostoStandard here, are taken exactly as
                // found in changes, or as the source holds them when the key is absent.
                e._CostoStandard = changes.GetValueOrDefault("CostoStandard", this._CostoStandard);
                e._DBFantasma = changes.GetValueOrDefault("DBFantasma", this._DBFantasma);
                e._DBKit = changes.GetValueOrDefault("DBKit", this._DBKit);
                e._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                e._DescrizioneBreve = AdjustValue(changes.GetValueOrDefault("DescrizioneBreve", this._DescrizioneBreve), false);
                e._DimensioniFattore = changes.GetValueOrDefault("DimensioniFattore", this._DimensioniFattore);
                e._ExtraInfo = changes.GetValueOrDefault("ExtraInfo", this._ExtraInfo);
                e._Fittizio = changes.GetValueOrDefault("Fittizio", this._Fittizio);
                e._FTE_CodiceTipo = AdjustValue(changes.GetValueOrDefault("FTE_CodiceTipo", this._FTE_CodiceTipo), true);
                e._FTE_CodiceValore = AdjustValue(changes.GetValueOrDefault("FTE_CodiceValore", this._FTE_CodiceValore), true);
                e._Id_ARCategoria = changes.GetValueOrDefault("Id_ARCategoria", this._Id_ARCategoria);
                e._IntraTipo = AdjustValue(changes.GetValueOrDefault("IntraTipo", this._IntraTipo), false, 1);
                e._Larghezza = changes.GetValueOrDefault("Larghezza", this._Larghezza);
                e._LarghezzaMks = changes.GetValueOrDefault("LarghezzaMks", this._LarghezzaMks);
                e._LottoMinimo = changes.GetValueOrDefault("LottoMinimo", this._LottoMinimo);
                e._LottoRiordino = changes.GetValueOrDefault("LottoRiordino", this._LottoRiordino);
                e._Lunghezza = changes.GetValueOrDefault("Lunghezza", this._Lunghezza);
                e._LunghezzaMks = changes.GetValueOrDefault("LunghezzaMks", this._LunghezzaMks);
                e._MG_GiacenzaNonNegativa = changes.GetValueOrDefault("MG_GiacenzaNonNegativa", this._MG_GiacenzaNonNegativa);
                e._MG_LottoObbligatorio = changes.GetValueOrDefault("MG_LottoObbligatorio", this._MG_LottoObbligatorio);
                e._MG_MatricolaObbligatoria = changes.GetValueOrDefault("MG_MatricolaObbligatoria", this._MG_MatricolaObbligatoria);
                e._Modello = AdjustValue(changes.GetValueOrDefault("Modello", this._Modello), false);
                e._MrpAggiornaCostoDistinta = changes.GetValueOrDefault("MrpAggiornaCostoDistinta", this._MrpAggiornaCostoDistinta);
                e._MRPConsideraDaAcquistare = changes.GetValueOrDefault("MRPConsideraDaAcquistare", this._MRPConsideraDaAcquistare);
                e._MrpForzaExpDistinta = changes.GetValueOrDefault("MrpForzaExpDistinta", this._MrpForzaExpDistinta);
                e._MrpGiorniCopertura = changes.GetValueOrDefault("MrpGiorniCopertura", this._MrpGiorniCopertura);
                e._MrpGiorniRiordino = changes.GetValueOrDefault("MrpGiorniRiordino", this._MrpGiorniRiordino);
                e._MrpIgnoraDistinta = changes.GetValueOrDefault("MrpIgnoraDistinta", this._MrpIgnoraDistinta);
                e._MrpIncludi = changes.GetValueOrDefault("MrpIncludi", this._MrpIncludi);
                e._MrpLottoMinimo = changes.GetValueOrDefault("MrpLottoMinimo", this._MrpLottoMinimo);
                e._MrpLottoRiordino = changes.GetValueOrDefault("MrpLottoRiordino", this._MrpLottoRiordino);
                e._MrpProduzioneMassima = changes.GetValueOrDefault("MrpProduzioneMassima", this._MrpProduzioneMassima);
                e._MrpPuntoRiordino = changes.GetValueOrDefault("MrpPuntoRiordino", this._MrpPuntoRiordino);
                e._MrpResa = changes.GetValueOrDefault("MrpResa", this._MrpResa);
                e._NoGiornale = changes.GetValueOrDefault("NoGiornale", this._NoGiornale);
                e._NoInventario = changes.GetValueOrDefault("NoInventario", this._NoInventario);
                e._Note_AR = AdjustValue(changes.GetValueOrDefault("Note_AR", this._Note_AR), true);
                e._NoteOfferta = AdjustValue(changes.GetValueOrDefault("NoteOfferta", this._NoteOfferta), true);
                e._NoteXML = changes.GetValueOrDefault("NoteXML", this._NoteXML);
                e._Obsoleto = changes.GetValueOrDefault("Obsoleto", this._Obsoleto);
                e._PesoFattore = changes.GetValueOrDefault("PesoFattore", this._PesoFattore);
                e._PesoLordo = changes.GetValueOrDefault("PesoLordo", this._PesoLordo);
                e._PesoLordoMks = changes.GetValueOrDefault("PesoLordoMks", this._PesoLordoMks);
                e._PesoNetto = changes.GetValueOrDefault("PesoNetto", this._PesoNetto);
                e._PesoNettoMks = changes.GetValueOrDefault("PesoNettoMks", this._PesoNettoMks);
                e._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
                e._Ricarica = AdjustValue(changes.GetValueOrDefault("Ricarica", this._Ricarica), false);
                e._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
                e._ScortaMassima = changes.GetValueOrDefault("ScortaMassima", this._ScortaMassima);
                e._ScortaMinima = changes.GetValueOrDefault("ScortaMinima", this._ScortaMinima);
                e._TipoGestComm = changes.GetValueOrDefault("TipoGestComm", this._TipoGestComm);
                e._TipoValorizzazione = changes.GetValueOrDefault("TipoValorizzazione", this._TipoValorizzazione);
                e._VBDescrizione = AdjustValue(changes.GetValueOrDefault("VBDescrizione", this._VBDescrizione), true);
                e._VolumeMks = changes.GetValueOrDefault("VolumeMks", this._VolumeMks);
                e._WebB2BPubblica = changes.GetValueOrDefault("WebB2BPubblica", this._WebB2BPubblica);
                e._WebB2CPubblica = changes.GetValueOrDefault("WebB2CPubblica", this._WebB2CPubblica);
                e._WebDescrizione = AdjustValue(changes.GetValueOrDefault("WebDescrizione", this._WebDescrizione), false);
                e._WebGiacenza = changes.GetValueOrDefault("WebGiacenza", this._WebGiacenza);
                e._WebInfoLink = AdjustValue(changes.GetValueOrDefault("WebInfoLink", this._WebInfoLink), false);
                e._WebNote_AR = AdjustValue(changes.GetValueOrDefault("WebNote_AR", this._WebNote_AR), true);
                // Ts follows the same lookup as the other fields. Supplying "Ts" in changes is the
                // only way for the clone to get a different value than the source.
                e._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            // The same new instance is returned on both paths. The source object is never
            // modified.
            return e;
        }
        /// <summary>
        /// Code that holds only a DbmEntity can clone an AR through this override without knowing
        /// the concrete type. A null changes takes the verbatim copy path. The result is typed as
        /// object, so such callers must cast it.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }
        /// <summary>
        /// Forwards to the generic base method with AR as the type argument, so callers get an AR
        /// without naming the type.
        /// </summary>
        public AR GetOriginalEntity()
        {
            return GetOriginalEntity<AR>();
        }

        /// <summary>
        /// Binds the lambda's parameter type to AR, so members are picked with a typed expression
        /// such as e =&gt; e.Altezza. The expression is then handed unchanged to the generic base
        /// method.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<AR, T>> lamdba)
        {
            return GetMemberOriginalValue<AR, T>(lamdba);
        }

        /// <summary>
        /// Uses the same expression-based member selection as GetMemberOriginalValue and forwards
        /// it to the base IsMemberModified with AR as the entity type.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<AR, T>> lamdba)
        {
            return IsMemberModified<AR, T>(lamdba);
        }

        /// <summary>
        /// Reads the key through the Cd_AR property, so the text shows the value the getter returns
        /// after AdjustValue rather than the raw field.
        /// </summary>
        public override String ToString()
        {
            return String.Format("AR(Cd_AR: {0})", Cd_AR);
        }

        /// <summary>
        /// Cd_AR is the primary key, mapped as a non-null varchar(20). Because no Storage is given
        /// here, LINQ to SQL reads and writes this column through the property, so loading a row
        /// runs the setter below. UpdateCheck.WhenChanged includes the column in the optimistic
        /// concurrency check only when it has been modified. The check expression requires the
        /// value to equal its upper-case form under a case-sensitive collation and to be non-empty.
        /// 167 is the SQL Server system type id of varchar.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice Articolo",
            ChkName = "CK_AR_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS AND [Cd_AR]<>'')")]
        public string Cd_AR
        {
            get
            {
                // Every read applies AdjustValue with false, the same call the setter makes. The
                // returned value can therefore differ from the raw field that Clone's fast path
                // copies.
                return this.AdjustValue(this._Cd_AR,false);
            }
            set
            {
                // The incoming value is adjusted before the comparison. A value that becomes equal
                // to the current field after adjustment raises no notification and marks nothing
                // as changed.
                value = this.AdjustValue(value, false);
                if (this._Cd_AR != value)
                {
                    // Changing is sent before the field is overwritten, so the old and new values
                    // can both be passed along. Changed follows after the assignment, so listeners
                    // observe the new value.
                    this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }

        /// <summary>
        /// Storage names the backing field, so LINQ to SQL writes _Altezza directly when loading
        /// rows and the setter is bypassed. The column is numeric(18,4) and not null. Length 9 is
        /// the number of bytes SQL Server uses for that precision, and 108 is the numeric system
        /// type id. DefaultTS gives "0.0".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Altezza", DbType = "numeric(18,4) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 4, SqlUserTypeId = 108, DefaultTS ="0.0", Description = "Altezza",
            ChkName = "CK_AR_Altezza", ChkExpr = "([Altezza]>=(0))")]
        public decimal Altezza
        {
            get
            {
                // The field is returned unchanged. Unlike Cd_AR, this property applies no
                // adjustment on read.
                return this._Altezza;
            }
            set
            {
                // Decimal equality ignores trailing zeros. If the field holds 1.0 and 1.00 is
                // assigned, the two compare equal, so nothing is stored and no event fires. The
                // non-negative rule lives only in the check expression, and this setter accepts
                // any decimal, including negatives.
                if ((this._Altezza != value))
                {
                    // Uses the same order as the Cd_AR setter: the old and new values are reported
                    // before the assignment and the property name after it. Without the first
                    // call, the base class would have no original value to return from
                    // GetMemberOriginalValue.
                    this.SendPropertyChanging("Altezza", this._Altezza, value);
                    this._Altezza = value;
                    this.SendPropertyChanged("Altezza");
                }
            }
        }
    }
}
