/*
 * Provides the hand-maintained part of the CGMovR row entity: primary-key lookups that all funnel
 * into one FindByPK1 overload taking the id, attaching an entity and its child collections to a DC
 * data context before saving, and cloning with optional per-column overrides. Clone copies every
 * backing field directly, bypassing the property setters, so no change notifications are raised on
 * the new object. The mapped properties at the end follow one pattern: they compare the new value
 * with the stored one and raise changing and changed notifications only on a real change.
 * CloneBase and the original-value helpers forward to generic base-class methods with CGMovR as
 * the type argument.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.DBM;
using Tornenix.Extensions;
namespace Tornenix.ERP.DBM{
  public partial class CGMovR : DbmEntity, ISqlIdentity{

    /// <summary>
    /// Overload for a PK object; it reads only Id_CGMovR from the key and passes it on with the
    /// projection and optional extra filter unchanged.
    /// </summary>
    public static SqlDataReader FindByPK1(DC dc,string projection,PK pk, string extraWhere=null){
      return FindByPK1(dc,projection,pk.Id_CGMovR,extraWhere);
    }
    /// <summary>
    /// Variant for callers holding raw key values, such as a key taken from a grid or a serialized
    /// form.
    /// </summary>
    public static SqlDataReader FindByPK1a(DC dc,string projection,object[] pks, string extraWhere=null){
      // Builds a PK from the array with the context passed in, then goes through the PK overload,
      // so both entry points end in the same id-based lookup.
      return FindByPK1(dc,projection,new PK(pks,dc),extraWhere);
    }

    /// <summary>
    /// Attaches this row and, by default, every child row in its eleven related sets, recursively,
    /// so that one SubmitChanges on the context can save the whole graph.
    /// </summary>
    public void AttachToContext(DC dc, bool attachChildren = true){
      // The check runs before anything is attached, so a context with deferred loading enabled is
      // rejected with an Italian-language exception and nothing is attached.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      // The base attach runs first, so ChangeTracker reflects this entity's state when the
      // children check below reads it.
      base.AttachToContext(dc);
      // Children are skipped when this row is pending insert; for any other change action, each
      // child set is walked.
      if(attachChildren && ChangeTracker.ChangeAction!=System.Data.Linq.ChangeAction.Insert){
        // Each child is attached with attachChildren true, so the attach descends through
        // grandchildren as well; the sets are walked in a fixed order, one after another.
        foreach(var item in Set_BUMov)
          item.AttachToContext(dc,true);
        foreach(var item in Set_CATes)
          item.AttachToContext(dc,true);
        foreach(var item in Set_CGDatiFatturaR)
          item.AttachToContext(dc,true);
        foreach(var item in Set_CGLiqRighe)
          item.AttachToContext(dc,true);
        foreach(var item in Set_CGMovR_CP)
          item.AttachToContext(dc,true);
        foreach(var item in Set_CSMov)
          item.AttachToContext(dc,true);
        foreach(var item in Set_CSMovimento)
          item.AttachToContext(dc,true);
        foreach(var item in Set_RAMovR)
          item.AttachToContext(dc,true);
        foreach(var item in Set_RRRig_RR)
          item.AttachToContext(dc,true);
        foreach(var item in Set_RRRig_ST)
          item.AttachToContext(dc,true);
        foreach(var item in Set_RRTes)
          item.AttachToContext(dc,true);
      }
    }


    /// <summary>
    /// Returns a new CGMovR built from this one's backing fields; the Set_ child collections are
    /// not copied, so the clone starts with none of this row's related rows.
    /// </summary>
    public CGMovR Clone(Dictionary<string,object> changes=null){
      // Fields are written straight into the new instance's storage, so its setters and their
      // change notifications never run during cloning.
      var e = new CGMovR();
      // With no changes dictionary, every column is copied verbatim, including the identity key
      // and Ts, so the clone carries the same primary key as the source.
      if(changes==null){
        // The key is copied like any other column; to save the clone as a new row, a caller must
        // supply a different Id_CGMovR through changes or reset it afterwards.
        e._Id_CGMovR = _Id_CGMovR;
        e._AnnoPlafond = _AnnoPlafond;
        e._Banca = _Banca;
        e._CADurata = _CADurata;
        e._Cambio = _Cambio;
        e._CAPartenza = _CAPartenza;
        e._Cd_Aliquota = _Cd_Aliquota;
        e._Cd_BU = _Cd_BU;
        e._CD_BU_Margine = _CD_BU_Margine;
        e._CD_BU_Quantita = _CD_BU_Quantita;
        e._Cd_CACda = _Cd_CACda;
        e._Cd_CAFormula = _Cd_CAFormula;
        e._Cd_CAVda = _Cd_CAVda;
        e._Cd_CF = _Cd_CF;
        e._Cd_CGCausale = _Cd_CGCausale;
        e._Cd_CGConto = _Cd_CGConto;
        e._Cd_CGEsercizio_R = _Cd_CGEsercizio_R;
        e._Cd_CGEsercizio_S = _Cd_CGEsercizio_S;
        e._Cd_CGLiq = _Cd_CGLiq;
        e._Cd_CGOver3000C = _Cd_CGOver3000C;
        e._Cd_CGRegistro = _Cd_CGRegistro;
        e._Cd_CS = _Cd_CS;
        e._Cd_CSCausale = _Cd_CSCausale;
        e._Cd_ReverseCharge = _Cd_ReverseCharge;
        e._Cd_SottoCommessa = _Cd_SottoCommessa;
        e._Cd_VL = _Cd_VL;
        e._Cespite = _Cespite;
        e._ContoMerceSpesa = _ContoMerceSpesa;
        e._ControPartita = _ControPartita;
        e._ControPartitaIsCF = _ControPartitaIsCF;
        e._CS_Ven_Def = _CS_Ven_Def;
        e._CS_Ven_Val = _CS_Ven_Val;
        e._DareAvere = _DareAvere;
        e._DataCompIva = _DataCompIva;
        e._DaVentilare = _DaVentilare;
        e._Decimali = _Decimali;
        e._DestinatoRivendita = _DestinatoRivendita;
        e._DtReg = _DtReg;
        e._DtSaldo = _DtSaldo;
        e._ExtraInfo = _ExtraInfo;
        e._Id_CGMovR_CP = _Id_CGMovR_CP;
        e._Id_CGMovT = _Id_CGMovT;
        e._Id_CSCredImpUtilizzo = _Id_CSCredImpUtilizzo;
        e._Id_RBTes = _Id_RBTes;
        e._Id_SC = _Id_SC;
        e._ImponibileE = _ImponibileE;
        e._ImponibileIndE = _ImponibileIndE;
        e._ImponibileIndv = _ImponibileIndv;
        e._ImponibileV = _ImponibileV;
        e._ImportoE = _ImportoE;
        e._ImportoIndE = _ImportoIndE;
        e._ImportoIndV = _ImportoIndV;
        e._ImportoPartitaV = _ImportoPartitaV;
        e._ImportoV = _ImportoV;
        e._ImpostaE = _ImpostaE;
        e._ImpostaV = _ImpostaV;
        e._IvaSospesa = _IvaSospesa;
        e._Leasing = _Leasing;
        e._MesePlafond = _MesePlafond;
        e._Note_CGMovR = _Note_CGMovR;
        e._OroArgento = _OroArgento;
        e._Os_Causale = _Os_Causale;
        e._PartAnno = _PartAnno;
        e._PartNum = _PartNum;
        e._PercInd = _PercInd;
        e._PercIva = _PercIva;
        e._PercVen = _PercVen;
        e._Provvisorio = _Provvisorio;
        e._Reserved_1 = _Reserved_1;
        e._Riconciliato = _Riconciliato;
        e._Riga = _Riga;
        e._Ritenuta = _Ritenuta;
        e._RR_Cd_CGConto = _RR_Cd_CGConto;
        e._RR_DataFine = _RR_DataFine;
        e._RR_DataInizio = _RR_DataInizio;
        e._SegnoAvere = _SegnoAvere;
        e._SegnoCF = _SegnoCF;
        e._SegnoDare = _SegnoDare;
        e._SegnoDareAvere = _SegnoDareAvere;
        e._SegnoMovimento = _SegnoMovimento;
        e._SegnoTipoMovimento = _SegnoTipoMovimento;
        e._TipoBeneServizio = _TipoBeneServizio;
        e._TipoCausale = _TipoCausale;
        e._TipoContab = _TipoContab;
        e._TipoMovimento = _TipoMovimento;
        e._TipoQuad = _TipoQuad;
        e._TipoRiga = _TipoRiga;
        e._UserFlag1 = _UserFlag1;
        e._UserFlag2 = _UserFlag2;
        // Ts is copied as-is along with the other columns.
        e._Ts = _Ts;
      } else {
        // Each column is looked up in changes by its property name without the leading underscore,
        // and the current field is passed as the fallback; keys that match no listed name are
        // never read and have no effect.
        e._Id_CGMovR = changes.GetValueOrDefault("Id_CGMovR",_Id_CGMovR);
        e._AnnoPlafond = changes.GetValueOrDefault("AnnoPlafond",_AnnoPlafond);
        e._Banca = changes.GetValueOrDefault("Banca",_Banca);
        e._CADurata = changes.GetValueOrDefault("CADurata",_CADurata);
        e._Cambio = changes.GetValueOrDefault("Cambio",_Cambio);
        e._CAPartenza = changes.GetValueOrDefault("CAPartenza",_CAPartenza);
        // Only some columns pass their looked-up value through AdjustValue, and the extra
        // arguments differ by column, for example true,3 here and true,12 for Cd_CAVda; the
        // no-changes branch above never calls AdjustValue.
        e._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota",_Cd_Aliquota),true,3);
        e._Cd_BU = AdjustValue(changes.GetValueOrDefault("Cd_BU",_Cd_BU),true);
        e._CD_BU_Margine = changes.GetValueOrDefault("CD_BU_Margine",_CD_BU_Margine);
        e._CD_BU_Quantita = changes.GetValueOrDefault("CD_BU_Quantita",_CD_BU_Quantita);
        e._Cd_CACda = AdjustValue(changes.GetValueOrDefault("Cd_CACda",_Cd_CACda),true);
        e._Cd_CAFormula = AdjustValue(changes.GetValueOrDefault("Cd_CAFormula",_Cd_CAFormula),true);
        e._Cd_CAVda = AdjustValue(changes.GetValueOrDefault("Cd_CAVda",_Cd_CAVda),true,12);
        e._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF",_Cd_CF),true,7);
        e._Cd_CGCausale = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale",_Cd_CGCausale),true,3);
        e._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto",_Cd_CGConto),true,12);
        e._Cd_CGEsercizio_R = AdjustValue(changes.GetValueOrDefault("Cd_CGEsercizio_R",_Cd_CGEsercizio_R),true,4);
        e._Cd_CGEsercizio_S = AdjustValue(changes.GetValueOrDefault("Cd_CGEsercizio_S",_Cd_CGEsercizio_S),true,4);
        e._Cd_CGLiq = AdjustValue(changes.GetValueOrDefault("Cd_CGLiq",_Cd_CGLiq),true,3);
        e._Cd_CGOver3000C = AdjustValue(changes.GetValueOrDefault("Cd_CGOver3000C",_Cd_CGOver3000C),true);
        e._Cd_CGRegistro = AdjustValue(changes.GetValueOrDefault("Cd_CGRegistro",_Cd_CGRegistro),true,2);
        e._Cd_CS = AdjustValue(changes.GetValueOrDefault("Cd_CS",_Cd_CS),true);
        e._Cd_CSCausale = AdjustValue(changes.GetValueOrDefault("Cd_CSCausale",_Cd_CSCausale),true,3);
        e._Cd_ReverseCharge = AdjustValue(changes.GetValueOrDefault("Cd_ReverseCharge",_Cd_ReverseCharge),true,3);
        e._Cd_SottoCommessa = AdjustValue(changes.GetValueOrDefault("Cd_SottoCommessa",_Cd_SottoCommessa),true);
        e._Cd_VL = AdjustValue(changes.GetValueOrDefault("Cd_VL",_Cd_VL),true,3);
        e._Cespite = changes.GetValueOrDefault("Cespite",_Cespite);
        e._ContoMerceSpesa = changes.GetValueOrDefault("ContoMerceSpesa",_ContoMerceSpesa);
        e._ControPartita = AdjustValue(changes.GetValueOrDefault("ControPartita",_ControPartita),true);
        e._ControPartitaIsCF = changes.GetValueOrDefault("ControPartitaIsCF",_ControPartitaIsCF);
        e._CS_Ven_Def = changes.GetValueOrDefault("CS_Ven_Def",_CS_Ven_Def);
        e._CS_Ven_Val = changes.GetValueOrDefault("CS_Ven_Val",_CS_Ven_Val);
        e._DareAvere = AdjustValue(changes.GetValueOrDefault("DareAvere",_DareAvere),true,1);
        // Date columns such as DataCompIva, DtReg and DtSaldo are passed to AdjustValue without
        // extra arguments.
        e._DataCompIva = AdjustValue(changes.GetValueOrDefault("DataCompIva",_DataCompIva));
        e._DaVentilare = changes.GetValueOrDefault("DaVentilare",_DaVentilare);
        e._Decimali = changes.GetValueOrDefault("Decimali",_Decimali);
        e._DestinatoRivendita = changes.GetValueOrDefault("DestinatoRivendita",_DestinatoRivendita);
        e._DtReg = AdjustValue(changes.GetValueOrDefault("DtReg",_DtReg));
        e._DtSaldo = AdjustValue(changes.GetValueOrDefault("DtSaldo",_DtSaldo));
        e._ExtraInfo = changes.GetValueOrDefault("ExtraInfo",_ExtraInfo);
        e._Id_CGMovR_CP = changes.GetValueOrDefault("Id_CGMovR_CP",_Id_CGMovR_CP);
        e._Id_CGMovT = changes.GetValueOrDefault("Id_CGMovT",_Id_CGMovT);
        e._Id_CSCredImpUtilizzo = changes.GetValueOrDefault("Id_CSCredImpUtilizzo",_Id_CSCredImpUtilizzo);
        e._Id_RBTes = changes.GetValueOrDefault("Id_RBTes",_Id_RBTes);
        e._Id_SC = changes.GetValueOrDefault("Id_SC",_Id_SC);
        e._ImponibileE = changes.GetValueOrDefault("ImponibileE",_ImponibileE);
        e._ImponibileIndE = changes.GetValueOrDefault("ImponibileIndE",_ImponibileIndE);
        e._ImponibileIndv = changes.GetValueOrDefault("ImponibileIndv",_ImponibileIndv);
        e._ImponibileV = changes.GetValueOrDefault("ImponibileV",_ImponibileV);
        e._ImportoE = changes.GetValueOrDefault("ImportoE",_ImportoE);
        e._ImportoIndE = changes.GetValueOrDefault("ImportoIndE",_ImportoIndE);
        e._ImportoIndV = changes.GetValueOrDefault("ImportoIndV",_ImportoIndV);
        e._ImportoPartitaV = changes.GetValueOrDefault("ImportoPartitaV",_ImportoPartitaV);
        e._ImportoV = changes.GetValueOrDefault("ImportoV",_ImportoV);
        e._ImpostaE = changes.GetValueOrDefault("ImpostaE",_ImpostaE);
        e._ImpostaV = changes.GetValueOrDefault("ImpostaV",_ImpostaV);
        e._IvaSospesa = changes.GetValueOrDefault("IvaSospesa",_IvaSospesa);
        e._Leasing = changes.GetValueOrDefault("Leasing",_Leasing);
        e._MesePlafond = changes.GetValueOrDefault("MesePlafond",_MesePlafond);
        e._Note_CGMovR = AdjustValue(changes.GetValueOrDefault("Note_CGMovR",_Note_CGMovR),true);
        e._OroArgento = changes.GetValueOrDefault("OroArgento",_OroArgento);
        e._Os_Causale = AdjustValue(changes.GetValueOrDefault("Os_Causale",_Os_Causale),true);
        e._PartAnno = changes.GetValueOrDefault("PartAnno",_PartAnno);
        e._PartNum = AdjustValue(changes.GetValueOrDefault("PartNum",_PartNum),true);
        // The three percentage columns also go through AdjustValue with no extra arguments, unlike
        // the other numeric amounts, which are assigned as they come from the lookup.
        e._PercInd = AdjustValue(changes.GetValueOrDefault("PercInd",_PercInd));
        e._PercIva = AdjustValue(changes.GetValueOrDefault("PercIva",_PercIva));
        e._PercVen = AdjustValue(changes.GetValueOrDefault("PercVen",_PercVen));
        e._Provvisorio = changes.GetValueOrDefault("Provvisorio",_Provvisorio);
        e._Reserved_1 = AdjustValue(changes.GetValueOrDefault("Reserved_1",_Reserved_1),true);
        e._Riconciliato = changes.GetValueOrDefault("Riconciliato",_Riconciliato);
        e._Riga = changes.GetValueOrDefault("Riga",_Riga);
        e._Ritenuta = changes.GetValueOrDefault("Ritenuta",_Ritenuta);
        e._RR_Cd_CGConto = AdjustValue(changes.GetValueOrDefault("RR_Cd_CGConto",_RR_Cd_CGConto),true,12);
        e._RR_DataFine = AdjustValue(changes.GetValueOrDefault("RR_DataFine",_RR_DataFine));
        e._RR_DataInizio = AdjustValue(changes.GetValueOrDefault("RR_DataInizio",_RR_DataInizio));
        e._SegnoAvere = changes.GetValueOrDefault("SegnoAvere",_SegnoAvere);
        e._SegnoCF = changes.GetValueOrDefault("SegnoCF",_SegnoCF);
        e._SegnoDare = changes.GetValueOrDefault("SegnoDare",_SegnoDare);
        e._SegnoDareAvere = changes.GetValueOrDefault("SegnoDareAvere",_SegnoDareAvere);
        e._SegnoMovimento = changes.GetValueOrDefault("SegnoMovimento",_SegnoMovimento);
        e._SegnoTipoMovimento = changes.GetValueOrDefault("SegnoTipoMovimento",_SegnoTipoMovimento);
        // TipoBeneServizio and TipoCausale are the only columns passed to AdjustValue with false
        // as the second argument, here with 1 as the third.
        e._TipoBeneServizio = AdjustValue(changes.GetValueOrDefault("TipoBeneServizio",_TipoBeneServizio),false,1);
        e._TipoCausale = AdjustValue(changes.GetValueOrDefault("TipoCausale",_TipoCausale),false,1);
        e._TipoContab = changes.GetValueOrDefault("TipoContab",_TipoContab);
        e._TipoMovimento = AdjustValue(changes.GetValueOrDefault("TipoMovimento",_TipoMovimento),true,1);
        e._TipoQuad = changes.GetValueOrDefault("TipoQuad",_TipoQuad);
        e._TipoRiga = changes.GetValueOrDefault("TipoRiga",_TipoRiga);
        e._UserFlag1 = changes.GetValueOrDefault("UserFlag1",_UserFlag1);
        e._UserFlag2 = changes.GetValueOrDefault("UserFlag2",_UserFlag2);
        // Ts can be overridden like any other key, so a caller can set the clone's Ts value
        // directly.
        e._Ts = changes.GetValueOrDefault("Ts",_Ts);
      }
      // The clone is returned detached; it is attached to no context until a caller attaches it.
      return e;
    }
    /// <summary>
    /// Non-generic override used by base-class code; it forwards the same dictionary, so a null
    /// changes gives a verbatim copy.
    /// </summary>
    public override object CloneBase(Dictionary<string,object> changes)=>Clone(changes);

    /// <summary>
    /// Returns the entity as it stood before local edits, typed as CGMovR by the base generic
    /// method.
    /// </summary>
    public CGMovR GetOriginalEntity()=>GetOriginalEntity<CGMovR>();
    /// <summary>
    /// Takes a property selector such as x =&gt; x.Banca and returns that member's original value
    /// through the base generic method.
    /// </summary>
    public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CGMovR,T>> lamdba) => base.GetMemberOriginalValue<CGMovR,T>(lamdba);
    /// <summary>
    /// Same selector form as above; reports whether that single member differs from its original
    /// value.
    /// </summary>
    public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CGMovR, T>> lamdba) => IsMemberModified<CGMovR, T>(lamdba);
    /// <summary>
    /// Produces, for example, "CGMovR(Id_CGMovR: 42)", going through the property rather than the
    /// field.
    /// </summary>
    public override string ToString() => $"CGMovR(Id_CGMovR: {Id_CGMovR})";

    /// <summary>
    /// Identity primary key; IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the
    /// database-assigned value back into this property after an insert, and UpdateCheck.WhenChanged
    /// includes it in optimistic-concurrency checks only when the member was modified.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="ID univoco che identifica le righe di prima nota.")]
    public int Id_CGMovR{
      get{return this._Id_CGMovR;}
      set{
        // Assigning the current value is a no-op, so no changing or changed notifications are sent
        // for an unchanged key.
        if((this._Id_CGMovR != value)){
          // The old and new values are both passed before the field is written, so the changing
          // handler still sees the previous value in storage.
          this.SendPropertyChanging("Id_CGMovR", _Id_CGMovR, value);
          this._Id_CGMovR = value;
          this.SendPropertyChanged("Id_CGMovR");
        }
      }
    }
    /// <summary>
    /// Nullable column; the attribute description limits it to rows of type 2, a rule this code
    /// does not enforce.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnoPlafond", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged), Tornenix.DBM.Attributes.ColumnEx(Length=2, Precision=5, SqlUserTypeId=52, Description="Anno per il plafond soltanto per righe di tipo 2")]
    public short? AnnoPlafond{
      get{return this._AnnoPlafond;}
      set{
        // Comparison on short? treats two nulls as equal, so setting null over null raises no
        // notifications, while null to a number, or a number to null, does.
        if((this._AnnoPlafond != value)){
          this.SendPropertyChanging("AnnoPlafond", _AnnoPlafond, value);
          this._AnnoPlafond = value;
          this.SendPropertyChanged("AnnoPlafond");
        }
      }
    }

    /// <summary>
    /// Non-nullable bit column whose ColumnEx default is false.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Banca", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
    public bool Banca{
      get{return this._Banca;}
      set{
        // Same pattern as the other setters: the changing notification carries the old and new
        // values, then the field is written and the changed notification follows.
        if((this._Banca != value)){
          this.SendPropertyChanging("Banca", _Banca, value);
          this._Banca = value;
          this.SendPropertyChanged("Banca");
        }
      }
    }

  }
}
