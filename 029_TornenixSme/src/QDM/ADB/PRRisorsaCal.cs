/*
 * Maps one row of table dbo.PRRisorsaCal as a LINQ to SQL entity with an identity key, two code
 * columns that point at PRCal and PRRisorsa, a date, a description, a note and a row-version
 * stamp. Each column setter trims trailing whitespace and, only when the value really differs,
 * raises a changing notification and then a changed notification. The two association setters keep
 * each parent's Set_PRRisorsaCal collection and the matching code field in step. Every FindByPK
 * and FindByPK1 overload starts from the private findByPK query and can add a Dynamic LINQ filter
 * string and a projection. The serialization hooks write nulls as empty strings, and on read turn
 * empty strings back into null for the nullable columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Text;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core;

namespace Tornenix.Sme.QDM.ADB
{
	[DebuggerDisplay("PRRisorsaCal [{Id_PRRisorsaCal}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description = "dbo.PRRisorsaCal", IsView = false, PrimaryKeys = "Id_PRRisorsaCal")]
	[Table(Name = "dbo.PRRisorsaCal")]
	[Serializable]
	public class PRRisorsaCal : IEntity<PRRisorsaCal>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRRisorsaCal>
	{
		/// <summary>
		/// Serialized under the name "$ChangeTracker". The constructor creates a fresh tracker, so
		/// each new instance, including each Clone, starts with its own.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<PRRisorsaCal> _ChangeTracker { get; set; }

		DC context = null;
		public DC Context
		{
			get
			{
				// The result of ExtMth_Entity.GetDataContext for this entity is fetched on first
				// read and kept in the field. A null result is not kept, so the lookup repeats
				// until it returns a value.
				return context ?? (context = ExtMth_Entity.GetDataContext<PRRisorsaCal, DC>(this));
			}
		}
		#region INotifyPropertyChanging
		
#pragma warning disable 0067
		public event PropertyChangingEventHandler PropertyChanging;
#pragma warning restore 0067
		/// <summary>
		/// One shared args instance with an empty property name, created once for all instances, so
		/// every changing notification names no specific property.
		/// </summary>
		static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// The setters below call this before assigning the field and call SendPropertyChanged
		/// after it, so listeners see the changing and changed events in that order.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
		}
		#endregion

		#region INotifyPropertyChanged

#pragma warning disable 0067
		public event PropertyChangedEventHandler PropertyChanged;
#pragma warning restore 0067
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((PropertyChanged != null))
			{
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region Fields
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private int _Id_PRRisorsaCal;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_PRCal;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_PRRisorsa;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.DateTime _DaData;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private string _Descrizione;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private string _NotePrRisorsaCal;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		private System.Data.Linq.EntityRef<PRCal> _Ref_PRCal;
		private System.Data.Linq.EntityRef<PRRisorsa> _Ref_PRRisorsa;
		#endregion
		
		/// <summary>
		/// Cd_PRRisorsa and Descrizione map to not-null columns and start as empty strings. The
		/// nullable Cd_PRCal and NotePrRisorsaCal start as null. Ts starts as the same eight-byte
		/// Binary that its getter falls back to.
		/// </summary>
		public PRRisorsaCal()
		{
			this._ChangeTracker = new ChangeTracker<PRRisorsaCal>();
			this._Cd_PRRisorsa = string.Empty;
			this._Descrizione = string.Empty;
			this._Ts = new System.Data.Linq.Binary(new byte[8]);
			this._Ref_PRCal = default(System.Data.Linq.EntityRef<PRCal>);
			this._Ref_PRRisorsa = default(System.Data.Linq.EntityRef<PRRisorsa>);
		}

		#region json serialization / deserialization interface

		/// <summary>
		/// Trims each string and replaces null with "", so the output never carries null for these
		/// four columns. The fields of the instance itself are changed, so after serializing, a
		/// null note is held in memory as "" until it is reassigned.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
      _Cd_PRCal = _Cd_PRCal.NullSafeTrimEnd() ?? string.Empty;
      _Cd_PRRisorsa = _Cd_PRRisorsa.NullSafeTrimEnd() ?? string.Empty;
      _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
      _NotePrRisorsaCal = _NotePrRisorsaCal.NullSafeTrimEnd() ?? string.Empty;
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// Reverses the serializing step for the nullable columns. After trimming, "" in Cd_PRCal
		/// or NotePrRisorsaCal becomes null again, while the not-null columns keep "". The fields
		/// are assigned directly, so no notifications fire and the foreign-key guard in the setters
		/// is not checked.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
      _Cd_PRCal = _Cd_PRCal.NullSafeTrimEnd();
      _Cd_PRRisorsa = _Cd_PRRisorsa.NullSafeTrimEnd();
      _Descrizione = _Descrizione.NullSafeTrimEnd();
      _NotePrRisorsaCal = _NotePrRisorsaCal.NullSafeTrimEnd();
      if (_Cd_PRCal == string.Empty) { _Cd_PRCal = null; }
      if (_NotePrRisorsaCal == string.Empty) { _NotePrRisorsaCal = null; }
		}
		#endregion

		#region PrimaryKey
		/// <summary>
		/// PrimaryKey
		/// </summary>
		public static List<string> PKList1 { get { return PRRisorsaCal.PK.Columns; } }
		/// <summary>
		/// PrimaryKey
		/// </summary>
		public List<string> PKList2 { get { return PRRisorsaCal.PK.Columns; } }
		/// <summary>
		/// PrimaryKey
		/// </summary>
		public object PK0 { get { return new PK(this.Id_PRRisorsaCal); } }
		/// <summary>
		/// PrimaryKey
		/// </summary>
		public PK PK1 { get { return new PK(this.Id_PRRisorsaCal); } }
		/// <summary>
		/// PrimaryKey
		/// </summary>
		public object[] PK2 { get { return new object[] { this.Id_PRRisorsaCal }; } }
		#endregion

		#region FindByPK
		/// <summary>
		/// Base query for every lookup below. It is deferred and runs only when enumerated, and it
		/// matches at most one row because the key is unique.
		/// </summary>
		private static IQueryable<PRRisorsaCal> findByPK(DC dc, int Id_PRRisorsaCal)
		{
			return (from eb in dc.PRRisorsaCal
		 		where eb.Id_PRRisorsaCal == Id_PRRisorsaCal 
				select eb) as IQueryable<PRRisorsaCal>;            
		}
		/// <summary>
		/// Restituisce il record associato alla PrimaryKey
		/// </summary>
		/// <param name='dc'>E' il DataBaseContext</param>
		/// <param name='extraWhere'>E' un filtro extra dinamico</param>
		public static PRRisorsaCal FindByPK(DC dc, int Id_PRRisorsaCal, string extraWhere = null)
		{
			var query = findByPK(dc, Id_PRRisorsaCal);
			// extraWhere is a Dynamic LINQ string added as a further Where, and null skips it.
			// FirstOrDefault returns null when no row has the key or the filter excludes it.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		/// <summary>
		/// Restituisce il record associato alla PrimaryKey
		/// </summary>
		/// <param name='dc'>E' il DataBaseContext</param>
		/// <param name='extraWhere'>E' un filtro extra dinamico</param>
		public static PRRisorsaCal FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_PRRisorsaCal, extraWhere);
		}
		/// <summary>
		/// Restituisce il record associato alla PrimaryKey
		/// </summary>
		/// <param name='dc'>E' il DataBaseContext</param>
		/// <param name='extraWhere'>E' un filtro extra dinamico</param>
		public static PRRisorsaCal FindByPK(DC dc, Object[] pk, string extraWhere = null)
		{
			// new PK(pk) reads only pk[0] and casts it to Int32, so the first element must be a
			// boxed int. A boxed long or a string throws InvalidCastException, and an empty array
			// throws IndexOutOfRangeException.
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		/// <summary>
		/// Restituisce il record associato alla PrimaryKey
		/// </summary>
		/// <param name='dc'>E' il DataBaseContext</param>
		/// <param name='extraWhere'>E' un filtro extra dinamico</param>
		public static object FindByPK(DC dc, string projection, int Id_PRRisorsaCal, string extraWhere = null)
		{
			// extraWhere is applied before the projection, so extraWhere is evaluated against the
			// entity and may name any of its members. For example, projection "Descrizione,
			// DaData" produces rows whose only members are those two.
			IQueryable qry = findByPK(dc, Id_PRRisorsaCal);
			if (extraWhere != null) { qry = qry.Where(extraWhere); }
			// The projection text is wrapped as "new(...)". With a null projection the entity
			// itself is returned.
			if (projection != null) { qry = qry.Select("new(" + projection + ")"); }
			// Runs the query and collects the rows into a list, then returns the first row, or
			// null when there is none.
			var reader = ((IEnumerable<object>)qry).ToList();
			return (reader.Count == 0) ? null : reader[0];
		}
		/// <summary>
		/// Restituisce il record associato alla PrimaryKey
		/// </summary>
		/// <param name='dc'>E' il DataBaseContext</param>
		/// <param name='extraWhere'>E' un filtro extra dinamico</param>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_PRRisorsaCal, extraWhere);
		}
		/// <summary>
		/// Restituisce il record associato alla PrimaryKey
		/// </summary>
		/// <param name='dc'>E' il DataBaseContext</param>
		/// <param name='extraWhere'>E' un filtro extra dinamico</param>
		public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		/// <summary>
		/// Restituisce il record associato alla PrimaryKey
		/// </summary>
		/// <param name='dc'>E' il DataBaseContext</param>
		/// <param name='extraWhere'>E' un filtro extra dinamico</param>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_PRRisorsaCal, string extraWhere = null)
		{
			// Builds the same query as the projection overload of FindByPK.
			IQueryable qry = findByPK(dc, Id_PRRisorsaCal);
			if (extraWhere != null) { qry = qry.Where(extraWhere); }
			if (projection != null) { qry = qry.Select("new(" + projection + ")"); }
			// dc.GetCommand turns the query into a command and ExecuteReader runs it. The reader
			// is not closed here, so disposing it falls to the caller.
			return dc.GetCommand(qry).ExecuteReader();
		}
		/// <summary>
		/// Restituisce il record associato alla PrimaryKey
		/// </summary>
		/// <param name='dc'>E' il DataBaseContext</param>
		/// <param name='extraWhere'>E' un filtro extra dinamico</param>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_PRRisorsaCal, extraWhere);
		}
		/// <summary>
		/// Restituisce il record associato alla PrimaryKey
		/// </summary>
		/// <param name='dc'>E' il DataBaseContext</param>
		/// <param name='extraWhere'>E' un filtro extra dinamico</param>
		public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			// Reaches FindByPK1 by way of a PK, so the same pk[0] cast rule applies.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion

		#region PrimaryKey
		/// <summary>
		/// PrimaryKey a supporto del BaseRepositiry
		/// </summary>
		public class PK : IPK
		{
			public int Id_PRRisorsaCal;
            public static List<string> Columns { get { return columns; } }
            /// <summary>
            /// One-entry list naming the key column. PKList1 and PKList2 return this list.
            /// </summary>
            static List<string> columns = new List<string>() { "Id_PRRisorsaCal" };
			public PK(int Id_PRRisorsaCal)
			{
				this.Id_PRRisorsaCal = Id_PRRisorsaCal;
			}

			public PK(Object[] pk)
			{
				// Only the first element is read, and it must be a boxed Int32.
				this.Id_PRRisorsaCal = (Int32)pk[0];
			}

			/// <summary>
			/// Builds a Dynamic LINQ filter on the key. A null or whitespace extraFilter returns
			/// only the key clause. Otherwise the key clause and extraFilter are joined through the
			/// "({0}) &amp;&amp; ({1})" pattern, so each side stays in its own brackets.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var whPk = "Id_PRRisorsaCal = " + this.Id_PRRisorsaCal.ToDLinq();
				return extraFilter
					.IsNullOrWhiteSpace() ? whPk : "({0}) && ({1})".Merge(whPk, extraFilter);
			}
            public override string ToString()
            {
              return this.Id_PRRisorsaCal.ToString();
            }
		}
		#endregion

		public void AttachToContext(DC dc)
		{
			// Attaching is refused, with a plain Exception, whenever deferred loading is enabled
			// on dc. The check runs before AttachEntity.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
		}

		/// <summary>
		/// Copies only the column fields. The object initializer assigns the fields directly, so no
		/// notifications fire. The copy gets a fresh change tracker from the constructor and no
		/// association references, and its context is looked up again when first read. _Ts is
		/// assigned by reference.
		/// </summary>
		public PRRisorsaCal Clone()
		{
			return new PRRisorsaCal
			{
				_Id_PRRisorsaCal = this._Id_PRRisorsaCal, _Cd_PRCal = this._Cd_PRCal, _Cd_PRRisorsa = this._Cd_PRRisorsa, _DaData = this._DaData, _Descrizione = this._Descrizione, _NotePrRisorsaCal = this._NotePrRisorsaCal, _Ts = this._Ts, 
			};
		}

		public override string ToString()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			// Shows only the key, for example "PRRisorsaCal(Id_PRRisorsaCal: 7)".
			sb.Append("PRRisorsaCal(Id_PRRisorsaCal: " + this._Id_PRRisorsaCal + ")");
			
			return sb.ToString();
		}

		#region Columns properties

		/// <summary>
		/// Identity key generated by the database. AutoSync.OnInsert copies the generated value
		/// back after an insert, so a new entity holds 0 until it is saved.
		/// </summary>
		[ColumnEx(Length=4, Precision=10)]
		[Column(Storage="_Id_PRRisorsaCal", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public int Id_PRRisorsaCal
		{
			get
			{
				return this._Id_PRRisorsaCal;
			}
			set
			{
				// Equal values raise no notifications. Each column setter below follows the same
				// compare, notify, assign, notify order.
				if ((this._Id_PRRisorsaCal != value))
				{
					this.SendPropertyChanging();
					this._Id_PRRisorsaCal = value;
					this.SendPropertyChanged("Id_PRRisorsaCal");
				}
			}
		}
		
		[ColumnEx(Length=20, VEName="PRCal", VEOtherKey="Cd_PRCal")]
		[Column(Storage="_Cd_PRCal", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PRCal
		{
			get
			{
				return this._Cd_PRCal;
			}
			set
			{
        // Trims trailing whitespace and lets null through, since the column is nullable. The
        // comparison runs after trimming, so "AB  " against a stored "AB" counts as no change.
        value = value.NullSafeTrimEnd();
				if ((this._Cd_PRCal != value))
				{
					// Once Ref_PRCal is loaded or assigned, the code can only change through
					// Ref_PRCal. A direct change then throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Ref_PRCal.HasLoadedOrAssignedValue)
					{
            throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_PRCal = value;
					this.SendPropertyChanged("Cd_PRCal");
				}
			}
		}
		
		[ColumnEx(Length=20, VEName="PRRisorsa", VEOtherKey="Cd_PRRisorsa")]
		[Column(Storage="_Cd_PRRisorsa", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PRRisorsa
		{
			get
			{
				// Returns "" even when Ref_PRRisorsa = null has set the field to null.
				return this._Cd_PRRisorsa ?? string.Empty;
			}
			set
			{
        // null becomes "" and is then trimmed, so "R1  " is stored as "R1".
        value = value ?? string.Empty;
        value = value.TrimEnd();
				if ((this._Cd_PRRisorsa != value))
				{
					// Same guard as Cd_PRCal: changing the code after Ref_PRRisorsa is loaded or
					// assigned throws.
					if (this._Ref_PRRisorsa.HasLoadedOrAssignedValue)
					{
            throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_PRRisorsa = value;
					this.SendPropertyChanged("Cd_PRRisorsa");
				}
			}
		}
		
		[ColumnEx(Length=4, Precision=16)]
		[Column(Storage="_DaData", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.DateTime DaData
		{
			get
			{
				return this._DaData;
			}
			set
			{
				// DateTime values are compared to the exact tick.
				if ((this._DaData != value))
				{
					this.SendPropertyChanging();
					this._DaData = value;
					this.SendPropertyChanged("DaData");
				}
			}
		}
		
		[ColumnEx(Length=60)]
		[Column(Storage="_Descrizione", DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? string.Empty;
			}
			set
			{
        // Same normalization as Cd_PRRisorsa. The 60-character length is not enforced here.
        value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[ColumnEx(Length=16)]
		[Column(Storage="_NotePrRisorsaCal", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string NotePrRisorsaCal
		{
			get
			{
				return this._NotePrRisorsaCal;
			}
			set
			{
        value = value.NullSafeTrimEnd();
				if ((this._NotePrRisorsaCal != value))
				{
					this.SendPropertyChanging();
					this._NotePrRisorsaCal = value;
					this.SendPropertyChanged("NotePrRisorsaCal");
				}
			}
		}
		
		/// <summary>
		/// Version column generated by the database. AutoSync.Always refreshes it after each insert
		/// and update.
		/// </summary>
		[ColumnEx(Length=8)]
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				// A null field or value is replaced by a new eight-byte Binary, so Ts never
				// returns null.
				return this._Ts ?? new System.Data.Linq.Binary(new byte[8]);
			}
			set
			{
				value = value ?? new System.Data.Linq.Binary(new byte[8]);
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}		
		#endregion

		#region Foreign keys
		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_PRRisorsaCal_PRCal", Storage="_Ref_PRCal", ThisKey="Cd_PRCal", OtherKey="Cd_PRCal", IsForeignKey=true)]
		public PRCal Ref_PRCal
		{
			get
			{
				return this._Ref_PRCal.Entity;
			}
			set
			{
				PRCal previousValue = this._Ref_PRCal.Entity;
				// Goes ahead when the parent differs or when the reference has never been loaded
				// or assigned. Assigning null the first time therefore still marks the reference
				// as assigned.
				if (((previousValue != value) 
				            || (this._Ref_PRCal.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is cleared and this row is removed from its
						// Set_PRRisorsaCal before the new parent is set.
						this._Ref_PRCal.Entity = null;
						previousValue.Set_PRRisorsaCal.Remove(this);
					}
					this._Ref_PRCal.Entity = value;
					if ((value != null))
					{
						value.Set_PRRisorsaCal.Add(this);
						// Writes the field rather than the Cd_PRCal property, whose guard would
						// throw now that the reference holds a value. Setting null clears the code
						// to null.
						this._Cd_PRCal = value.Cd_PRCal;
					}
					else
					{
						this._Cd_PRCal = default(string);
					}
					this.SendPropertyChanged("Ref_PRCal");
				}
			}
		}
		
		[ColumnRef(CanBeNull=false)]
		[Association(Name="FK_PRRisorsaCal_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public PRRisorsa Ref_PRRisorsa
		{
			get
			{
				return this._Ref_PRRisorsa.Entity;
			}
			set
			{
				// Same steps as Ref_PRCal. Because DeleteOnNull=true, setting this reference to
				// null makes LINQ to SQL delete this row on submit. Null also sets _Cd_PRRisorsa
				// to null, which the getter then reports as "".
				PRRisorsa previousValue = this._Ref_PRRisorsa.Entity;
				if (((previousValue != value) 
				            || (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PRRisorsa.Entity = null;
						previousValue.Set_PRRisorsaCal.Remove(this);
					}
					this._Ref_PRRisorsa.Entity = value;
					if ((value != null))
					{
						value.Set_PRRisorsaCal.Add(this);
						this._Cd_PRRisorsa = value.Cd_PRRisorsa;
					}
					else
					{
						this._Cd_PRRisorsa = default(string);
					}
					this.SendPropertyChanged("Ref_PRRisorsa");
				}
			}
		}		
		#endregion

    /// <summary>
    /// Returns true for any input and adds nothing to messages.
    /// </summary>
    public bool ValidateChecks_All(List<string> messages = null)
    {
			return true;
    }
	}
}
