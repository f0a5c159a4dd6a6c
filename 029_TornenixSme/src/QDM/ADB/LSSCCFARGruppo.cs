using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;

namespace Tornenix.Sme.QDM.ADB
{
	
	[Table(Name = "dbo.LSSCCFARGruppo")]
	[TableEx(IsView = false, PrimaryKeys = "Id_LSScCFARGruppo", Description = "dbo.LSSCCFARGruppo")]
	[DebuggerDisplay("LSSCCFARGruppo [{Id_LSScCFARGruppo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[global::System.Serializable()]
	public class LSSCCFARGruppo : IEntity<LSSCCFARGruppo>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<LSSCCFARGruppo>
	{
		[EditorBrowsable(EditorBrowsableState.Never)] private int _Id_LSScCFARGruppo;
		[EditorBrowsable(EditorBrowsableState.Never)] private global::System.Guid _Ud_LSScCFARGruppo;
		[EditorBrowsable(EditorBrowsableState.Never)] private global::System.DateTime _AData;
		[EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARGruppo;
		[EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARGruppo1;
		[EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARGruppo2;
		[EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_ARGruppo3;
		[EditorBrowsable(EditorBrowsableState.Never)] private string _Cd_CF;
		[EditorBrowsable(EditorBrowsableState.Never)] private global::System.DateTime _DaData;
		[EditorBrowsable(EditorBrowsableState.Never)] private string _Note;
		[EditorBrowsable(EditorBrowsableState.Never)] private string _Provvigione;
		[EditorBrowsable(EditorBrowsableState.Never)] private string _Sconto;
		[EditorBrowsable(EditorBrowsableState.Never)] private global::System.Data.Linq.Binary _Ts;
		[JsonProperty(PropertyName = "$ChangeTracker")] public ChangeTracker<LSSCCFARGruppo> _ChangeTracker { get; set; }
		
		private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		
		/// <summary>Reference al DC che ha caricato l'entità
		/// </summary>
		public DC Context { get { return this.context ?? (this.context = this.GetDataContext<LSSCCFARGruppo, DC>()); } }
		private DC context = null;
		#if SILVERLIGHT
		#else
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				global::System.ComponentModel.PropertyChangingEventHandler h = this.propertyChangingHandler;
				global::System.ComponentModel.PropertyChangingEventHandler old;
				do
				{
					old = h;
					h = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, old + value, old);
				}
				while (h != old);
			}
			remove
			{
				global::System.ComponentModel.PropertyChangingEventHandler h = this.propertyChangingHandler;
				global::System.ComponentModel.PropertyChangingEventHandler old;
				do
				{
					old = h;
					h = System.Threading.Interlocked.CompareExchange(ref this.propertyChangingHandler, old - value, old);
				}
				while(h != old);
			}
		}
		private global::System.ComponentModel.PropertyChangingEventHandler propertyChangingHandler;
		
		
		/// <summary>Method called when the PropertyChanging events is receive by the entity.
		/// </summary>
		protected virtual void SendPropertyChanging() 
		{
			if (this.propertyChangingHandler != null)
			{
				this.propertyChangingHandler(this, global::Tornenix.Sme.QDM.ADB.LSSCCFARGruppo.emptyChangingEventArgs);
			}
		}
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				global::System.ComponentModel.PropertyChangedEventHandler h = this.propertyChangedHandler;
				global::System.ComponentModel.PropertyChangedEventHandler old;
				do
				{
					old = h;
					h = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, old + value, old);
				}
				while (h != old);
			}
			remove
			{
				global::System.ComponentModel.PropertyChangedEventHandler h = this.propertyChangedHandler;
				global::System.ComponentModel.PropertyChangedEventHandler old;
				do
				{
					old = h;
					h = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, old - value, old);
				}
				while(h != old);
			}
		}
		private global::System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		/// <summary>Method called when the PropertyChanged events is actived.
		/// </summary>
		/// <param name="propertyName">A string representing the name of the column that raised the PropertyChanged event.</param>
		protected virtual void SendPropertyChanged(String propertyName) 
		{
			if (propertyChangedHandler != null)
			{
				propertyChangedHandler(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endif
		
		
		/// <summary>Inizializza una nuova istanza di <see cref="LSSCCFARGruppo" /> inizializzando anche le references per
		/// l'entity framework.
		/// </summary>
		public LSSCCFARGruppo()
		{
			this._ChangeTracker = new ChangeTracker<LSSCCFARGruppo>();
			this._Ud_LSScCFARGruppo = System.Guid.NewGuid();
			this._Cd_ARGruppo = string.Empty;
			this._Cd_ARGruppo1 = string.Empty;
			this._Cd_CF = string.Empty;
			this._Provvigione = string.Empty;
			this._Sconto = string.Empty;
			this._Ts = new byte[8];
			this._Ref_ARGruppo1 = default(global::System.Data.Linq.EntityRef<ARGruppo1>);
			this._Ref_ARGruppo2 = default(global::System.Data.Linq.EntityRef<ARGruppo2>);
			this._Ref_ARGruppo3 = default(global::System.Data.Linq.EntityRef<ARGruppo3>);
			this._Ref_CF = default(global::System.Data.Linq.EntityRef<CF>);
		}
		
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			_Cd_ARGruppo2 = _Cd_ARGruppo2 ?? string.Empty;
			_Cd_ARGruppo3 = _Cd_ARGruppo3 ?? string.Empty;
			_Note = _Note.NullSafeTrimEnd() ?? string.Empty;
			_Provvigione = _Provvigione.NullSafeTrimEnd() ?? string.Empty;
			_Sconto = _Sconto.NullSafeTrimEnd() ?? string.Empty;
		}
		
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) { }
		
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) { }
		
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			_Note = _Note.NullSafeTrimEnd();
			_Provvigione = _Provvigione.NullSafeTrimEnd();
			_Sconto = _Sconto.NullSafeTrimEnd();
			if (_Cd_ARGruppo2 == string.Empty) { _Cd_ARGruppo2 = null; }
			if (_Cd_ARGruppo3 == string.Empty) { _Cd_ARGruppo3 = null; }
			if (_Note == string.Empty) { _Note = null; }
		}
		
		#region Properties
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Identificativo numerico automatico PK
		/// </summary>
		[Column(Storage = "_Id_LSScCFARGruppo", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		[ColumnEx(Precision = 10, Length = 4)]
		public int Id_LSScCFARGruppo
		{
			get
			{
				return this._Id_LSScCFARGruppo;
			}
			set
			{
				if ((this._Id_LSScCFARGruppo != value))
				{
					this.SendPropertyChanging();
					this._Id_LSScCFARGruppo = value;
					this.SendPropertyChanged("Id_LSScCFARGruppo");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Identificativo univoco utile per la sincronizzazione dati
		/// </summary>
		[Column(Storage = "_Ud_LSScCFARGruppo", DbType = "uniqueidentifier Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		[ColumnEx(Length = 16, DefaultTS = "Guid.NewTsGuid()", Description = "Identificativo univoco utile per la sincronizzazione dati")]
		public global::System.Guid Ud_LSScCFARGruppo
		{
			get
			{
				return this._Ud_LSScCFARGruppo;
			}
			set
			{
				if ((this._Ud_LSScCFARGruppo != value))
				{
					this.SendPropertyChanging();
					this._Ud_LSScCFARGruppo = value;
					this.SendPropertyChanged("Ud_LSScCFARGruppo");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Data fine validità
		/// </summary>
		[Column(Storage = "_AData", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = 16, Length = 4)]
		public global::System.DateTime AData
		{
			get
			{
				return this._AData;
			}
			set
			{
				if ((this._AData != value))
				{
					this.SendPropertyChanging();
					this._AData = value;
					this.SendPropertyChanged("AData");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Codice gruppo Articoli
		/// </summary>
		[Column(Storage = "_Cd_ARGruppo", DbType = "char(9) Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = "(([Cd_ARGruppo1]+isnull([Cd_ARGruppo2],'   '))+isnull([Cd_ARGruppo3],'   '))", Length = 9, DepOnColums = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", ExpressionTS = "{0}.Cd_ARGruppo1.trimEnd() + ({0}.Cd_ARGruppo2.trimEnd() ? {0}.Cd_ARGruppo2.trimEnd() : \"   \") + ({0}.Cd_ARGruppo3.trimEnd() ? {0}.Cd_ARGruppo3.trimEnd() : \"   \")")]
		public string Cd_ARGruppo
		{
			get
			{
				return string.Concat(this.Cd_ARGruppo1, this.Cd_ARGruppo2 ?? "   ", this.Cd_ARGruppo3 ?? "   ");
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Codice gruppo Articoli 1
		/// </summary>
		[Column(Storage = "_Cd_ARGruppo1", DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, VEName = "ARGruppo1", VEOtherKey = "Cd_ARGruppo1")]
		public string Cd_ARGruppo1
		{
			get
			{
				return this._Cd_ARGruppo1 ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._Cd_ARGruppo1 != value))
				{
					if (this._Ref_ARGruppo1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARGruppo1 = value;
					this.SendPropertyChanged("Cd_ARGruppo1");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Codice gruppo Articoli 2
		/// </summary>
		[Column(Storage = "_Cd_ARGruppo2", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, VEName = "ARGruppo2", VEThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", VEOtherKey = "Cd_ARGruppo1,Cd_ARGruppo2")]
		public string Cd_ARGruppo2
		{
			get
			{
				return this._Cd_ARGruppo2;
			}
			set
			{
				if ((this._Cd_ARGruppo2 != value))
				{
					if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARGruppo2 = value;
					this.SendPropertyChanged("Cd_ARGruppo2");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Codice gruppo Articoli 3
		/// </summary>
		[Column(Storage = "_Cd_ARGruppo3", DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 3, VEName = "ARGruppo3", VEThisKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", VEOtherKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
		public string Cd_ARGruppo3
		{
			get
			{
				return this._Cd_ARGruppo3;
			}
			set
			{
				if ((this._Cd_ARGruppo3 != value))
				{
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_ARGruppo3 = value;
					this.SendPropertyChanged("Cd_ARGruppo3");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Codice anagrafica CF
		/// </summary>
		[Column(Storage = "_Cd_CF", DbType = "char(7) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 7, VEName = "CF", VEOtherKey = "Cd_CF")]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._Cd_CF != value))
				{
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Data decorrenza
		/// </summary>
		[Column(Storage = "_DaData", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Precision = 16, Length = 4)]
		public global::System.DateTime DaData
		{
			get
			{
				return this._DaData;
			}
			set
			{
				if ((this._DaData != value))
				{
					this.SendPropertyChanging();
					this._DaData = value;
					this.SendPropertyChanged("DaData");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] 
		/// </summary>
		[Column(Storage = "_Note", DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = -1)]
		public string Note
		{
			get
			{
				return this._Note;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Note != value))
				{
					this.SendPropertyChanging();
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)
		/// </summary>
		[Column(Storage = "_Provvigione", DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)")]
		public string Provvigione
		{
			get
			{
				return this._Provvigione ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Provvigione != value))
				{
					this.SendPropertyChanging();
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)
		/// </summary>
		[Column(Storage = "_Sconto", DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 10, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)")]
		public string Sconto
		{
			get
			{
				return this._Sconto ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Sconto != value))
				{
					this.SendPropertyChanging();
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		/// <summary>[ dbo.LSSCCFARGruppo ] Colonna timestamp utilizzata da Linq per evitare update se il record è stato modificato da altri
		/// </summary>
		[Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		[ColumnEx(Length = 8)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts ?? new byte[8];
			}
			set
			{
				value = value ?? new byte[8];
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		/// <summary>[ FK_LSScCFARGruppo_ARGruppo1 ] 
		/// </summary>
		[ColumnRef(CanBeNull = false)]
		[Association(Name = "FK_LSScCFARGruppo_ARGruppo1", Storage = "_Ref_ARGruppo1", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1", IsForeignKey = true)]
		public ARGruppo1 Ref_ARGruppo1
		{
			get
			{
				return this._Ref_ARGruppo1.Entity;
			}
			set
			{
				ARGruppo1 previousValue = this._Ref_ARGruppo1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARGruppo1.Entity = null;
						previousValue.Set_LSSCCFARGruppo.Remove(this);
					}
					this._Ref_ARGruppo1.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCCFARGruppo.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
					}
					else
					{
						this._Cd_ARGruppo1 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo1");
				}
			}
		}
		
		/// <summary>[ FK_LSScCFARGruppo_ARGruppo2 ] 
		/// </summary>
		[ColumnRef(CanBeNull = true)]
		[Association(Name = "FK_LSScCFARGruppo_ARGruppo2", Storage = "_Ref_ARGruppo2", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey = true)]
		public ARGruppo2 Ref_ARGruppo2
		{
			get
			{
				return this._Ref_ARGruppo2.Entity;
			}
			set
			{
				ARGruppo2 previousValue = this._Ref_ARGruppo2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARGruppo2.Entity = null;
						previousValue.Set_LSSCCFARGruppo.Remove(this);
					}
					this._Ref_ARGruppo2.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCCFARGruppo.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
						this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
					}
					else
					{
						this._Cd_ARGruppo1 = default(string);
						this._Cd_ARGruppo2 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo2");
				}
			}
		}
		
		/// <summary>[ FK_LSScCFARGruppo_ARGruppo3 ] 
		/// </summary>
		[Association(Name = "FK_LSScCFARGruppo_ARGruppo3", Storage = "_Ref_ARGruppo3", ThisKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey = "Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey = true)]
		[ColumnRef(CanBeNull = true)]
		public ARGruppo3 Ref_ARGruppo3
		{
			get
			{
				return this._Ref_ARGruppo3.Entity;
			}
			set
			{
				ARGruppo3 previousValue = this._Ref_ARGruppo3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_ARGruppo3.Entity = null;
						previousValue.Set_LSSCCFARGruppo.Remove(this);
					}
					this._Ref_ARGruppo3.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCCFARGruppo.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
						this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
						this._Cd_ARGruppo3 = value.Cd_ARGruppo3;
					}
					else
					{
						this._Cd_ARGruppo1 = default(string);
						this._Cd_ARGruppo2 = default(string);
						this._Cd_ARGruppo3 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo3");
				}
			}
		}
		
		/// <summary>[ FK_LSScCFARGruppo_CF ] 
		/// </summary>
		[ColumnRef(CanBeNull = false)]
		[Association(Name = "FK_LSScCFARGruppo_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_LSSCCFARGruppo.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_LSSCCFARGruppo.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		
		#endregion
		
		#region Primary Keys and Identity
		private global::System.Data.Linq.EntityRef<ARGruppo1> _Ref_ARGruppo1;
		private global::System.Data.Linq.EntityRef<ARGruppo2> _Ref_ARGruppo2;
		private global::System.Data.Linq.EntityRef<ARGruppo3> _Ref_ARGruppo3;
		private global::System.Data.Linq.EntityRef<CF> _Ref_CF;
		/// <summary>Struttura per l'identificazione di una riga per chiave primaria
		/// </summary>
		public class PK : IPK
		{
			/// <summary>Campo Id_LSScCFARGruppo della Chiave Primaria
			/// </summary>
			public int Id_LSScCFARGruppo;
			
			private static global::System.Collections.Generic.List<string> columns = new global::System.Collections.Generic.List<string>() { "Id_LSScCFARGruppo" };
			public static global::System.Collections.Generic.List<string> Columns { get { return PK.columns; } }
			
			/// <summary>Struttura per l'identificazione di una riga per chiave primaria
			/// </summary>
			public PK(int Id_LSScCFARGruppo)
			{
				this.Id_LSScCFARGruppo = Id_LSScCFARGruppo;
			}

			public PK(object[] pk)
			{
				this.Id_LSScCFARGruppo = (int)pk[0];
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				var r = "Id_LSScCFARGruppo = " + Id_LSScCFARGruppo.ToDLinq();
				if (ExtMth_String.IsNullOrWhiteSpace(extraFilter)) return r;
				return "({0}) && ({1})".Merge(r, extraFilter);
			}
			public override string ToString()
			{
				return Id_LSScCFARGruppo.ToString();
			}
		}
		/// <summary>Alias di PKList2
		/// </summary>
		public static global::System.Collections.Generic.List<string> PKList1 { get { return PK.Columns; } }
		/// <summary>Il nome delle colonne che compongono la chiave primaria di questa entità
		/// </summary>
		public global::System.Collections.Generic.List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>Alias di PK1
		/// </summary>
		public object PK0 { get { return new PK(this.Id_LSScCFARGruppo); } }
		/// <summary>Struttura per l'identificazione di una riga per chiave primaria
		/// </summary>
		public PK PK1 { get { return new PK(this.Id_LSScCFARGruppo); } }
		/// <summary>I valori di questa entità per la chiave primaria (deve ritornare esattamente <see cref="PKList2"/>.Count elementi)
		/// </summary>
		public object[] PK2 { get { return new object[] { this.Id_LSScCFARGruppo }; } }
		
		private static IQueryable<LSSCCFARGruppo> findByPK(DC dc, int Id_LSScCFARGruppo)
		{
			return dc.LSSCCFARGruppo.Where(e => e.Id_LSScCFARGruppo == Id_LSScCFARGruppo);
		}
		/// <summary>Ritorna l'oggetto LSSCCFARGruppo che ha il valore della chiave primaria corrispondente al parametro pk.
		/// </summary>
		public static LSSCCFARGruppo FindByPK(DC dc, int Id_LSScCFARGruppo, string extraWhere = null)
		{
			var query = findByPK(dc, Id_LSScCFARGruppo);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		/// <summary>Ritorna l'oggetto LSSCCFARGruppo che ha il valore della chiave primaria corrispondente al parametro pk.
		/// </summary>
		public static LSSCCFARGruppo FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return LSSCCFARGruppo.FindByPK(dc, pk.Id_LSScCFARGruppo, extraWhere);
		}
		/// <summary>Ritorna l'oggetto LSSCCFARGruppo che ha il valore della chiave primaria corrispondente al parametro pk.
		/// </summary>
		public static LSSCCFARGruppo FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return LSSCCFARGruppo.FindByPK(dc, new PK(pk), extraWhere);
		}
		/// <summary>Ritorna un <see cref="ViewModel" /> della projection richiesta che ha il valore della chiave primaria corrispondente.
		/// Es: projection: "Prop1,Prop2"
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_LSScCFARGruppo, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_LSScCFARGruppo);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			var ris = ((IEnumerable<object>)query).ToList();
			if (ris.Count == 0) return null;
			return ris[0];
		}
		/// <summary>Ritorna un <see cref="ViewModel" /> della projection richiesta che ha il valore della chiave primaria corrispondente.
		/// Es: projection: "Prop1,Prop2"
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_LSScCFARGruppo, extraWhere);
		}
		/// <summary>Ritorna un <see cref="ViewModel" /> della projection richiesta che ha il valore della chiave primaria corrispondente.
		/// Es: projection: "Prop1,Prop2"
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		/// <summary>Ritorna un DbDataReader per la projection richiesta che ha il valore della chiave primaria corrispondente.
		/// Es: projection: "Prop1,Prop2"
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_LSScCFARGruppo, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_LSScCFARGruppo);
			if (extraWhere != null) query = query.Where(extraWhere);
			if (projection != null) query = query.Select("new(" + projection + ")");
			return dc.GetCommand(query).ExecuteReader();
		}
		/// <summary>Ritorna un DbDataReader per la projection richiesta che ha il valore della chiave primaria corrispondente.
		/// Es: projection: "Prop1,Prop2"
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_LSScCFARGruppo, extraWhere);
		}
		/// <summary>Ritorna un DbDataReader per la projection richiesta che ha il valore della chiave primaria corrispondente.
		/// Es: projection: "Prop1,Prop2"
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion
		#region Entity Methods
		#region AttachToContext
		/// <summary>Crea una <see cref="LSSCCFARGruppo" />
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			var v = this._ChangeTracker.ChangeAction; // force one
		}
		#endregion
		#region Clone
		public LSSCCFARGruppo Clone()
		{
			return new LSSCCFARGruppo
			{
				_Id_LSScCFARGruppo = this._Id_LSScCFARGruppo,
				_Ud_LSScCFARGruppo = this._Ud_LSScCFARGruppo,
				_AData = this._AData,
				_Cd_ARGruppo = this._Cd_ARGruppo,
				_Cd_ARGruppo1 = this._Cd_ARGruppo1,
				_Cd_ARGruppo2 = this._Cd_ARGruppo2,
				_Cd_ARGruppo3 = this._Cd_ARGruppo3,
				_Cd_CF = this._Cd_CF,
				_DaData = this._DaData,
				_Note = this._Note,
				_Provvigione = this._Provvigione,
				_Sconto = this._Sconto,
				_Ts = this._Ts
			};
		}
		#endregion
		#region ToString
		public override string ToString()
		{
			return string.Format("LSSCCFARGruppo(Id_LSScCFARGruppo: {0})", this._Id_LSScCFARGruppo);
		}
		#endregion
		#region Validate
		
		/// <summary>Valida le checks di classe
		/// </summary>
		/// <param name="messages">La lista di messaggi in cui memorizzare le segnalazioni</param>
		/// <returns>Torna sempre true</returns>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}
		#endregion
		#endregion
	}
}
