/*
 * Holds the CGMovT entity's cloning, original-value, string and key-property members. Clone builds
 * a new CGMovT from this one's backing fields: with no dictionary it copies every field as is, and
 * with one it looks up each field by its property name, passing the current value as the fallback
 * and running many fields through AdjustValue. CloneBase exposes Clone to base-class code that
 * only knows the entity as an object. The original-value members only supply CGMovT as the type
 * argument to the generic base methods. The Id_CGMovT setter raises changing and changed
 * notifications around the field write, which Clone skips because it assigns fields directly.
 */
using System;
using System.Collections.Generic;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{  
    /// <summary>
    /// Entity di dominio di ambiente ERP => CGMovT: this is the CGMovT database table
    /// </summary>
    public partial class CGMovT :global::Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
    {
        #region Clone

        /// <summary>
        /// Clone entity with changes
        /// </summary>
        /// <param name="changes">dictionary with field key and new value</param>
        public CGMovT Clone(Dictionary<string,object> changes = null )           
        {
            // The new instance is filled through its backing fields, not its properties, so
            // building the clone raises no SendPropertyChanging or SendPropertyChanged calls on
            // it.
            CGMovT ret = new CGMovT();
            // Only a null dictionary takes the plain-copy path. An empty but non-null dictionary
            // takes the other branch, where every value falls back to this entity's field but
            // still goes through AdjustValue where it is applied, so its result need not match the
            // null path.
            if (changes == null)
            {
                // The primary key is copied along with everything else, so the clone and its
                // source carry the same Id_CGMovT unless the caller supplies a different one in
                // the dictionary.
                ret._Id_CGMovT = this._Id_CGMovT;
                ret._AbbuonoE = this._AbbuonoE;
                ret._AbbuonoV = this._AbbuonoV;
                ret._AccontoE = this._AccontoE;
                ret._AccontoV = this._AccontoV;
                ret._AutoFattura = this._AutoFattura;
                ret._BicCode = this._BicCode;
                ret._BollaDoganale = this._BollaDoganale;
                ret._Cambio = this._Cambio;
                ret._Cd_AbiCab = this._Cd_AbiCab;
                ret._Cd_Agente_1 = this._Cd_Agente_1;
                ret._Cd_Agente_2 = this._Cd_Agente_2;
                ret._Cd_CF = this._Cd_CF;
                ret._Cd_CF_BL = this._Cd_CF_BL;
                ret._Cd_CGCausale = this._Cd_CGCausale;
                ret._Cd_CGConto = this._Cd_CGConto;
                ret._Cd_CGConto_Banca = this._Cd_CGConto_Banca;
                ret._Cd_CGEsercizio_R = this._Cd_CGEsercizio_R;
                ret._Cd_CGEsercizio_S = this._Cd_CGEsercizio_S;
                ret._Cd_CGOver3000C = this._Cd_CGOver3000C;
                ret._Cd_CGRegistro = this._Cd_CGRegistro;
                ret._Cd_CN = this._Cd_CN;
                ret._Cd_PG = this._Cd_PG;
                ret._Cd_ReverseCharge = this._Cd_ReverseCharge;
                ret._Cd_Simulazione = this._Cd_Simulazione;
                ret._Cd_VL = this._Cd_VL;
                ret._CGCorrispondenzaIvaMerce = this._CGCorrispondenzaIvaMerce;
                ret._Compensazione = this._Compensazione;
                ret._ConsumatoreFinale = this._ConsumatoreFinale;
                ret._Corrispettivo = this._Corrispettivo;
                ret._DataPag = this._DataPag;
                ret._Decimali = this._Decimali;
                ret._Descrizione = this._Descrizione;
                ret._DF_Escluso = this._DF_Escluso;
                ret._DF_TipoDocumento = this._DF_TipoDocumento;
                ret._DocumentoRiepilogativo = this._DocumentoRiepilogativo;
                ret._DtCompRa = this._DtCompRa;
                ret._DtReg = this._DtReg;
                ret._DtRif = this._DtRif;
                ret._DtSaldo = this._DtSaldo;
                ret._EsclusoSpesometro = this._EsclusoSpesometro;
                ret._ExtraInfoRit = this._ExtraInfoRit;
                ret._FTE_Status = this._FTE_Status;
                ret._Iban = this._Iban;
                ret._Id_CGLiqIva = this._Id_CGLiqIva;
                ret._Id_CGMovT_P = this._Id_CGMovT_P;
                ret._Id_DOTes = this._Id_DOTes;
                ret._ImponibileE = this._ImponibileE;
                ret._ImponibileV = this._ImponibileV;
                ret._ImportoE = this._ImportoE;
                ret._ImportoV = this._ImportoV;
                ret._IvaMargine = this._IvaMargine;
                ret._IvaNonEsposta = this._IvaNonEsposta;
                ret._IvaSospesa = this._IvaSospesa;
                ret._IvaSplit = this._IvaSplit;
                ret._Noleggio = this._Noleggio;
                ret._NoLiquidazione = this._NoLiquidazione;
                ret._Note_ = this._Note_;
                ret._NPagGiornale = this._NPagGiornale;
                ret._NRigaDef = this._NRigaDef;
                ret._NRigaRgIva = this._NRigaRgIva;
                ret._NumProt = this._NumProt;
                ret._NumRif = this._NumRif;
                ret._Omaggio_IE = this._Omaggio_IE;
                ret._Omaggio_IV = this._Omaggio_IV;
                ret._Omaggio_ME = this._Omaggio_ME;
                ret._Omaggio_MV = this._Omaggio_MV;
                ret._Os_Exported = this._Os_Exported;
                ret._PartAnno = this._PartAnno;
                ret._PartNum = this._PartNum;
                ret._PeriodoRiferimento = this._PeriodoRiferimento;
                ret._Provvigione_1 = this._Provvigione_1;
                ret._Provvigione_2 = this._Provvigione_2;
                ret._Provvisorio = this._Provvisorio;
                ret._ProvvisorioDaDocumento = this._ProvvisorioDaDocumento;
                ret._Reserved_1 = this._Reserved_1;
                ret._Ritenuta = this._Ritenuta;
                ret._ScontoE = this._ScontoE;
                ret._ScontoV = this._ScontoV;
                ret._SegnoMovimento = this._SegnoMovimento;
                ret._SezioneIva = this._SezioneIva;
                ret._Sp_Exported = this._Sp_Exported;
                ret._TipoCausale = this._TipoCausale;
                ret._TipoFattura = this._TipoFattura;
                ret._TipoLink = this._TipoLink;
                ret._TipoMovimento = this._TipoMovimento;
                ret._TotAvereE = this._TotAvereE;
                ret._TotAvereV = this._TotAvereV;
                ret._TotDareE = this._TotDareE;
                ret._TotDareV = this._TotDareV;
                ret._TotIndE = this._TotIndE;
                ret._TotIndV = this._TotIndV;
                ret._TotIvaE = this._TotIvaE;
                ret._TotIvaRCE = this._TotIvaRCE;
                ret._TotIvaRCV = this._TotIvaRCV;
                ret._TotIvaSPE = this._TotIvaSPE;
                ret._TotIvaSPV = this._TotIvaSPV;
                ret._TotIvaV = this._TotIvaV;
                ret._UE = this._UE;
                ret._ValProvvigioneE_1 = this._ValProvvigioneE_1;
                ret._ValProvvigioneE_2 = this._ValProvvigioneE_2;
                ret._ValProvvigioneV_1 = this._ValProvvigioneV_1;
                ret._ValProvvigioneV_2 = this._ValProvvigioneV_2;
                // Ts is copied last like any other field, so the clone keeps the source's stored
                // value for it.
                ret._Ts = this._Ts;
            }
            else
            {
                // Each key is the property name without the leading underscore, matched by the
                // dictionary's own comparer. Only the names listed in this block are read, so any
                // other key in the dictionary is ignored. For example, with changes holding only
                // "Descrizione" set to "X", the clone gets AdjustValue("X", true) for
                // _Descrizione, and every other field takes this entity's value.
                ret._Id_CGMovT = changes.GetValueOrDefault("Id_CGMovT", _Id_CGMovT);
                ret._AbbuonoE = changes.GetValueOrDefault("AbbuonoE", _AbbuonoE);
                ret._AbbuonoV = changes.GetValueOrDefault("AbbuonoV", _AbbuonoV);
                ret._AccontoE = changes.GetValueOrDefault("AccontoE", _AccontoE);
                ret._AccontoV = changes.GetValueOrDefault("AccontoV", _AccontoV);
                ret._AutoFattura = changes.GetValueOrDefault("AutoFattura", _AutoFattura);
                // Only some fields go through AdjustValue, each with its own arguments: a boolean,
                // and for many a number as well. Fields without the call keep whatever the lookup
                // returns, so a value put in the dictionary for them is stored unaltered.
                ret._BicCode = AdjustValue(changes.GetValueOrDefault("BicCode", _BicCode), true, 11);
                ret._BollaDoganale = changes.GetValueOrDefault("BollaDoganale", _BollaDoganale);
                ret._Cambio = changes.GetValueOrDefault("Cambio", _Cambio);
                ret._Cd_AbiCab = AdjustValue(changes.GetValueOrDefault("Cd_AbiCab", _Cd_AbiCab), true);
                ret._Cd_Agente_1 = AdjustValue(changes.GetValueOrDefault("Cd_Agente_1", _Cd_Agente_1), true, 3);
                ret._Cd_Agente_2 = AdjustValue(changes.GetValueOrDefault("Cd_Agente_2", _Cd_Agente_2), true, 3);
                ret._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), true, 7);
                ret._Cd_CF_BL = AdjustValue(changes.GetValueOrDefault("Cd_CF_BL", _Cd_CF_BL), true, 7);
                // Unlike the neighbouring code fields, Cd_CGCausale passes false as the boolean
                // argument, as do Corrispettivo, Provvigione_1, Provvigione_2, TipoCausale and
                // TipoMovimento further down.
                ret._Cd_CGCausale = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale", _Cd_CGCausale), false, 3);
                ret._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", _Cd_CGConto), true, 12);
                ret._Cd_CGConto_Banca = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Banca", _Cd_CGConto_Banca), true, 12);
                ret._Cd_CGEsercizio_R = AdjustValue(changes.GetValueOrDefault("Cd_CGEsercizio_R", _Cd_CGEsercizio_R), true, 4);
                ret._Cd_CGEsercizio_S = AdjustValue(changes.GetValueOrDefault("Cd_CGEsercizio_S", _Cd_CGEsercizio_S), true, 4);
                ret._Cd_CGOver3000C = AdjustValue(changes.GetValueOrDefault("Cd_CGOver3000C", _Cd_CGOver3000C), true);
                ret._Cd_CGRegistro = AdjustValue(changes.GetValueOrDefault("Cd_CGRegistro", _Cd_CGRegistro), true, 2);
                ret._Cd_CN = AdjustValue(changes.GetValueOrDefault("Cd_CN", _Cd_CN), true, 3);
                ret._Cd_PG = AdjustValue(changes.GetValueOrDefault("Cd_PG", _Cd_PG), true, 4);
                ret._Cd_ReverseCharge = AdjustValue(changes.GetValueOrDefault("Cd_ReverseCharge", _Cd_ReverseCharge), true, 3);
                ret._Cd_Simulazione = AdjustValue(changes.GetValueOrDefault("Cd_Simulazione", _Cd_Simulazione), true, 10);
                ret._Cd_VL = AdjustValue(changes.GetValueOrDefault("Cd_VL", _Cd_VL), true, 3);
                ret._CGCorrispondenzaIvaMerce = changes.GetValueOrDefault("CGCorrispondenzaIvaMerce", _CGCorrispondenzaIvaMerce);
                ret._Compensazione = changes.GetValueOrDefault("Compensazione", _Compensazione);
                ret._ConsumatoreFinale = changes.GetValueOrDefault("ConsumatoreFinale", _ConsumatoreFinale);
                ret._Corrispettivo = AdjustValue(changes.GetValueOrDefault("Corrispettivo", _Corrispettivo), false, 1);
                // DataPag, DtCompRa, DtRif, DtSaldo and PeriodoRiferimento call AdjustValue with
                // the value alone, without the boolean or number used for the code fields.
                ret._DataPag = AdjustValue(changes.GetValueOrDefault("DataPag", _DataPag));
                ret._Decimali = changes.GetValueOrDefault("Decimali", _Decimali);
                ret._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), true);
                ret._DF_Escluso = changes.GetValueOrDefault("DF_Escluso", _DF_Escluso);
                ret._DF_TipoDocumento = AdjustValue(changes.GetValueOrDefault("DF_TipoDocumento", _DF_TipoDocumento), true, 4);
                ret._DocumentoRiepilogativo = changes.GetValueOrDefault("DocumentoRiepilogativo", _DocumentoRiepilogativo);
                ret._DtCompRa = AdjustValue(changes.GetValueOrDefault("DtCompRa", _DtCompRa));
                // DtReg is assigned straight from the lookup, without the AdjustValue call used
                // for the other date fields around it.
                ret._DtReg = changes.GetValueOrDefault("DtReg", _DtReg);
                ret._DtRif = AdjustValue(changes.GetValueOrDefault("DtRif", _DtRif));
                ret._DtSaldo = AdjustValue(changes.GetValueOrDefault("DtSaldo", _DtSaldo));
                ret._EsclusoSpesometro = changes.GetValueOrDefault("EsclusoSpesometro", _EsclusoSpesometro);
                ret._ExtraInfoRit = changes.GetValueOrDefault("ExtraInfoRit", _ExtraInfoRit);
                ret._FTE_Status = AdjustValue(changes.GetValueOrDefault("FTE_Status", _FTE_Status), true, 3);
                ret._Iban = AdjustValue(changes.GetValueOrDefault("Iban", _Iban), true);
                ret._Id_CGLiqIva = changes.GetValueOrDefault("Id_CGLiqIva", _Id_CGLiqIva);
                ret._Id_CGMovT_P = changes.GetValueOrDefault("Id_CGMovT_P", _Id_CGMovT_P);
                ret._Id_DOTes = changes.GetValueOrDefault("Id_DOTes", _Id_DOTes);
                ret._ImponibileE = changes.GetValueOrDefault("ImponibileE", _ImponibileE);
                ret._ImponibileV = changes.GetValueOrDefault("ImponibileV", _ImponibileV);
                ret._ImportoE = changes.GetValueOrDefault("ImportoE", _ImportoE);
                ret._ImportoV = changes.GetValueOrDefault("ImportoV", _ImportoV);
                ret._IvaMargine = changes.GetValueOrDefault("IvaMargine", _IvaMargine);
                ret._IvaNonEsposta = changes.GetValueOrDefault("IvaNonEsposta", _IvaNonEsposta);
                ret._IvaSospesa = changes.GetValueOrDefault("IvaSospesa", _IvaSospesa);
                ret._IvaSplit = changes.GetValueOrDefault("IvaSplit", _IvaSplit);
                ret._Noleggio = AdjustValue(changes.GetValueOrDefault("Noleggio", _Noleggio), true, 1);
                ret._NoLiquidazione = changes.GetValueOrDefault("NoLiquidazione", _NoLiquidazione);
                ret._Note_ = AdjustValue(changes.GetValueOrDefault("Note_", _Note_), true);
                ret._NPagGiornale = changes.GetValueOrDefault("NPagGiornale", _NPagGiornale);
                ret._NRigaDef = changes.GetValueOrDefault("NRigaDef", _NRigaDef);
                ret._NRigaRgIva = changes.GetValueOrDefault("NRigaRgIva", _NRigaRgIva);
                ret._NumProt = AdjustValue(changes.GetValueOrDefault("NumProt", _NumProt), true);
                ret._NumRif = AdjustValue(changes.GetValueOrDefault("NumRif", _NumRif), true);
                ret._Omaggio_IE = changes.GetValueOrDefault("Omaggio_IE", _Omaggio_IE);
                ret._Omaggio_IV = changes.GetValueOrDefault("Omaggio_IV", _Omaggio_IV);
                ret._Omaggio_ME = changes.GetValueOrDefault("Omaggio_ME", _Omaggio_ME);
                ret._Omaggio_MV = changes.GetValueOrDefault("Omaggio_MV", _Omaggio_MV);
                ret._Os_Exported = changes.GetValueOrDefault("Os_Exported", _Os_Exported);
                ret._PartAnno = changes.GetValueOrDefault("PartAnno", _PartAnno);
                ret._PartNum = AdjustValue(changes.GetValueOrDefault("PartNum", _PartNum), true);
                ret._PeriodoRiferimento = AdjustValue(changes.GetValueOrDefault("PeriodoRiferimento", _PeriodoRiferimento));
                ret._Provvigione_1 = AdjustValue(changes.GetValueOrDefault("Provvigione_1", _Provvigione_1), false);
                ret._Provvigione_2 = AdjustValue(changes.GetValueOrDefault("Provvigione_2", _Provvigione_2), false);
                ret._Provvisorio = changes.GetValueOrDefault("Provvisorio", _Provvisorio);
                ret._ProvvisorioDaDocumento = changes.GetValueOrDefault("ProvvisorioDaDocumento", _ProvvisorioDaDocumento);
                ret._Reserved_1 = AdjustValue(changes.GetValueOrDefault("Reserved_1", _Reserved_1), true);
                ret._Ritenuta = changes.GetValueOrDefault("Ritenuta", _Ritenuta);
                ret._ScontoE = changes.GetValueOrDefault("ScontoE", _ScontoE);
                ret._ScontoV = changes.GetValueOrDefault("ScontoV", _ScontoV);
                ret._SegnoMovimento = changes.GetValueOrDefault("SegnoMovimento", _SegnoMovimento);
                ret._SezioneIva = changes.GetValueOrDefault("SezioneIva", _SezioneIva);
                ret._Sp_Exported = changes.GetValueOrDefault("Sp_Exported", _Sp_Exported);
                ret._TipoCausale = AdjustValue(changes.GetValueOrDefault("TipoCausale", _TipoCausale), false, 1);
                ret._TipoFattura = changes.GetValueOrDefault("TipoFattura", _TipoFattura);
                ret._TipoLink = AdjustValue(changes.GetValueOrDefault("TipoLink", _TipoLink), true, 1);
                ret._TipoMovimento = AdjustValue(changes.GetValueOrDefault("TipoMovimento", _TipoMovimento), false, 1);
                ret._TotAvereE = changes.GetValueOrDefault("TotAvereE", _TotAvereE);
                ret._TotAvereV = changes.GetValueOrDefault("TotAvereV", _TotAvereV);
                ret._TotDareE = changes.GetValueOrDefault("TotDareE", _TotDareE);
                ret._TotDareV = changes.GetValueOrDefault("TotDareV", _TotDareV);
                ret._TotIndE = changes.GetValueOrDefault("TotIndE", _TotIndE);
                ret._TotIndV = changes.GetValueOrDefault("TotIndV", _TotIndV);
                ret._TotIvaE = changes.GetValueOrDefault("TotIvaE", _TotIvaE);
                ret._TotIvaRCE = changes.GetValueOrDefault("TotIvaRCE", _TotIvaRCE);
                ret._TotIvaRCV = changes.GetValueOrDefault("TotIvaRCV", _TotIvaRCV);
                ret._TotIvaSPE = changes.GetValueOrDefault("TotIvaSPE", _TotIvaSPE);
                ret._TotIvaSPV = changes.GetValueOrDefault("TotIvaSPV", _TotIvaSPV);
                ret._TotIvaV = changes.GetValueOrDefault("TotIvaV", _TotIvaV);
                ret._UE = changes.GetValueOrDefault("UE", _UE);
                ret._ValProvvigioneE_1 = changes.GetValueOrDefault("ValProvvigioneE_1", _ValProvvigioneE_1);
                ret._ValProvvigioneE_2 = changes.GetValueOrDefault("ValProvvigioneE_2", _ValProvvigioneE_2);
                ret._ValProvvigioneV_1 = changes.GetValueOrDefault("ValProvvigioneV_1", _ValProvvigioneV_1);
                ret._ValProvvigioneV_2 = changes.GetValueOrDefault("ValProvvigioneV_2", _ValProvvigioneV_2);
                // Ts is also open to replacement through the dictionary under the key "Ts", like
                // every other field.
                ret._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
                       
            // The source entity's fields are only read in both branches, so cloning leaves this
            // instance unchanged.
            return ret;            
        }
        /// <summary>
        /// Override that hands the dictionary, null included, straight to Clone and returns the
        /// typed clone as an object, so base-class code can clone without knowing it holds a
        /// CGMovT.
        /// </summary>
        public override object CloneBase(Dictionary<string,object> changes) {return this.Clone(changes); }


        #endregion

        #region MemberOriginalValue

        /// <summary>
        ///  Return the Original entity (entity when is instanced / loaded fron DB)
        /// </summary>
        public CGMovT GetOriginalEntity()
        {
            // Delegates to the generic base method, fixing the type argument to CGMovT so callers
            // get a typed result without naming the type.
            return GetOriginalEntity<CGMovT>();
        }

        /// <summary>
        /// Get unchanged (original) value for Entity member / field
        /// </summary>        
        public T GetMemberOriginalValue<T>(global::System.Linq.Expressions.Expression<Func<CGMovT,T>> lamdba)
        {
            // The expression picks the member whose stored original value is wanted, for example x
            // => x.DtReg. The lookup itself is done by the generic base method with CGMovT as the
            // entity type.
            return GetMemberOriginalValue<CGMovT, T>(lamdba);
        }

        /// <summary>
        /// Return true if member / field is modfied 
        /// </summary>            
        public bool IsMemberModified<T>(global::System.Linq.Expressions.Expression<Func<CGMovT, T>> lamdba)
        {
            // Uses the same member-selecting expression as GetMemberOriginalValue and leaves the
            // comparison to the generic base method with CGMovT as the entity type.
            return IsMemberModified<CGMovT, T>(lamdba);
        }

        #endregion        

        #region ToString() 
       
        /// <summary>
        /// Stringa di identificazione univoca dell'entità. 
        /// </summary>
        override public string ToString()
        {
            // Only the key goes into the text, so a clone that keeps its source's Id_CGMovT
            // produces the same string as the source.
            return $"CGMovT(Id_CGMovT: {Id_CGMovT})";
        }

        #endregion 
        #region Properties

        /// <summary>
        /// Storage names the backing field, so LINQ to SQL reads and writes _Id_CGMovT directly
        /// rather than through this setter. IsDbGenerated together with AutoSync.OnInsert marks the
        /// key as produced by the database and read back into the field after an insert.
        /// </summary>
        [global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision=10, SqlUserTypeId = 56, Description = "Id Univoco.")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_CGMovT", DbType = @"int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert)]
        public int Id_CGMovT
        {
            // The getter returns the backing field that Clone copies or replaces.
            get { return this._Id_CGMovT; }
            set
            {
                // Assigning the value the field already holds returns here with no notification,
                // so repeated identical writes never mark the entity as changing.
                if (this._Id_CGMovT != value)
                {
                    // The changing notification is sent before the write, with the old and new
                    // values, so handlers still find the old key in the field at that moment.
                    this.SendPropertyChanging("Id_CGMovT", this._Id_CGMovT, value);
                    // The assignment sits between the two notifications, so anything handling the
                    // changing notification runs before the field takes the new value.
                    this._Id_CGMovT = value;
                    // The changed notification comes only after the field holds the new key, so
                    // handlers reading Id_CGMovT see the updated value.
                    this.SendPropertyChanged("Id_CGMovT");
                }
            }
        }
        #endregion
    }
}
