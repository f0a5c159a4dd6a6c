namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="DORigSpesa")]
	[global::System.Serializable()]
	public class DORigSpesa
	{	
		#region Attributi

		private int _Id_DORigSpesa;

		private byte _CADurata;

		private decimal _Cambio;

		private short _CAPartenza;

		private string _Cd_Aliquota;

		private string _Cd_Aliquota_E;

		private string _Cd_Aliquota_R;

		private string _Cd_CACda;

		private string _Cd_CAFormula;

		private string _Cd_CAVda;

		private string _Cd_CGConto;

		private string _Cd_SottoCommessa;

		private string _Cd_VL;

		private bool _Contabile;

		private System.Nullable<System.DateTime> _DataDoc;

		private byte _Decimali;

		private string _Descrizione;

		private bool _Esecutivo;

		private bool _Evasa;

		private global::System.Xml.Linq.XElement _ExtraInfo;

		private System.Nullable<int> _Id_DORigSpesa_Evade;

		private int _Id_DOTes;

		private decimal _ImportoE;

		private decimal _ImportoEvadibileE;

		private System.Nullable<decimal> _ImportoEvadibileV;

		private decimal _ImportoEvasoE;

		private decimal _ImportoEvasoV;

		private decimal _ImportoV;

		private decimal _Perc;

		private string _Reserved_1;

		private short _Riga;

		private string _TipoRigaSpesa;

        private EntityRef<Aliquota> _Ref_Aliquota;

        private EntityRef<Aliquota> _Ref_Aliquota_E;

        private EntityRef<Aliquota> _Ref_Aliquota_R;

        private EntityRef<CACda> _Ref_CACda;

        private EntityRef<CAFormula> _Ref_CAFormula;

        private EntityRef<CAVda> _Ref_CAVda;

        private EntityRef<CGConto> _Ref_CGConto;

        private EntityRef<DORigSpesa> _Ref_DORigSpesa_Evade;

        private EntityRef<DOSottoCommessa> _Ref_SottoCommessa;

        private EntityRef<DOTes> _Ref_DOTes;

        private EntityRef<VL> _Ref_VL;
		#endregion
		
		#region Proprietà di Accesso

		public static List<string> PrimaryKey0 = new List<string>() { "Id_DORigSpesa" };

		public object[] PrimaryKey2
		{
			get
			{
				object[] val = new object[1];
				val[0] = this.Id_DORigSpesa;
				return val;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DORigSpesa", Storage="_Id_DORigSpesa", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_DORigSpesa
		{
			get
			{
				return this._Id_DORigSpesa;
			}
			set
			{
				this._Id_DORigSpesa = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CADurata", Storage="_CADurata")]
		public byte CADurata
		{
			get
			{
				return this._CADurata;
			}
			set
			{
				this._CADurata = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cambio", Storage="_Cambio", IsDbGenerated=true)]
		public decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				this._Cambio = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CAPartenza", Storage="_CAPartenza")]
		public short CAPartenza
		{
			get
			{
				return this._CAPartenza;
			}
			set
			{
				this._CAPartenza = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Aliquota", Storage="_Cd_Aliquota")]
		public string Cd_Aliquota
		{
			get
			{
				return this._Cd_Aliquota;
			}
			set
			{
				this._Cd_Aliquota = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Aliquota_E", Storage="_Cd_Aliquota_E", IsDbGenerated=true)]
		public string Cd_Aliquota_E
		{
			get
			{
				return ((string)(this._Cd_Aliquota_E == null ? string.Empty : this._Cd_Aliquota_E));
			}
			set
			{
				this._Cd_Aliquota_E = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Aliquota_R", Storage="_Cd_Aliquota_R", IsDbGenerated=true)]
		public string Cd_Aliquota_R
		{
			get
			{
				return ((string)(this._Cd_Aliquota_R == null ? string.Empty : this._Cd_Aliquota_R));
			}
			set
			{
				this._Cd_Aliquota_R = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CACda", Storage="_Cd_CACda")]
		public string Cd_CACda
		{
			get
			{
				return ((string)(this._Cd_CACda == null ? string.Empty : this._Cd_CACda.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._Cd_CACda = null; else this._Cd_CACda = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CAFormula", Storage="_Cd_CAFormula")]
		public string Cd_CAFormula
		{
			get
			{
				return ((string)(this._Cd_CAFormula == null ? string.Empty : this._Cd_CAFormula.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._Cd_CAFormula = null; else this._Cd_CAFormula = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CAVda", Storage="_Cd_CAVda")]
		public string Cd_CAVda
		{
			get
			{
				return ((string)(this._Cd_CAVda == null ? string.Empty : this._Cd_CAVda));
			}
			set
			{
				this._Cd_CAVda = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto", Storage="_Cd_CGConto")]
		public string Cd_CGConto
		{
			get
			{
				return this._Cd_CGConto;
			}
			set
			{
				this._Cd_CGConto = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_SottoCommessa", Storage="_Cd_SottoCommessa")]
		public string Cd_SottoCommessa
		{
			get
			{
				return ((string)(this._Cd_SottoCommessa == null ? string.Empty : this._Cd_SottoCommessa.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._Cd_SottoCommessa = null; else this._Cd_SottoCommessa = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VL", Storage="_Cd_VL", IsDbGenerated=true)]
		public string Cd_VL
		{
			get
			{
				return ((string)(this._Cd_VL == null ? string.Empty : this._Cd_VL));
			}
			set
			{
				this._Cd_VL = (string.IsNullOrEmpty(value) ? null : value);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Contabile", Storage="_Contabile", IsDbGenerated=true)]
		public bool Contabile
		{
			get
			{
				return this._Contabile;
			}
			set
			{
				this._Contabile = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataDoc", Storage="_DataDoc", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> DataDoc
		{
			get
			{
				return this._DataDoc;
			}
			set
			{
				this._DataDoc = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Decimali", Storage="_Decimali", IsDbGenerated=true)]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				this._Decimali = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return ((string)(this._Descrizione == null ? string.Empty : this._Descrizione.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._Descrizione = null; else this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Esecutivo", Storage="_Esecutivo", IsDbGenerated=true)]
		public bool Esecutivo
		{
			get
			{
				return this._Esecutivo;
			}
			set
			{
				this._Esecutivo = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Evasa", Storage="_Evasa", IsDbGenerated=true)]
		public bool Evasa
		{
			get
			{
				return this._Evasa;
			}
			set
			{
				this._Evasa = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ExtraInfo", Storage="_ExtraInfo")]
		public global::System.Xml.Linq.XElement ExtraInfo
		{
			get
			{
				return this._ExtraInfo;
			}
			set
			{
				this._ExtraInfo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DORigSpesa_Evade", Storage="_Id_DORigSpesa_Evade")]
		public System.Nullable<int> Id_DORigSpesa_Evade
		{
			get
			{
				return this._Id_DORigSpesa_Evade;
			}
			set
			{
				this._Id_DORigSpesa_Evade = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DOTes", Storage="_Id_DOTes")]
		public int Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				this._Id_DOTes = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoE", Storage="_ImportoE", IsDbGenerated=true)]
		public decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				this._ImportoE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoEvadibileE", Storage="_ImportoEvadibileE", IsDbGenerated=true)]
		public decimal ImportoEvadibileE
		{
			get
			{
				return this._ImportoEvadibileE;
			}
			set
			{
				this._ImportoEvadibileE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoEvadibileV", Storage="_ImportoEvadibileV")]
		public System.Nullable<decimal> ImportoEvadibileV
		{
			get
			{
				return this._ImportoEvadibileV;
			}
			set
			{
				this._ImportoEvadibileV = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoEvasoE", Storage="_ImportoEvasoE", IsDbGenerated=true)]
		public decimal ImportoEvasoE
		{
			get
			{
				return this._ImportoEvasoE;
			}
			set
			{
				this._ImportoEvasoE = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoEvasoV", Storage="_ImportoEvasoV")]
		public decimal ImportoEvasoV
		{
			get
			{
				return this._ImportoEvasoV;
			}
			set
			{
				this._ImportoEvasoV = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ImportoV", Storage="_ImportoV")]
		public decimal ImportoV
		{
			get
			{
				return this._ImportoV;
			}
			set
			{
				this._ImportoV = value;
			}
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Perc", Storage="_Perc")]
		public decimal Perc
		{
			get
			{
				return this._Perc;
			}
			set
			{
				this._Perc = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Reserved_1", Storage="_Reserved_1")]
		public string Reserved_1
		{
			get
			{
				return ((string)(this._Reserved_1 == null ? string.Empty : this._Reserved_1.TrimEnd()));
			}
			set
			{
				if (string.IsNullOrEmpty(value)) this._Reserved_1 = null; else this._Reserved_1 = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Riga", Storage="_Riga")]
		public short Riga
		{
			get
			{
				return this._Riga;
			}
			set
			{
				this._Riga = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoRigaSpesa", Storage="_TipoRigaSpesa")]
		public string TipoRigaSpesa
		{
			get
			{
				return this._TipoRigaSpesa;
			}
			set
			{
				this._TipoRigaSpesa = value;
			}
		}		
		#endregion
			
		#region Proprietà di Relazione
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				this._Ref_Aliquota.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_Aliquota_E", Storage="_Ref_Aliquota_E", ThisKey="Cd_Aliquota_E", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_E
		{
			get
			{
				return this._Ref_Aliquota_E.Entity;
			}
			set
			{
				this._Ref_Aliquota_E.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_Aliquota_R", Storage="_Ref_Aliquota_R", ThisKey="Cd_Aliquota_R", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_R
		{
			get
			{
				return this._Ref_Aliquota_R.Entity;
			}
			set
			{
				this._Ref_Aliquota_R.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				this._Ref_CACda.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true)]
		public CAFormula Ref_CAFormula
		{
			get
			{
				return this._Ref_CAFormula.Entity;
			}
			set
			{
				this._Ref_CAFormula.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda
		{
			get
			{
				return this._Ref_CAVda.Entity;
			}
			set
			{
				this._Ref_CAVda.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get
			{
				return this._Ref_CGConto.Entity;
			}
			set
			{
				this._Ref_CGConto.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_DORigSpesa", Storage="_Ref_DORigSpesa_Evade", ThisKey="Id_DORigSpesa_Evade", OtherKey="Id_DORigSpesa", IsForeignKey=true)]
		public DORigSpesa Ref_DORigSpesa_Evade
		{
			get
			{
				return this._Ref_DORigSpesa_Evade.Entity;
			}
			set
			{
				this._Ref_DORigSpesa_Evade.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_SottoCommessa", Storage="_Ref_SottoCommessa", ThisKey="Cd_SottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_SottoCommessa
		{
			get
			{
				return this._Ref_SottoCommessa.Entity;
			}
			set
			{
				this._Ref_SottoCommessa.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				this._Ref_DOTes.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				this._Ref_VL.Entity = value;
			}
		}
		#endregion

		#region Inizializzazione
		
		public DORigSpesa()
		{
		}
		#endregion
	}
}
#pragma warning restore 1591
