namespace Vallarex.Calbenix.Dranotra.QDM {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using Vallarex.Calbenix.Dranotra.DORRANOR;

	[Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MPData")]
	public class MPData
	{
		
		private int _Id_MPData;

		private short _Id_MP;
		
		private System.Nullable<int> _Id_DORig;
		
		private System.Nullable<int> _Id_DOTes;
		
		private System.Nullable<int> _Id_DODB;

		private System.Nullable<int> _Id_MPData_Parent;
		
		private string _Cd_DOSottoCommessa;
		
		private short _Ord;
		
		private string _Info;
		
		private decimal _Qta;
		
		private short _Imp;
		
		private System.Nullable<System.DateTime> _Data;
		
		private bool _Indotto;
		
		private bool _Induce;
		
		private bool _PropEmessa;

		private System.Nullable<int> _PropEmessa_Id_DORig;

		private System.Nullable<int> _PropEmessa_Id_PROL;
		
		private System.Nullable<int> _Id_PROL;

		private int _Id_MPSnap;
		
		private System.Nullable<System.DateTime> _DataAnticipoMrp;
		private bool _Excluded;
		
		private bool _Modified;
		
		private System.Xml.Linq.XElement _Ini_Values;
		
		private int _PropNumero;

		private bool _Esecutivo;
		
		private int _Sequenza;
		
		private bool _IsLav;
		
		private bool _IsAcq;

		private decimal _DispEvento;
		
		private decimal _DispFlusso;

		private bool _IsGiac;

		private bool _IsNote;

		private bool _IsPoOr;

		private bool _IsProp;

		private bool _IsVen;
		
		private System.Xml.Linq.XElement _Pegging;
		
		private EntityRef<DODB> _Ref_DODB;
		
		private EntityRef<DORig> _Ref_DORig;

		private EntityRef<DORig> _Ref_PropEmessa_Id_DORig;

		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		
		private EntityRef<DOTes> _Ref_DOTes;

		private EntityRef<MPData> _Ref_MPData_Parent;

		private EntityRef<MPSnap> _Ref_MPSnap;
		
		private EntityRef<PROL> _Ref_PROL;

		private EntityRef<PROL> _Ref_PropEmessa_Id_PROL;

		public static List<string> PrimaryKey0 = new List<string>() { "Id_MPData,Id_MP" };

		public MPData()
		{
		}
		
		public object[] PrimaryKey2 {
			get {
				return new object[] { Id_MPData, Id_MP };
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_MPData", IsPrimaryKey=true)]
		public int Id_MPData
		{
			get
			{
				return this._Id_MPData;
			}
			set
			{
				if ((this._Id_MPData != value))
				{
					this._Id_MPData = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_MP", IsPrimaryKey=true)]
		public short Id_MP
		{
			get
			{
				return this._Id_MP;
			}
			set
			{
				if ((this._Id_MP != value))
				{
					this._Id_MP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DORig")]
		public System.Nullable<int> Id_DORig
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes")]
		public System.Nullable<int> Id_DOTes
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DODB")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_MPData_Parent")]
		public System.Nullable<int> Id_MPData_Parent
		{
			get
			{
				return this._Id_MPData_Parent;
			}
			set
			{
				if ((this._Id_MPData_Parent != value))
				{
					this._Id_MPData_Parent = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSottoCommessa")]
		public string Cd_DOSottoCommessa
		{
			get
			{
				if(this._Cd_DOSottoCommessa != null)
				{
					return this._Cd_DOSottoCommessa.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_DOSottoCommessa != value))
				{
					this._Cd_DOSottoCommessa = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ord")]
		public short Ord
		{
			get
			{
				return this._Ord;
			}
			set
			{
				if ((this._Ord != value))
				{
					this._Ord = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info")]
		public string Info
		{
			get
			{
				if(this._Info != null)
				{
					return this._Info.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Info != value))
				{
					this._Info = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Qta")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Imp")]
		public short Imp
		{
			get
			{
				return this._Imp;
			}
			set
			{
				if ((this._Imp != value))
				{
					this._Imp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data")]
		public System.Nullable<System.DateTime> Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indotto")]
		public bool Indotto
		{
			get
			{
				return this._Indotto;
			}
			set
			{
				if ((this._Indotto != value))
				{
					this._Indotto = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Induce")]
		public bool Induce
		{
			get
			{
				return this._Induce;
			}
			set
			{
				if ((this._Induce != value))
				{
					this._Induce = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropEmessa")]
		public bool PropEmessa
		{
			get
			{
				return this._PropEmessa;
			}
			set
			{
				if ((this._PropEmessa != value))
				{
					this._PropEmessa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropEmessa_Id_DORig")]
		public System.Nullable<int> PropEmessa_Id_DORig
		{
			get
			{
				return this._PropEmessa_Id_DORig;
			}
			set
			{
				if ((this._PropEmessa_Id_DORig != value))
				{
					this._PropEmessa_Id_DORig = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropEmessa_Id_PROL")]
		public System.Nullable<int> PropEmessa_Id_PROL
		{
			get
			{
				return this._PropEmessa_Id_PROL;
			}
			set
			{
				if ((this._PropEmessa_Id_PROL != value))
				{
					this._PropEmessa_Id_PROL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_PROL")]
		public System.Nullable<int> Id_PROL
		{
			get
			{
				return this._Id_PROL;
			}
			set
			{
				if ((this._Id_PROL != value))
				{
					this._Id_PROL = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_MPSnap")]
		public int Id_MPSnap
		{
			get
			{
				return this._Id_MPSnap;
			}
			set
			{
				if ((this._Id_MPSnap != value))
				{
					this._Id_MPSnap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataAnticipoMrp")]
		public System.Nullable<System.DateTime> DataAnticipoMrp
		{
			get
			{
				return this._DataAnticipoMrp;
			}
			set
			{
				if ((this._DataAnticipoMrp != value))
				{
					this._DataAnticipoMrp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Excluded")]
		public bool Excluded
		{
			get
			{
				return this._Excluded;
			}
			set
			{
				if ((this._Excluded != value))
				{
					this._Excluded = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modified")]
		public bool Modified
		{
			get
			{
				return this._Modified;
			}
			set
			{
				if ((this._Modified != value))
				{
					this._Modified = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ini_Values")]
		public System.Xml.Linq.XElement Ini_Values
		{
			get
			{
				return this._Ini_Values;
			}
			set
			{
				if ((this._Ini_Values != value))
				{
					this._Ini_Values = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PropNumero")]
		public int PropNumero
		{
			get
			{
				return this._PropNumero;
			}
			set
			{
				if ((this._PropNumero != value))
				{
					this._PropNumero = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Esecutivo")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sequenza")]
		public int Sequenza
		{
			get
			{
				return this._Sequenza;
			}
			set
			{
				if ((this._Sequenza != value))
				{
					this._Sequenza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLav", IsDbGenerated=true)]
		public bool IsLav
		{
			get
			{
				return this._IsLav;
			}
			set
			{
				if ((this._IsLav != value))
				{
					this._IsLav = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAcq", IsDbGenerated=true)]
		public bool IsAcq
		{
			get
			{
				return this._IsAcq;
			}
			set
			{
				if ((this._IsAcq != value))
				{
					this._IsAcq = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispEvento", IsDbGenerated=true)]
		public decimal DispEvento
		{
			get
			{
				return this._DispEvento;
			}
			set
			{
				if ((this._DispEvento != value))
				{
					this._DispEvento = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DispFlusso")]
		public decimal DispFlusso
		{
			get
			{
				return this._DispFlusso;
			}
			set
			{
				if ((this._DispFlusso != value))
				{
					this._DispFlusso = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGiac")]
		public bool IsGiac
		{
			get
			{
				return this._IsGiac;
			}
			set
			{
				if ((this._IsGiac != value))
				{
					this._IsGiac = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsNote")]
		public bool IsNote
		{
			get
			{
				return this._IsNote;
			}
			set
			{
				if ((this._IsNote != value))
				{
					this._IsNote = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPoOr")]
		public bool IsPoOr
		{
			get
			{
				return this._IsPoOr;
			}
			set
			{
				if ((this._IsPoOr != value))
				{
					this._IsPoOr = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsProp")]
		public bool IsProp
		{
			get
			{
				return this._IsProp;
			}
			set
			{
				if ((this._IsProp != value))
				{
					this._IsProp = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsVen", IsDbGenerated=true)]
		public bool IsVen
		{
			get
			{
				return this._IsVen;
			}
			set
			{
				if ((this._IsVen != value))
				{
					this._IsVen = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pegging")]
		public System.Xml.Linq.XElement Pegging
		{
			get
			{
				return this._Pegging;
			}
			set
			{
				if ((this._Pegging != value))
				{
					this._Pegging = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPData_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
		public DODB Ref_DODB
		{
			get
			{
				return this._Ref_DODB.Entity;
			}
			set
			{
				this._Ref_DODB.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPData_DoRig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true)]
		public DORig Ref_DORig
		{
			get
			{
				return this._Ref_DORig.Entity;
			}
			set
			{
				this._Ref_DORig.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPData_PropEmessa_DoRig", Storage="_Ref_PropEmessa_Id_DORig", ThisKey="PropEmessa_Id_DORig", OtherKey="Id_DORig", IsForeignKey=true)]
		public DORig Ref_PropEmessa_Id_DORig
		{
			get
			{
				return this._Ref_PropEmessa_Id_DORig.Entity;
			}
			set
			{
				this._Ref_PropEmessa_Id_DORig.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPData_DoSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				this._Ref_DOSottoCommessa.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPData_DoTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPData_MPData_Parent", Storage="_Ref_MPData_Parent", ThisKey="Id_MP,Id_MPData_Parent", OtherKey="Id_MP,Id_MPData", IsForeignKey=true)]
		public MPData Ref_MPData_Parent
		{
			get
			{
				return this._Ref_MPData_Parent.Entity;
			}
			set
			{
				this._Ref_MPData_Parent.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPData_MPSnap", Storage="_Ref_MPSnap", ThisKey="Id_MP,Id_MPSnap", OtherKey="Id_MP,Id_MPSnap", IsForeignKey=true)]
		public MPSnap Ref_MPSnap
		{
			get
			{
				return this._Ref_MPSnap.Entity;
			}
			set
			{
				this._Ref_MPSnap.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPData_PrOL", Storage="_Ref_PROL", ThisKey="Id_PROL", OtherKey="Id_PROL", IsForeignKey=true)]
		public PROL Ref_PROL
		{
			get
			{
				return this._Ref_PROL.Entity;
			}
			set
			{
				this._Ref_PROL.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPData_PropEmessa_PrOL", Storage="_Ref_PropEmessa_Id_PROL", ThisKey="PropEmessa_Id_PROL", OtherKey="Id_PROL", IsForeignKey=true)]
		public PROL Ref_PropEmessa_Id_PROL
		{
			get
			{
				return this._Ref_PropEmessa_Id_PROL.Entity;
			}
			set
			{
				this._Ref_PropEmessa_Id_PROL.Entity = value;
			}
		}
	}
	
	[Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MPSnap")]
	public class MPSnap
	{
		
		private int _Id_MPSnap;
		
		private short _Id_MP;
		
		private string _Cd_AR;
		
		private string _Cd_DOSottoCommessa;
		
		private decimal _ProduzioneMassima;
		
		private decimal _ScortaMassima;
		
		private decimal _ScortaMinima;
		
		private decimal _Giacenza;
		
		private short _Resa;
		
		private short _GiorniCopertura;
		
		private short _GiorniRiordino;
		
		private short _Livello;
		
		private bool _IgnoraDistinta;
		
		private decimal _LottoMinimo;
		
		private decimal _LottoRiordino;
		
		private bool _Modified;
		
		private System.Nullable<int> _Id_DBCiclo;
		
		private System.Nullable<int> _Id_DODB;
		
		private System.Xml.Linq.XElement _Ini_Values;
		
		private System.Xml.Linq.XElement _DBCustom;
		
		private string _Uk_Column;
		
		private byte _PuntoRiordino;
		
		private EntityRef<AR> _Ref_AR;
		
		private EntityRef<DBCiclo> _Ref_DBCiclo;
		
		private EntityRef<DODB> _Ref_DODB;
		
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		
		private EntityRef<MP> _Ref_MP;

		public static List<string> PrimaryKey0 = new List<string>() { "Id_MPSnap,Id_MP" };

		public MPSnap()
		{
		}
		
		public object[] PrimaryKey2 {
			get {
				return new object[] { Id_MPSnap, Id_MP };
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_MPSnap", IsPrimaryKey=true)]
		public int Id_MPSnap
		{
			get
			{
				return this._Id_MPSnap;
			}
			set
			{
				if ((this._Id_MPSnap != value))
				{
					this._Id_MPSnap = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_MP", IsPrimaryKey=true)]
		public short Id_MP
		{
			get
			{
				return this._Id_MP;
			}
			set
			{
				if ((this._Id_MP != value))
				{
					this._Id_MP = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR.TrimEnd();
			}
			set
			{
				if ((this._Cd_AR != value))
				{
					this._Cd_AR = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSottoCommessa")]
		public string Cd_DOSottoCommessa
		{
			get
			{
				if(this._Cd_DOSottoCommessa != null)
				{
					return this._Cd_DOSottoCommessa.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Cd_DOSottoCommessa != value))
				{
					this._Cd_DOSottoCommessa = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProduzioneMassima")]
		public decimal ProduzioneMassima
		{
			get
			{
				return this._ProduzioneMassima;
			}
			set
			{
				if ((this._ProduzioneMassima != value))
				{
					this._ProduzioneMassima = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScortaMassima")]
		public decimal ScortaMassima
		{
			get
			{
				return this._ScortaMassima;
			}
			set
			{
				if ((this._ScortaMassima != value))
				{
					this._ScortaMassima = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScortaMinima")]
		public decimal ScortaMinima
		{
			get
			{
				return this._ScortaMinima;
			}
			set
			{
				if ((this._ScortaMinima != value))
				{
					this._ScortaMinima = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Giacenza")]
		public decimal Giacenza
		{
			get
			{
				return this._Giacenza;
			}
			set
			{
				if ((this._Giacenza != value))
				{
					this._Giacenza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Resa")]
		public short Resa
		{
			get
			{
				return this._Resa;
			}
			set
			{
				if ((this._Resa != value))
				{
					this._Resa = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiorniCopertura")]
		public short GiorniCopertura
		{
			get
			{
				return this._GiorniCopertura;
			}
			set
			{
				if ((this._GiorniCopertura != value))
				{
					this._GiorniCopertura = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiorniRiordino")]
		public short GiorniRiordino
		{
			get
			{
				return this._GiorniRiordino;
			}
			set
			{
				if ((this._GiorniRiordino != value))
				{
					this._GiorniRiordino = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Livello")]
		public short Livello
		{
			get
			{
				return this._Livello;
			}
			set
			{
				if ((this._Livello != value))
				{
					this._Livello = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IgnoraDistinta")]
		public bool IgnoraDistinta
		{
			get
			{
				return this._IgnoraDistinta;
			}
			set
			{
				if ((this._IgnoraDistinta != value))
				{
					this._IgnoraDistinta = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LottoMinimo")]
		public decimal LottoMinimo
		{
			get
			{
				return this._LottoMinimo;
			}
			set
			{
				if ((this._LottoMinimo != value))
				{
					this._LottoMinimo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LottoRiordino")]
		public decimal LottoRiordino
		{
			get
			{
				return this._LottoRiordino;
			}
			set
			{
				if ((this._LottoRiordino != value))
				{
					this._LottoRiordino = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modified")]
		public bool Modified
		{
			get
			{
				return this._Modified;
			}
			set
			{
				if ((this._Modified != value))
				{
					this._Modified = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DBCiclo")]
		public System.Nullable<int> Id_DBCiclo
		{
			get
			{
				return this._Id_DBCiclo;
			}
			set
			{
				if ((this._Id_DBCiclo != value))
				{
					this._Id_DBCiclo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DODB")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ini_Values")]
		public System.Xml.Linq.XElement Ini_Values
		{
			get
			{
				return this._Ini_Values;
			}
			set
			{
				if ((this._Ini_Values != value))
				{
					this._Ini_Values = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBCustom")]
		public System.Xml.Linq.XElement DBCustom
		{
			get
			{
				return this._DBCustom;
			}
			set
			{
				if ((this._DBCustom != value))
				{
					this._DBCustom = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uk_Column", IsDbGenerated=true)]
		public string Uk_Column
		{
			get
			{
				return this._Uk_Column.TrimEnd();
			}
			set
			{
				if ((this._Uk_Column != value))
				{
					this._Uk_Column = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PuntoRiordino")]
		public byte PuntoRiordino
		{
			get
			{
				return this._PuntoRiordino;
			}
			set
			{
				if ((this._PuntoRiordino != value))
				{
					this._PuntoRiordino = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPSnap_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				this._Ref_AR.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPSnap_DBCiclo", Storage="_Ref_DBCiclo", ThisKey="Id_DBCiclo", OtherKey="Id_DBCiclo", IsForeignKey=true)]
		public DBCiclo Ref_DBCiclo
		{
			get
			{
				return this._Ref_DBCiclo.Entity;
			}
			set
			{
				this._Ref_DBCiclo.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPSnap_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
		public DODB Ref_DODB
		{
			get
			{
				return this._Ref_DODB.Entity;
			}
			set
			{
				this._Ref_DODB.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPSnap_DoSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				this._Ref_DOSottoCommessa.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MPSnap_MP", Storage="_Ref_MP", ThisKey="Id_MP", OtherKey="Id_MP", IsForeignKey=true)]
		public MP Ref_MP
		{
			get
			{
				return this._Ref_MP.Entity;
			}
			set
			{
				this._Ref_MP.Entity = value;
			}
		}
	}
	
	[Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Nazione")]
	public class Nazione
	{
		
		private string _Cd_Nazione;
		
		private string _Descrizione;
		
		private bool _Euro;
		
		private bool _UE;
		
		private System.Data.Linq.Binary _Poligono;

		public static List<string> PrimaryKey0 = new List<string>() { "Cd_Nazione" };
		
		public Nazione()
		{
		}

		public object[] PrimaryKey2 {
			get {
				return new object[] { Cd_Nazione };
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione", IsPrimaryKey=true)]
		public string Cd_Nazione
		{
			get
			{
				return this._Cd_Nazione;
			}
			set
			{
				if ((this._Cd_Nazione != value))
				{
					this._Cd_Nazione = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				if ((this._Descrizione != value))
				{
					this._Descrizione = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Euro")]
		public bool Euro
		{
			get
			{
				return this._Euro;
			}
			set
			{
				if ((this._Euro != value))
				{
					this._Euro = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UE")]
		public bool UE
		{
			get
			{
				return this._UE;
			}
			set
			{
				if ((this._UE != value))
				{
					this._UE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Poligono")]
		public System.Data.Linq.Binary Poligono
		{
			get
			{
				return this._Poligono;
			}
			set
			{
				if ((this._Poligono != value))
				{
					this._Poligono = value;
				}
			}
		}
	}
	
	[Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Nota")]
	public class Nota
	{
		
		private int _Id_Nota;
		
		private string _Cd_Nota;
		
		private string _Descrizione;
		
		private string _Note;
		
		private int _SottoTipo;
		
		private string _UsedBy;

		public static List<string> PrimaryKey0 = new List<string>() { "Id_Nota" };

		public Nota()
		{
		}
		
		public object[] PrimaryKey2 {
			get {
				return new object[] { Id_Nota };
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Nota", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_Nota
		{
			get
			{
				return this._Id_Nota;
			}
			set
			{
				if ((this._Id_Nota != value))
				{
					this._Id_Nota = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nota")]
		public string Cd_Nota
		{
			get
			{
				return this._Cd_Nota;
			}
			set
			{
				if ((this._Cd_Nota != value))
				{
					this._Cd_Nota = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				if(this._Descrizione != null)
				{
					return this._Descrizione.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Descrizione != value))
				{
					this._Descrizione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note")]
		public string Note
		{
			get
			{
				if(this._Note != null)
				{
					return this._Note.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				if ((this._Note != value))
				{
					this._Note = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SottoTipo")]
		public int SottoTipo
		{
			get
			{
				return this._SottoTipo;
			}
			set
			{
				if ((this._SottoTipo != value))
				{
					this._SottoTipo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedBy")]
		public string UsedBy
		{
			get
			{
				return this._UsedBy;
			}
			set
			{
				if ((this._UsedBy != value))
				{
					this._UsedBy = value;
				}
			}
		}
	}
}
