using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.Common;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB {
	/// <summary>
	/// Table: <span style="color:grey; font: 9pt Consolas">dbo.DOIva</span>   <br />
	/// Object description.
	/// </summary>
	[Serializable]
	[Table(Name = "dbo.DOIva")]
	[TableEx(Description = "dbo.DOIva", IsView = false, PrimaryKeys = "Id_DOIva")]
	[DebuggerDisplay("DOIva [{Id_DOIva}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class DOIva : IEntity<DOIva>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<DOIva> {

		private DC context;

		#region Storage fields

		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int32 _Id_DOIva;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal _Aliquota;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal _Cambio;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Cd_Aliquota;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Cd_CGConto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _Cd_DOSottoCommessa;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Int32 _Id_DOTes;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal? _ImponibileE;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal _ImponibileV;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal? _ImpostaE;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Decimal _ImpostaV;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Byte _Omaggio;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private String _RR_Cd_CGConto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime? _RR_DataFine;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime? _RR_DataInizio;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		private EntityRef<Aliquota> _Ref_Aliquota;
		private EntityRef<CGConto> _Ref_CGConto;
		private EntityRef<CGConto> _Ref_RR_Cd_CGConto;
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;
		private EntityRef<DOTes> _Ref_DOTes;

		#endregion

		#region Json section 1

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DOIva> _ChangeTracker { get; set; }

		#endregion

		/// <summary>
		/// <para>A reference to the corresponding DataContext.</para> 
		/// <para><span style="color: #2B91AF">DC</span> context</para>
		/// </summary>
		public DC Context {
			get {
				return this.context ?? (this.context = this.GetDataContext<DOIva, DC>());
			}
		}

		#region Events & Event Triggers
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;

		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion

		/// <summary>
		/// Initializes a new instance with the column defaults.
		/// </summary>
		public DOIva() {
			this._ChangeTracker = new ChangeTracker<DOIva>();
			this._Aliquota = 0M;
			this._Cambio = 1M;
			this._Cd_Aliquota = String.Empty;
			this._ImponibileV = 0M;
			this._ImpostaV = 0M;
			this._Omaggio = 1;
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Ref_CGConto = default(EntityRef<CGConto>);
			this._Ref_RR_Cd_CGConto = default(EntityRef<CGConto>);
			this._Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);
			this._Ref_DOTes = default(EntityRef<DOTes>);
		}

		/// <summary>
		/// <para>DOIva_Id_DOIva <span style="color: blue">public</span> int Id_DOIva { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: int Indentity(1,1) Not Null</i></para>
		/// <para><i></i></para>
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10)]
		[Column(Storage = "_Id_DOIva", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		public Int32 Id_DOIva {
			get {
				return this._Id_DOIva;
			}
			set {
				if ((this._Id_DOIva != value)) {
					this.SendPropertyChanging();
					this._Id_DOIva = value;
					this.SendPropertyChanged("Id_DOIva");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Aliquota <span style="color: blue">public</span> decimal Aliquota { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: numeric(18,2) Not Null</i></para>
		/// <para><i></i></para>
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage = "_Aliquota", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal Aliquota {
			get {
				return this._Aliquota;
			}
			set {
				if ((this._Aliquota != value)) {
					this.SendPropertyChanging();
					this._Aliquota = value;
					this.SendPropertyChanged("Aliquota");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Cambio <span style="color: blue">public</span> decimal Cambio { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: numeric(18,6) Not Null</i></para>
		/// <para><i></i></para>
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 6, DefaultTS = "1")]
		[Column(Storage = "_Cambio", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal Cambio {
			get {
				return this._Cambio;
			}
			set {
				if ((this._Cambio != value)) {
					this.SendPropertyChanging();
					this._Cambio = value;
					this.SendPropertyChanged("Cambio");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Cd_Aliquota <span style="color: blue">public</span> string Cd_Aliquota { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: char(3) Not Null</i></para>
		/// <para><i></i></para>
		/// <para><i>FK: <span style="color:#2B91AF">DOIva</span> (<i>Cd_Aliquota</i>) reference to <span style="color:#2B91AF">Aliquota</span> (<i>Cd_Aliquota</i>)</i></para>
		/// </summary>
		[ColumnEx(Length = 3, VEName = "Aliquota", VEOtherKey = "Cd_Aliquota")]
		[Column(Storage = "_Cd_Aliquota", DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_Aliquota {
			get {
				return this._Cd_Aliquota ?? String.Empty;
			}
			set {
				value = value ?? String.Empty;
				if ((this._Cd_Aliquota != value)) {
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Cd_CGConto <span style="color: blue">public</span> string Cd_CGConto { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: char(12) Null</i></para>
		/// <para><i></i></para>
		/// <para><i>FK: <span style="color:#2B91AF">DOIva</span> (<i>Cd_CGConto</i>) reference to <span style="color:#2B91AF">CGConto</span> (<i>Cd_CGConto</i>)</i></para>
		/// </summary>
		[ColumnEx(Length = 12, VEName = "CGConto", VEOtherKey = "Cd_CGConto")]
		[Column(Storage = "_Cd_CGConto", DbType = "char(12) Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_CGConto {
			get {
				return this._Cd_CGConto;
			}
			set {
				if ((this._Cd_CGConto != value)) {
					if (this._Ref_CGConto.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Cd_DOSottoCommessa <span style="color: blue">public</span> string Cd_DOSottoCommessa { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: varchar(20) Null</i></para>
		/// <para><i></i></para>
		/// <para><i>FK: <span style="color:#2B91AF">DOIva</span> (<i>Cd_DOSottoCommessa</i>) reference to <span style="color:#2B91AF">DOSottoCommessa</span> (<i>Cd_DOSottoCommessa</i>)</i></para>
		/// </summary>
		[ColumnEx(Length = 20, VEName = "DOSottoCommessa", VEOtherKey = "Cd_DOSottoCommessa")]
		[Column(Storage = "_Cd_DOSottoCommessa", DbType = "varchar(20) Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_DOSottoCommessa {
			get {
				return this._Cd_DOSottoCommessa;
			}
			set {
				value = value.NullSafeTrimEnd();
				if ((this._Cd_DOSottoCommessa != value)) {
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_DOSottoCommessa = value;
					this.SendPropertyChanged("Cd_DOSottoCommessa");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Id_DOTes <span style="color: blue">public</span> int Id_DOTes { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: int Not Null</i></para>
		/// <para><i></i></para>
		/// <para>Id record Testata</para>
		/// <para><i>FK: <span style="color:#2B91AF">DOIva</span> (<i>Id_DOTes</i>) reference to <span style="color:#2B91AF">DOTes</span> (<i>Id_DOTes</i>)</i></para>
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, VEName = "DOTes", VEOtherKey = "Id_DOTes")]
		[Column(Storage = "_Id_DOTes", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Int32 Id_DOTes {
			get {
				return this._Id_DOTes;
			}
			set {
				if ((this._Id_DOTes != value)) {
					if (this._Ref_DOTes.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_ImponibileE <span style="color: blue">public</span> decimal? ImponibileE { <span style="color: blue">get</span>; } , <i>db: <u>numeric(18,2)</u> Not Null</i></para>
		/// <para><i></i></para>
		/// <para><i>Associationless for Entity</i></para>
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, ExpressionTSQL = "(convert(numeric(18,2),round(([ImponibileV] / [Cambio]),2)))", ExpressionTS = "(({0}.ImponibileV / {0}.Cambio).round(2)).round(2)", DepOnColums = "Cambio,ImponibileV")]
		[Column(Storage = "_ImponibileE", DbType = "numeric(18,2) Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		public Decimal? ImponibileE {
			get {
				return sf.Round(sf.Round((Decimal?)(ImponibileV / Cambio), 2), 2);
			}
		}

		/// <summary>
		/// <para>DOIva_ImponibileV <span style="color: blue">public</span> decimal ImponibileV { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: numeric(18,6) Not Null</i></para>
		/// <para><i></i></para>
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 6, DefaultTS = "0")]
		[Column(Storage = "_ImponibileV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal ImponibileV {
			get {
				return this._ImponibileV;
			}
			set {
				if ((this._ImponibileV != value)) {
					this.SendPropertyChanging();
					this._ImponibileV = value;
					this.SendPropertyChanged("ImponibileV");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_ImpostaE <span style="color: blue">public</span> decimal? ImpostaE { <span style="color: blue">get</span>; } , <i>db: <u>numeric(18,2)</u> Not Null</i></para>
		/// <para><i></i></para>
		/// <para><i>Associationless for Entity</i></para>
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, ExpressionTSQL = "(convert(numeric(18,2),round(([ImpostaV] / [Cambio]),2)))", ExpressionTS = "(({0}.ImpostaV / {0}.Cambio).round(2)).round(2)", DepOnColums = "Cambio,ImpostaV")]
		[Column(Storage = "_ImpostaE", DbType = "numeric(18,2) Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		public Decimal? ImpostaE {
			get {
				return sf.Round(sf.Round((Decimal?)(ImpostaV / Cambio), 2), 2);
			}
		}

		/// <summary>
		/// <para>DOIva_ImpostaV <span style="color: blue">public</span> decimal ImpostaV { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: numeric(18,6) Not Null</i></para>
		/// <para><i></i></para>
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 6, DefaultTS = "0")]
		[Column(Storage = "_ImpostaV", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Decimal ImpostaV {
			get {
				return this._ImpostaV;
			}
			set {
				if ((this._ImpostaV != value)) {
					this.SendPropertyChanging();
					this._ImpostaV = value;
					this.SendPropertyChanged("ImpostaV");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Omaggio <span style="color: blue">public</span> byte Omaggio { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: tinyint Not Null</i></para>
		/// <para><i>Vedi DORig.</i></para>
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "1", Description = "Vedi DORig.")]
		[Column(Storage = "_Omaggio", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public Byte Omaggio {
			get {
				return this._Omaggio;
			}
			set {
				if ((this._Omaggio != value)) {
					this.SendPropertyChanging();
					this._Omaggio = value;
					this.SendPropertyChanged("Omaggio");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_RR_Cd_CGConto <span style="color: blue">public</span> string RR_Cd_CGConto { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: char(12) Null</i></para>
		/// <para><i></i></para>
		/// <para><i>FK: <span style="color:#2B91AF">DOIva</span> (<i>RR_Cd_CGConto</i>) reference to <span style="color:#2B91AF">CGConto</span> (<i>Cd_CGConto</i>)</i></para>
		/// </summary>
		[ColumnEx(Length = 12, VEName = "CGConto", VEOtherKey = "Cd_CGConto")]
		[Column(Storage = "_RR_Cd_CGConto", DbType = "char(12) Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public String RR_Cd_CGConto {
			get {
				return this._RR_Cd_CGConto;
			}
			set {
				if ((this._RR_Cd_CGConto != value)) {
					if (this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RR_Cd_CGConto = value;
					this.SendPropertyChanged("RR_Cd_CGConto");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_RR_DataFine <span style="color: blue">public</span> System.DateTime? RR_DataFine { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: smalldatetime Null</i></para>
		/// <para><i></i></para>
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16)]
		[Column(Storage = "_RR_DataFine", DbType = "smalldatetime Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.DateTime? RR_DataFine {
			get {
				return this._RR_DataFine;
			}
			set {
				if ((this._RR_DataFine != value)) {
					this.SendPropertyChanging();
					this._RR_DataFine = value;
					this.SendPropertyChanged("RR_DataFine");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_RR_DataInizio <span style="color: blue">public</span> System.DateTime? RR_DataInizio { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: smalldatetime Null</i></para>
		/// <para><i></i></para>
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16)]
		[Column(Storage = "_RR_DataInizio", DbType = "smalldatetime Null", CanBeNull = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.DateTime? RR_DataInizio {
			get {
				return this._RR_DataInizio;
			}
			set {
				if ((this._RR_DataInizio != value)) {
					this.SendPropertyChanging();
					this._RR_DataInizio = value;
					this.SendPropertyChanged("RR_DataInizio");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Ts <span style="color: blue">public</span> System.Data.Linq.Binary Ts { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } , <i>db: timestamp Null</i></para>
		/// <para><i></i></para>
		/// </summary>
		[ColumnEx(Length = 8)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public System.Data.Linq.Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if ((this._Ts != value)) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Ref_Aliquota <span style="color: blue">public</span> <span style="color: #2B91AF">Aliquota</span> Ref_Aliquota { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } </para>
		/// </summary>
		[ColumnRefAttribute(CanBeNull = false)]
		[Association(Name = "FK_DOIva_Aliquota", Storage = "_Ref_Aliquota", ThisKey = "Cd_Aliquota", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
		public Aliquota Ref_Aliquota {
			get {
				return this._Ref_Aliquota.Entity;
			}
			set {
				Aliquota previousValue = this._Ref_Aliquota.Entity;
				if (((previousValue != value)
							|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_Aliquota.Entity = null;
						previousValue.Set_DOIva.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null)) {
						value.Set_DOIva.Add(this);
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else {
						this._Cd_Aliquota = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Ref_CGConto <span style="color: blue">public</span> <span style="color: #2B91AF">CGConto</span> Ref_CGConto { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } </para>
		/// </summary>
		[ColumnRefAttribute(CanBeNull = true)]
		[Association(Name = "FK_DOIva_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto {
			get {
				return this._Ref_CGConto.Entity;
			}
			set {
				CGConto previousValue = this._Ref_CGConto.Entity;
				if (((previousValue != value)
							|| (this._Ref_CGConto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CGConto.Entity = null;
						previousValue.Set_DOIva.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null)) {
						value.Set_DOIva.Add(this);
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else {
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Ref_RR_Cd_CGConto <span style="color: blue">public</span> <span style="color: #2B91AF">CGConto</span> Ref_RR_Cd_CGConto { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } </para>
		/// </summary>
		[ColumnRefAttribute(CanBeNull = true)]
		[Association(Name = "FK_DOIva_RR_CGConto", Storage = "_Ref_RR_Cd_CGConto", ThisKey = "RR_Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_RR_Cd_CGConto {
			get {
				return this._Ref_RR_Cd_CGConto.Entity;
			}
			set {
				CGConto previousValue = this._Ref_RR_Cd_CGConto.Entity;
				if (((previousValue != value)
							|| (this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_RR_Cd_CGConto.Entity = null;
						previousValue.Set_DOIva_RR_Cd_CGConto.Remove(this);
					}
					this._Ref_RR_Cd_CGConto.Entity = value;
					if ((value != null)) {
						value.Set_DOIva_RR_Cd_CGConto.Add(this);
						this._RR_Cd_CGConto = value.Cd_CGConto;
					}
					else {
						this._RR_Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_RR_Cd_CGConto");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Ref_DOSottoCommessa <span style="color: blue">public</span> <span style="color: #2B91AF">DOSottoCommessa</span> Ref_DOSottoCommessa { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } </para>
		/// </summary>
		[ColumnRefAttribute(CanBeNull = true)]
		[Association(Name = "FK_DOIva_DOSottoCommessa", Storage = "_Ref_DOSottoCommessa", ThisKey = "Cd_DOSottoCommessa", OtherKey = "Cd_DOSottoCommessa", IsForeignKey = true)]
		public DOSottoCommessa Ref_DOSottoCommessa {
			get {
				return this._Ref_DOSottoCommessa.Entity;
			}
			set {
				DOSottoCommessa previousValue = this._Ref_DOSottoCommessa.Entity;
				if (((previousValue != value)
							|| (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_DOSottoCommessa.Entity = null;
						previousValue.Set_DOIva.Remove(this);
					}
					this._Ref_DOSottoCommessa.Entity = value;
					if ((value != null)) {
						value.Set_DOIva.Add(this);
						this._Cd_DOSottoCommessa = value.Cd_DOSottoCommessa;
					}
					else {
						this._Cd_DOSottoCommessa = default(string);
					}
					this.SendPropertyChanged("Ref_DOSottoCommessa");
				}
			}
		}

		/// <summary>
		/// <para>DOIva_Ref_DOTes <span style="color: blue">public</span> <span style="color: #2B91AF">DOTes</span> Ref_DOTes { <span style="color: blue">get</span>; <span style="color: blue">set</span>; } </para>
		/// </summary>
		[ColumnRefAttribute(CanBeNull = false)]
		[Association(Name = "FK_DOIva_DOTes", Storage = "_Ref_DOTes", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public DOTes Ref_DOTes {
			get {
				return this._Ref_DOTes.Entity;
			}
			set {
				DOTes previousValue = this._Ref_DOTes.Entity;
				if (((previousValue != value)
							|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_DOTes.Entity = null;
						previousValue.Set_DOIva.Remove(this);
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null)) {
						value.Set_DOIva.Add(this);
						this._Id_DOTes = value.Id_DOTes;
					}
					else {
						this._Id_DOTes = default(Int32);
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}

		#region Json section 9

		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			this._Cd_CGConto = this._Cd_CGConto ?? string.Empty;
			this._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa.NullSafeTrimEnd() ?? string.Empty;
			this._ImponibileE = this._ImponibileE ?? 0M;
			this._ImpostaE = this._ImpostaE ?? 0M;
			this._RR_Cd_CGConto = this._RR_Cd_CGConto ?? string.Empty;
			this._RR_DataFine = this._RR_DataFine ?? new DateTime();
			this._RR_DataInizio = this._RR_DataInizio ?? new DateTime();
			this._Ts = this._Ts ?? new byte[8];
		}

		#endregion

		#region Json section 8

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
			if (this._RR_DataFine == new DateTime()) this._RR_DataFine = null;
			if (this._RR_DataInizio == new DateTime()) this._RR_DataInizio = null;
		}

		#endregion

		#region Json section 4

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		}

		#endregion

		#region Json section 7

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			this._Cd_DOSottoCommessa = this._Cd_DOSottoCommessa.NullSafeTrimEnd();
			if (this._Cd_CGConto == String.Empty) this._Cd_CGConto = null;
			if (this._Cd_DOSottoCommessa == String.Empty) this._Cd_DOSottoCommessa = null;
			if (this._ImponibileE == decimal.Zero) this._ImponibileE = null;
			if (this._ImpostaE == decimal.Zero) this._ImpostaE = null;
			if (this._RR_Cd_CGConto == String.Empty) this._RR_Cd_CGConto = null;
			if (this._RR_DataFine == new DateTime()) this._RR_DataFine = null;
			if (this._RR_DataInizio == new DateTime()) this._RR_DataInizio = null;
		}

		#endregion

		/// <summary>
		/// PK list of fields. </summary>
		public static List<String> PKList1 { get { return PK.Columns; } }
		/// <summary>
		/// PK list of fields from instance. </summary>
		public List<String> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// PK return the corresponding PK structure of the entity instance. </summary>
		public object PK0 { 	get { return new PK(this.Id_DOIva); } }
		public PK PK1 { get { return new PK(this.Id_DOIva); } }
		public object[] PK2 { get { return new object[] { this.Id_DOIva }; } }

		private static IQueryable<DOIva> findByPK(DC dc, Int32 Id_DOIva) {
			return dc.DOIva.Where(e => e.Id_DOIva == Id_DOIva);
		}
		/// <param name="dc">A context.</param>
		/// <param name="Id_DOIva">PK: Id_DOIva</param>
		/// <returns>DOIva instance matching PK from the DOIva table.</returns>
		public static DOIva FindByPK(DC dc, Int32 Id_DOIva, string extraWhere = null) {
			var query = findByPK(dc, Id_DOIva);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		/// <param name="pk">A PK structure.</param>
		/// <returns>DOIva instance matching PK from the DOIva table.</returns>
		public static DOIva FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_DOIva, extraWhere);
		}
		/// <param name="pk">A array representing a PK.</param>
		/// <returns>DOIva instance matching PK from the DOIva table.</returns>
		public static DOIva FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// <para>Return a instance object matching PK.</para>
		/// <para>The projection is used to select only a few columns from the complete row. Comma separated.</para>
		/// <para>Example:</para>
		/// <para><code>
		///		object res = DOIva.FindByPK(dc, projection: "Col1,Col2", pk: pk);
		///		if (res != null) Console.WriteLine(res.Col1);
		/// </code></para>
		/// <para><code>
		///		string projection = "Col1,Col2";
		///		PK pk             = new PK(1);
		///  or...
		///		object[] pk       = new object[] {1};
		///
		///		var     res = DOIva.FindByPK(dc, projection, 1);
		///		object  res = DOIva.FindByPK(dc, projection, pk);
		///		object  res = DOIva.FindByPK(dc, projection, new object[] {1});
		///
		///		if (res != null) Console.WriteLine(res.Col1);
		/// </code></para>
		/// </summary>
		/// <param name="projection">Comma separated field, example: "Col1,Col2,...". You may include {*} from dynamic binding.</param>
		/// <param name="Id_DOIva">PK: Id_DOIva</param>
		/// <param name="extraWhere">Optional. Provide and extra filter. The default format is JavaScript-style based and alows to filter with all columns in a table and also the complete .NET type library. <u>However</u> if you use a extraWhere via a query-string remember that the SQL-injection is possible on the next query. This extraWhere is not meant to be used in this way and you must handle it with care. However <i>it is a valid way</i>, but we do not provide information on how to prevent SQL-injection. Also you can use SQL syntax strings for this extraWhere but there are some exceptions regarding behavior and some SQL syntax disallowed. The best aproach is to use the JavaScript-style and read related documentation. The DataTable and jqGrid provides automated connection with query-string as well.</param>
		/// <returns>object containing the projection or null.</returns>
		public static object FindByPK(DC dc, string projection, Int32 Id_DOIva, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_DOIva);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			var list = ((IEnumerable<object>)q).ToList();
			return list.Count != 0 ? list[0] : null;
		}
		/// <summary>See FindByPK(int Id_DOIva) for comment use</summary> 
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_DOIva, extraWhere);
		}
		/// <summary>See FindByPK(int Id_DOIva) for comment use</summary> 
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		//--FindByPK DataReader
		/// <summary>
		/// <para>Return a DataReader object matching PK.</para>
		/// <para>The projection is used to select only a few columns from the complete row. Comma separated.</para>
		/// <para>Example:</para>
		/// <para><code>
		///		object res = DOIva.FindByPK1(dc, projection: "Col1,Col2", pk: pk);
		///		if (res != null) Console.WriteLine(res.Col1);
		/// </code></para>
		/// <para><code>
		///		string projection = "Col1,Col2";
		///		PK pk             = new PK(1);
		///  or...
		///		object[] pk       = new object[] {1};
		///
		///		var     res = DOIva.FindByPK1(dc, projection, 1);
		///		object  res = DOIva.FindByPK1(dc, projection, pk);
		///		object  res = DOIva.FindByPK1(dc, projection, new object[] {1});
		///
		///		if (res != null) Console.WriteLine(res.Col1);
		/// </code></para>
		/// </summary>
		/// <param name="projection">Comma separated field, example: "Col1,Col2,...". You may include {*} from dynamic binding.</param>
		/// <param name="Id_DOIva">PK: Id_DOIva</param>
		/// <param name="extraWhere">Optional. Provide and extra filter. The default format is JavaScript-style based and alows to filter with all columns in a table and also the complete .NET type library. <u>However</u> if you use a extraWhere via a query-string remember that the SQL-injection is possible on the next query. This extraWhere is not meant to be used in this way and you must handle it with care. However <i>it is a valid way</i>, but we do not provide information on how to prevent SQL-injection. Also you can use SQL syntax strings for this extraWhere but there are some exceptions regarding behavior and some SQL syntax disallowed. The best aproach is to use the JavaScript-style and read related documentation. The DataTable and jqGrid provides automated connection with query-string as well.</param>
		/// <returns>object containing the projection or null.</returns>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, Int32 Id_DOIva, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_DOIva);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetCommand(q).ExecuteReader();
		}
		/// <summary>See FindByPK(int Id_DOIva) for comment use</summary> 
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_DOIva, extraWhere);
		}
		/// <summary>See FindByPK(int Id_DOIva) for comment use</summary> 
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// <para>Attach entity to DataContext</para>
		/// </summary>
		/// <param name="dc">A context.</param>
		public void AttachToContext(DC dc) {
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity(this);

			var tracker = this._ChangeTracker; var action = tracker.ChangeAction; // It is necessary to access these tracking properties just do not remove this.
		}

		/// <summary>
		/// <para>Create a copy of the entity that do not refer to the current instance. Basically you get a new instance cloned from the current instance.</para>
		/// </summary>
		public DOIva Clone() {
			return new DOIva {
				_Id_DOIva = this._Id_DOIva,
				_Aliquota = this._Aliquota,
				_Cambio = this._Cambio,
				_Cd_Aliquota = this._Cd_Aliquota,
				_Cd_CGConto = this._Cd_CGConto,
				_Cd_DOSottoCommessa = this._Cd_DOSottoCommessa,
				_Id_DOTes = this._Id_DOTes,
				_ImponibileE = this._ImponibileE,
				_ImponibileV = this._ImponibileV,
				_ImpostaE = this._ImpostaE,
				_ImpostaV = this._ImpostaV,
				_Omaggio = this._Omaggio,
				_RR_Cd_CGConto = this._RR_Cd_CGConto,
				_RR_DataFine = this._RR_DataFine,
				_RR_DataInizio = this._RR_DataInizio,
				_Ts = this._Ts
			};
		}

		/// <summary>
		/// Represents this instance as String.
		/// </summary>
		/// <returns><see cref="String" />.</returns>
		public override String ToString() {
			return String.Format("DOIva(Id_DOIva: {0})", this._Id_DOIva);
		}

		/// <summary>
		/// Validate all checkintegritym this method return false if at least one failure or invalidity is recorded.
		/// </summary>
		/// <param name="messages">Enumerated list of checks violated.</param>
		public bool ValidateChecks_All(List<string> messages = null) {
			messages = messages ?? new List<string>();
			var ret = true;
			if (!ValidateCheck_CK_DOIva_CGConto(messages)) ret = false;
			return ret;
		}

		[CheckInfo(Name = "CK_DOIva_CGConto", SourceTS = "!{0}.Cd_CGConto.trimEnd() || !!{0}.Cd_DOSottoCommessa.trimEnd() && !!{0}.RR_DataInizio && !!{0}.RR_DataFine && !!{0}.RR_Cd_CGConto.trimEnd()", Columns = "Cd_CGConto,Cd_DOSottoCommessa,RR_Cd_CGConto,RR_DataFine,RR_DataInizio", Message = "")]
		public bool ValidateCheck_CK_DOIva_CGConto(List<string> messages) {
			if (this.Cd_CGConto != null) return true;
			if (this.Cd_DOSottoCommessa == null && this.RR_DataInizio == null && this.RR_DataFine == null && this.RR_Cd_CGConto == null) return true;
			messages.Add("CK_DOIva_CGConto");
			return false;
		}

		/// <summary>
		/// Primary key structure of <see cref="DOIva" />.
		/// </summary>
		public class PK : IPK {
			public Int32 Id_DOIva;

			private static List<String> columns = new List<String> { "Id_DOIva" };

			public static List<String> Columns { get { return columns; } }

			public PK(Int32 Id_DOIva) {
				this.Id_DOIva = Id_DOIva;
			}

			public PK(object[] pk) {
				this.Id_DOIva = (Int32)pk[0];
			}

			public string ToDLinqWhere(string extraFilter = null) {
				string where = "Id_DOIva = " + ExtMth_ToDLinq.ToDLinq(this.Id_DOIva);
				if (ExtMth_String.IsNullOrWhiteSpace(extraFilter)) return where;
				return ExtMth_String.Merge("({0}) && ({1})", where, extraFilter);
			}

			public override string ToString() {
				return this.Id_DOIva.ToString();
			}
		}
	}
}
