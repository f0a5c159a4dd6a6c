/*
 * Maps rows of the dbo.ARNomenclatura view to an object that LINQ to SQL can load and that raises
 * change notifications. Each public property wraps a private storage field named in its Column
 * mapping. Setters raise PropertyChanging and then PropertyChanged only when the value differs,
 * and the varchar-backed string setters pass the value through NullSafeTrimEnd first. The
 * serialization callbacks work in pairs around a serialize or deserialize pass: before writing,
 * null strings become empty strings, and after writing or reading, empty strings go back to null.
 * Clone copies every storage field into a new instance that has its own ChangeTracker, and Context
 * fetches a data context lazily and keeps it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Diagnostics;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// dbo.ARNomenclatura
	/// </summary>
	[Serializable()]
	[TableEx (Description="dbo.ARNomenclatura", PrimaryKeys=null, IsView=true)]
	[Table(Name="dbo.ARNomenclatura")]
	[DebuggerDisplay("ARNomenclatura [] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class ARNomenclatura : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Cached data context; stays null until Context is first read.
		/// </summary>
		private DC context;
		///<summary>context</summary>
		public DC Context
		{
			// The ?? assignment calls GetDataContext only while the field is null, so a non-null
			// result is fetched once and reused; if it returns null, the next read tries again.
			get { return context ?? (context = this.GetDataContext<ARNomenclatura, DC>()); }
		}

		#region INotifyPropertyChanging Members
		/// <summary>
		/// Backing delegate for PropertyChanging; null while no handler is subscribed, and invoked
		/// directly by SendPropertyChanging.
		/// </summary>
		private PropertyChangingEventHandler PropertyChangingHandler;
		public event PropertyChangingEventHandler PropertyChanging
		{
			// Adds a handler without a lock. It snapshots the current delegate, builds the
			// combined delegate, and lets CompareExchange store it only if the field still holds
			// the snapshot. If another thread changed the field in between, CompareExchange
			// returns that other value, the references differ, and the loop retries with a fresh
			// snapshot.
			add
			{
				PropertyChangingEventHandler local;
				do
				{
					local = this.PropertyChangingHandler;
                    var newValue = (PropertyChangingEventHandler)global::System.Delegate.Combine(local, value);
                    PropertyChangingEventHandler local2 = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingHandler, newValue, local);
                    if (object.ReferenceEquals(local2, local))
                    {
                        break;
                    }
				}
				while (true);
			}
			// Same compare-and-swap retry as add, using Delegate.Remove. Removing a handler that
			// is not subscribed leaves the delegate as it is, and removing the last handler leaves
			// the field null.
			remove
			{
				PropertyChangingEventHandler local;
				do
				{
					local = this.PropertyChangingHandler;
                    var newValue = (PropertyChangingEventHandler)global::System.Delegate.Remove(local, value);
                    PropertyChangingEventHandler local2 = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangingHandler, newValue, local);
                    if (object.ReferenceEquals(local2, local))
                    {
                        break;
                    }
				}
				while (true);
			}
		}
		/// <summary>
		/// One shared instance serves every call, so PropertyChanging never names the property
		/// about to change; listeners that need the name must use PropertyChanged.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChangingHandler != null))
			{
				this.PropertyChangingHandler(this, emptyChangingEventArgs);
			}
		}
		#endregion

		#region INotifyPropertyChanged Members
		/// <summary>
		/// Backing delegate for PropertyChanged, updated by the same retry loops as
		/// PropertyChangingHandler.
		/// </summary>
		private PropertyChangedEventHandler PropertyChangedHandler;
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler local;
				do
				{
					local = this.PropertyChangedHandler;
                    var newValue = (PropertyChangedEventHandler)global::System.Delegate.Combine(local, value);
                    PropertyChangedEventHandler local2 = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedHandler, newValue, local);
                    if (object.ReferenceEquals(local2, local))
                    {
                        break;
                    }
				}
				while (true);
			}
			remove
			{
				PropertyChangedEventHandler local;
				do
				{
					local = this.PropertyChangedHandler;
                    var newValue = (PropertyChangedEventHandler)global::System.Delegate.Remove(local, value);
                    PropertyChangedEventHandler local2 = global::System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedHandler, newValue, local);
                    if (object.ReferenceEquals(local2, local))
                    {
                        break;
                    }
				}
				while (true);

			}
		}
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new event args on each call, carrying the
		/// property name the setter passes in.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChangedHandler != null))
			{
				this.PropertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		/// <summary>
		/// Instances made through this constructor, Clone results included, each start with their
		/// own new ChangeTracker.
		/// </summary>
		public ARNomenclatura()
		{
			_ChangeTracker = new ChangeTracker<ARNomenclatura>();
		}

		#region OnJson
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// This rewrites the live fields, not a copy, so while serializing, this object holds
			// empty strings where it held nulls; OnJsonSerialized turns them back into null. The
			// varchar fields are also trimmed at the end.
			// The char(n) fields below keep their padding.
			_Cd_ARNomenclatura = (_Cd_ARNomenclatura ?? String.Empty).NullSafeTrimEnd();
			_Cd_NomenclaturaNote = _Cd_NomenclaturaNote ?? String.Empty;
			_Cd_NomenclaturaUnSuppl = _Cd_NomenclaturaUnSuppl ?? String.Empty;
			_Cd_Univoco = (_Cd_Univoco ?? String.Empty).NullSafeTrimEnd();
			_Descrizione = (_Descrizione ?? String.Empty).NullSafeTrimEnd();
			_DescrizioneLunga = (_DescrizioneLunga ?? String.Empty).NullSafeTrimEnd();
			_DescUnitaSupplettiva = (_DescUnitaSupplettiva ?? String.Empty).NullSafeTrimEnd();
			_Note = (_Note ?? String.Empty).NullSafeTrimEnd();
			_OffKey = _OffKey ?? String.Empty;
			_Parent = _Parent ?? String.Empty;
			// The nullable bit gets false in place of null, and OnJsonDeserialized never touches
			// it, so once OnJsonSerialized has run this object keeps false where it held null.
			this._UnitaSupplettiva = this._UnitaSupplettiva ?? false;

		}

		/// <summary>
		/// Reuses the deserialization fix-up to undo OnJsonSerializing: the varchar fields pass
		/// through NullSafeTrimEnd again, and every string field that is now empty becomes null. A
		/// string that was already empty before serializing therefore also comes back as null.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// Also reached through OnJsonSerialized, so any change here alters the state an object is
		/// left in after it is serialized, not only after it is read.
		/// </summary>
		[OnDeserialized()]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Trimming comes before the empty checks below, so any varchar value that
			// NullSafeTrimEnd reduces to an empty string ends up stored as null.
			_Cd_ARNomenclatura = _Cd_ARNomenclatura.NullSafeTrimEnd();
			_Cd_Univoco = _Cd_Univoco.NullSafeTrimEnd();
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_DescrizioneLunga = _DescrizioneLunga.NullSafeTrimEnd();
			_DescUnitaSupplettiva = _DescUnitaSupplettiva.NullSafeTrimEnd();
			_Note = _Note.NullSafeTrimEnd();
			// Only an exact empty string maps to null. The char fields are not trimmed, so a
			// padded value such as twelve spaces in _OffKey stays as it is.
			if (_Cd_ARNomenclatura == String.Empty) _Cd_ARNomenclatura = null;
			if (_Cd_NomenclaturaNote == String.Empty) _Cd_NomenclaturaNote = null;
			if (_Cd_NomenclaturaUnSuppl == String.Empty) _Cd_NomenclaturaUnSuppl = null;
			if (_Cd_Univoco == String.Empty) _Cd_Univoco = null;
			if (_Descrizione == String.Empty) _Descrizione = null;
			if (_DescrizioneLunga == String.Empty) _DescrizioneLunga = null;
			if (_DescUnitaSupplettiva == String.Empty) _DescUnitaSupplettiva = null;
			if (_Note == String.Empty) _Note = null;
			if (_OffKey == String.Empty) _OffKey = null;
			if (_Parent == String.Empty) _Parent = null;
		}
		#endregion OnJson

		/// <summary>
		/// Crea un clone della tabella specifica
		/// </summary>
		public ARNomenclatura Clone()
		{
			// Assigns the storage fields directly and bypasses the setters, so no change events
			// fire and no trimming is applied. The context field and _ChangeTracker are not
			// copied: the clone gets a new ChangeTracker from the constructor and fetches its own
			// context the first time Context is read.
			return new ARNomenclatura
			       	{
						_Id_ARNomenclatura = this._Id_ARNomenclatura, 
						_Cd_ARNomenclatura = this._Cd_ARNomenclatura, 
						_Capitolo = this._Capitolo, 
						_Cd_NomenclaturaNote = this._Cd_NomenclaturaNote, 
						_Cd_NomenclaturaUnSuppl = this._Cd_NomenclaturaUnSuppl, 
						_Cd_Univoco = this._Cd_Univoco, 
						_Descrizione = this._Descrizione, 
						_DescrizioneLunga = this._DescrizioneLunga, 
						_DescUnitaSupplettiva = this._DescUnitaSupplettiva, 
						_Livello = this._Livello, 
						_Note = this._Note, 
						_Obsoleto = this._Obsoleto, 
						_OffKey = this._OffKey, 
						_Parent = this._Parent, 
						_Sezione = this._Sezione, 
						_UnitaSupplettiva = this._UnitaSupplettiva
			       	};
		}

		/// <summary>
		/// Every column is mapped IsDbGenerated with AutoSync.Always, so LINQ to SQL treats its
		/// value as produced by the database and reads it back after an insert or update.
		/// UpdateCheck.WhenChanged adds a column to the optimistic-concurrency check only when its
		/// value has changed.
		/// </summary>
		[ColumnEx(Length=4, Precision=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_ARNomenclatura", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public int Id_ARNomenclatura
		{
			get
			{
				return this._Id_ARNomenclatura;
			}
			set
			{
				// Changing fires before the write and Changed after it, and neither fires when the
				// new value equals the current one.
				if ((this._Id_ARNomenclatura != value))
				{
					this.SendPropertyChanging();
					this._Id_ARNomenclatura = value;
					this.SendPropertyChanged("Id_ARNomenclatura");
				}
			}
		}
		
		[ColumnEx(Length=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARNomenclatura", DbType="varchar(8) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Cd_ARNomenclatura
		{
			get
			{
				return this._Cd_ARNomenclatura;
			}
			set
			{
				// Normalising before the comparison means that assigning a value NullSafeTrimEnd
				// reduces to the current one raises no events and leaves the field unchanged.
				value = value.NullSafeTrimEnd();
				if ((this._Cd_ARNomenclatura != value))
				{
					this.SendPropertyChanging();
					this._Cd_ARNomenclatura = value;
					this.SendPropertyChanged("Cd_ARNomenclatura");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Capitolo", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public int Capitolo
		{
			get
			{
				return this._Capitolo;
			}
			set
			{
				if ((this._Capitolo != value))
				{
					this.SendPropertyChanging();
					this._Capitolo = value;
					this.SendPropertyChanged("Capitolo");
				}
			}
		}
		
		[ColumnEx(Length=6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_NomenclaturaNote", DbType="char(6) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Cd_NomenclaturaNote
		{
			get
			{
				return this._Cd_NomenclaturaNote;
			}
			set
			{
				// Unlike the varchar setters, this stores the char(6) value as given, padding
				// included, and compares it by ordinal string equality.
				if ((this._Cd_NomenclaturaNote != value))
				{
					this.SendPropertyChanging();
					this._Cd_NomenclaturaNote = value;
					this.SendPropertyChanged("Cd_NomenclaturaNote");
				}
			}
		}
		
		[ColumnEx(Length=3)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_NomenclaturaUnSuppl", DbType="char(3) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Cd_NomenclaturaUnSuppl
		{
			get
			{
				return this._Cd_NomenclaturaUnSuppl;
			}
			set
			{
				if ((this._Cd_NomenclaturaUnSuppl != value))
				{
					this.SendPropertyChanging();
					this._Cd_NomenclaturaUnSuppl = value;
					this.SendPropertyChanged("Cd_NomenclaturaUnSuppl");
				}
			}
		}
		
		[ColumnEx(Length=8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Univoco", DbType="varchar(8) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Cd_Univoco
		{
			get
			{
				return this._Cd_Univoco;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Cd_Univoco != value))
				{
					this.SendPropertyChanging();
					this._Cd_Univoco = value;
					this.SendPropertyChanged("Cd_Univoco");
				}
			}
		}
		
		[ColumnEx(Length=128)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(128) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[ColumnEx(Length=8000)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrizioneLunga", DbType="varchar(8000) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string DescrizioneLunga
		{
			get
			{
				return this._DescrizioneLunga;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._DescrizioneLunga != value))
				{
					this.SendPropertyChanging();
					this._DescrizioneLunga = value;
					this.SendPropertyChanged("DescrizioneLunga");
				}
			}
		}
		
		[ColumnEx(Length=40)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescUnitaSupplettiva", DbType="varchar(40) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string DescUnitaSupplettiva
		{
			get
			{
				return this._DescUnitaSupplettiva;
			}
			set
			{
				value = value.NullSafeTrimEnd();
				if ((this._DescUnitaSupplettiva != value))
				{
					this.SendPropertyChanging();
					this._DescUnitaSupplettiva = value;
					this.SendPropertyChanged("DescUnitaSupplettiva");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Livello", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public int Livello
		{
			get
			{
				return this._Livello;
			}
			set
			{
				if ((this._Livello != value))
				{
					this.SendPropertyChanging();
					this._Livello = value;
					this.SendPropertyChanged("Livello");
				}
			}
		}
		
		[ColumnEx(Length=512)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", DbType="varchar(512) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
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
		
		[ColumnEx(Length=1, Precision=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obsoleto", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public bool Obsoleto
		{
			get
			{
				return this._Obsoleto;
			}
			set
			{
				if ((this._Obsoleto != value))
				{
					this.SendPropertyChanging();
					this._Obsoleto = value;
					this.SendPropertyChanged("Obsoleto");
				}
			}
		}
		
		[ColumnEx(Length=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffKey", DbType="char(12) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string OffKey
		{
			get
			{
				return this._OffKey;
			}
			set
			{
				// No trimming here, so "AB" and the same code padded to twelve characters count as
				// different, and assigning one over the other raises both events.
				if ((this._OffKey != value))
				{
					this.SendPropertyChanging();
					this._OffKey = value;
					this.SendPropertyChanged("OffKey");
				}
			}
		}
		
		[ColumnEx(Length=12)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parent", DbType="char(12) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Parent
		{
			get
			{
				return this._Parent;
			}
			set
			{
				if ((this._Parent != value))
				{
					this.SendPropertyChanging();
					this._Parent = value;
					this.SendPropertyChanged("Parent");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=10)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sezione", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public int Sezione
		{
			get
			{
				return this._Sezione;
			}
			set
			{
				if ((this._Sezione != value))
				{
					this.SendPropertyChanging();
					this._Sezione = value;
					this.SendPropertyChanged("Sezione");
				}
			}
		}
		
		[ColumnEx(Length=1, Precision=1)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitaSupplettiva", DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public bool? UnitaSupplettiva
		{
			get
			{
				return this._UnitaSupplettiva;
			}
			set
			{
				// The comparison is lifted over bool?: null != false is true, so moving between
				// null and false raises both events, while assigning null over null does not.
				if ((this._UnitaSupplettiva != value))
				{
					this.SendPropertyChanging();
					this._UnitaSupplettiva = value;
					this.SendPropertyChanged("UnitaSupplettiva");
				}
			}
		}
		/// <summary>
		/// Serialized under the name "$ChangeTracker". The property is public and settable, so a
		/// serializer or caller can replace the tracker the constructor created.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<ARNomenclatura> _ChangeTracker { get; set;}

		/// <summary>
		/// Returns true without reading any field or adding to messages, so callers never receive a
		/// failure or a message from it.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}
		
		/// <summary>
		/// Storage fields named by the Column mappings' Storage settings. LINQ to SQL writes loaded
		/// values straight into them, so rows read from the view bypass the setters' trimming and
		/// change events. EditorBrowsable Never hides them from IntelliSense.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_ARNomenclatura;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_ARNomenclatura;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Capitolo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_NomenclaturaNote;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_NomenclaturaUnSuppl;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Univoco;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _DescrizioneLunga;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _DescUnitaSupplettiva;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Livello;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Obsoleto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _OffKey;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Parent;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Sezione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool? _UnitaSupplettiva;
	}
}
