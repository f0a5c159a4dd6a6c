#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Xml.Serialization;
	
	/// <summary>
	/// DBVariante.<br />
	/// - Table-Name: DBVariante<br />
	/// - Schema: dbo
	/// </summary>
	[Serializable]
	[DebuggerDisplay("DBVariante [{Id_DBVariante}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DBVariante")]
	[DbTable(Name = "dbo.DBVariante", PrimaryKeys = "Id_DBVariante")]
	public class DBVariante : Tornenix.DBM.DbmEntity, ISqlIdentity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DBVariante;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_ARMisura;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _Consumo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _ConsumoUM1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _DivisoreConsumo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private decimal _FattoreToUM1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<System.DateTime> _FineValidita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DBMateriale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.DateTime _InizioValidita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _NoteDBVariante;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Sequenza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Sfrido;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Data.Linq.Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Tornenix.ERP.DBM.AR> _Ref_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Tornenix.ERP.DBM.ARMisura> _Ref_ARMisura;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Tornenix.ERP.DBM.DBMateriale> _Ref_DBMateriale;

		#region cTors
		
		/// <summary>
		/// Crea un istanza di tipo DBVariante.
		/// </summary>
		public DBVariante()
		{
			this.ChangeTracker = new ChangeTracker();
			this.Cd_AR = string.Empty;
			this.Cd_ARMisura = "  ";
			this.Consumo = (decimal)0;
			this.DivisoreConsumo = (decimal)1;
			this.FattoreToUM1 = (decimal)1;
			this.InizioValidita = new System.DateTime((int)1900, (int)1, (int)1);
			this.Sequenza = 0;
			this.Sfrido = false;
			this.Ts = (byte[])(new byte[8]);
			
			this.ConsumoUM1 = this.Consumo * this.FattoreToUM1 / this.DivisoreConsumo;
			this._Ref_AR = new EntityRef<Tornenix.ERP.DBM.AR>();
			this._Ref_ARMisura = new EntityRef<Tornenix.ERP.DBM.ARMisura>();
			this._Ref_DBMateriale = new EntityRef<Tornenix.ERP.DBM.DBMateriale>();
		}
		
		public DBVariante(int id_DBVariante) : this()
		{
			this.Id_DBVariante = id_DBVariante;
		}
		#endregion
		
		#region PKProperties
		
		[JsonIgnore()]
		public override Tornenix.DBM.IPK IPK { get { return new DBVariante.PK(Id_DBVariante); } }
		
		[JsonIgnore()]
		public DBVariante.PK PK1 { get { return new DBVariante.PK(Id_DBVariante); } }
		
		[JsonIgnore()]
		public override object[] PKAsObjectArray { get { return new object[] { Id_DBVariante }; } }
		
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_DBVariante.ToSqlLiteral() }; } }
		
		public int SqlIdentityProperty
		{
			get { return this.Id_DBVariante; }
			set { this.Id_DBVariante = value; }
		}
		#endregion
		
		#region POCOPropertyNames
		
		/// <summary>
		/// "Id_DBVariante"
		/// </summary>
		public const string POCOPropertyName_Id_DBVariante = "Id_DBVariante";
		
		/// <summary>
		/// "Cd_AR"
		/// </summary>
		public const string POCOPropertyName_Cd_AR = "Cd_AR";
		
		/// <summary>
		/// "Cd_ARMisura"
		/// </summary>
		public const string POCOPropertyName_Cd_ARMisura = "Cd_ARMisura";
		
		/// <summary>
		/// "Consumo"
		/// </summary>
		public const string POCOPropertyName_Consumo = "Consumo";
		
		/// <summary>
		/// "ConsumoUM1"
		/// </summary>
		public const string POCOPropertyName_ConsumoUM1 = "ConsumoUM1";
		
		/// <summary>
		/// "DivisoreConsumo"
		/// </summary>
		public const string POCOPropertyName_DivisoreConsumo = "DivisoreConsumo";
		
		/// <summary>
		/// "FattoreToUM1"
		/// </summary>
		public const string POCOPropertyName_FattoreToUM1 = "FattoreToUM1";
		
		/// <summary>
		/// "FineValidita"
		/// </summary>
		public const string POCOPropertyName_FineValidita = "FineValidita";
		
		/// <summary>
		/// "Id_DBMateriale"
		/// </summary>
		public const string POCOPropertyName_Id_DBMateriale = "Id_DBMateriale";
		
		/// <summary>
		/// "InizioValidita"
		/// </summary>
		public const string POCOPropertyName_InizioValidita = "InizioValidita";
		
		/// <summary>
		/// "NoteDBVariante"
		/// </summary>
		public const string POCOPropertyName_NoteDBVariante = "NoteDBVariante";
		
		/// <summary>
		/// "Sequenza"
		/// </summary>
		public const string POCOPropertyName_Sequenza = "Sequenza";
		
		/// <summary>
		/// "Sfrido"
		/// </summary>
		public const string POCOPropertyName_Sfrido = "Sfrido";
		
		/// <summary>
		/// "Ts"
		/// </summary>
		public const string POCOPropertyName_Ts = "Ts";
		
		/// <summary>
		/// "Ref_AR"
		/// </summary>
		public const string POCOPropertyName_Ref_AR = "Ref_AR";
		
		/// <summary>
		/// "Ref_ARMisura"
		/// </summary>
		public const string POCOPropertyName_Ref_ARMisura = "Ref_ARMisura";
		
		/// <summary>
		/// "Ref_DBMateriale"
		/// </summary>
		public const string POCOPropertyName_Ref_DBMateriale = "Ref_DBMateriale";
		#endregion
			
		#region JsonProperyNames
		#if DEBUG
		public static readonly HashSet<string> _JsonPropertiesAll = new HashSet<string>() {"Id_DBVariante", "Cd_AR", "Cd_ARMisura", "Consumo", "ConsumoUM1_Computed", "DivisoreConsumo", "FattoreToUM1", "FineValidita", "Id_DBMateriale", "InizioValidita", "NoteDBVariante", "Sequenza", "Sfrido", "Ts"};
		public static readonly HashSet<string> _JsonPropertiesNotIgnored = new HashSet<string>() {"Id_DBVariante", "Cd_AR", "Cd_ARMisura", "Consumo", "DivisoreConsumo", "FattoreToUM1", "FineValidita", "Id_DBMateriale", "InizioValidita", "NoteDBVariante", "Sequenza", "Sfrido", "Ts"};
		#endif
		#endregion
		
		#region IPKImplementaion
		
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			public int Id_DBVariante;
			
			public Domain Domain { get { return Domain.ERP; } }
			
			private void initialize(int Id_DBVariante)
			{
				this.Id_DBVariante = Id_DBVariante;
			}
			
			public PK(int Id_DBVariante)
			{
				initialize(Id_DBVariante);
			}
			
			public PK(object[] pk, DC dc = null)
			{
				this.initialize(Convert.ToInt32(pk[0]));
			}
			
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(int) }), dc) { }
						
			public string ToDLinqWhere(string extraFilter = null)
			{
				string filter = "Id_DBVariante = " + Id_DBVariante.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
			}
			
			public Expression<Func<DBVariante, bool>> ToWhere()
			{
				return e => e.Id_DBVariante == this.Id_DBVariante;
			}
			
			public string ToResourceId(bool skipTenant = false)
			{
				return Tornenix.DBM.ResourceId.Encode(Id_DBVariante);
			}
			
			public override string ToString()
			{
				return Id_DBVariante.ToString();
			}
		}
		#endregion
		
		#region Metodi statici
		
		/// <summary>Restituice calusola to Where su PK</summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) { return new DBVariante.PK(resourceId: resourceId).ToDLinqWhere(extraFilter); }
		
		/// <summary>Restituice calusola to Where su PK</summary>
		public static Expression<Func<DBVariante, bool>> PkToWhere(object[] pks) { return new PK(pk: pks).ToWhere(); }
		
		
		
		/// <summary>Trova l'entita per PK</summary>
		private static IQueryable<DBVariante> findByPK(DC dc, int Id_DBVariante) { return dc.DBVariante.Where(e => e.Id_DBVariante == Id_DBVariante); }
		
		/// <summary>Trova l'entita per PK</summary>
		public static DBVariante FindByPK(DC dc, int Id_DBVariante, string extraWhere = null) { var query = findByPK(dc, Id_DBVariante); if (extraWhere != null) query = query.Where(extraWhere); return query.FirstOrDefault(); }
		
		public static DBVariante FindByPK(DC dc, PK pk, string extraWhere = null) { return DBVariante.FindByPK(dc, pk.Id_DBVariante, extraWhere); } 
		
		public static DBVariante FindByPK(DC dc, object[] pks, string extraWhere = null) { return FindByPK(dc, new PK(pk: pks), extraWhere); } 
		
		/// <summary>Trova l'entita per PK con proiezione specifica (nomi separati dal carattere virgola)</summary>
		public static object FindByPK(DC dc, string projection, int Id_DBVariante, string extraWhere = null)
		{
			IQueryable qry = findByPK(dc, Id_DBVariante);
			if (extraWhere != null) qry = qry.Where(extraWhere);
			if (projection != null) qry = qry.Select("new(" + projection + ")");
			return qry.ToList<object>().FirstOrDefault();
		}
		
		/// <summary>Trova l'entita per PK con proiezione specifica (nomi separati dal carattere virgola)</summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK(dc, projection, pk.Id_DBVariante, extraWhere); }
		
		/// <summary>Trova l'entita per PK con proiezione specifica (nomi separati dal carattere virgola)</summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK(dc, projection, new PK(pk: pks), extraWhere); }
		
		/// <summary>Trova l'entita per PK con proiezione specifica (nomi separati dal carattere virgola)</summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_DBVariante, string extraWhere = null)
		{
			IQueryable qry = findByPK(dc, Id_DBVariante);
			if (extraWhere != null) qry = qry.Where(extraWhere);
			if (projection != null) qry = qry.Select("new(" + projection + ")");
			return dc.GetSqlCommand(qry).ExecReader();
		}
		
		/// <summary>Trova l'entita per PK con proiezione specifica (nomi separati dal carattere virgola)</summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK1(dc, projection, pk.Id_DBVariante, extraWhere); }
		
		/// <summary>Trova l'entita per PK con proiezione specifica (nomi separati dal carattere virgola)</summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pk: pks), extraWhere); }
		
		#endregion
		
		#region ContextAttachable
		
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if(dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			
			base.AttachToContext(dc);
			if(attachChildren){
			}
		}
		
		#endregion
		
		#region ICloneable
		public DBVariante Clone(Dictionary<string, object> changes = null)
		{
			DBVariante clone = new DBVariante();
			if (changes == null)
			{
				clone._Id_DBVariante = this._Id_DBVariante;
				clone._Cd_AR = this._Cd_AR;
				clone._Cd_ARMisura = this._Cd_ARMisura;
				clone._Consumo = this._Consumo;
				clone._ConsumoUM1 = this._ConsumoUM1;
				clone._DivisoreConsumo = this._DivisoreConsumo;
				clone._FattoreToUM1 = this._FattoreToUM1;
				clone._FineValidita = this._FineValidita;
				clone._Id_DBMateriale = this._Id_DBMateriale;
				clone._InizioValidita = this._InizioValidita;
				clone._NoteDBVariante = this._NoteDBVariante;
				clone._Sequenza = this._Sequenza;
				clone._Sfrido = this._Sfrido;
				clone._Ts = this._Ts;
			}
			else {
				clone._Id_DBVariante = changes.GetValueOrDefault("Id_DBVariante", this._Id_DBVariante);
				clone._Cd_AR = this.AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR), false);
				clone._Cd_ARMisura = this.AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", this._Cd_ARMisura), false, 2);
				clone._Consumo = changes.GetValueOrDefault("Consumo", this._Consumo);
				clone._ConsumoUM1 = changes.GetValueOrDefault("ConsumoUM1", this._ConsumoUM1);
				clone._DivisoreConsumo = changes.GetValueOrDefault("DivisoreConsumo", this._DivisoreConsumo);
				clone._FattoreToUM1 = changes.GetValueOrDefault("FattoreToUM1", this._FattoreToUM1);
				clone._FineValidita = this.AdjustValue(changes.GetValueOrDefault("FineValidita", this._FineValidita));
				clone._Id_DBMateriale = changes.GetValueOrDefault("Id_DBMateriale", this._Id_DBMateriale);
				clone._InizioValidita = changes.GetValueOrDefault("InizioValidita", this._InizioValidita);
				clone._NoteDBVariante = this.AdjustValue(changes.GetValueOrDefault("NoteDBVariante", this._NoteDBVariante), true);
				clone._Sequenza = changes.GetValueOrDefault("Sequenza", this._Sequenza);
				clone._Sfrido = changes.GetValueOrDefault("Sfrido", this._Sfrido);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}
		
		public override object CloneBase(Dictionary<string, object> changes) { return this.Clone(changes);}
		
		#endregion
		
		#region UtilityMethodsDBM
		
		public DBVariante GetOriginalEntity()  { return this.GetOriginalEntity<DBVariante>(); }
		
		public T GetMemberOriginalValue<T>(Expression<Func<DBVariante, T>> lamdba) { return this.GetMemberOriginalValue<DBVariante, T>(lamdba); }
		
		public bool IsMemberModified<T>(Expression<Func<DBVariante, T>> lamdba) { return this.IsMemberModified<DBVariante, T>(lamdba); }

		public override string ToString()
		{
			return $"DBVariante(Id_DBVariante: {this.Id_DBVariante})";
		}
		#endregion
		
		#region ColPropMethods
		
		[ColumnEx(Length=4,Precision=10,SqlUserTypeId=56)]
		[Column(Storage="_Id_DBVariante", DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert, IsDbGenerated=true, CanBeNull=false)]
		public int Id_DBVariante
		{
			get
			{
				return this._Id_DBVariante;
			}
			set
			{
				if (this._Id_DBVariante != value) {
					this.SendPropertyChanging("Id_DBVariante", this._Id_DBVariante, value);
					this._Id_DBVariante = value;
					this.SendPropertyChanged("Id_DBVariante");
				}
			}
		}
		
		[ColumnEx(Length=20,SqlUserTypeId=167,VEName="AR",ChkName="CK_DBVariante_Cd_AR",ChkExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[Column(DbType="varchar(20) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public string Cd_AR
		{
			get { return this.AdjustValue(this._Cd_AR, false); }
			set {
				value = this.AdjustValue(value, false);
				if (this._Cd_AR != value) {
					if (this._Ref_AR.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}
		
		[ColumnEx(Length=2,SqlUserTypeId=175,VEName="ARMisura")]
		[Column(DbType="char(2) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public string Cd_ARMisura
		{
			get { return this.AdjustValue(this._Cd_ARMisura, false, 2); }
			set {
				value = this.AdjustValue(value, false, 2);
				if (this._Cd_ARMisura != value) {
					if (this._Ref_ARMisura.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARMisura", this._Cd_ARMisura, value);
					this._Cd_ARMisura = value;
					this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}
		
		[ColumnEx(Length=9,Precision=18,Scale=8,SqlUserTypeId=108,DefaultTS="0")]
		[Column(Storage="_Consumo", DbType="numeric(18,8) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public decimal Consumo
		{
			get
			{
				return this._Consumo;
			}
			set
			{
				if (this._Consumo != value) {
					this.SendPropertyChanging("Consumo", this._Consumo, value);
					this._Consumo = value;
					this.SendPropertyChanged("Consumo");
				}
			}
		}
		
		[ColumnEx(Length=17,Precision=38,Scale=9,SqlUserTypeId=108,ExpressionCS="(Consumo * FattoreToUM1) / DivisoreConsumo",ExpressionTS="({0}.Consumo * {0}.FattoreToUM1) / {0}.DivisoreConsumo",DepOnColums="Consumo,DivisoreConsumo,FattoreToUM1")]
		[Column(Storage="_ConsumoUM1", DbType="numeric(38,9) Not Null", UpdateCheck=UpdateCheck.Never,Expression="(isnull(([Consumo]*[FattoreToUM1])/[DivisoreConsumo],(0)))", IsDbGenerated=true, AutoSync=AutoSync.Always, CanBeNull=false)]
		public decimal ConsumoUM1
		{
			get
			{
				return this._ConsumoUM1;
			}
			set
			{
				if (this._ConsumoUM1 != value) {
					this.SendPropertyChanging("ConsumoUM1", this._ConsumoUM1, value);
					this._ConsumoUM1 = value;
					this.SendPropertyChanged("ConsumoUM1");
				}
			}
		}
		
		[JsonIgnore()]
		public decimal ConsumoUM1_Computed
		{
			get { return this.Consumo * this.FattoreToUM1 / this.DivisoreConsumo; }
		}
		
		[ColumnEx(Length=9,Precision=18,Scale=8,SqlUserTypeId=108,DefaultTS="1",ChkName="CK_DBVariante_DivisoreConsumo",ChkExpr="([DivisoreConsumo]>(0))")]
		[Column(Storage="_DivisoreConsumo", DbType="numeric(18,8) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public decimal DivisoreConsumo
		{
			get
			{
				return this._DivisoreConsumo;
			}
			set
			{
				if (this._DivisoreConsumo != value) {
					this.SendPropertyChanging("DivisoreConsumo", this._DivisoreConsumo, value);
					this._DivisoreConsumo = value;
					this.SendPropertyChanged("DivisoreConsumo");
				}
			}
		}
		
		[ColumnEx(Length=9,Precision=18,Scale=8,SqlUserTypeId=108,DefaultTS="1",ChkName="CK_DBVariante_FattoreToUM1",ChkExpr="([FattoreToUM1]>(0))")]
		[Column(Storage="_FattoreToUM1", DbType="numeric(18,8) Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public decimal FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}
			set
			{
				if (this._FattoreToUM1 != value) {
					this.SendPropertyChanging("FattoreToUM1", this._FattoreToUM1, value);
					this._FattoreToUM1 = value;
					this.SendPropertyChanged("FattoreToUM1");
				}
			}
		}
		
		[ColumnEx(Length=4,Precision=16,SqlUserTypeId=58)]
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> FineValidita
		{
			get { return this.AdjustValue(this._FineValidita); }
			set {
				value = this.AdjustValue(value);
				System.Nullable<System.DateTime> _value = this._FineValidita;
				if (_value != value) {
					this.SendPropertyChanging("FineValidita", this._FineValidita, value);
					this._FineValidita = value;
					this.SendPropertyChanged("FineValidita");
				}
			}
		}
		
		[ColumnEx(Length=4,Precision=10,SqlUserTypeId=56,VEName="DBMateriale")]
		[Column(Storage="_Id_DBMateriale", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public int Id_DBMateriale
		{
			get
			{
				return this._Id_DBMateriale;
			}
			set
			{
				if (this._Id_DBMateriale != value) {
					if (this._Ref_DBMateriale.HasLoadedOrAssignedValue) {
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_DBMateriale", this._Id_DBMateriale, value);
					this._Id_DBMateriale = value;
					this.SendPropertyChanged("Id_DBMateriale");
				}
			}
		}
		
		[ColumnEx(Length=4,Precision=16,SqlUserTypeId=58,DefaultTS="new Date(1900,0,1)")]
		[Column(Storage="_InizioValidita", DbType="smalldatetime Not Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, CanBeNull=false)]
		public System.DateTime InizioValidita
		{
			get
			{
				return this._InizioValidita;
			}
			set
			{
				if (this._InizioValidita != value) {
					this.SendPropertyChanging("InizioValidita", this._InizioValidita, value);
					this._InizioValidita = value;
					this.SendPropertyChanged("InizioValidita");
				}
			}
		}
		
		[ColumnEx(Length=-1,SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string NoteDBVariante
		{
			get { return this.AdjustValue(this._NoteDBVariante, true); }
			set {
				value = this.AdjustValue(value, true);
				if (this._NoteDBVariante != value) {
					this.SendPropertyChanging("NoteDBVariante", this._NoteDBVariante, value);
					this._NoteDBVariante = value;
					this.SendPropertyChanged("NoteDBVariante");
				}
			}
		}
		
		[ColumnEx(Length=4,Precision=10,SqlUserTypeId=56,DefaultTS="0",ChkName="CK_DBVariante_Sequenza",ChkExpr="([Sequenza]>=(0))")]
		[Column(Storage="_Sequenza", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public int Sequenza
		{
			get
			{
				return this._Sequenza;
			}
			set
			{
				if (this._Sequenza != value) {
					this.SendPropertyChanging("Sequenza", this._Sequenza, value);
					this._Sequenza = value;
					this.SendPropertyChanged("Sequenza");
				}
			}
		}
		
		[ColumnEx(Length=1,Precision=1,SqlUserTypeId=104,DefaultTS="false",ChkName="CK_DBVariante_Sfrido_Temp",ChkExpr="([Sfrido]=(0))")]
		[Column(Storage="_Sfrido", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		public bool Sfrido
		{
			get
			{
				return this._Sfrido;
			}
			set
			{
				if (this._Sfrido != value) {
					this.SendPropertyChanging("Sfrido", this._Sfrido, value);
					this._Sfrido = value;
					this.SendPropertyChanged("Sfrido");
				}
			}
		}
		
		[ColumnEx(Length=8,SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Not Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, IsDbGenerated=true, CanBeNull=false, IsVersion=true)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if (this._Ts != value) {
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		public override void RefreshComputedProperties()
		{
			this.ConsumoUM1 = this.ConsumoUM1_Computed;
		}
		
		[JsonIgnore()]
		[Association(Name="FK_DBVariante_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		[AssociationEx(IsNullable=false)]
		public Tornenix.ERP.DBM.AR Ref_AR
		{
			get { return this._Ref_AR.Entity; }
			set {
				Tornenix.ERP.DBM.AR previousValue = this._Ref_AR.Entity;
				if (((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_AR");
					if ((previousValue != null)) {
						this._Ref_AR.Entity = null;
						previousValue.Set_DBVariante.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null)) {
						value.Set_DBVariante.Add(this);
						this._Cd_AR = value.Cd_AR;
					}
					else {
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}
		
		[JsonIgnore()]
		[Association(Name="FK_DBVariante_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		[AssociationEx(IsNullable=false)]
		public Tornenix.ERP.DBM.ARMisura Ref_ARMisura
		{
			get { return this._Ref_ARMisura.Entity; }
			set {
				Tornenix.ERP.DBM.ARMisura previousValue = this._Ref_ARMisura.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARMisura.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_ARMisura");
					if ((previousValue != null)) {
						this._Ref_ARMisura.Entity = null;
						previousValue.Set_DBVariante.Remove(this);
					}
					this._Ref_ARMisura.Entity = value;
					if ((value != null)) {
						value.Set_DBVariante.Add(this);
						this._Cd_ARMisura = value.Cd_ARMisura;
					}
					else {
						this._Cd_ARMisura = default(string);
					}
					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}
		
		[JsonIgnore()]
		[Association(Name="FK_DBVariante_DBMateriale", Storage="_Ref_DBMateriale", ThisKey="Id_DBMateriale", OtherKey="Id_DBMateriale", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[AssociationEx(IsNullable=false)]
		public Tornenix.ERP.DBM.DBMateriale Ref_DBMateriale
		{
			get { return this._Ref_DBMateriale.Entity; }
			set {
				Tornenix.ERP.DBM.DBMateriale previousValue = this._Ref_DBMateriale.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DBMateriale.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging("Ref_DBMateriale");
					if ((previousValue != null)) {
						this._Ref_DBMateriale.Entity = null;
						previousValue.Set_DBVariante.Remove(this);
					}
					this._Ref_DBMateriale.Entity = value;
					if ((value != null)) {
						value.Set_DBVariante.Add(this);
						this._Id_DBMateriale = value.Id_DBMateriale;
					}
					else {
						this._Id_DBMateriale = default(int);
					}
					this.SendPropertyChanged("Ref_DBMateriale");
				}
			}
		}
		#endregion
		
		#region ValidateChecks
		
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			Boolean result = true;			
			if(!ValidateCheck_CK_DBVariante_Cd_AR(messages)) result = false;
			if(!ValidateCheck_CK_DBVariante_DivisoreConsumo(messages)) result = false;
			if(!ValidateCheck_CK_DBVariante_FattoreToUM1(messages)) result = false;
			if(!ValidateCheck_CK_DBVariante_Sequenza(messages)) result = false;
			if(!ValidateCheck_CK_DBVariante_Sfrido(messages)) result = false;
			if(!ValidateCheck_CK_DBVariante_Sfrido_Temp(messages)) result = false;
			return result;
		}
		
		[CheckMethod(Name="CK_DBVariante_Cd_AR",Columns="Cd_AR",SourceCS="sf.NnIsUpper(Cd_AR)",SourceTS="sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))",SourceSQL="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_DBVariante_Cd_AR(List<string> messages)
		{
			if(sf.NnIsUpper(Cd_AR)) return true;
			messages.Add("CK_DBVariante_Cd_AR");
			return false;
		}
		
		[CheckMethod(Name="CK_DBVariante_DivisoreConsumo",Columns="DivisoreConsumo",SourceCS="DivisoreConsumo > 0",SourceTS="sf.IsNotFalse(sf.GT({0}.DivisoreConsumo, 0))",SourceSQL="([DivisoreConsumo]>(0))")]
		public bool ValidateCheck_CK_DBVariante_DivisoreConsumo(List<string> messages)
		{
			if(DivisoreConsumo > 0) return true;
			messages.Add("CK_DBVariante_DivisoreConsumo");
			return false;
		}
		
		[CheckMethod(Name="CK_DBVariante_FattoreToUM1",Columns="FattoreToUM1",SourceCS="FattoreToUM1 > 0",SourceTS="sf.IsNotFalse(sf.GT({0}.FattoreToUM1, 0))",SourceSQL="([FattoreToUM1]>(0))")]
		public bool ValidateCheck_CK_DBVariante_FattoreToUM1(List<string> messages)
		{
			if(FattoreToUM1 > 0) return true;
			messages.Add("CK_DBVariante_FattoreToUM1");
			return false;
		}
		
		[CheckMethod(Name="CK_DBVariante_Sequenza",Columns="Sequenza",SourceCS="Sequenza >= 0",SourceTS="sf.IsNotFalse(sf.GE({0}.Sequenza, 0))",SourceSQL="([Sequenza]>=(0))")]
		public bool ValidateCheck_CK_DBVariante_Sequenza(List<string> messages)
		{
			if(Sequenza >= 0) return true;
			messages.Add("CK_DBVariante_Sequenza");
			return false;
		}
		
		[CheckMethod(Name="CK_DBVariante_Sfrido",Columns="Consumo,Sfrido",SourceCS="Sfrido == false || Sfrido == true && Consumo <= 0",SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.Sfrido, false), sf.AND(sf.EQ({0}.Sfrido, true), sf.LE({0}.Consumo, 0))))",SourceSQL="([Sfrido]=(0) OR [Sfrido]=(1) AND [Consumo]<=(0))")]
		public bool ValidateCheck_CK_DBVariante_Sfrido(List<string> messages)
		{
			if(Sfrido == false || Sfrido == true && Consumo <= 0) return true;
			messages.Add("CK_DBVariante_Sfrido");
			return false;
		}
		
		[CheckMethod(Name="CK_DBVariante_Sfrido_Temp",Columns="Sfrido",SourceCS="Sfrido == false",SourceTS="sf.IsNotFalse(sf.EQ({0}.Sfrido, false))",SourceSQL="([Sfrido]=(0))")]
		public bool ValidateCheck_CK_DBVariante_Sfrido_Temp(List<string> messages)
		{
			if(Sfrido == false) return true;
			messages.Add("CK_DBVariante_Sfrido_Temp");
			return false;
		}
		#endregion
	}
}

#pragma warning restore 1591
