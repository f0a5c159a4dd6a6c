/*
 * Maps one row of the dbo.DONota database view to a LINQ to SQL entity with change notification,
 * JSON serialization hooks and static lookups by its single integer key Id_Nota. The nested PK
 * class carries that key and turns it into a Dynamic LINQ filter string. The FindByPK overloads
 * reduce the int, PK and object-array key forms to one query on dc.DONota, which can be narrowed
 * by an extra filter string and projected. Property setters write private backing fields and raise
 * PropertyChanging before and PropertyChanged after a real change, so a DataContext can track
 * edits once the entity is attached through AttachToContext.
 */
namespace Tornenix.Sme.QDM.ADB
{
  using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Linq;
	using Tornenix.Linq.Dynamic;
	using System.Runtime.Serialization;
	using Tornenix.Sme.Core.DataModels;
	using Tornenix.Sme.Core.Extensions;
	
	/// <remarks>
	/// <para><b>Schema: </b> dbo<br /></para>
	/// <para><b>Table: </b> DONota<br /></para>
	/// <para><b>IsView: </b> true<br /></para>
	/// </remarks>
  [Serializable]
	[Table(Name="dbo.DONota")]
	[TableEx(Description = @"dbo.DONota", PrimaryKeys = @"Id_Nota", IsView = true)]
	[DebuggerDisplay("DONota [{Id_Nota}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class DONota : 
		IEntity<DONota>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DONota>
	{

		/// <summary>
		/// Cached data context, filled on the first read of Context.
		/// </summary>
		DC context;

		/// <summary>
		/// Resolves the context once through GetDataContext and reuses it on later reads.
		/// </summary>
		public DC Context
		{
			get 
			{ 
				if (this.context == null)
					this.context = this.GetDataContext<DONota, DC>();
					
				return this.context; 
			}
		}


		/// <summary>
		/// One shared instance with an empty property name is sent for every property, so
		/// PropertyChanging handlers cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs =
				new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Holds the key value apart from the entity, so a lookup or a filter string can be built
		/// without loading a row.
		/// </summary>
		public class PK: IPK
		{
			public int Id_Nota;

			public PK(int Id_Nota)
			{
				this.Id_Nota = Id_Nota;
			}

			/// <summary>
			/// Takes the key from the first array element as a boxed int. An empty array throws
			/// IndexOutOfRangeException, and a value of another boxed type, such as a long, throws
			/// InvalidCastException.
			/// </summary>
			public PK(object[] pk)
			{
				Id_Nota = (int)pk[0];
			}

			private static List<String> columns = new List<String>
			{
				"Id_Nota",
			};

			public static List<String> Columns
			{
				get { return columns; }
			}

			/// <summary>
			/// Without a filter this returns only the key comparison, with Id_Nota formatted by
			/// ToDLinq. With a filter, the key clause and the filter are each wrapped in
			/// parentheses and joined with &amp;&amp;, so an "or" inside the filter cannot widen
			/// the key match.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var sb = "Id_Nota = " + this.Id_Nota.ToDLinq() + "";

				return extraFilter.IsNullOrWhiteSpace()
				 ? sb
				 : @"({0}) && ({1})".Merge(sb, extraFilter);
			}

			public override string ToString()
			{
				return Id_Nota.ToString() + "" ;
			}
		}

		public static List<string> PKList1 { 	get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }

		/// <summary>
		/// Each read builds a new PK from the current Id_Nota. PK2 below likewise returns a fresh
		/// one-element array, so changing either result never changes the entity.
		/// </summary>
		public object PK0
		{
			get { return this.PK1; }
		}

		public PK PK1
		{
			get
			{
				return new PK(Id_Nota);
			}
		}

		public object[] PK2
		{
			get
			{
				var pk = new object[1];
				pk[0] = Id_Nota;
				return pk;
			}
		}

		#region FindByPK

		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload, so a change to the key
		/// match applies to all of them.
		/// </summary>
		static IQueryable<DONota> findByPK(DC dc, int Id_Nota)
		{
			return dc.DONota.Where(e => e.Id_Nota == Id_Nota);
		}

		/// <summary>
		/// The extra filter is a Dynamic LINQ string applied after the key match. The method
		/// returns null when no row passes both.
		/// </summary>
		public static DONota FindByPK(DC dc, int Id_Nota, string extraWhere = null)
		{
			var query = findByPK(dc, Id_Nota);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
		}

		public static DONota FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_Nota, extraWhere: extraWhere);
		}

