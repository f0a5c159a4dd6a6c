using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using Tornenix.Sme.Core.DataModels;
using System.Data.Common;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PeriodoEscluso")]
	[TableExAttribute(Description = "dbo.PeriodoEscluso", IsView = false, PrimaryKeys = "Id_PeriodoEscluso")]
	[global::System.Diagnostics.DebuggerDisplayAttribute("PeriodoEscluso [{Id_PeriodoEscluso}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class PeriodoEscluso : IEntity<PeriodoEscluso>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PeriodoEscluso>
	{
		
		private DC context;
		
		/// <summary>
		/// One shared instance with an empty property name is used for every PropertyChanging. An
		/// empty name signals that any property may be changing, and sharing it avoids one
		/// allocation per set.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// DataContext dell'entità
		/// </summary>
		public DC Context
		{
			get
			{
				// The context is resolved once and cached. Later calls return the same instance
				// even if the entity is attached elsewhere.
				return context ?? (context = this.GetDataContext<PeriodoEscluso, DC>());
			}
		}
		
		#region INotyfyPropertyChanging Member
		
		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion
		
		#region INotifyPropertyChanged Member
		
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike PropertyChanging, each notification carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		public PeriodoEscluso()
		{
			// The day and month fields start at 1, not byte's 0, so a new instance already
			// satisfies the 1..31 and 1..12 checks.
			this._ChangeTracker = new ChangeTracker<PeriodoEscluso>();
			this._GiornoFine = 1;
			this._GiornoInizio = 1;
			this._MeseFine = 1;
			this._MeseInizio = 1;
		}
		
		// JsonSerializer e ADO.NET (DataReader, ExecScalar, etc.) non gestiscono gli "empty" DateTime come DbNull
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// The null dates and null Ts are replaced on the instance itself. OnJsonSerialized and
			// OnJsonDeserialized turn the dates back into null, so
			// ValidateCheck_CK_PeriodoEscluso_DataFine still uses its 1970 fallback for them. The
			// fields are written directly, so no PropertyChanging or PropertyChanged is raised.
			this._DataFine		= (DateTime?)(this._DataFine	?? new DateTime());
			this._DataInizio	= (DateTime?)(this._DataInizio	?? new DateTime());
			this._Ts			= (Binary)	 (this._Ts			?? new Byte[8]);
		}
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}
		
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			if (this._DataFine == new DateTime()) this._DataFine = null;
			if (this._DataInizio == new DateTime()) this._DataInizio = null;
		}



		#region PK
		
		/// <summary>
		/// Chiave Primaria 
		/// 
		/// Esempio stringa per Linq
		/// 		Id1 == id1 && Id2 == id2
		/// </summary>
		public static List<String> PKList1
		{
			get
			{
				// This returns the single static list shared by PK. Adding to or removing from it
				// changes the key columns seen by every caller.
				return PeriodoEscluso.PK.Columns;
			}
		}
		public List<String> PKList2
		{
			get
			{
				return PeriodoEscluso.PK.Columns;
			}
		}

		/// <summary>
		/// Restituisce l'oggetto PK di questa entità 
		/// </summary>
		public object PK0
		{
			get 
			{ 
				// Each read builds a new PK from the current Id_PeriodoEscluso, so a PK taken
				// before insert keeps the pre-insert value.
				return new PeriodoEscluso.PK(this.Id_PeriodoEscluso);
			}
		}
		/// <summary>
		/// Restituisce l'oggetto PK di questa entità 
		/// </summary>
		public PeriodoEscluso.PK PK1
		{
			get 
			{ 
				return new PeriodoEscluso.PK(this.Id_PeriodoEscluso);
			}
		}
		/// <summary>
		/// Restituisce l'oggetto PK (array di object) di questa entità 
		/// </summary>
		public object[] PK2
		{
			get
			{
				// The array order follows PK.Columns, and PK(object[]) reads it back by position.
				return new object[] { this.Id_PeriodoEscluso };
			}
		}

		/// <summary>
		/// Costruisce espressione Linq findByPK
		/// </summary>
		/// <param name="dc">DataContext</param>
		private static IQueryable<PeriodoEscluso> findByPK( DC dc, int Id_PeriodoEscluso )
		{
			return dc.PeriodoEscluso
					.Where( e => e.Id_PeriodoEscluso == Id_PeriodoEscluso );
		}
		
		/// <summary>
		/// FindByPK
		/// </summary>
		public static PeriodoEscluso FindByPK( DC dc, int Id_PeriodoEscluso, string extraWhere = null )
		{
			var query = findByPK( dc, Id_PeriodoEscluso );
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static PeriodoEscluso FindByPK( DC dc, PeriodoEscluso.PK pk, string extraWhere = null )
		{
			return FindByPK( dc, pk.Id_PeriodoEscluso,
							 extraWhere );
		}
		public static PeriodoEscluso FindByPK( DC dc, object[] pk, string extraWhere = null )
		{
			return FindByPK( dc, new PeriodoEscluso.PK(pk),
							 extraWhere );
		}

		///<summary>
		///Restituisce l'oggetto richiesto solo se soddisfa extraWhere e projection è null
		///Altrimenti Restiuisce un oggetto {prop1,prop2}  oppure null (attenzione:è un oggetto, non una instanza di PeriodoEscluso!)
		///Può valere la pena controllare che sia un "oggetto" non null con extra where == null
		///(Se projection!=null significa che si usa un Linq diverso da * quindi un tipo anonymouns)
		///</summary>
		public static object FindByPK( DC dc, string projection, int Id_PeriodoEscluso, string extraWhere = null )
		{
			// extraWhere is applied before the projection, so when both are given extraWhere is
			// parsed against the entity. It can then name any of its columns, listed in projection
			// or not.
			IQueryable q = findByPK(dc, Id_PeriodoEscluso);
			
			// extraWhere
			if (extraWhere != null) q = q.Where(extraWhere);
			
			// projection
			if (projection != null) q = q.Select("new(" + projection + ")");
			
			// The query filters by primary key, so the list holds at most one element. An empty
			// result, including one removed by extraWhere, returns null.
			var l = ((IEnumerable<object>)q).ToList() ;
			if (l.Count>0) return l[0];			   
			return null;
		}
		public static object FindByPK( DC dc, string projection, PeriodoEscluso.PK pk, string extraWhere = null )
		{
			return FindByPK(dc, projection, 
									pk.Id_PeriodoEscluso,
							extraWhere);
		}
		public static object FindByPK( DC dc, string projection, object[] pks, string extraWhere = null )
		{
			return FindByPK( dc, projection, new  PeriodoEscluso.PK(pks),
							 extraWhere);
		}
		
		///<summary> 
		/// 
		/// 
		/// Esegue la Query utilizzando il DataReader "non tipizzato", quindi solo per le proiezioni
		/// 
		/// 
		/// ------------------------
		/// 
		///Restituisce l'oggetto richiesto solo se soddisfa extraWhere e projection è null
		///Altrimenti Restiuisce un oggetto {prop1,prop2}  oppure null (attenzione:è il questo caso un "DbDataReader", non una instanza di PeriodoEscluso!)
		///Può valere la pena controllare che sia un "DbDataReader" non null con extra where == null. Poi leggere il risultato.
		///(Se projection!=null significa che si usa un Linq diverso da * quindi un tipo anonymouns)
		///
		/// Occore ricordarsi di "chiudere" o gestire adeguatamente il DbDataReader
		/// 
		/// Attenzione qui si è privilegiata la semplicità di un unica FindByPK nella quale occorre sempre fornireil parametro projection
		/// mentre per usare il DbDataReader la proiezione NON può essere senza (NON si possono utilizzare tutte le colonne, seguendo sempre il principio DataReader=>DataViz)
		/// 
		/// ------------------------
		/// </summary>
		public static DbDataReader FindByPK1( DC dc, string projection, int Id_PeriodoEscluso, string extraWhere = null )
		{
			// The same order applies here: extraWhere first on the entity, then the
			// projection. The returned reader is open, and the caller must close or dispose
			// it.
			IQueryable q = findByPK(dc, Id_PeriodoEscluso);
			
			// extraWhere
			if (extraWhere != null) q = q.Where(extraWhere);
			
			// projection
			if (projection != null) q = q.Select("new(" + projection + ")");
			
			// return 
			return dc.GetCommand(q).ExecuteReader();
		}
		public static DbDataReader FindByPK1( DC dc, string projection, PeriodoEscluso.PK pk, string extraWhere = null )
		{
			return FindByPK1(dc, projection, 
									 pk.Id_PeriodoEscluso,
							 extraWhere);
		}
		public static DbDataReader FindByPK1a( DC dc, string projection, object[] pks, string extraWhere = null )
		{
			return FindByPK1( dc, projection, new PeriodoEscluso.PK(pks),
							  extraWhere);
		}
		
		#endregion PK 


		/// <summary>
		/// Crea un clone (solo dei campi..)
		/// </summary>
		public PeriodoEscluso Clone()
		{							 
			// The object initializer runs after the constructor, overwriting its defaults. The
			// clone keeps the fresh ChangeTracker from the constructor and has no cached context,
			// so it resolves its own. Fields are set directly, so no change events fire.
			return new PeriodoEscluso
				{
					_Id_PeriodoEscluso = this._Id_PeriodoEscluso,
					_DataFine = this._DataFine,
					_DataInizio = this._DataInizio,
					_GiornoFine = this._GiornoFine,
					_GiornoInizio = this._GiornoInizio,
					_MeseFine = this._MeseFine,
					_MeseInizio = this._MeseInizio,
					_Ts = this._Ts
				}; 
		}

		/// <summary>
		/// Tentiamo di forzare il DataContext a star solo con questa entity...
		/// Per il noleggio, utilizziamo il ViewModel (come Json per sicurezza).
		/// Per salvare, utilizziamo il DataContext in modo da aver tutta la catena di deep-update,
		/// notify di campi calcolati ecc...
		/// Evitiamo il problema  detached - attached - udpate con (DeferredLoadingEnabled) disabilitato e disponendo di tutti i campi...
		/// 
		/// </summary>
		/// <param name="dc"></param>
		public void AttachToContext(DC dc)
		{
			// DeferredLoadingEnabled must be false. Otherwise this throws before anything is
			// attached to dc.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity( this);
			var changeAction = _ChangeTracker.ChangeAction;

		}

        public override string ToString()
        {
			return string.Format("PeriodoEscluso(Id_PeriodoEscluso: {0})", _Id_PeriodoEscluso);																
        }

		
		#region "Columns"
		
		
		/// <summary>
		/// Id_PeriodoEscluso is generated by the database and synced back only on insert. Ts is the
		/// version column, synced after every insert and update, and is what LINQ to SQL uses for
		/// optimistic concurrency.
		/// </summary>
		private int			_Id_PeriodoEscluso;
		private DateTime?	_DataFine;
		private DateTime?	_DataInizio;
		private byte		_GiornoFine;
		private byte		_GiornoInizio;
		private byte		_MeseFine;
		private byte		_MeseInizio;
		private Binary		_Ts;
		
		
		/// <summary>
		/// : [Extended(Length = 4, Precision = 10)]
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_PeriodoEscluso", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnExAttribute(Length = 4, Precision = 10)]
		public int Id_PeriodoEscluso
		{
			get
			{
				return this._Id_PeriodoEscluso;
			}
			set
			{
				if ((this._Id_PeriodoEscluso != value))
				{
					// Changing is raised before the field is written, so listeners can read the
					// old value. The equality test above means assigning the current value raises
					// nothing.
					this.SendPropertyChanging();
					this._Id_PeriodoEscluso = value;
					this.SendPropertyChanged("Id_PeriodoEscluso");
				}
			}
		}
		/// <summary>
		/// : [Extended(Length = 4, Precision = 16)]
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFine", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length = 4, Precision = 16)]
		public System.Nullable<System.DateTime> DataFine
		{
			get
			{
				return this._DataFine;
			}
			set
			{
				if ((this._DataFine != value))
				{
					this.SendPropertyChanging();
					this._DataFine = value;
					this.SendPropertyChanged("DataFine");
				}
			}
		}
		/// <summary>
		/// : [Extended(Length = 4, Precision = 16)]
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInizio", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length = 4, Precision = 16)]
		public System.Nullable<System.DateTime> DataInizio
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
		/// : [Extended(Length = 1, Precision = 3, DefaultTS = "1",  CheckExpr = "([GiornoFine] >= 1 and [GiornoFine] <= 31)")]
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiornoFine", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length = 1, Precision = 3, DefaultTS = "1",  CheckName = "CK_PeriodoEscluso_GiornoFine", CheckExpr = "([GiornoFine] >= 1 and [GiornoFine] <= 31)")]
		public byte GiornoFine
		{
			get
			{
				return this._GiornoFine;
			}
			set
			{
				if ((this._GiornoFine != value))
				{
					this.SendPropertyChanging();
					this._GiornoFine = value;
					this.SendPropertyChanged("GiornoFine");
				}
			}
		}
		/// <summary>
		/// : [Extended(Length = 1, Precision = 3, DefaultTS = "1",  CheckExpr = "([GiornoInizio] >= 1 and [GiornoInizio] <= 31)")]
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GiornoInizio", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length = 1, Precision = 3, DefaultTS = "1",  CheckName = "CK_PeriodoEscluso_GiornoInizio", CheckExpr = "([GiornoInizio] >= 1 and [GiornoInizio] <= 31)")]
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
		/// <summary>
		/// : [Extended(Length = 1, Precision = 3, DefaultTS = "1",  CheckExpr = "([MeseFine] >= 1 and [MeseFine] <= 12)")]
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MeseFine", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length = 1, Precision = 3, DefaultTS = "1",  CheckName = "CK_PeriodoEscluso_MeseFine", CheckExpr = "([MeseFine] >= 1 and [MeseFine] <= 12)")]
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
		/// <summary>
		/// : [Extended(Length = 1, Precision = 3, DefaultTS = "1",  CheckExpr = "([MeseInizio] >= 1 and [MeseInizio] <= 12)")]
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MeseInizio", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnExAttribute(Length = 1, Precision = 3, DefaultTS = "1",  CheckName = "CK_PeriodoEscluso_MeseInizio", CheckExpr = "([MeseInizio] >= 1 and [MeseInizio] <= 12)")]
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
		/// <summary>
		/// : [Extended(Length = 8)]
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnExAttribute(Length = 8)]
		public Binary Ts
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
		
		#endregion // Columns
		

		
		#region  ValidateChecks

		///<summary>
		///Valida tutti i check, restituisce insiemi di messaggi
		///</summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// Without a caller list, failures go into a throwaway list and only the returned bool
			// is observable.
			messages = messages ?? new List<string>();
			
			// Each check runs even after an earlier one fails, so messages gets every failing
			// check name, not just the first.
			bool result = true;
			if (!ValidateCheck_CK_PeriodoEscluso_DataFine(messages)) {result = false;}
			if (!ValidateCheck_CK_PeriodoEscluso_GiornoFine(messages)) {result = false;}
			if (!ValidateCheck_CK_PeriodoEscluso_GiornoInizio(messages)) {result = false;}
			if (!ValidateCheck_CK_PeriodoEscluso_MeseFine(messages)) {result = false;}
			if (!ValidateCheck_CK_PeriodoEscluso_MeseInizio(messages)) {result = false;}
			
			return result;
		}

		[CheckInfoAttribute(Name = "CK_PeriodoEscluso_DataFine", SourceTS = "({0}.DataFine ? {0}.DataFine : new Date(1970,0,1)) >= ({0}.DataInizio ? {0}.DataInizio : new Date(1970,0,1))", Message = "", Columns="DataFine,DataInizio")]
		public bool ValidateCheck_CK_PeriodoEscluso_DataFine(List<string> messages)
		{
			// A null date counts as 1970-01-01 and equal dates pass. Both null passes, and
			// DataInizio null with DataFine set to any later date passes. DataFine null with
			// DataInizio after 1970-01-01 fails.
			if (((DataFine != null ? (DateTime)DataFine : new DateTime(1970,1,1)) >= (DataInizio != null ? (DateTime)DataInizio : new DateTime(1970,1,1))))
			{
				return true;
			}
			// The message added is the check name, not user text. The attribute's Message is
			// empty.
			messages.Add("CK_PeriodoEscluso_DataFine");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_PeriodoEscluso_GiornoFine", SourceTS = "{0}.GiornoFine >= 1 && {0}.GiornoFine <= 31", Message = "", Columns="GiornoFine")]
		public bool ValidateCheck_CK_PeriodoEscluso_GiornoFine(List<string> messages)
		{
			// This check mirrors the database CHECK. Day and month are validated separately, so
			// day 31 with month 2 passes.
			if (((GiornoFine >= 1) && (GiornoFine <= 31)))
			{
				return true;
			}
			messages.Add("CK_PeriodoEscluso_GiornoFine");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_PeriodoEscluso_GiornoInizio", SourceTS = "{0}.GiornoInizio >= 1 && {0}.GiornoInizio <= 31", Message = "", Columns="GiornoInizio")]
		public bool ValidateCheck_CK_PeriodoEscluso_GiornoInizio(List<string> messages)
		{
			if (((GiornoInizio >= 1) && (GiornoInizio <= 31)))
			{
				return true;
			}
			messages.Add("CK_PeriodoEscluso_GiornoInizio");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_PeriodoEscluso_MeseFine", SourceTS = "{0}.MeseFine >= 1 && {0}.MeseFine <= 12", Message = "", Columns="MeseFine")]
		public bool ValidateCheck_CK_PeriodoEscluso_MeseFine(List<string> messages)
		{
			if (((MeseFine >= 1) && (MeseFine <= 12)))
			{
				return true;
			}
			messages.Add("CK_PeriodoEscluso_MeseFine");
			return false;
		}

		[CheckInfoAttribute(Name = "CK_PeriodoEscluso_MeseInizio", SourceTS = "{0}.MeseInizio >= 1 && {0}.MeseInizio <= 12", Message = "", Columns="MeseInizio")]
		public bool ValidateCheck_CK_PeriodoEscluso_MeseInizio(List<string> messages)
		{
			if (((MeseInizio >= 1) && (MeseInizio <= 12)))
			{
				return true;
			}
			messages.Add("CK_PeriodoEscluso_MeseInizio");
			return false;
		}
		
		#endregion // ValidateChecks		
		
		
		#region INotifyPropertyChanging Member


		/// <summary>
		/// Proprietà INotifyPropertyChanging -> IChangeTracker
		/// non mappata alle colonne
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<PeriodoEscluso> _ChangeTracker { get; set; }

		#endregion INotifyPropertyChanging Member
		
		

		#region PK subclass

		/// <summary>
		/// Classe utilizzata per esprimere una chiave primaria di questa entità.
		/// </summary>
		public class PK : IPK
		{
			public int Id_PeriodoEscluso;

			/// <summary>
			/// Array] delle colonne della chiave primaria 
			/// </summary>
			public static List<String> Columns	{ get{return PeriodoEscluso.PK.columns; } }
			/// <summary>
			/// This list is static and mutable, and both PKList1 and PKList2 return it.
			/// </summary>
			private static List<String> columns = new List<String>{ "Id_PeriodoEscluso"};


			/// <summary>
			/// Crea una PK in base ai valori indicati
			/// </summary>
			/// <param name="Id_PeriodoEscluso"></param>
			public PK(
						int Id_PeriodoEscluso)
			{

				this.Id_PeriodoEscluso = Id_PeriodoEscluso;

			}
			/// <summary>
			/// Crea una PK in base all'object[] indicato
			/// </summary>
			/// <param name="pk"></param>
			public PK(object[] pk)
			{

				// Element 0 is unboxed directly as int. A boxed long or short, a null array or an
				// empty array throws here.
				this.Id_PeriodoEscluso = (int)pk[0];

			}
			/// <summary>
			/// Stringa utilizzabile come where dinamico per questa pk
			/// </summary>
			/// <returns></returns>
			public string ToDLinqWhere(string extraFilter = null)
			{						 
				// The template wraps both sides in parentheses so that an || inside extraFilter
				// cannot widen the match beyond this key.
				string s = "Id_PeriodoEscluso = " + this.Id_PeriodoEscluso.ToDLinq() ;
				if (!extraFilter.IsNullOrWhiteSpace())
					return "({0}) && ({1})".Merge(s, extraFilter);
				else
					return s;
			}
			
			public override string ToString()
			{
				return this.Id_PeriodoEscluso.ToString();
			}
		}
			
			
		#endregion  // PK subclass
		
		
		
		
		

	} // classe

} // namespace
