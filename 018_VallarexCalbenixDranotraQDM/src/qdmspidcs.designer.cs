#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using Calbenix;
	using Vallarex.Calbenix.Dranotra;

	///<summary>
	///Riga della tabella DBFaseMateriale del database QDM
	///
	///</summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DBFaseMateriale")]
	[System.Serializable()]
	public class DBFaseMateriale
	{
		
		private int _Id_DBFaseMateriale;
		
		private int _Id_DBFase;
		
		private int _Id_DBMateriale;
		
		private int _Sequenza;
		
    
    	public object[] PrimaryKey2 {
			get {
				var pk = new object[1];
				pk[0] = Id_DBFaseMateriale;
				return pk;
			}
		}
		
			public static List<string> PrimaryKey0 = new List<string> (new string[]{"Id_DBFaseMateriale"});

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DBFaseMateriale", Storage="_Id_DBFaseMateriale", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DBFaseMateriale
		{
			get
			{
				return this._Id_DBFaseMateriale;
			}
			set
			{
				if ((this._Id_DBFaseMateriale != value))
				{
					this._Id_DBFaseMateriale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DBFase", Storage="_Id_DBFase")]
		public int Id_DBFase
		{
			get
			{
				return this._Id_DBFase;
			}
			set
			{
				if ((this._Id_DBFase != value))
				{
					this._Id_DBFase = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DBMateriale", Storage="_Id_DBMateriale")]
		public int Id_DBMateriale
		{
			get
			{
				return this._Id_DBMateriale;
			}
			set
			{
				if ((this._Id_DBMateriale != value))
				{
					this._Id_DBMateriale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sequenza", Storage="_Sequenza")]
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
		
		private EntityRef<DBFase> _Ref_DBFase;
		
		private EntityRef<DBMateriale> _Ref_DBMateriale;
		
		public DBFaseMateriale()
		{
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBFaseMateriale_DBFase", Storage="_Ref_DBFase", ThisKey="Id_DBFase", OtherKey="Id_DBFase", IsForeignKey=true)]
		public DBFase Ref_DBFase
		{
			get
			{
				return this._Ref_DBFase.Entity;
			}
			set
			{
				this._Ref_DBFase.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBFaseMateriale_DBMateriale", Storage="_Ref_DBMateriale", ThisKey="Id_DBMateriale", OtherKey="Id_DBMateriale", IsForeignKey=true)]
		public DBMateriale Ref_DBMateriale
		{
			get
			{
				return this._Ref_DBMateriale.Entity;
			}
			set
			{
				this._Ref_DBMateriale.Entity = value;
			}
		}
	}

	///<summary>
	///Riga della tabella DBMateriale del database QDM
	///
	///</summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DBMateriale")]
	[System.Serializable()]
	public class DBMateriale
	{
		
		private int _Id_DBMateriale;
		
		private string _Cd_AR;
		
		private string _Cd_ARMisura;
		
		private decimal _Consumo;
		
		private decimal? _ConsumoUM1;
		
		private decimal _DivisoreConsumo;
		
		private decimal _FattoreToUM1;
		
		private System.Nullable<System.DateTime> _FineValidita;
		
		private int _Id_DB;
		
		private System.DateTime _InizioValidita;
		
		private string _NoteDBMateriale;
		
		private bool _Opzionale;
		
		private int _Sequenza;
		
		private bool _Sfrido;
		
    
    	public object[] PrimaryKey2 {
			get {
				var pk = new object[1];
				pk[0] = Id_DBMateriale;
				return pk;
			}
		}
		
			public static List<string> PrimaryKey0 = new List<string> (new string[]{"Id_DBMateriale"});

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DBMateriale", Storage="_Id_DBMateriale", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DBMateriale
		{
			get
			{
				return this._Id_DBMateriale;
			}
			set
			{
				if ((this._Id_DBMateriale != value))
				{
					this._Id_DBMateriale = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR.TrimEnd();
			}
			set
			{
				this._Cd_AR = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura
		{
			get
			{
				return this._Cd_ARMisura;
			}
			set
			{
				if ((this._Cd_ARMisura != value))
				{
					this._Cd_ARMisura = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Consumo", Storage="_Consumo")]
		public decimal Consumo
		{
			get
			{
				return this._Consumo;
			}
			set
			{
				this._Consumo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ConsumoUM1", Storage="_ConsumoUM1", IsDbGenerated=true)]
		public decimal? ConsumoUM1
		{
			get
			{
				return this._ConsumoUM1;
			}
			set
			{
				this._ConsumoUM1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DivisoreConsumo", Storage="_DivisoreConsumo")]
		public decimal DivisoreConsumo
		{
			get
			{
				return this._DivisoreConsumo;
			}
			set
			{
				this._DivisoreConsumo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreToUM1", Storage="_FattoreToUM1")]
		public decimal FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}
			set
			{
				this._FattoreToUM1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FineValidita", Storage="_FineValidita")]
		public System.Nullable<System.DateTime> FineValidita
		{
			get
			{
				return this._FineValidita;
			}
			set
			{
				this._FineValidita = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DB", Storage="_Id_DB")]
		public int Id_DB
		{
			get
			{
				return this._Id_DB;
			}
			set
			{
				if ((this._Id_DB != value))
				{
					this._Id_DB = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="InizioValidita", Storage="_InizioValidita")]
		public System.DateTime InizioValidita
		{
			get
			{
				return this._InizioValidita;
			}
			set
			{
				this._InizioValidita = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteDBMateriale", Storage="_NoteDBMateriale")]
		public string NoteDBMateriale
		{
			get { return this._NoteDBMateriale != null ? this._NoteDBMateriale.TrimEnd() : string.Empty; }
			set { this._NoteDBMateriale = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Opzionale", Storage="_Opzionale")]
		public bool Opzionale
		{
			get
			{
				return this._Opzionale;
			}
			set
			{
				if ((this._Opzionale != value))
				{
					this._Opzionale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sequenza", Storage="_Sequenza")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sfrido", Storage="_Sfrido")]
		public bool Sfrido
		{
			get
			{
				return this._Sfrido;
			}
			set
			{
				if ((this._Sfrido != value))
				{
					this._Sfrido = value;
				}
			}
		}
		
		private EntityRef<AR> _Ref_AR;
		
		private EntityRef<ARMisura> _Ref_ARMisura;
		
		private EntityRef<DB> _Ref_DB;
		
		public DBMateriale()
		{
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				this._Ref_ARMisura.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBMateriale_DB", Storage="_Ref_DB", ThisKey="Id_DB", OtherKey="Id_DB", IsForeignKey=true)]
		public DB Ref_DB
		{
			get
			{
				return this._Ref_DB.Entity;
			}
			set
			{
				this._Ref_DB.Entity = value;
			}
		}
	}

	///<summary>
	///Riga della tabella DBVariante del database QDM
	///
	///</summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DBVariante")]
	[System.Serializable()]
	public class DBVariante
	{
		
		private int _Id_DBVariante;
		
		private string _Cd_AR;
		
		private string _Cd_ARMisura;
		
		private decimal _Consumo;
		
		private decimal? _ConsumoUM1;
		
		private decimal _DivisoreConsumo;
		
		private decimal _FattoreToUM1;
		
		private System.Nullable<System.DateTime> _FineValidita;
		
		private int _Id_DBMateriale;
		
		private System.DateTime _InizioValidita;
		
		private string _NoteDBVariante;
		
		private int _Sequenza;
		
		private bool _Sfrido;
		
    
    	public object[] PrimaryKey2 {
			get {
				var pk = new object[1];
				pk[0] = Id_DBVariante;
				return pk;
			}
		}
		
			public static List<string> PrimaryKey0 = new List<string> (new string[]{"Id_DBVariante"});

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DBVariante", Storage="_Id_DBVariante", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DBVariante
		{
			get
			{
				return this._Id_DBVariante;
			}
			set
			{
				if ((this._Id_DBVariante != value))
				{
					this._Id_DBVariante = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR.TrimEnd();
			}
			set
			{
				this._Cd_AR = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura
		{
			get
			{
				return this._Cd_ARMisura;
			}
			set
			{
				if ((this._Cd_ARMisura != value))
				{
					this._Cd_ARMisura = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Consumo", Storage="_Consumo")]
		public decimal Consumo
		{
			get
			{
				return this._Consumo;
			}
			set
			{
				this._Consumo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ConsumoUM1", Storage="_ConsumoUM1", IsDbGenerated=true)]
		public decimal? ConsumoUM1
		{
			get
			{
				return this._ConsumoUM1;
			}
			set
			{
				this._ConsumoUM1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DivisoreConsumo", Storage="_DivisoreConsumo")]
		public decimal DivisoreConsumo
		{
			get
			{
				return this._DivisoreConsumo;
			}
			set
			{
				this._DivisoreConsumo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreToUM1", Storage="_FattoreToUM1")]
		public decimal FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}
			set
			{
				this._FattoreToUM1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FineValidita", Storage="_FineValidita")]
		public System.Nullable<System.DateTime> FineValidita
		{
			get
			{
				return this._FineValidita;
			}
			set
			{
				this._FineValidita = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DBMateriale", Storage="_Id_DBMateriale")]
		public int Id_DBMateriale
		{
			get
			{
				return this._Id_DBMateriale;
			}
			set
			{
				if ((this._Id_DBMateriale != value))
				{
					this._Id_DBMateriale = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="InizioValidita", Storage="_InizioValidita")]
		public System.DateTime InizioValidita
		{
			get
			{
				return this._InizioValidita;
			}
			set
			{
				this._InizioValidita = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteDBVariante", Storage="_NoteDBVariante")]
		public string NoteDBVariante
		{
			get { return this._NoteDBVariante != null ? this._NoteDBVariante.TrimEnd() : string.Empty; }
			set { this._NoteDBVariante = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sequenza", Storage="_Sequenza")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sfrido", Storage="_Sfrido")]
		public bool Sfrido
		{
			get
			{
				return this._Sfrido;
			}
			set
			{
				if ((this._Sfrido != value))
				{
					this._Sfrido = value;
				}
			}
		}
		
		private EntityRef<AR> _Ref_AR;
		
		private EntityRef<ARMisura> _Ref_ARMisura;
		
		private EntityRef<DBMateriale> _Ref_DBMateriale;
		
		public DBVariante()
		{
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBVariante_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBVariante_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				this._Ref_ARMisura.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DBVariante_DBMateriale", Storage="_Ref_DBMateriale", ThisKey="Id_DBMateriale", OtherKey="Id_DBMateriale", IsForeignKey=true)]
		public DBMateriale Ref_DBMateriale
		{
			get
			{
				return this._Ref_DBMateriale.Entity;
			}
			set
			{
				this._Ref_DBMateriale.Entity = value;
			}
		}
	}
}
#pragma warning restore 1591
