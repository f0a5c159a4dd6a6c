using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Rappresenta un record della tabella [dbo].[CFCliNota]
	/// </summary>
	[Serializable]
	[DebuggerDisplay("CFCliNota [{Id_Nota}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name = "dbo.CFCliNota")]
	[TableEx(Description = "dbo.CFCliNota", IsView = true, PrimaryKeys = "Id_Nota")]
	public class CFCliNota : IEntity<CFCliNota>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFCliNota>
	{
		#region Static Declaration

		/// <summary>
		/// One shared instance is reused for every change, so no allocation happens per set.
		/// Listeners get no specific property name.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Normalize the named arguments of a PK
		/// </summary>
		public class PK : IPK
		{
			public int Id_Nota;

			private static List<string> columns = new List<string> { "Id_Nota" };

			/// <summary>
			/// Provides the names of the columns of the PK
			/// </summary>
			public static List<string> Columns
			{
				get { return columns; }
			}

			/// <summary>
			/// PK constructor
			/// </summary>
			/// <param name="pk">Primary key values
			/// <para>0 = int Id_Nota</para>
			/// <para><see cref="Id_Nota"/></para>
			/// </param>
			public PK(int Id_Nota)
			{
				this.Id_Nota = Id_Nota;
			}

			/// <summary>
			/// PK constructor
			/// </summary>
			/// <param name="pk">Primary key values
			/// <para>0 = int Id_Nota</para>
			/// <para><see cref="Id_Nota"/></para>
			/// </param>
			public PK(object[] pk)
			{
				// The array must hold at least one element, and element 0 must be a boxed int. A
				// long or a short throws InvalidCastException.
				Id_Nota = (int)pk[0];
			}

			/// <summary>
			/// Builds a sequence of equality relations (==) concatenated with AND (&&)
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string pk = String.Format("Id_Nota = {0}", Id_Nota.ToDLinq());
				if (extraFilter.IsNullOrWhiteSpace())
				{
					return pk;
				}
				else
				{
					// Both sides are parenthesized, so an || inside extraFilter cannot bind to the
					// key condition.
					return "({0}) && ({1})".Merge(pk, extraFilter);
				}
			}

			public override string ToString()
			{
				return Id_Nota.ToString();
			}

		} // End class - PK

		#region Static Members

		/// <summary>
		/// Provides the names of the columns of the PK
		/// </summary>
		public static List<string> PKList1
		{
			get { return PK.Columns; }
		}

		/// <summary>
		/// Provides the names of the columns of the PK
		/// </summary>
		public List<string> PKList2
		{
			get { return PK.Columns; }
		}

		/// <summary>
		/// Provides the primary key values.
		/// </summary>
		/// <returns>
		/// <para>0 = int Id_Nota</para>
		/// <para><see cref="Id_Nota"/></para>
		/// </returns>
		public object PK0
		{
			get { return new PK(this.Id_Nota); }
		}

		/// <summary>
		/// Provides the primary key values.
		/// </summary>
		/// <returns>
		/// <para>0 = int Id_Nota</para>
		/// <para><see cref="Id_Nota"/></para>
		/// </returns>
		public PK PK1
		{
			get { return new PK(this.Id_Nota); }
		}

		/// <summary>
		/// Provides the primary key values.
		/// </summary>
		/// <returns>
		/// <para>0 = int Id_Nota</para>
		/// <para><see cref="Id_Nota"/></para>
		/// </returns>
		public object[] PK2
		{
			get { return new object[] { this.Id_Nota }; }
		}

		/// <summary>
		/// Every key lookup overload builds on this query, so the key condition is written in one
		/// place.
		/// </summary>
		static IQueryable<CFCliNota> findByPK(DC dc, int Id_Nota)
		{
			return dc.CFCliNota
				.Where(e => e.Id_Nota == Id_Nota);
		}

		/// <summary>
		/// Finds an instance of CFCliNota given its primary key.
		/// </summary>
		/// <param name="dc">The DataContext instance</param>
		/// <param name="Id_Nota">Value for Id_Nota</param>
		/// <param name="extraWhere">Additional filtering in Dynamic LINQ</param>
		/// <returns>Returns the first instance of CFCliNota found.</returns>
		public static CFCliNota FindByPK(DC dc, int Id_Nota, string extraWhere = null)
		{
			var query = findByPK(dc, Id_Nota);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
		}

		/// <summary>
		/// Finds an instance of CFCliNota given its primary key.
		/// </summary>
		/// <param name="dc">The DataContext instance.</param>
		/// <param name="pk">The primary key.</param>
		/// <param name="extraWhere"></param>
		/// <returns>Returns the first instance of CFCliNota found.</returns>
		public static CFCliNota FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_Nota, extraWhere);
		}

		/// <summary>
		/// Finds an instance of CFCliNota given its primary key.
		/// </summary>
		/// <param name="dc">The DataContext instance.</param>
		/// <param name="pk">The primary key.</param>
		/// <param name="extraWhere"></param>
		/// <returns>Returns the first instance of CFCliNota found.</returns>
		public static CFCliNota FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// Finds an instance of CFCliNota given its primary key.
		/// </summary>
		/// <param name="dc">The DataContext instance</param>
		/// <param name="projection">dynamic linq projection clause without the keyword 'new'</param>
		/// <param name="Id_Nota">Value for Id_Nota</param>
		/// <param name="extraWhere">Additional filtering in Dynamic LINQ</param>
		/// <returns>Returns the first instance of CFCliNota found.</returns>
		public static object FindByPK(DC dc, string projection, int Id_Nota, string extraWhere = null)
		{
			IQueryable oq = findByPK(dc, Id_Nota);

			if (extraWhere != null)
			{
				oq = oq.Where(extraWhere);
			}

			if (projection != null)
			{
				// The projection is wrapped as new(...), so "Id_Nota, Cd_Nota" becomes
				// "new(Id_Nota, Cd_Nota)". Because extraWhere is applied first, it filters the
				// entity and can name any of its members, projected or not.
				oq = oq.Select("new(" + projection + ")");
			}

			// The query is materialized and the first element is taken. The result is null when no
			// row matches.
			var results = ((IEnumerable<object>)oq).ToList();
			return results.Count > 0 ? results[0] : null;
		}

		/// <summary>
		/// Finds an instance of CFCliNota given its primary key.
		/// </summary>
		/// <param name="dc">The DataContext instance.</param>
		/// <param name="pk">The primary key.</param>
		/// <param name="extraWhere"></param>
		/// <returns>Returns the first instance of CFCliNota found.</returns>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_Nota, extraWhere);
		}

		/// <summary>
		/// an instance of CFCliNota given its primary key.
		/// </summary>
		/// <param name="dc">The DataContext instance.</param>
		/// <param name="pk">The primary key.</param>
		/// <param name="extraWhere"></param>
		/// <returns>Returns the first instance of CFCliNota found.</returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Finds an instance of CFCliNota given its primary key. The search causes a direct query execution.
		/// </summary>
		/// <param name="dc">The DataContext instance</param>
		/// <param name="projection">dynamic linq projection clause without the keyword 'new'</param>
		/// <param name="Id_Nota">Value for Id_Nota</param>
		/// <param name="extraWhere">Additional filtering in Dynamic LINQ</param>
		/// <returns>Returns a DbDataReader instance of the first record found.</returns>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_Nota, string extraWhere = null)
		{
			IQueryable oq = findByPK(dc, Id_Nota);

			if (extraWhere != null)
			{
				oq = oq.Where(extraWhere);
			}

			if (projection != null)
			{
				oq = oq.Select("new(" + projection + ")");
			}

			// The caller owns the returned reader and must dispose it. The command runs on the
			// connection of dc, which has to be open already. At most one row comes back, because
			// the filter is on the key.
			return dc.GetCommand(oq)
				.ExecuteReader();
		}

		/// <summary>
		/// Finds an instance of CFCliNota given its primary key.
		/// </summary>
		/// <param name="dc">The DataContext instance.</param>
		/// <param name="projection">dynamic linq projection clause without the keyword 'new'</param>
		/// <param name="pk">The primary key.</param>
		/// <param name="extraWhere">Additional filtering in Dynamic LINQ</param>
		/// <returns>Returns a DbDataReader instance of the first record found.</returns>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_Nota, extraWhere);
		}

		/// <summary>
		/// Finds an instance of CFCliNota given its primary key.
		/// </summary>
		/// <param name="dc">The DataContext instance.</param>
		/// <param name="projection">dynamic linq projection clause without the keyword 'new'</param>
		/// <param name="pk">The primary key.</param>
		/// <param name="extraWhere">Additional filtering in Dynamic LINQ</param>
		/// <returns>Returns a DbDataReader instance of the first record found.</returns>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		#endregion // End Static Members

		#endregion

		#region ViewModel Extra Methods

		public DC Context
		{
			get
			{
				// The context is resolved once and cached. Later calls return the same DC.
				if (context == null)
				{
					context = this.GetDataContext<CFCliNota, DC>();
				}

				return context;
			}
		}

		public void AttachToContext(DC dc)
		{
			// This check runs before AttachEntity, so a context with deferred loading is rejected
			// before the entity is attached.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			dc.AttachEntity(this);
		}

		public CFCliNota Clone()
		{
			// The fields are copied directly, bypassing the setters, so no events fire and no
			// trimming happens. The copy gets a fresh ChangeTracker from the constructor, not the
			// tracker of the source, and no cached context. Ts refers to the same Binary instance.
			return new CFCliNota
			{
				_Id_Nota = this._Id_Nota,
				_Cd_Nota = this._Cd_Nota,
				_Descrizione = this._Descrizione,
				_Note = this._Note,
				_Ts = this._Ts
			};
		}

		#endregion // End ViewModel Extra Methods

		private DC context;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_Nota;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Nota;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;

		ChangeTracker<CFCliNota> _changeTracker;
		/// <summary>
		/// Il change tracker contiene i valori attuali della riga e il tipo di cambiamento che è avvenuto sulla riga
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CFCliNota> _ChangeTracker
		{
			get { return _changeTracker; }
			set { _changeTracker = value; }
		}

		#region Extensibility Method Declarations

		#endregion

		/// <summary>
		/// Occurs before a property value changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Occurs after a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Create a new instance setting default values from DataBase.
		/// </summary>
		public CFCliNota()
		{
			// Cd_Nota and Descrizione start as "" to match their NOT NULL columns. Note starts as
			// null, which its column allows. Ts stays null until the database supplies it.
			_ChangeTracker = new ChangeTracker<CFCliNota>();

			_Cd_Nota = string.Empty;
			_Descrizione = string.Empty;
		}

		#region Intercept methods for json serialization

		/// <summary>
		/// Called during serialization process, is used to remove insignificant characters and adjust default values.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_Note = _Note.NullSafeTrimEnd() ?? string.Empty;

			// Serialized output always carries an 8-byte Ts, matching ColumnEx Length 8, even for
			// a row never read from the database. The values are changed in place, so after
			// serialization the instance itself holds the trimmed text, "" for a null Note and
			// this Ts.
			_Ts = _Ts ?? ((Binary)new byte[8]);
		}

		/// <summary>
		/// Called just after the serialization as finished, is used to restore the values as before the serialization.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}

		/// <summary>
		/// Called before deserialization. Normally does nothing.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// Called after deserialization, used to reset default values and remove insignificant characters for the datamodel.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			_Note = _Note.NullSafeTrimEnd();
			// This turns the "" written for a null Note during serialization back into null, so a
			// null Note survives a JSON round trip. Descrizione may come back null here, and its
			// getter then reports "".
			if (_Note == string.Empty)
			{
				_Note = null;
			}
		}

        #endregion

        #region Columns Mapping

        /// <summary>
        /// The database assigns this value. AutoSync OnInsert writes it back into the entity after
        /// an insert.
        /// </summary>
        [Column(Storage = "_Id_Nota", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
        [ColumnEx(Length = 4, Precision = 10)]
        public int Id_Nota
        {
            get
            {
                return this._Id_Nota;
            }
            set
            {
                // LINQ to SQL takes its snapshot of the original values when PropertyChanging
                // fires, so the event must come before the field is written. An equal value raises
                // neither event and leaves the entity unchanged.
                if ((this._Id_Nota != value))
                {
                    this.SendPropertyChanging();
                    this._Id_Nota = value;
                    this.SendPropertyChanged("Id_Nota");
                }
            }
        }

        [Column(Storage = "_Cd_Nota", DbType = "char(3) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3)]
        public string Cd_Nota
        {
            get
            {
                return this._Cd_Nota ?? string.Empty;
            }
            set
            {   // indipendentemente dalla size del campo
                
                // Null is stored as "", so assigning null over "" raises no events. Unlike
                // Descrizione, the value is not trimmed.
                value = value ?? string.Empty;

                if (this._Cd_Nota != value)
                {
                    this.SendPropertyChanging();
                    this._Cd_Nota = value;
                    this.SendPropertyChanged("Cd_Nota");
                }
            }
        }

        [Column(Storage = "_Descrizione", DbType = "varchar(15) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 15, DefaultTS = "\"\"")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione ?? string.Empty;
            }
            set
            {
                value = value ?? string.Empty;
                // Trimming happens before the comparison, so assigning "abc  " over "abc" counts
                // as no change.
                value = value.TrimEnd();

                if (this._Descrizione != value)
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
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
                // Note is the only text column allowed to be null. Its getter returns the field as
                // it is, without substituting "".
                value = value.NullSafeTrimEnd();

                if (this._Note != value)
                {
                    this.SendPropertyChanging();
                    this._Note = value;
                    this.SendPropertyChanged("Note");
                }
            }
        }

        /// <summary>
        /// As the version column, Ts is used for optimistic concurrency checks on update and
        /// delete. AutoSync Always refreshes it after every insert and update.
        /// </summary>
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        [ColumnEx(Length = 8)]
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

        #endregion // End Columns Mapping

        #region Foreign Keys IN Mapping

        #endregion // End IN Mapping

        #region Foreign Keys OUT Mapping

        #endregion // End OUT Mapping

        public override string ToString()
        {
            return string.Format("CFCliNota(Id_Nota: {0})", this._Id_Nota);
        }

        // Check Contraints
        public bool ValidateChecks_All(List<String> messages = null)
        {
            return true;
        }
    }
}