        public static DONota FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere: extraWhere);
		}

		/// <summary>
		/// Returns an anonymous object with only the projected members, or the whole entity when
		/// projection is null. It returns null when nothing matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_Nota, string extraWhere = null)
		{
			IQueryable items = findByPK(dc, Id_Nota);
			if (extraWhere != null)
				items = items.Where(extraWhere);
			// extraWhere is applied before the projection, so extraWhere can name any member of
			// the entity, projected or not.
			if (projection != null)
				items = items.Select("new(" + projection + ")");
			
			// Materializes the query and takes the first element, because the non-generic
			// IQueryable has no FirstOrDefault.
			var list = ((IEnumerable<object>)items).ToList();
			
			return list.Count == 0
			 	? null
				: list[0];
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_Nota, extraWhere: extraWhere);
		}

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere: extraWhere);
		}

		/// <summary>
		/// Runs the same query as the projected FindByPK, but returns the open reader without
		/// materializing it. The caller owns the reader and must dispose it.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_Nota, string extraWhere = null)
		{
			IQueryable items = findByPK(dc, Id_Nota);
			if (extraWhere != null)
				items = items.Where(extraWhere);
			if (projection != null)
				items = items.Select("new(" + projection + ")");
			return dc.GetCommand(items).ExecuteReader();
		}

		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_Nota, extraWhere: extraWhere);
		}

        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere: extraWhere);
		}

		#endregion

		#region SendPropertyChanging/Changed
		
       public event PropertyChangingEventHandler PropertyChanging;

       protected virtual void SendPropertyChanging()
       {
           if (this.PropertyChanging != null)
           {
               this.PropertyChanging(this, emptyChangingEventArgs);
           }
       }

       public event PropertyChangedEventHandler PropertyChanged;

       protected virtual void SendPropertyChanged(String propertyName)
       {
           // Copying the handler to a local keeps the null check and the call on the same
           // delegate, even if subscribers change in between.
           var handler = PropertyChanged;
           if (handler != null)
           {
               handler(this, new PropertyChangedEventArgs(propertyName));
           }
       }
       #endregion
		/// <summary>
		/// An entity can only be attached to a context that has deferred loading turned off; any
		/// other context throws before AttachEntity runs.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity(this);
		}

		#region ChangeTracker
		
		/// <summary>
		/// Serialized under the $ChangeTracker name, so the tracking state travels with the JSON.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<DONota> _ChangeTracker {get; set;}
		#endregion

		#region Constructor, Clone, BindTo

		/// <summary>
		/// The non-null string columns start empty and SottoTipo starts at zero, matching their Not
		/// Null database types.
		/// </summary>
		public DONota()
		{
			_ChangeTracker = new ChangeTracker<DONota>();
			_Cd_Nota = String.Empty;
			_Descrizione = String.Empty;
			_SottoTipo = 0;
		}

		/// <summary>
		/// Copies the backing fields directly, so no change events fire. The clone gets the new
		/// ChangeTracker made by the constructor, not the source's tracker.
		/// </summary>
		public DONota Clone()
		{
			return new DONota
			{
				_Id_Nota = this._Id_Nota,
				_Cd_Nota = this._Cd_Nota,
				_Descrizione = this._Descrizione,
				_Note = this._Note,
				_SottoTipo = this._SottoTipo,
				_Ts = this._Ts,
			
			};
		}
		#endregion
		
		#region Serialize Json
		/// <summary>
		/// Before output, both text columns are trimmed and null is written as an empty string. A
		/// null Ts is replaced by an 8-byte array, the length of the timestamp column.
		/// </summary>
		[OnSerializing] public void OnJsonSerializing(StreamingContext context)
		{
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? String.Empty;
			this._Note = this._Note.NullSafeTrimEnd() ?? String.Empty;
			this._Ts = this._Ts ?? (Binary)new byte[8];
		}

		/// <summary>
		/// Reruns the deserialization cleanup so the live object returns to its in-memory form, for
		/// example turning a Note emptied for output back into null.
		/// </summary>
		[OnSerialized] public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing] public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// Note is held as null rather than an empty string in memory, because its column allows
		/// NULL. Descrizione stays a string.
		/// </summary>
		[OnDeserialized] public void OnJsonDeserialized(StreamingContext context)
		{
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			this._Note = this._Note.NullSafeTrimEnd();
			if (this._Note == string.Empty) this._Note = null;
		}
		#endregion
		#region ToString

		public override string ToString()
		{
			return "DONota(Id_Nota: {0})".Merge(Id_Nota);
		}
		#endregion

		#region Columns

		// DbType: "int Indentity(1,1) Not Null" C#: "int"
   	[Column(Storage="_Id_Nota", AutoSync=AutoSync.OnInsert, CanBeNull=false, DbType="int Indentity(1,1) Not Null", IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Length = 4, Precision = 10)]
		public int Id_Nota
		{
			get { return this._Id_Nota; }
			set
			{
				// Id_Nota is filled by the database on insert (AutoSync.OnInsert), so it is
				// normally set by LINQ to SQL, not by callers.
				if (this._Id_Nota != value)
				{
					SendPropertyChanging();
					this._Id_Nota = value;
					SendPropertyChanged("Id_Nota");
				}
			}
		}

		// DbType: "char(3) Not Null" C#: "string"
   	[Column(Storage="_Cd_Nota", CanBeNull=false, DbType="char(3) Not Null", UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Length = 3)]
		public string Cd_Nota
		{
			get { return this._Cd_Nota ?? String.Empty; }
			set
			{
				// Null is stored as an empty string, because the column is Not Null; the value is
				// not trimmed.
				if (value == null) value = String.Empty;
				if (this._Cd_Nota != value)
				{
					SendPropertyChanging();
					this._Cd_Nota = value;
					SendPropertyChanged("Cd_Nota");
				}
			}
		}

		// DbType: "varchar(15) Not Null" C#: "string"
   	[Column(Storage="_Descrizione", CanBeNull=false, DbType="varchar(15) Not Null", UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Length = 15, DefaultTS = "\"\"")]
		public string Descrizione
		{
			get { return this._Descrizione ?? String.Empty; }
			set
			{
				if (value == null) value = String.Empty;
				// Trimming before the comparison means "abc  " against a stored "abc" counts as no
				// change, and no events fire.
				value = value.TrimEnd();
				if (this._Descrizione != value)
				{
					SendPropertyChanging();
					this._Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}

		// DbType: "varchar(max) Null" C#: "string"
   	[Column(Storage="_Note", DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Length = -1)]
		public string Note
		{
			get { return this._Note; }
			set
			{
				// Unlike Descrizione, null stays null, and only trailing whitespace is removed.
				value = value.NullSafeTrimEnd();
				if (this._Note != value)
				{
					SendPropertyChanging();
					this._Note = value;
					SendPropertyChanged("Note");
				}
			}
		}

		// DbType: "int Not Null" C#: "int"
   	[Column(Storage="_SottoTipo", CanBeNull=false, DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Length = 4, Precision = 10, DefaultTS = "0")]
		public int SottoTipo
		{
			get { return this._SottoTipo; }
			set
			{
				if (this._SottoTipo != value)
				{
					SendPropertyChanging();
					this._SottoTipo = value;
					SendPropertyChanged("SottoTipo");
				}
			}
		}

		// DbType: "timestamp Null" C#: "System.Data.Linq.Binary"
   	[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged)]
	[ColumnEx(Length = 8)]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				// Ts is the row version column, refreshed from the database after every write
				// (AutoSync.Always), and LINQ to SQL uses it for the concurrency check on update.
				if (this._Ts != value)
				{
					SendPropertyChanging();
					this._Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}

		#endregion
		#region ValidateValues
		/// <summary>
		/// No checks are defined for this entity, so every instance is reported valid and messages
		/// is left untouched.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}
		#endregion


		#region Columns Storage

		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Id_Nota;
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_Nota;
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Note;
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _SottoTipo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		Binary _Ts;
		#endregion
	}
}
