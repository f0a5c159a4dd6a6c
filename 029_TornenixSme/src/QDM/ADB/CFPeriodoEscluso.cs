/*
 * Maps one row of the dbo.CFPeriodoEscluso table as a LINQ to SQL entity. Its six-column key is a
 * customer/supplier code, start and end day, start and end month, and TipoRata; each row also
 * holds optional start and end dates and a version timestamp. Property setters raise
 * PropertyChanging before and PropertyChanged after each real change, and a ChangeTracker travels
 * with the entity in JSON. Every static FindByPK and FindByPK1 overload funnels into one private
 * key query, then returns an entity, a dynamic projection or a raw reader. Serialization hooks
 * swap null dates for DateTime.MinValue while writing and restore null afterwards, and
 * ValidateChecks_All mirrors the table's check constraints in memory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Data.Common;
using System.Data;

using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.QDM.ADB;
using Newtonsoft.Json;
using Tornenix.Linq.Dynamic;


namespace Tornenix.Sme.QDM.ADB
{
	#region ENTITY CFPeriodoEscluso
	
	/// <summary>
	/// The primary key list in TableEx and the DebuggerDisplay name the same six columns in the
	/// same order used by PK, PK2 and findByPK.
	/// </summary>
	[Serializable]
	[Table(Name="dbo.CFPeriodoEscluso")]
	[TableEx(Description="dbo.CFPeriodoEscluso", IsView=false, PrimaryKeys="Cd_CF,GiornoFine,GiornoInizio,MeseFine,MeseInizio,TipoRata")]
	[DebuggerDisplay("CFPeriodoEscluso [{Cd_CF},{GiornoFine},{GiornoInizio},{MeseFine},{MeseInizio},{TipoRata}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CFPeriodoEscluso : IEntity<CFPeriodoEscluso>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFPeriodoEscluso>
	{
		#region Private Fields   
		

		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _Cd_CF;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private byte _GiornoFine;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private byte _GiornoInizio;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private byte _MeseFine;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private byte _MeseInizio;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private string _TipoRata;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<DateTime> _DataFine;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private Nullable<DateTime> _DataInizio;
		
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// Holds the associated CF; once it has a loaded or assigned value, the Cd_CF setter
		/// refuses changes and the code follows this reference instead.
		/// </summary>
		private EntityRef<CF> _Ref_CF;
			

		private DC context = null;
		/// <summary>
		/// Resolved on first access through GetDataContext and cached in the field, so the lookup
		/// runs once per instance.
		/// </summary>
		public DC Context { get { return this.context ?? (this.context = this.GetDataContext<CFPeriodoEscluso, DC>()); } }

		#endregion Private Fields
		/// <summary>
		/// Exposed to JSON as $ChangeTracker so the change action is written and read with the
		/// entity; the constructor always starts with a fresh tracker.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<CFPeriodoEscluso> _ChangeTracker { get; set; }
		
		#region INotifyPropertyChanging, INotifyPropertyChanged

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// One shared args instance with an empty property name serves every PropertyChanging
		/// event, so listeners learn that something is changing but not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, CFPeriodoEscluso.emptyChangingEventArgs);
		}

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}			
		#endregion

		//	--------------------------------------------------------------------------------
		//	Default Constructor
		//	--------------------------------------------------------------------------------		
		public CFPeriodoEscluso()
		{
			///<generated><![CDATA[
			_ChangeTracker = new ChangeTracker<CFPeriodoEscluso>();
							// Defaults are empty strings and 1 for days and months, so a new
							// instance already passes the 1..31 and 1..12 range checks; the
							// setters run, but no one is subscribed yet.
							this.Cd_CF = string.Empty;
				this.GiornoFine = ((byte)(1));
				this.GiornoInizio = ((byte)(1));
				this.MeseFine = ((byte)(1));
				this.MeseInizio = ((byte)(1));
				this.TipoRata = string.Empty;
	
			// Leaves the CF reference empty, so HasLoadedOrAssignedValue is false and later Cd_CF
			// assignments are accepted.
			this._Ref_CF = default(EntityRef<CF>);				
			//]]></generated>
		}
		

		/// <summary>
		/// Before writing, null dates become DateTime.MinValue and a null Ts becomes an eight-byte
		/// Binary, so the written form has no nulls for these fields.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			///<generated><![CDATA[
			this._DataFine = _DataFine ?? DateTime.MinValue;
				this._DataInizio = _DataInizio ?? DateTime.MinValue;
			this._Ts = _Ts ?? new System.Data.Linq.Binary(new byte[8]);//]]></generated>
			
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{			
			// Reuses the deserialization fix-up so the live object gets its null dates back once
			// writing ends; Ts keeps the substituted value.
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{			
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{			
			// MinValue is read as the marker for an absent date, so a stored date equal to
			// DateTime.MinValue also comes back as null.
			if (this._DataFine == DateTime.MinValue) this._DataFine = null;
			if (this._DataInizio == DateTime.MinValue) this._DataInizio = null;
		}

		/// <summary>
		/// Both properties return the same list instance held by PK, so any change to it is seen by
		/// every caller.
		/// </summary>
		public static List<string> PKList1 { get { return CFPeriodoEscluso.PK.Columns; } }
		public List<string> PKList2 { get { return CFPeriodoEscluso.PK.Columns; } }

		/// <summary>
		/// Three views of the same key in one column order: a boxed PK, a typed PK, and an object
		/// array that PK(object[]) can read back.
		/// </summary>
		public object PK0 { get { return new PK(this.Cd_CF, this.GiornoFine, this.GiornoInizio, this.MeseFine, this.MeseInizio, this.TipoRata); } }
		public PK PK1 { get { return new PK(this.Cd_CF, this.GiornoFine, this.GiornoInizio, this.MeseFine, this.MeseInizio, this.TipoRata); } }
		public object[] PK2 { get { return new object[] { Cd_CF, GiornoFine, GiornoInizio, MeseFine, MeseInizio, TipoRata }; } }

		/// <summary>
		/// Matches all six key columns by equality; every FindByPK and FindByPK1 overload starts
		/// from this query, so a change here changes them all.
		/// </summary>
		private static IQueryable<CFPeriodoEscluso> findByPK(DC dc, string Cd_CF, byte GiornoFine, byte GiornoInizio, byte MeseFine, byte MeseInizio, string TipoRata)
		{
			return dc.CFPeriodoEscluso.Where(e => 
				e.Cd_CF == Cd_CF &&
                e.GiornoFine == GiornoFine &&
                e.GiornoInizio == GiornoInizio &&
                e.MeseFine == MeseFine &&
                e.MeseInizio == MeseInizio &&
                e.TipoRata == TipoRata
            );
		}
		
		public static CFPeriodoEscluso FindByPK(DC dc, string Cd_CF, byte GiornoFine, byte GiornoInizio, byte MeseFine, byte MeseInizio, string TipoRata, string extraWhere = null)
		{
			// si crea la query
			var q = findByPK(dc, Cd_CF, GiornoFine, GiornoInizio, MeseFine, MeseInizio, TipoRata);
			// extraWhere is a dynamic LINQ string parsed at run time and applied after the key
			// filter, so both must hold; null skips it.
			if (extraWhere != null) q = q.Where(extraWhere);
			// Because the six columns form the table's primary key, at most one row can match; no
			// match returns null.
			return q.FirstOrDefault();
		}		
		
		public static CFPeriodoEscluso FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_CF, pk.GiornoFine, pk.GiornoInizio, pk.MeseFine, pk.MeseInizio, pk.TipoRata, extraWhere);			
		}

		public static CFPeriodoEscluso FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// The array must hold the six key values in PK.Columns order with exact boxed types:
			// string, four bytes, string.
			return FindByPK(dc, new PK(pk), extraWhere);			
		}

		public static object FindByPK(DC dc, string projection, string Cd_CF, byte GiornoFine, byte GiornoInizio, byte MeseFine, byte MeseInizio, string TipoRata, string extraWhere = null)
		{
			// si crea la query
			IQueryable query = findByPK(dc, Cd_CF, GiornoFine, GiornoInizio, MeseFine, MeseInizio, TipoRata);
			if(extraWhere != null)
				query = query.Where(extraWhere);
			if(projection != null)
				query = query.Select("new(" + projection + ")");
			// ToList runs the query; the first element is returned, or null when nothing matched.
			var lstObj = ((IEnumerable<object>)query).ToList();
			if(lstObj.Count < 1)
				return null;
			
			return lstObj[0];
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CF, pk.GiornoFine, pk.GiornoInizio, pk.MeseFine, pk.MeseInizio, pk.TipoRata, extraWhere);			
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);			
		}
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CF, byte GiornoFine, byte GiornoInizio, byte MeseFine, byte MeseInizio, string TipoRata, string extraWhere = null)
		{
			// si crea la query
			IQueryable query = findByPK(dc, Cd_CF, GiornoFine, GiornoInizio, MeseFine, MeseInizio, TipoRata);
			if(extraWhere != null)
				query = query.Where(extraWhere);
			if(projection != null)
				query = query.Select("new(" + projection + ")");
			// Turns the query into a command and executes it directly, skipping entity
			// materialization and change tracking; the caller owns the returned reader and must
			// close it.
			return dc.GetCommand(query).ExecuteReader();
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CF, pk.GiornoFine, pk.GiornoInizio, pk.MeseFine, pk.MeseInizio, pk.TipoRata, extraWhere);			
		}

		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);			
		}

		public void AttachToContext(DC dc)
		{
			// Throws before anything is attached when the context has deferred loading on; the
			// message asks for a DataContext with DeferredLoadingEnabled=false to save the
			// ViewModel.
			if(dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity(this);
			var action = this._ChangeTracker.ChangeAction;
		}
		/// <summary>
		/// Copies backing fields directly, so no change events fire and the Cd_CF reference check
		/// is bypassed; the CF reference is not copied, and the clone keeps the fresh tracker from
		/// its constructor.
		/// </summary>
		public CFPeriodoEscluso Clone()
		{
			var newEntity = new CFPeriodoEscluso();
			// Copy values
			
			///<generated><![CDATA[
			newEntity._Cd_CF = this._Cd_CF;
			newEntity._GiornoFine = this._GiornoFine;
			newEntity._GiornoInizio = this._GiornoInizio;
			newEntity._MeseFine = this._MeseFine;
			newEntity._MeseInizio = this._MeseInizio;
			newEntity._TipoRata = this._TipoRata;
			newEntity._DataFine = this._DataFine;
			newEntity._DataInizio = this._DataInizio;
			newEntity._Ts = this._Ts;
			//]]></generated>
			
			return newEntity;
		}
		/// <summary>
		/// Prints only the six key fields, read from backing fields, so a null code shows as empty
		/// text.
		/// </summary>
		public override string ToString()
		{
			///<generated><![CDATA[
			return String.Format("CFPeriodoEscluso(Cd_CF: {0},GiornoFine: {1},GiornoInizio: {2},MeseFine: {3},MeseInizio: {4},TipoRata: {5})", this._Cd_CF, this._GiornoFine, this._GiornoInizio, this._MeseFine, this._MeseInizio, this._TipoRata);//]]></generated>
		}
				
		///<generated><![CDATA[
		
		[Column(Storage="_Cd_CF", DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)][ColumnEx(Length=7,Description="Codice cliente/fornitore",VEName="CF",VEOtherKey="Cd_CF")]
		public string Cd_CF
		{
			get
			{
				// Never returns null: an unset field reads as empty, matching the setter, which
				// stores null as empty.
				return this._Cd_CF ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				// Compares after normalizing, so assigning null when the value is already empty
				// raises no events.
				if ((this._Cd_CF != value))
				{
					// Controllo che non ci siano già dei riferimenti precedenti
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						// When a CF is loaded or assigned, the code belongs to that reference;
						// assigning Ref_CF is what rewrites _Cd_CF.
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		
		[Column(Storage="_GiornoFine", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,Precision=3,DefaultTS="1",Description="giorno finale del periodo",CheckName="CK_CFPeriodoEscluso_GiornoFine",CheckExpr="([GiornoFine]>=(1) AND [GiornoFine]<=(31))")]
		public byte GiornoFine
		{
			get
			{
				return this._GiornoFine;
			}
			set
			{
				// No range check here; a 0 or 40 is stored and only ValidateChecks_All or the
				// database constraint rejects it.
				if ((this._GiornoFine != value))
				{
					this.SendPropertyChanging();
					this._GiornoFine = value;
					this.SendPropertyChanged("GiornoFine");
				}
			}
		}
		
		[Column(Storage="_GiornoInizio", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,Precision=3,DefaultTS="1",Description="Giorno d'inizio del periodo ",CheckName="CK_CFPeriodoEscluso_GiornoInizio",CheckExpr="([GiornoInizio]>=(1) AND [GiornoInizio]<=(31))")]
		public byte GiornoInizio
		{
			get
			{
				return this._GiornoInizio;
			}
			set
			{
				if ((this._GiornoInizio != value))
				{
					this.SendPropertyChanging();
					this._GiornoInizio = value;
					this.SendPropertyChanged("GiornoInizio");
				}
			}
		}
		
		[Column(Storage="_MeseFine", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,Precision=3,DefaultTS="1",Description="Mese finale del periodo",CheckName="CK_CFPeriodoEscluso_MeseFine",CheckExpr="([MeseFine]>=(1) AND [MeseFine]<=(12))")]
		public byte MeseFine
		{
			get
			{
				return this._MeseFine;
			}
			set
			{
				if ((this._MeseFine != value))
				{
					this.SendPropertyChanging();
					this._MeseFine = value;
					this.SendPropertyChanged("MeseFine");
				}
			}
		}
		
		[Column(Storage="_MeseInizio", DbType="tinyint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,Precision=3,DefaultTS="1",Description="Mese d'inizio del periodo ",CheckName="CK_CFPeriodoEscluso_MeseInizio",CheckExpr="([MeseInizio]>=(1) AND [MeseInizio]<=(12))")]
		public byte MeseInizio
		{
			get
			{
				return this._MeseInizio;
			}
			set
			{
				if ((this._MeseInizio != value))
				{
					this.SendPropertyChanging();
					this._MeseInizio = value;
					this.SendPropertyChanged("MeseInizio");
				}
			}
		}
		
		[Column(Storage="_TipoRata", DbType="char(10) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10,DefaultTS="\"\"",CheckName="CK_CFPeriodoEscluso_TipoRata",CheckExpr="([TipoRata]='' OR [TipoRata] like '[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]')")]
		public string TipoRata
		{
			get
			{
				return this._TipoRata ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				// Normalized like Cd_CF, so null and empty count as the same value and raise no
				// events.
				if ((this._TipoRata != value))
				{
					this.SendPropertyChanging();
					this._TipoRata = value;
					this.SendPropertyChanged("TipoRata");
				}
			}
		}
		
		[Column(Storage="_DataFine", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)][ColumnEx(Length=4,Precision=16,Description="Data inizio periodo (automaticamente calcolate dal sistema)")]
		public Nullable<DateTime> DataFine
		{
			get
			{
				return this._DataFine;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal, so clearing an
				// already empty date raises no events.
				if ((this._DataFine != value))
				{					
					this.SendPropertyChanging();
					this._DataFine = value;
					this.SendPropertyChanged("DataFine");
				}
			}
		}
		
		[Column(Storage="_DataInizio", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)][ColumnEx(Length=4,Precision=16,Description="Data inizio periodo (automaticamente calcolate dal sistema)")]
		public Nullable<DateTime> DataInizio
		{
			get
			{
				return this._DataInizio;
			}
			set
			{
				if ((this._DataInizio != value))
				{					
					this.SendPropertyChanging();
					this._DataInizio = value;
					this.SendPropertyChanged("DataInizio");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated, IsVersion and AutoSync.Always make LINQ to SQL read this value back after
		/// inserts and updates and use it for optimistic concurrency checks.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)][ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		// Reference
		[ColumnRef(CanBeNull=false)]
		[Association(Name="FK_CFPeriodoEscluso_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				// Also proceeds for the same entity when nothing was loaded or assigned yet, so
				// the first assignment always registers the reference.
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaches from the previous CF on both sides: clears the reference, then
						// removes this entity from that CF's set.
						this._Ref_CF.Entity = null;
						previousValue.Set_CFPeriodoEscluso.Remove(this);
					}

					this._Ref_CF.Entity = value;
					if ((value != null)){
						value.Set_CFPeriodoEscluso.Add(this);
						// Writes the backing field, not the property, because the Cd_CF setter
						// would throw now that the reference holds a value; a null CF stores null,
						// which Cd_CF reads as empty.
						this._Cd_CF = value.Cd_CF;
					}
					else{
						this._Cd_CF = null;
					}	
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		//]]></generated>

		///<generated><![CDATA[
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// Every check runs even after a failure, so messages gathers the names of all failing
			// checks; with null, a throwaway list is used and only the bool reaches the caller.
			messages = messages ?? new List<string>();
			bool result = true;
			if(!this.ValidateCheck_CK_CFPeriodoEscluso_DataFine(messages))
				result = false;
			if(!this.ValidateCheck_CK_CFPeriodoEscluso_GiornoFine(messages))
				result = false;
			if(!this.ValidateCheck_CK_CFPeriodoEscluso_GiornoInizio(messages))
				result = false;
			if(!this.ValidateCheck_CK_CFPeriodoEscluso_MeseFine(messages))
				result = false;
			if(!this.ValidateCheck_CK_CFPeriodoEscluso_MeseInizio(messages))
				result = false;
			if(!this.ValidateCheck_CK_CFPeriodoEscluso_TipoRata(messages))
				result = false;
			return result;
		}

		[CheckInfo(Name="CK_CFPeriodoEscluso_DataFine", SourceTS="({0}.DataFine ? {0}.DataFine : new Date(1970,0,1)) >= ({0}.DataInizio ? {0}.DataInizio : new Date(1970,0,1))", Message="", Columns="DataFine,DataInizio")]
		public bool ValidateCheck_CK_CFPeriodoEscluso_DataFine(List<string> messages)
		{
			// A missing date counts as 1970-01-01 on either side; both null pass, while a
			// DataInizio later than that with DataFine null fails.
			if((this.DataFine ?? new DateTime(1970, 1, 1)) >= (this.DataInizio ?? new DateTime(1970, 1, 1)))
				return true;
			messages.Add("CK_CFPeriodoEscluso_DataFine");
			return false;
		}

		[CheckInfo(Name="CK_CFPeriodoEscluso_GiornoFine", SourceTS="{0}.GiornoFine >= 1 && {0}.GiornoFine <= 31", Message="", Columns="GiornoFine")]
		public bool ValidateCheck_CK_CFPeriodoEscluso_GiornoFine(List<string> messages)
		{
			// A byte cannot be negative, so only 0 and 32..255 fail; the constructor's default of
			// 1 passes.
			if(this.GiornoFine >= 1 && this.GiornoFine <= 31)
				return true;
			messages.Add("CK_CFPeriodoEscluso_GiornoFine");
			return false;
		}

		[CheckInfo(Name="CK_CFPeriodoEscluso_GiornoInizio", SourceTS="{0}.GiornoInizio >= 1 && {0}.GiornoInizio <= 31", Message="", Columns="GiornoInizio")]
		public bool ValidateCheck_CK_CFPeriodoEscluso_GiornoInizio(List<string> messages)
		{
			if(this.GiornoInizio >= 1 && this.GiornoInizio <= 31)
				return true;
			messages.Add("CK_CFPeriodoEscluso_GiornoInizio");
			return false;
		}

		[CheckInfo(Name="CK_CFPeriodoEscluso_MeseFine", SourceTS="{0}.MeseFine >= 1 && {0}.MeseFine <= 12", Message="", Columns="MeseFine")]
		public bool ValidateCheck_CK_CFPeriodoEscluso_MeseFine(List<string> messages)
		{
			// Only 0 and 13..255 fail, the same shape as the day checks but with a bound of 12.
			if(this.MeseFine >= 1 && this.MeseFine <= 12)
				return true;
			messages.Add("CK_CFPeriodoEscluso_MeseFine");
			return false;
		}

		[CheckInfo(Name="CK_CFPeriodoEscluso_MeseInizio", SourceTS="{0}.MeseInizio >= 1 && {0}.MeseInizio <= 12", Message="", Columns="MeseInizio")]
		public bool ValidateCheck_CK_CFPeriodoEscluso_MeseInizio(List<string> messages)
		{
			if(this.MeseInizio >= 1 && this.MeseInizio <= 12)
				return true;
			messages.Add("CK_CFPeriodoEscluso_MeseInizio");
			return false;
		}

		[CheckInfo(Name="CK_CFPeriodoEscluso_TipoRata", SourceTS="!{0}.TipoRata.trimEnd() || SqlFunctions.like(({0}.TipoRata.trimEnd()),\"[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]\")", Message="", Columns="TipoRata")]
		public bool ValidateCheck_CK_CFPeriodoEscluso_TipoRata(List<string> messages)
		{
			if(sf.OR(this.TipoRata.TrimEnd() == string.Empty, sf.Like(this.TipoRata, "[IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ][IMACLBPTRD ]")).IsNotFalse())
				return true;
			// On failure only the constraint name is added, never readable text, as in every check
			// here.
			messages.Add("CK_CFPeriodoEscluso_TipoRata");
			return false;
		}
		//]]></generated>

		///<generated><![CDATA[
		public class PK: IPK
		{		
		
			/// <summary>
			/// Public mutable fields, in the same order as Columns and both constructors.
			/// </summary>
			public string Cd_CF;
			public byte GiornoFine;
			public byte GiornoInizio;
			public byte MeseFine;
			public byte MeseInizio;
			public string TipoRata;
			
			#region Generated Columns
			/// <summary>
			/// Must stay in the same order as the constructor parameters and the object[] indexes
			/// below.
			/// </summary>
			private static List<string> columns = new List<string>() { "Cd_CF","GiornoFine","GiornoInizio","MeseFine","MeseInizio","TipoRata" };
			public static List<string> Columns { get { return columns; } }
			#endregion

			public PK(string Cd_CF, byte GiornoFine, byte GiornoInizio, byte MeseFine, byte MeseInizio, string TipoRata)
			{
			
			
				this.Cd_CF = Cd_CF;				
				this.GiornoFine = GiornoFine;				
				this.GiornoInizio = GiornoInizio;				
				this.MeseFine = MeseFine;				
				this.MeseInizio = MeseInizio;				
				this.TipoRata = TipoRata;
			}
			
			public PK(object[] pk)
			{				
			
				// Each index is unboxed to an exact type: an int boxed at pk[1] throws
				// InvalidCastException, and an array with fewer than six elements throws
				// IndexOutOfRangeException.
				this.Cd_CF = (string)pk[0];				
				this.GiornoFine = (byte)pk[1];				
				this.GiornoInizio = (byte)pk[2];				
				this.MeseFine = (byte)pk[3];				
				this.MeseInizio = (byte)pk[4];				
				this.TipoRata = (string)pk[5];				
			}
			
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds the key filter as a dynamic LINQ string, passing each value through
				// ToDLinq and joining the six equalities with &&.
				var where =        "Cd_CF = " + this.Cd_CF.ToDLinq() + " && " +
									"GiornoFine = " + this.GiornoFine.ToDLinq() + " && " +
									"GiornoInizio = " + this.GiornoInizio.ToDLinq() + " && " +
									"MeseFine = " + this.MeseFine.ToDLinq() + " && " +
									"MeseInizio = " + this.MeseInizio.ToDLinq() + " && " +
									"TipoRata = " + this.TipoRata.ToDLinq();

				// A null or whitespace extra filter returns the key clause alone.
				if(extraFilter.IsNullOrWhiteSpace())
					return where;

				// The template wraps the key clause and the extra filter in separate parentheses
				// joined by &&, so an || inside extraFilter cannot widen the key match.
				return "({0}) && ({1})".Merge(where, extraFilter);
			}
			
			public override string ToString()
			{			
				// Joins the six values in key order with no separator, e.g. code C01, end day 5,
				// start day 1, end month 2, start month 1 and empty TipoRata give C015121.
				return this.Cd_CF.ToString() + this.GiornoFine.ToString() + this.GiornoInizio.ToString() + this.MeseFine.ToString() + this.MeseInizio.ToString() + this.TipoRata.ToString();
			}
		}		
		//]]></generated>
	}//CLASS
	
	#endregion ENTITY CFPeriodoEscluso
}//NAMESPACE
