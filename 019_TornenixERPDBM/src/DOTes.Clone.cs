/*
 * Makes a field-by-field copy of a DOTes document header entity and exposes typed helpers over the
 * base entity's original-value tracking. Clone writes straight into the new object's backing
 * fields, so none of the property setters run. When a dictionary keyed by property name is given,
 * each field is instead read from it, with the source's current value passed as the default, and
 * many string and date values are routed through AdjustValue. CloneBase lets code written against
 * the base entity type reach Clone. The two mapped properties raise change notifications in their
 * setters only when the stored value actually differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM {
	public partial class DOTes : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity {


		#region Clone Entity
		/// <summary>
		/// Returns a new DOTes that never shares an identity with the source object. The source is
		/// only read. With null the copy is verbatim. With a dictionary, for example {"NumeroDoc":
		/// "12"}, every field is still copied, but NumeroDoc is taken from the dictionary and
		/// passed through AdjustValue(..., true). Because backing fields are assigned directly, no
		/// SendPropertyChanging or SendPropertyChanged notification fires on the new entity.
		/// </summary>
		public DOTes  Clone(global::System.Collections.Generic.Dictionary<string, object> changes=null) {
			DOTes e   = new DOTes();

			// A null dictionary takes the plain path, where no AdjustValue call is made. The two
			// branches can therefore store different values for the same unchanged field.
			if (changes == null) {
				// The primary key is copied too, so the clone reports the same Id_DOTes as the
				// source even though the column is database-generated.
				e._Id_DOTes = _Id_DOTes;
				e._AbbuonoV = _AbbuonoV;
				e._AccontoFissoV = _AccontoFissoV;
				e._AccontoPerc = _AccontoPerc;
				e._AccontoV = _AccontoV;
				e._Attributi = _Attributi;
				e._BicCode = _BicCode;
				e._Cambio = _Cambio;
				e._Cd_AbiCab = _Cd_AbiCab;
				e._Cd_Agente_1 = _Cd_Agente_1;
				e._Cd_Agente_2 = _Cd_Agente_2;
				e._Cd_Aliquota_E = _Cd_Aliquota_E;
				e._Cd_CF = _Cd_CF;
				e._Cd_CF_Auto = _Cd_CF_Auto;
				e._Cd_CF_Fatt = _Cd_CF_Fatt;
				e._Cd_CF_Fatt_R = _Cd_CF_Fatt_R;
				e._Cd_CFDest = _Cd_CFDest;
				e._Cd_CFSede = _Cd_CFSede;
				e._Cd_CFZona = _Cd_CFZona;
				e._Cd_CGConto_Banca = _Cd_CGConto_Banca;
				e._Cd_CN = _Cd_CN;
				e._Cd_DO = _Cd_DO;
				e._Cd_DOAspBene = _Cd_DOAspBene;
				e._Cd_DOCaricatore = _Cd_DOCaricatore;
				e._Cd_DOCommittente = _Cd_DOCommittente;
				e._Cd_DOLuogoCarico = _Cd_DOLuogoCarico;
				e._Cd_DOLuogoScarico = _Cd_DOLuogoScarico;
				e._Cd_DOPorto = _Cd_DOPorto;
				e._Cd_DOProprietarioMerce = _Cd_DOProprietarioMerce;
				e._Cd_DOSottoCommessa = _Cd_DOSottoCommessa;
				e._Cd_DOSped = _Cd_DOSped;
				e._Cd_DOTrasporto = _Cd_DOTrasporto;
				e._Cd_DOVettore_1 = _Cd_DOVettore_1;
				e._Cd_DOVettore_2 = _Cd_DOVettore_2;
				e._Cd_LS_1 = _Cd_LS_1;
				e._Cd_LS_2 = _Cd_LS_2;
				e._Cd_LS_C = _Cd_LS_C;
				e._Cd_MGCausale = _Cd_MGCausale;
				e._Cd_MGEsercizio = _Cd_MGEsercizio;
				e._Cd_ParcT = _Cd_ParcT;
				e._Cd_PG = _Cd_PG;
				e._Cd_ReverseCharge = _Cd_ReverseCharge;
				e._Cd_VL = _Cd_VL;
				e._CGCorrispondenzaIvaMerce = _CGCorrispondenzaIvaMerce;
				e._CliFor = _CliFor;
				e._Colli = _Colli;
				e._Contabile = _Contabile;
				e._DataConsegna = _DataConsegna;
				e._DataDoc = _DataDoc;
				e._DataDocRif = _DataDocRif;
				e._DataPag = _DataPag;
				e._Decimali = _Decimali;
				e._DecimaliPrzUn = _DecimaliPrzUn;
				e._DOBitMask = _DOBitMask;

				e._EsAnno = _EsAnno;
				e._Esecutivo = _Esecutivo;
				e._ExtraInfo = _ExtraInfo;
				e._ExtraInfoRit = _ExtraInfoRit;
				e._FactoringEvent = _FactoringEvent;
				e._ForzaCalcRit = _ForzaCalcRit;
				e._FTE_Status = _FTE_Status;
				e._FTE_Xml = _FTE_Xml;
				e._Iban = _Iban;
				e._Id_Dotes_P_Fatt = _Id_Dotes_P_Fatt;
				e._Id_FactoringProject = _Id_FactoringProject;
				e._ImportiIvati = _ImportiIvati;
				e._IvaSospesa = _IvaSospesa;
				e._IvaSplit = _IvaSplit;
				e._MagAFlag = _MagAFlag;
				e._MagPFlag = _MagPFlag;
				e._Modificabile = _Modificabile;
				e._ModificabilePdf = _ModificabilePdf;
				e._NotePiede = _NotePiede;
				e._NoteXML = _NoteXML;
				e._NumeroDoc = _NumeroDoc;
				e._NumeroDocRif = _NumeroDocRif;
				e._PesoLordo = _PesoLordo;
				e._PesoNetto = _PesoNetto;
				e._Prelevabile = _Prelevabile;
				e._Righe = _Righe;
				e._RigheEvadibili = _RigheEvadibili;
				e._RigheMerce = _RigheMerce;
				e._RigheMerceEvadibili = _RigheMerceEvadibili;
				e._RigheSpesa = _RigheSpesa;
				e._RigheSpesaEvadibili = _RigheSpesaEvadibili;
				e._ScontoCassa = _ScontoCassa;
				e._SdTAltro = _SdTAltro;
				e._SegnoDocumento = _SegnoDocumento;
				e._TipoDocumento = _TipoDocumento;
				e._TipoFattura = _TipoFattura;
				e._TotRitenutaV = _TotRitenutaV;
				e._TrasportoDataora = _TrasportoDataora;
				e._Ud_FTE = _Ud_FTE;
				e._UE = _UE;
				e._Vettore1DataOra = _Vettore1DataOra;
				e._Vettore2DataOra = _Vettore2DataOra;
				e._VolumeTotale = _VolumeTotale;
				// Ts is copied unchanged in this branch, so the clone carries the source's
				// row-version value.
				e._Ts = _Ts;
			}
			else {
				// Keys are the public property names without the leading underscore. A caller can
				// override even the key, for example {"Id_DOTes": 0}.
				e._Id_DOTes = changes.GetValueOrDefault("Id_DOTes",_Id_DOTes);
				e._AbbuonoV = changes.GetValueOrDefault("AbbuonoV",_AbbuonoV);
				e._AccontoFissoV = changes.GetValueOrDefault("AccontoFissoV",_AccontoFissoV);
				e._AccontoPerc = changes.GetValueOrDefault("AccontoPerc",_AccontoPerc);
				e._AccontoV = changes.GetValueOrDefault("AccontoV",_AccontoV);
				e._Attributi = changes.GetValueOrDefault("Attributi",_Attributi);
				// From here on, AdjustValue is applied to the merged value whether it came from
				// the dictionary or from the source field. It takes a boolean, and often a number:
				// 11 here, 3 for most codes, 7 for the Cd_CF and Cd_LS fields.
				e._BicCode = AdjustValue(changes.GetValueOrDefault("BicCode",_BicCode),true,11);
				e._Cambio = changes.GetValueOrDefault("Cambio",_Cambio);
				e._Cd_AbiCab = AdjustValue(changes.GetValueOrDefault("Cd_AbiCab",_Cd_AbiCab),false);
				e._Cd_Agente_1 = AdjustValue(changes.GetValueOrDefault("Cd_Agente_1",_Cd_Agente_1),true,3);
				e._Cd_Agente_2 = AdjustValue(changes.GetValueOrDefault("Cd_Agente_2",_Cd_Agente_2),true,3);
				e._Cd_Aliquota_E = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_E",_Cd_Aliquota_E),true,3);
				e._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF",_Cd_CF),false,7);
				e._Cd_CF_Auto = AdjustValue(changes.GetValueOrDefault("Cd_CF_Auto",_Cd_CF_Auto),true,7);
				e._Cd_CF_Fatt = AdjustValue(changes.GetValueOrDefault("Cd_CF_Fatt",_Cd_CF_Fatt),true,7);
				e._Cd_CF_Fatt_R = AdjustValue(changes.GetValueOrDefault("Cd_CF_Fatt_R",_Cd_CF_Fatt_R),false,7);
				e._Cd_CFDest = AdjustValue(changes.GetValueOrDefault("Cd_CFDest",_Cd_CFDest),true,3);
				e._Cd_CFSede = AdjustValue(changes.GetValueOrDefault("Cd_CFSede",_Cd_CFSede),true,3);
				e._Cd_CFZona = AdjustValue(changes.GetValueOrDefault("Cd_CFZona",_Cd_CFZona),true,3);
				e._Cd_CGConto_Banca = AdjustValue(changes.GetValueOrDefault("Cd_CGConto_Banca",_Cd_CGConto_Banca),true,12);
				e._Cd_CN = AdjustValue(changes.GetValueOrDefault("Cd_CN",_Cd_CN),true,3);
				e._Cd_DO = AdjustValue(changes.GetValueOrDefault("Cd_DO",_Cd_DO),false,3);
				e._Cd_DOAspBene = AdjustValue(changes.GetValueOrDefault("Cd_DOAspBene",_Cd_DOAspBene),true,3);
				e._Cd_DOCaricatore = AdjustValue(changes.GetValueOrDefault("Cd_DOCaricatore",_Cd_DOCaricatore),true,3);
				e._Cd_DOCommittente = AdjustValue(changes.GetValueOrDefault("Cd_DOCommittente",_Cd_DOCommittente),true,3);
				e._Cd_DOLuogoCarico = AdjustValue(changes.GetValueOrDefault("Cd_DOLuogoCarico",_Cd_DOLuogoCarico),true,3);
				e._Cd_DOLuogoScarico = AdjustValue(changes.GetValueOrDefault("Cd_DOLuogoScarico",_Cd_DOLuogoScarico),true,3);
				e._Cd_DOPorto = AdjustValue(changes.GetValueOrDefault("Cd_DOPorto",_Cd_DOPorto),true,3);
				e._Cd_DOProprietarioMerce = AdjustValue(changes.GetValueOrDefault("Cd_DOProprietarioMerce",_Cd_DOProprietarioMerce),true,3);
				// Unlike its neighbours, this code field passes only the boolean and no number.
				// Cd_AbiCab, Iban, NotePiede, NumeroDoc, NumeroDocRif and ScontoCassa do the same.
				e._Cd_DOSottoCommessa = AdjustValue(changes.GetValueOrDefault("Cd_DOSottoCommessa",_Cd_DOSottoCommessa),true);
				e._Cd_DOSped = AdjustValue(changes.GetValueOrDefault("Cd_DOSped",_Cd_DOSped),true,3);
				e._Cd_DOTrasporto = AdjustValue(changes.GetValueOrDefault("Cd_DOTrasporto",_Cd_DOTrasporto),true,3);
				e._Cd_DOVettore_1 = AdjustValue(changes.GetValueOrDefault("Cd_DOVettore_1",_Cd_DOVettore_1),true,2);
				e._Cd_DOVettore_2 = AdjustValue(changes.GetValueOrDefault("Cd_DOVettore_2",_Cd_DOVettore_2),true,2);
				e._Cd_LS_1 = AdjustValue(changes.GetValueOrDefault("Cd_LS_1",_Cd_LS_1),true,7);
				e._Cd_LS_2 = AdjustValue(changes.GetValueOrDefault("Cd_LS_2",_Cd_LS_2),true,7);
				e._Cd_LS_C = AdjustValue(changes.GetValueOrDefault("Cd_LS_C",_Cd_LS_C),true,7);
				e._Cd_MGCausale = AdjustValue(changes.GetValueOrDefault("Cd_MGCausale",_Cd_MGCausale),true,3);
				e._Cd_MGEsercizio = AdjustValue(changes.GetValueOrDefault("Cd_MGEsercizio",_Cd_MGEsercizio),true,4);
				e._Cd_ParcT = AdjustValue(changes.GetValueOrDefault("Cd_ParcT",_Cd_ParcT),true,10);
				e._Cd_PG = AdjustValue(changes.GetValueOrDefault("Cd_PG",_Cd_PG),true,4);
				e._Cd_ReverseCharge = AdjustValue(changes.GetValueOrDefault("Cd_ReverseCharge",_Cd_ReverseCharge),true,3);
				e._Cd_VL = AdjustValue(changes.GetValueOrDefault("Cd_VL",_Cd_VL),true,3);
				e._CGCorrispondenzaIvaMerce = changes.GetValueOrDefault("CGCorrispondenzaIvaMerce",_CGCorrispondenzaIvaMerce);
				// CliFor is one of the few calls with false and a number of 1. TipoDocumento is
				// the other.
				e._CliFor = AdjustValue(changes.GetValueOrDefault("CliFor",_CliFor),false,1);
				e._Colli = changes.GetValueOrDefault("Colli",_Colli);
				e._Contabile = changes.GetValueOrDefault("Contabile",_Contabile);
				// Date-like fields such as DataConsegna call AdjustValue with the value alone.
				// DataDoc on the next line skips AdjustValue entirely.
				e._DataConsegna = AdjustValue(changes.GetValueOrDefault("DataConsegna",_DataConsegna));
				e._DataDoc = changes.GetValueOrDefault("DataDoc",_DataDoc);
				e._DataDocRif = AdjustValue(changes.GetValueOrDefault("DataDocRif",_DataDocRif));
				e._DataPag = AdjustValue(changes.GetValueOrDefault("DataPag",_DataPag));
				e._Decimali = changes.GetValueOrDefault("Decimali",_Decimali);
				e._DecimaliPrzUn = changes.GetValueOrDefault("DecimaliPrzUn",_DecimaliPrzUn);
				// DOBitMask and the numeric and flag fields around it are assigned from the lookup
				// without any adjustment.
				e._DOBitMask = changes.GetValueOrDefault("DOBitMask",_DOBitMask);

				e._EsAnno = AdjustValue(changes.GetValueOrDefault("EsAnno",_EsAnno),true,4);
				e._Esecutivo = changes.GetValueOrDefault("Esecutivo",_Esecutivo);
				e._ExtraInfo = changes.GetValueOrDefault("ExtraInfo",_ExtraInfo);
				e._ExtraInfoRit = changes.GetValueOrDefault("ExtraInfoRit",_ExtraInfoRit);
				e._FactoringEvent = AdjustValue(changes.GetValueOrDefault("FactoringEvent",_FactoringEvent),true);
				e._ForzaCalcRit = changes.GetValueOrDefault("ForzaCalcRit",_ForzaCalcRit);
				e._FTE_Status = AdjustValue(changes.GetValueOrDefault("FTE_Status",_FTE_Status),true,3);
				e._FTE_Xml = changes.GetValueOrDefault("FTE_Xml",_FTE_Xml);
				e._Iban = AdjustValue(changes.GetValueOrDefault("Iban",_Iban),true);
				e._Id_Dotes_P_Fatt = changes.GetValueOrDefault("Id_Dotes_P_Fatt",_Id_Dotes_P_Fatt);
				e._Id_FactoringProject = changes.GetValueOrDefault("Id_FactoringProject",_Id_FactoringProject);
				e._ImportiIvati = changes.GetValueOrDefault("ImportiIvati",_ImportiIvati);
				e._IvaSospesa = changes.GetValueOrDefault("IvaSospesa",_IvaSospesa);
				e._IvaSplit = changes.GetValueOrDefault("IvaSplit",_IvaSplit);
				e._MagAFlag = changes.GetValueOrDefault("MagAFlag",_MagAFlag);
				e._MagPFlag = changes.GetValueOrDefault("MagPFlag",_MagPFlag);
				e._Modificabile = changes.GetValueOrDefault("Modificabile",_Modificabile);
				e._ModificabilePdf = changes.GetValueOrDefault("ModificabilePdf",_ModificabilePdf);
				e._NotePiede = AdjustValue(changes.GetValueOrDefault("NotePiede",_NotePiede),true);
				e._NoteXML = changes.GetValueOrDefault("NoteXML",_NoteXML);
				e._NumeroDoc = AdjustValue(changes.GetValueOrDefault("NumeroDoc",_NumeroDoc),true);
				e._NumeroDocRif = AdjustValue(changes.GetValueOrDefault("NumeroDocRif",_NumeroDocRif),true);
				e._PesoLordo = changes.GetValueOrDefault("PesoLordo",_PesoLordo);
				e._PesoNetto = changes.GetValueOrDefault("PesoNetto",_PesoNetto);
				e._Prelevabile = changes.GetValueOrDefault("Prelevabile",_Prelevabile);
				e._Righe = changes.GetValueOrDefault("Righe",_Righe);
				e._RigheEvadibili = changes.GetValueOrDefault("RigheEvadibili",_RigheEvadibili);
				e._RigheMerce = changes.GetValueOrDefault("RigheMerce",_RigheMerce);
				e._RigheMerceEvadibili = changes.GetValueOrDefault("RigheMerceEvadibili",_RigheMerceEvadibili);
				e._RigheSpesa = changes.GetValueOrDefault("RigheSpesa",_RigheSpesa);
				e._RigheSpesaEvadibili = changes.GetValueOrDefault("RigheSpesaEvadibili",_RigheSpesaEvadibili);
				e._ScontoCassa = AdjustValue(changes.GetValueOrDefault("ScontoCassa",_ScontoCassa),false);
				e._SdTAltro = changes.GetValueOrDefault("SdTAltro",_SdTAltro);
				e._SegnoDocumento = changes.GetValueOrDefault("SegnoDocumento",_SegnoDocumento);
				e._TipoDocumento = AdjustValue(changes.GetValueOrDefault("TipoDocumento",_TipoDocumento),false,1);
				e._TipoFattura = changes.GetValueOrDefault("TipoFattura",_TipoFattura);
				e._TotRitenutaV = changes.GetValueOrDefault("TotRitenutaV",_TotRitenutaV);
				e._TrasportoDataora = AdjustValue(changes.GetValueOrDefault("TrasportoDataora",_TrasportoDataora));
				e._Ud_FTE = AdjustValue(changes.GetValueOrDefault("Ud_FTE",_Ud_FTE));
				e._UE = changes.GetValueOrDefault("UE",_UE);
				e._Vettore1DataOra = AdjustValue(changes.GetValueOrDefault("Vettore1DataOra",_Vettore1DataOra));
				e._Vettore2DataOra = AdjustValue(changes.GetValueOrDefault("Vettore2DataOra",_Vettore2DataOra));
				e._VolumeTotale = changes.GetValueOrDefault("VolumeTotale",_VolumeTotale);
				// A "Ts" entry in the dictionary replaces the row-version value on the copy.
				e._Ts = changes.GetValueOrDefault("Ts",_Ts);

			}

			// The caller owns the returned instance. Nothing here links it back to the source
			// entity.
			return e;
	}
	/// <summary>
	/// Base-class hook that forwards the dictionary, null included, so generic entity code gets the
	/// same behaviour as calling Clone directly.
	/// </summary>
	public override object CloneBase(Dictionary<string, object> changes) {
		return Clone(changes);
	}
	/// <summary>
	/// Typed shortcut over the base generic method, so callers need not supply DOTes as a type
	/// argument.
	/// </summary>
	public DOTes GetOriginalEntity()
	{
		return GetOriginalEntity<DOTes>();
	}
	/// <summary>
	/// The lambda picks the member, for example x =&gt; x.AbbuonoV with T inferred as decimal. Only
	/// the expression is forwarded to the base generic overload.
	/// </summary>
	public T GetMemberOriginalValue<T>(Expression<Func<DOTes,T>> lamdba)
	{
		return GetMemberOriginalValue<DOTes,T>(lamdba);
	}
	/// <summary>
	/// Same lambda form as GetMemberOriginalValue, forwarded to the base generic check for DOTes.
	/// </summary>
	public bool IsMemberModified<T>(Expression<Func<DOTes,T>> lamdba)
	{
		return IsMemberModified<DOTes,T>(lamdba);
	}	
	#endregion
/// <summary>
/// Only the key appears in the text, for example "DOTes(Id_DOTes: 42)". It is read through the
/// property, not the field.
/// </summary>
public override string ToString() {
    return string.Format("DOTes(Id_DOTes: {0})" ,Id_DOTes );
}
    
		
		/// <summary>
		/// Mapped as an identity primary key. AutoSync.OnInsert makes LINQ to SQL read the
		/// generated value back into _Id_DOTes after an insert, so the value held before insert is
		/// replaced.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4 ,Precision = 10 ,SqlUserTypeId =56 ,Description ="ID Univoco autogenerato.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated = true, IsPrimaryKey=true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		public int Id_DOTes
		{
			get
			{
			    return this._Id_DOTes;
			}
			set
			{
				// The equality guard keeps a same-value assignment from raising either
				// notification.
				if ((this._Id_DOTes != value))
				{
					// Changing is sent with the old and new values before the store, and Changed
					// is sent after it. Anything listening to Changing still sees the old value in
					// the field.
					this.SendPropertyChanging("Id_DOTes",this._Id_DOTes,value);
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}
		    
		
		/// <summary>
		/// Not-null numeric(18,6) column held as decimal. DefaultTS is "0" and
		/// UpdateCheck.WhenChanged is set, so the column takes part in the concurrency check only
		/// after it has been modified.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 9 ,Precision = 18 ,Scale = 6 ,SqlUserTypeId =108 ,DefaultTS ="0", Description ="Valore dell\'abbuono.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AbbuonoV", DbType="numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal AbbuonoV
		{
			get
			{
			    return this._AbbuonoV;
			}
			set
			{
				// Decimal inequality ignores trailing zeros, so setting 1.50m over a stored 1.5m
				// counts as no change and sends no notification.
				if ((this._AbbuonoV != value))
				{
					this.SendPropertyChanging("AbbuonoV",this._AbbuonoV,value);
					this._AbbuonoV = value;
					this.SendPropertyChanged("AbbuonoV");
				}
			}
		}		

	
	
	}
}
