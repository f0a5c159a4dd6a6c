namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using Vallarex.Calbenix.Dranotra.IxterenEnums;
	using Vallarex.Calbenix.Dranotra.DORRANOR;
	
	[System.Serializable()]
	[Table(Name="DORig")]
	public class DORig
	{
		#region Campi Privati
		
		private int _Id_DORig;
		private int _Id_DOTes;
		private byte _CADurata;
		private decimal _Cambio;
		private short _CAPartenza;
		private string _Cd_Aliquota;
		private string _Cd_Aliquota_E;
		private string _Cd_Aliquota_R;
		private string _Cd_AR;
		private string _Cd_ARLotto;
		private string _Cd_ARMisura;
		private string _Cd_CACda;
		private string _Cd_CAFormula;
		private string _Cd_CAVda;
		private string _Cd_CF;
		private string _Cd_CGConto;
		private string _Cd_DO;
		private string _Cd_DOSottoCommessa;
		private string _Cd_LS_C;
		private string _Cd_MG_A;
		private string _Cd_MG_P;
		private string _Cd_MGCausale;
		private string _Cd_MGEsercizio;
		private string _Cd_MGUbicazione_A;
		private string _Cd_MGUbicazione_P;
		private string _Cd_VL;
		private bool _Contabile;
		private System.Nullable<System.DateTime> _DataConsegna;
		private System.Nullable<System.DateTime> _DataConsegna_R;
		private System.Nullable<System.DateTime> _DataDoc;
		private byte _Decimali;
		private byte _DecimaliPrzUn;
		private string _Descrizione;
		private bool _Esecutivo;
		private bool _Evadibile;
		private bool _Evasa;
		private System.Xml.Linq.XElement _ExtraInfo;
		private decimal _FattoreProvv_1;
		private decimal _FattoreProvv_2;
		private decimal _FattoreScontoAddizionale;
		private decimal _FattoreScontoRiga;
		private decimal _FattoreScontoTotale;
		private decimal _FattoreToUM1;
		private System.Nullable<int> _Id_DODB;
		private System.Nullable<int> _Id_DORig_Evade;
		private System.Nullable<int> _Id_LSArticolo;
		private System.Nullable<int> _Id_LSScaglione;
		private System.Xml.Linq.XElement _Matricole;
		private string _NoteRiga;
		private System.Xml.Linq.XElement _NoteXML;
		private string _NumeroDoc;
		private DORig_Omaggio _Omaggio;
		private string _PackListRef;
		private decimal _PrezzoAddizionaleV;
		private System.Nullable<decimal> _PrezzoResiduoE;
		private System.Nullable<decimal> _PrezzoResiduoV;
		private System.Nullable<decimal> _PrezzoTotaleE;
		private decimal _PrezzoTotaleMovE;
		private bool _PrezzoTotaleMovFree;
		private decimal _PrezzoTotaleV;
		private System.Nullable<decimal> _PrezzoUnitarioScontatoV;
		private decimal _PrezzoUnitarioV;
		private string _ProvvigioneRiga_1;
		private string _ProvvigioneRiga_2;
		private decimal _Qta;
		private System.Nullable<decimal> _QtaEvadibile;
		private decimal _QtaEvasa;
		private string _Reserved_1;
		private short _Riga;
		private string _RR_Cd_CGConto;
		private System.Nullable<System.DateTime> _RR_DataFine;
		private System.Nullable<System.DateTime> _RR_DataInizio;
		private string _ScontoAddizionale;
		private string _ScontoRiga;
		private string _ScontoTotale;
		private string _TipoDocumento;
		private string _TipoPC;
		private string _TipoRigaRif;
		private System.Nullable<decimal> _ValProvvigione_1;
		private System.Nullable<decimal> _ValProvvigione_2;
		
		#endregion

		#region Chiavi Primarie

		public object[] PrimaryKey2 {
			get {
				return new object[] { this.Id_DORig, this.Id_DOTes };
			}
		}

		#endregion

		#region Campi

		[Column(Name="Id_DORig", Storage="_Id_DORig", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DORig
		{
			get
			{
				return this._Id_DORig;
			}
			set
			{
				if ((this._Id_DORig != value))
				{
						this._Id_DORig = value;
				}
			}
		}
		
		[Column(Name="Id_DOTes", Storage="_Id_DOTes", IsPrimaryKey=true)]
		public int Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				if ((this._Id_DOTes != value))
				{
						this._Id_DOTes = value;
				}
			}
		}
		
		[Column(Name="CADurata", Storage="_CADurata")]
		public byte CADurata
		{
			get
			{
				return this._CADurata;
			}
			set
			{
				if ((this._CADurata != value))
				{
						this._CADurata = value;
				}
			}
		}
		
		[Column(Name="Cambio", Storage="_Cambio", IsDbGenerated=true)]
		public decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				if ((this._Cambio != value))
				{
						this._Cambio = value;
				}
			}
		}
		
		[Column(Name="CAPartenza", Storage="_CAPartenza")]
		public short CAPartenza
		{
			get
			{
				return this._CAPartenza;
			}
			set
			{
				if ((this._CAPartenza != value))
				{
						this._CAPartenza = value;
				}
			}
		}
		
		[Column(Name="Cd_Aliquota", Storage="_Cd_Aliquota")]
		public string Cd_Aliquota
		{
			get
			{
				return this._Cd_Aliquota != null ? this._Cd_Aliquota : string.Empty;
			}
			set
			{
				if ((this._Cd_Aliquota != value))
				{
						this._Cd_Aliquota = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_Aliquota_E", Storage="_Cd_Aliquota_E", IsDbGenerated=true)]
		public string Cd_Aliquota_E
		{
			get
			{
				return this._Cd_Aliquota_E != null ? this._Cd_Aliquota_E : string.Empty;
			}
			set
			{
				if ((this._Cd_Aliquota_E != value))
				{
						this._Cd_Aliquota_E = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_Aliquota_R", Storage="_Cd_Aliquota_R", IsDbGenerated=true)]
		public string Cd_Aliquota_R
		{
			get
			{
				return this._Cd_Aliquota_R != null ? this._Cd_Aliquota_R : string.Empty;
			}
			set
			{
				if ((this._Cd_Aliquota_R != value))
				{
						this._Cd_Aliquota_R = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR != null ? this._Cd_AR.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._Cd_AR != value))
				{
						this._Cd_AR = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Cd_ARLotto", Storage="_Cd_ARLotto")]
		public string Cd_ARLotto
		{
			get
			{
				return this._Cd_ARLotto != null ? this._Cd_ARLotto.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._Cd_ARLotto != value))
				{
						this._Cd_ARLotto = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura
		{
			get
			{
				return this._Cd_ARMisura != null ? this._Cd_ARMisura : string.Empty;
			}
			set
			{
				if ((this._Cd_ARMisura != value))
				{
						this._Cd_ARMisura = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_CACda", Storage="_Cd_CACda")]
		public string Cd_CACda
		{
			get
			{
				return this._Cd_CACda != null ? this._Cd_CACda.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._Cd_CACda != value))
				{
						this._Cd_CACda = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Cd_CAFormula", Storage="_Cd_CAFormula")]
		public string Cd_CAFormula
		{
			get
			{
				return this._Cd_CAFormula != null ? this._Cd_CAFormula.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._Cd_CAFormula != value))
				{
						this._Cd_CAFormula = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Cd_CAVda", Storage="_Cd_CAVda")]
		public string Cd_CAVda
		{
			get
			{
				return this._Cd_CAVda != null ? this._Cd_CAVda : string.Empty;
			}
			set
			{
				if ((this._Cd_CAVda != value))
				{
						this._Cd_CAVda = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_CF", Storage="_Cd_CF", IsDbGenerated=true)]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF != null ? this._Cd_CF : string.Empty;
			}
			set
			{
				if ((this._Cd_CF != value))
				{
						this._Cd_CF = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_CGConto", Storage="_Cd_CGConto")]
		public string Cd_CGConto
		{
			get
			{
				return this._Cd_CGConto != null ? this._Cd_CGConto : string.Empty;
			}
			set
			{
				if ((this._Cd_CGConto != value))
				{
						this._Cd_CGConto = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_DO", Storage="_Cd_DO", IsDbGenerated=true)]
		public string Cd_DO
		{
			get
			{
				return this._Cd_DO != null ? this._Cd_DO : string.Empty;
			}
			set
			{
				if ((this._Cd_DO != value))
				{
						this._Cd_DO = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_DOSottoCommessa", Storage="_Cd_DOSottoCommessa")]
		public string Cd_DOSottoCommessa
		{
			get
			{
				return this._Cd_DOSottoCommessa != null ? this._Cd_DOSottoCommessa.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._Cd_DOSottoCommessa != value))
				{
						this._Cd_DOSottoCommessa = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Cd_LS_C", Storage="_Cd_LS_C", IsDbGenerated=true)]
		public string Cd_LS_C
		{
			get
			{
				return this._Cd_LS_C != null ? this._Cd_LS_C : string.Empty;
			}
			set
			{
				if ((this._Cd_LS_C != value))
				{
						this._Cd_LS_C = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_MG_A", Storage="_Cd_MG_A")]
		public string Cd_MG_A
		{
			get
			{
				return this._Cd_MG_A != null ? this._Cd_MG_A : string.Empty;
			}
			set
			{
				if ((this._Cd_MG_A != value))
				{
						this._Cd_MG_A = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_MG_P", Storage="_Cd_MG_P")]
		public string Cd_MG_P
		{
			get
			{
				return this._Cd_MG_P != null ? this._Cd_MG_P : string.Empty;
			}
			set
			{
				if ((this._Cd_MG_P != value))
				{
						this._Cd_MG_P = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_MGCausale", Storage="_Cd_MGCausale")]
		public string Cd_MGCausale
		{
			get
			{
				return this._Cd_MGCausale != null ? this._Cd_MGCausale : string.Empty;
			}
			set
			{
				if ((this._Cd_MGCausale != value))
				{
						this._Cd_MGCausale = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_MGEsercizio", Storage="_Cd_MGEsercizio", IsDbGenerated=true)]
		public string Cd_MGEsercizio
		{
			get
			{
				return this._Cd_MGEsercizio != null ? this._Cd_MGEsercizio : string.Empty;
			}
			set
			{
				if ((this._Cd_MGEsercizio != value))
				{
						this._Cd_MGEsercizio = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Cd_MGUbicazione_A", Storage="_Cd_MGUbicazione_A")]
		public string Cd_MGUbicazione_A
		{
			get
			{
				return this._Cd_MGUbicazione_A != null ? this._Cd_MGUbicazione_A.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._Cd_MGUbicazione_A != value))
				{
						this._Cd_MGUbicazione_A = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Cd_MGUbicazione_P", Storage="_Cd_MGUbicazione_P")]
		public string Cd_MGUbicazione_P
		{
			get
			{
				return this._Cd_MGUbicazione_P != null ? this._Cd_MGUbicazione_P.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._Cd_MGUbicazione_P != value))
				{
						this._Cd_MGUbicazione_P = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Cd_VL", Storage="_Cd_VL", IsDbGenerated=true)]
		public string Cd_VL
		{
			get
			{
				return this._Cd_VL != null ? this._Cd_VL : string.Empty;
			}
			set
			{
				if ((this._Cd_VL != value))
				{
						this._Cd_VL = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="Contabile", Storage="_Contabile", IsDbGenerated=true)]
		public bool Contabile
		{
			get
			{
				return this._Contabile;
			}
			set
			{
				if ((this._Contabile != value))
				{
						this._Contabile = value;
				}
			}
		}
		
		[Column(Name="DataConsegna", Storage="_DataConsegna")]
		public System.Nullable<System.DateTime> DataConsegna
		{
			get
			{
				return this._DataConsegna;
			}
			set
			{
				if ((this._DataConsegna != value))
				{
						this._DataConsegna = value;
				}
			}
		}
		
		[Column(Name="DataConsegna_R", Storage="_DataConsegna_R", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> DataConsegna_R
		{
			get
			{
				return this._DataConsegna_R;
			}
			set
			{
				if ((this._DataConsegna_R != value))
				{
						this._DataConsegna_R = value;
				}
			}
		}
		
		[Column(Name="DataDoc", Storage="_DataDoc", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> DataDoc
		{
			get
			{
				return this._DataDoc;
			}
			set
			{
				if ((this._DataDoc != value))
				{
						this._DataDoc = value;
				}
			}
		}
		
		[Column(Name="Decimali", Storage="_Decimali", IsDbGenerated=true)]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				if ((this._Decimali != value))
				{
						this._Decimali = value;
				}
			}
		}
		
		[Column(Name="DecimaliPrzUn", Storage="_DecimaliPrzUn", IsDbGenerated=true)]
		public byte DecimaliPrzUn
		{
			get
			{
				return this._DecimaliPrzUn;
			}
			set
			{
				if ((this._DecimaliPrzUn != value))
				{
						this._DecimaliPrzUn = value;
				}
			}
		}
		
		[Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione != null ? this._Descrizione.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._Descrizione != value))
				{
						this._Descrizione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Esecutivo", Storage="_Esecutivo", IsDbGenerated=true)]
		public bool Esecutivo
		{
			get
			{
				return this._Esecutivo;
			}
			set
			{
				if ((this._Esecutivo != value))
				{
						this._Esecutivo = value;
				}
			}
		}
		
		[Column(Name="Evadibile", Storage="_Evadibile")]
		public bool Evadibile
		{
			get
			{
				return this._Evadibile;
			}
			set
			{
				if ((this._Evadibile != value))
				{
						this._Evadibile = value;
				}
			}
		}
		
		[Column(Name="Evasa", Storage="_Evasa", IsDbGenerated=true)]
		public bool Evasa
		{
			get
			{
				return this._Evasa;
			}
			set
			{
				if ((this._Evasa != value))
				{
						this._Evasa = value;
				}
			}
		}
		
		[Column(Name="ExtraInfo", Storage="_ExtraInfo")]
		public System.Xml.Linq.XElement ExtraInfo
		{
			get
			{
				return this._ExtraInfo;
			}
			set
			{
				if ((this._ExtraInfo != value))
				{
						this._ExtraInfo = value;
				}
			}
		}
		
		[Column(Name="FattoreProvv_1", Storage="_FattoreProvv_1", IsDbGenerated=true)]
		public decimal FattoreProvv_1
		{
			get
			{
				return this._FattoreProvv_1;
			}
			set
			{
				if ((this._FattoreProvv_1 != value))
				{
						this._FattoreProvv_1 = value;
				}
			}
		}
		
		[Column(Name="FattoreProvv_2", Storage="_FattoreProvv_2", IsDbGenerated=true)]
		public decimal FattoreProvv_2
		{
			get
			{
				return this._FattoreProvv_2;
			}
			set
			{
				if ((this._FattoreProvv_2 != value))
				{
						this._FattoreProvv_2 = value;
				}
			}
		}
		
		[Column(Name="FattoreScontoAddizionale", Storage="_FattoreScontoAddizionale", IsDbGenerated=true)]
		public decimal FattoreScontoAddizionale
		{
			get
			{
				return this._FattoreScontoAddizionale;
			}
			set
			{
				if ((this._FattoreScontoAddizionale != value))
				{
						this._FattoreScontoAddizionale = value;
				}
			}
		}
		
		[Column(Name="FattoreScontoRiga", Storage="_FattoreScontoRiga", IsDbGenerated=true)]
		public decimal FattoreScontoRiga
		{
			get
			{
				return this._FattoreScontoRiga;
			}
			set
			{
				if ((this._FattoreScontoRiga != value))
				{
						this._FattoreScontoRiga = value;
				}
			}
		}
		
		[Column(Name="FattoreScontoTotale", Storage="_FattoreScontoTotale", IsDbGenerated=true)]
		public decimal FattoreScontoTotale
		{
			get
			{
				return this._FattoreScontoTotale;
			}
			set
			{
				if ((this._FattoreScontoTotale != value))
				{
						this._FattoreScontoTotale = value;
				}
			}
		}
		
		[Column(Name="FattoreToUM1", Storage="_FattoreToUM1")]
		public decimal FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}
			set
			{
				if ((this._FattoreToUM1 != value))
				{
						this._FattoreToUM1 = value;
				}
			}
		}
		
		[Column(Name="Id_DODB", Storage="_Id_DODB")]
		public System.Nullable<int> Id_DODB
		{
			get
			{
				return this._Id_DODB;
			}
			set
			{
				if ((this._Id_DODB != value))
				{
						this._Id_DODB = value;
				}
			}
		}
		
		[Column(Name="Id_DORig_Evade", Storage="_Id_DORig_Evade")]
		public System.Nullable<int> Id_DORig_Evade
		{
			get
			{
				return this._Id_DORig_Evade;
			}
			set
			{
				if ((this._Id_DORig_Evade != value))
				{
						this._Id_DORig_Evade = value;
				}
			}
		}
		
		[Column(Name="Id_LSArticolo", Storage="_Id_LSArticolo")]
		public System.Nullable<int> Id_LSArticolo
		{
			get
			{
				return this._Id_LSArticolo;
			}
			set
			{
				if ((this._Id_LSArticolo != value))
				{
						this._Id_LSArticolo = value;
				}
			}
		}
		
		[Column(Name="Id_LSScaglione", Storage="_Id_LSScaglione")]
		public System.Nullable<int> Id_LSScaglione
		{
			get
			{
				return this._Id_LSScaglione;
			}
			set
			{
				if ((this._Id_LSScaglione != value))
				{
						this._Id_LSScaglione = value;
				}
			}
		}
		
		[Column(Name="Matricole", Storage="_Matricole")]
		public System.Xml.Linq.XElement Matricole
		{
			get
			{
				return this._Matricole;
			}
			set
			{
				if ((this._Matricole != value))
				{
						this._Matricole = value;
				}
			}
		}
		
		[Column(Name="NoteRiga", Storage="_NoteRiga")]
		public string NoteRiga
		{
			get
			{
				return this._NoteRiga != null ? this._NoteRiga.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._NoteRiga != value))
				{
						this._NoteRiga = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="NoteXML", Storage="_NoteXML")]
		public System.Xml.Linq.XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				if ((this._NoteXML != value))
				{
						this._NoteXML = value;
				}
			}
		}
		
		[Column(Name="NumeroDoc", Storage="_NumeroDoc", IsDbGenerated=true)]
		public string NumeroDoc
		{
			get
			{
				return this._NumeroDoc != null ? this._NumeroDoc.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._NumeroDoc != value))
				{
						this._NumeroDoc = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Omaggio", Storage="_Omaggio")]
		public DORig_Omaggio Omaggio
		{
			get
			{
				return this._Omaggio;
			}
			set
			{
				if ((this._Omaggio != value))
				{
						this._Omaggio = value;
				}
			}
		}
		
		[Column(Name="PackListRef", Storage="_PackListRef")]
		public string PackListRef
		{
			get
			{
				return this._PackListRef != null ? this._PackListRef.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._PackListRef != value))
				{
						this._PackListRef = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="PrezzoAddizionaleV", Storage="_PrezzoAddizionaleV")]
		public decimal PrezzoAddizionaleV
		{
			get
			{
				return this._PrezzoAddizionaleV;
			}
			set
			{
				if ((this._PrezzoAddizionaleV != value))
				{
						this._PrezzoAddizionaleV = value;
				}
			}
		}
		
		[Column(Name="PrezzoResiduoE", Storage="_PrezzoResiduoE", IsDbGenerated=true)]
		public System.Nullable<decimal> PrezzoResiduoE
		{
			get
			{
				return this._PrezzoResiduoE;
			}
			set
			{
				if ((this._PrezzoResiduoE != value))
				{
						this._PrezzoResiduoE = value;
				}
			}
		}
		
		[Column(Name="PrezzoResiduoV", Storage="_PrezzoResiduoV", IsDbGenerated=true)]
		public System.Nullable<decimal> PrezzoResiduoV
		{
			get
			{
				return this._PrezzoResiduoV;
			}
			set
			{
				if ((this._PrezzoResiduoV != value))
				{
						this._PrezzoResiduoV = value;
				}
			}
		}
		
		[Column(Name="PrezzoTotaleE", Storage="_PrezzoTotaleE", IsDbGenerated=true)]
		public System.Nullable<decimal> PrezzoTotaleE
		{
			get
			{
				return this._PrezzoTotaleE;
			}
			set
			{
				if ((this._PrezzoTotaleE != value))
				{
						this._PrezzoTotaleE = value;
				}
			}
		}
		
		[Column(Name="PrezzoTotaleMovE", Storage="_PrezzoTotaleMovE")]
		public decimal PrezzoTotaleMovE
		{
			get
			{
				return this._PrezzoTotaleMovE;
			}
			set
			{
				if ((this._PrezzoTotaleMovE != value))
				{
						this._PrezzoTotaleMovE = value;
				}
			}
		}
		
		[Column(Name="PrezzoTotaleMovFree", Storage="_PrezzoTotaleMovFree")]
		public bool PrezzoTotaleMovFree
		{
			get
			{
				return this._PrezzoTotaleMovFree;
			}
			set
			{
				if ((this._PrezzoTotaleMovFree != value))
				{
						this._PrezzoTotaleMovFree = value;
				}
			}
		}
		
		[Column(Name="PrezzoTotaleV", Storage="_PrezzoTotaleV", IsDbGenerated=true)]
		public decimal PrezzoTotaleV
		{
			get
			{
				return this._PrezzoTotaleV;
			}
			set
			{
				if ((this._PrezzoTotaleV != value))
				{
						this._PrezzoTotaleV = value;
				}
			}
		}
		
		[Column(Name="PrezzoUnitarioScontatoV", Storage="_PrezzoUnitarioScontatoV", IsDbGenerated=true)]
		public System.Nullable<decimal> PrezzoUnitarioScontatoV
		{
			get
			{
				return this._PrezzoUnitarioScontatoV;
			}
			set
			{
				if ((this._PrezzoUnitarioScontatoV != value))
				{
						this._PrezzoUnitarioScontatoV = value;
				}
			}
		}
		
		[Column(Name="PrezzoUnitarioV", Storage="_PrezzoUnitarioV")]
		public decimal PrezzoUnitarioV
		{
			get
			{
				return this._PrezzoUnitarioV;
			}
			set
			{
				if ((this._PrezzoUnitarioV != value))
				{
						this._PrezzoUnitarioV = value;
				}
			}
		}
		
		[Column(Name="ProvvigioneRiga_1", Storage="_ProvvigioneRiga_1")]
		public string ProvvigioneRiga_1
		{
			get
			{
				return this._ProvvigioneRiga_1.TrimEnd();
			}
			set
			{
				if ((this._ProvvigioneRiga_1 != value))
				{
						this._ProvvigioneRiga_1 = value.TrimEnd();
				}
			}
		}
		
		[Column(Name="ProvvigioneRiga_2", Storage="_ProvvigioneRiga_2")]
		public string ProvvigioneRiga_2
		{
			get
			{
				return this._ProvvigioneRiga_2.TrimEnd();
			}
			set
			{
				if ((this._ProvvigioneRiga_2 != value))
				{
						this._ProvvigioneRiga_2 = value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Qta", Storage="_Qta")]
		public decimal Qta
		{
			get
			{
				return this._Qta;
			}
			set
			{
				if ((this._Qta != value))
				{
						this._Qta = value;
				}
			}
		}
		
		[Column(Name="QtaEvadibile", Storage="_QtaEvadibile")]
		public System.Nullable<decimal> QtaEvadibile
		{
			get
			{
				return this._QtaEvadibile;
			}
			set
			{
				if ((this._QtaEvadibile != value))
				{
						this._QtaEvadibile = value;
				}
			}
		}
		
		[Column(Name="QtaEvasa", Storage="_QtaEvasa")]
		public decimal QtaEvasa
		{
			get
			{
				return this._QtaEvasa;
			}
			set
			{
				if ((this._QtaEvasa != value))
				{
						this._QtaEvasa = value;
				}
			}
		}
		
		[Column(Name="Reserved_1", Storage="_Reserved_1")]
		public string Reserved_1
		{
			get
			{
				return this._Reserved_1 != null ? this._Reserved_1.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._Reserved_1 != value))
				{
						this._Reserved_1 = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="Riga", Storage="_Riga")]
		public short Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				if ((this._Riga != value))
				{
						this._Riga = value;
				}
			}
		}
		
		[Column(Name="RR_Cd_CGConto", Storage="_RR_Cd_CGConto")]
		public string RR_Cd_CGConto
		{
			get
			{
				return this._RR_Cd_CGConto != null ? this._RR_Cd_CGConto : string.Empty;
			}
			set
			{
				if ((this._RR_Cd_CGConto != value))
				{
						this._RR_Cd_CGConto = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="RR_DataFine", Storage="_RR_DataFine")]
		public System.Nullable<System.DateTime> RR_DataFine
		{
			get
			{
				return this._RR_DataFine;
			}
			set
			{
				if ((this._RR_DataFine != value))
				{
						this._RR_DataFine = value;
				}
			}
		}
		
		[Column(Name="RR_DataInizio", Storage="_RR_DataInizio")]
		public System.Nullable<System.DateTime> RR_DataInizio
		{
			get
			{
				return this._RR_DataInizio;
			}
			set
			{
				if ((this._RR_DataInizio != value))
				{
						this._RR_DataInizio = value;
				}
			}
		}
		
		[Column(Name="ScontoAddizionale", Storage="_ScontoAddizionale")]
		public string ScontoAddizionale
		{
			get
			{
				return this._ScontoAddizionale.TrimEnd();
			}
			set
			{
				if ((this._ScontoAddizionale != value))
				{
						this._ScontoAddizionale = value.TrimEnd();
				}
			}
		}
		
		[Column(Name="ScontoRiga", Storage="_ScontoRiga")]
		public string ScontoRiga
		{
			get
			{
				return this._ScontoRiga.TrimEnd();
			}
			set
			{
				if ((this._ScontoRiga != value))
				{
						this._ScontoRiga = value.TrimEnd();
				}
			}
		}
		
		[Column(Name="ScontoTotale", Storage="_ScontoTotale", IsDbGenerated=true)]
		public string ScontoTotale
		{
			get
			{
				return this._ScontoTotale != null ? this._ScontoTotale.TrimEnd() : string.Empty;
			}
			set
			{
				if ((this._ScontoTotale != value))
				{
						this._ScontoTotale = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[Column(Name="TipoDocumento", Storage="_TipoDocumento", IsDbGenerated=true)]
		public string TipoDocumento
		{
			get
			{
				return this._TipoDocumento != null ? this._TipoDocumento : string.Empty;
			}
			set
			{
				if ((this._TipoDocumento != value))
				{
						this._TipoDocumento = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[Column(Name="TipoPC", Storage="_TipoPC")]
		public string TipoPC
		{
			get
			{
				return this._TipoPC;
			}
			set
			{
				if ((this._TipoPC != value))
				{
						this._TipoPC = value;
				}
			}
		}
		
		[Column(Name="TipoRigaRif", Storage="_TipoRigaRif")]
		public string TipoRigaRif
		{
			get
			{
				return this._TipoRigaRif;
			}
			set
			{
				if ((this._TipoRigaRif != value))
				{
						this._TipoRigaRif = value;
				}
			}
		}
		
		[Column(Name="ValProvvigione_1", Storage="_ValProvvigione_1", IsDbGenerated=true)]
		public System.Nullable<decimal> ValProvvigione_1
		{
			get
			{
				return this._ValProvvigione_1;
			}
			set
			{
				if ((this._ValProvvigione_1 != value))
				{
						this._ValProvvigione_1 = value;
				}
			}
		}
		
		[Column(Name="ValProvvigione_2", Storage="_ValProvvigione_2", IsDbGenerated=true)]
		public System.Nullable<decimal> ValProvvigione_2
		{
			get
			{
				return this._ValProvvigione_2;
			}
			set
			{
				if ((this._ValProvvigione_2 != value))
				{
						this._ValProvvigione_2 = value;
				}
			}
		}
		
		#endregion
		#region Associazioni
		
		private EntityRef<Aliquota> _Ref_Aliquota;

		[Association(Name="FK_DORig_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				if ((this._Ref_Aliquota.Entity != value))
				{
					this._Ref_Aliquota.Entity = value;
				}
			}
		}
		
		private EntityRef<Aliquota> _Ref_Aliquota_E;

		[Association(Name="FK_DORig_Aliquota_E", Storage="_Ref_Aliquota_E", ThisKey="Cd_Aliquota_E", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_E
		{
			get
			{
				return this._Ref_Aliquota_E.Entity;
			}
			set
			{
				if ((this._Ref_Aliquota_E.Entity != value))
				{
					this._Ref_Aliquota_E.Entity = value;
				}
			}
		}
		
		private EntityRef<Aliquota> _Ref_Aliquota_R;

		[Association(Name="FK_DORig_Aliquota_R", Storage="_Ref_Aliquota_R", ThisKey="Cd_Aliquota_R", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_R
		{
			get
			{
				return this._Ref_Aliquota_R.Entity;
			}
			set
			{
				if ((this._Ref_Aliquota_R.Entity != value))
				{
					this._Ref_Aliquota_R.Entity = value;
				}
			}
		}
		
		private EntityRef<AR> _Ref_AR;

		[Association(Name="FK_DORig_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				if ((this._Ref_AR.Entity != value))
				{
					this._Ref_AR.Entity = value;
				}
			}
		}
		
		private EntityRef<ARLotto> _Ref_ARLotto;

		[Association(Name="FK_DORig_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		public ARLotto Ref_ARLotto
		{
			get
			{
				return this._Ref_ARLotto.Entity;
			}
			set
			{
				if ((this._Ref_ARLotto.Entity != value))
				{
					this._Ref_ARLotto.Entity = value;
				}
			}
		}
		
		private EntityRef<ARMisura> _Ref_ARMisura;

		[Association(Name="FK_DORig_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				if ((this._Ref_ARMisura.Entity != value))
				{
					this._Ref_ARMisura.Entity = value;
				}
			}
		}
		
		private EntityRef<CACda> _Ref_CACda;

		[Association(Name="FK_DORig_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				if ((this._Ref_CACda.Entity != value))
				{
					this._Ref_CACda.Entity = value;
				}
			}
		}
		
		private EntityRef<CAFormula> _Ref_CAFormula;

		[Association(Name="FK_DORig_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true)]
		public CAFormula Ref_CAFormula
		{
			get
			{
				return this._Ref_CAFormula.Entity;
			}
			set
			{
				if ((this._Ref_CAFormula.Entity != value))
				{
					this._Ref_CAFormula.Entity = value;
				}
			}
		}
		
		private EntityRef<CAVda> _Ref_CAVda;

		[Association(Name="FK_DORig_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda
		{
			get
			{
				return this._Ref_CAVda.Entity;
			}
			set
			{
				if ((this._Ref_CAVda.Entity != value))
				{
					this._Ref_CAVda.Entity = value;
				}
			}
		}
		
		private EntityRef<CF> _Ref_CF;

		[Association(Name="FK_DORig_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				if ((this._Ref_CF.Entity != value))
				{
					this._Ref_CF.Entity = value;
				}
			}
		}
		
		private EntityRef<CGConto> _Ref_CGConto;

		[Association(Name="FK_DORig_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get
			{
				return this._Ref_CGConto.Entity;
			}
			set
			{
				if ((this._Ref_CGConto.Entity != value))
				{
					this._Ref_CGConto.Entity = value;
				}
			}
		}
		
		private EntityRef<CGConto> _Ref_RR_Cd_CGConto;

		[Association(Name="FK_DoRig_RR_Cd_CGConto", Storage="_Ref_RR_Cd_CGConto", ThisKey="RR_Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_RR_Cd_CGConto
		{
			get
			{
				return this._Ref_RR_Cd_CGConto.Entity;
			}
			set
			{
				if ((this._Ref_RR_Cd_CGConto.Entity != value))
				{
					this._Ref_RR_Cd_CGConto.Entity = value;
				}
			}
		}
		
		private EntityRef<DO> _Ref_DO;

		[Association(Name="FK_DORig_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_DO
		{
			get
			{
				return this._Ref_DO.Entity;
			}
			set
			{
				if ((this._Ref_DO.Entity != value))
				{
					this._Ref_DO.Entity = value;
				}
			}
		}
		
		private EntityRef<DODB> _Ref_DODB;

		[Association(Name="FK_DORig_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
		public DODB Ref_DODB
		{
			get
			{
				return this._Ref_DODB.Entity;
			}
			set
			{
				if ((this._Ref_DODB.Entity != value))
				{
					this._Ref_DODB.Entity = value;
				}
			}
		}
		
		private EntityRef<DORig> _Ref_DORig_Evade;

		[Association(Name="FK_DORig_DORig", Storage="_Ref_DORig_Evade", ThisKey="Id_DORig_Evade", OtherKey="Id_DORig", IsForeignKey=true)]
		public DORig Ref_DORig_Evade
		{
			get
			{
				return this._Ref_DORig_Evade.Entity;
			}
			set
			{
				if ((this._Ref_DORig_Evade.Entity != value))
				{
					this._Ref_DORig_Evade.Entity = value;
				}
			}
		}
		
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;

		[Association(Name="FK_DORig_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				if ((this._Ref_DOSottoCommessa.Entity != value))
				{
					this._Ref_DOSottoCommessa.Entity = value;
				}
			}
		}
		
		private EntityRef<DOTes> _Ref_DOTes;

		[Association(Name="FK_DORig_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				if ((this._Ref_DOTes.Entity != value))
				{
					this._Ref_DOTes.Entity = value;
				}
			}
		}
		
		private EntityRef<LS> _Ref_LS_C;

		[Association(Name="FK_DORig_LS_C", Storage="_Ref_LS_C", ThisKey="Cd_LS_C", OtherKey="Cd_LS", IsForeignKey=true)]
		public LS Ref_LS_C
		{
			get
			{
				return this._Ref_LS_C.Entity;
			}
			set
			{
				if ((this._Ref_LS_C.Entity != value))
				{
					this._Ref_LS_C.Entity = value;
				}
			}
		}
		
		private EntityRef<LSArticolo> _Ref_LSArticolo;

		[Association(Name="FK_DORig_LSArticolo", Storage="_Ref_LSArticolo", ThisKey="Id_LSArticolo", OtherKey="Id_LSArticolo", IsForeignKey=true)]
		public LSArticolo Ref_LSArticolo
		{
			get
			{
				return this._Ref_LSArticolo.Entity;
			}
			set
			{
				if ((this._Ref_LSArticolo.Entity != value))
				{
					this._Ref_LSArticolo.Entity = value;
				}
			}
		}
		
		private EntityRef<LSScaglione> _Ref_LSScaglione;

		[Association(Name="FK_DORig_LSScaglione", Storage="_Ref_LSScaglione", ThisKey="Id_LSScaglione", OtherKey="Id_LSScaglione", IsForeignKey=true)]
		public LSScaglione Ref_LSScaglione
		{
			get
			{
				return this._Ref_LSScaglione.Entity;
			}
			set
			{
				if ((this._Ref_LSScaglione.Entity != value))
				{
					this._Ref_LSScaglione.Entity = value;
				}
			}
		}
		
		private EntityRef<MG> _Ref_MG_A;

		[Association(Name="FK_DORig_MG_A", Storage="_Ref_MG_A", ThisKey="Cd_MG_A", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG_A
		{
			get
			{
				return this._Ref_MG_A.Entity;
			}
			set
			{
				if ((this._Ref_MG_A.Entity != value))
				{
					this._Ref_MG_A.Entity = value;
				}
			}
		}
		
		private EntityRef<MG> _Ref_MG_P;

		[Association(Name="FK_DORig_MG_P", Storage="_Ref_MG_P", ThisKey="Cd_MG_P", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG_P
		{
			get
			{
				return this._Ref_MG_P.Entity;
			}
			set
			{
				if ((this._Ref_MG_P.Entity != value))
				{
					this._Ref_MG_P.Entity = value;
				}
			}
		}
		
		private EntityRef<MGCausale> _Ref_MGCausale;

		[Association(Name="FK_DORig_MGCausale", Storage="_Ref_MGCausale", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale", IsForeignKey=true)]
		public MGCausale Ref_MGCausale
		{
			get
			{
				return this._Ref_MGCausale.Entity;
			}
			set
			{
				if ((this._Ref_MGCausale.Entity != value))
				{
					this._Ref_MGCausale.Entity = value;
				}
			}
		}
		
		private EntityRef<MGEsercizio> _Ref_MGEsercizio;

		[Association(Name="FK_DORig_MGEsercizio", Storage="_Ref_MGEsercizio", ThisKey="Cd_MGEsercizio", OtherKey="Cd_MGEsercizio", IsForeignKey=true)]
		public MGEsercizio Ref_MGEsercizio
		{
			get
			{
				return this._Ref_MGEsercizio.Entity;
			}
			set
			{
				if ((this._Ref_MGEsercizio.Entity != value))
				{
					this._Ref_MGEsercizio.Entity = value;
				}
			}
		}
		
		private EntityRef<MGUbicazione> _Ref_MgUbicazione_A;

		[Association(Name="FK_DORig_MGUbicazione_A", Storage="_Ref_MgUbicazione_A", ThisKey="Cd_MGUbicazione_A,Cd_MG_A", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione_A
		{
			get
			{
				return this._Ref_MgUbicazione_A.Entity;
			}
			set
			{
				if ((this._Ref_MgUbicazione_A.Entity != value))
				{
					this._Ref_MgUbicazione_A.Entity = value;
				}
			}
		}
		
		private EntityRef<MGUbicazione> _Ref_MgUbicazione_P;

		[Association(Name="FK_DORig_MGUbicazione_P", Storage="_Ref_MgUbicazione_P", ThisKey="Cd_MGUbicazione_P,Cd_MG_P", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
		public MGUbicazione Ref_MgUbicazione_P
		{
			get
			{
				return this._Ref_MgUbicazione_P.Entity;
			}
			set
			{
				if ((this._Ref_MgUbicazione_P.Entity != value))
				{
					this._Ref_MgUbicazione_P.Entity = value;
				}
			}
		}
		
		private EntityRef<VL> _Ref_VL;

		[Association(Name="FK_DORig_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				if ((this._Ref_VL.Entity != value))
				{
					this._Ref_VL.Entity = value;
				}
			}
		}

		#endregion
		public DORig() { }

		public static List<string> PrimaryKey0 = new List<string> { "Id_DORig,Id_DOTes" };
	}
}
#pragma warning restore 1591
