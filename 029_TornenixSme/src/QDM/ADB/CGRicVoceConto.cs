/*
 * Maps one row of dbo.CGRicVoceConto for LINQ to SQL. The row has a database-generated int key, a
 * char(12) foreign key to CGConto, a Guid foreign key to CGRicVoce and a timestamp version column.
 * Column setters raise PropertyChanging before a change and PropertyChanged after it. The two
 * foreign-key setters refuse to change once their association reference is loaded or assigned,
 * while the association setters keep the key field and each parent's Set_CGRicVoceConto collection
 * in step. The static FindByPK family filters the table on the key and can add a Dynamic LINQ
 * where string and projection, returning an entity, a projected object or a DbDataReader. The
 * nested PK class carries the key value and builds filter text from it.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Dynamic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using System.Timers;
using System.Xml.Serialization;

namespace Tornenix.Sme.QDM.ADB
{
	#region ENTITY dbo.CGRicVoceConto

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CGRicVoceConto")]
	[Serializable()]
	[DebuggerDisplay("CGRicVoceConto [{Id_CGRicVoceConto}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.CGRicVoceConto", IsView=false, PrimaryKeys= "Id_CGRicVoceConto")]
	public class CGRicVoceConto : IEntity<CGRicVoceConto>, INotifyPropertyChanging, INotifyPropertyChanged
		, IChangeTracker<CGRicVoceConto>
	{
		/// <summary>
		/// Holds the DC returned by the Context getter so that later reads skip the lookup.
		/// </summary>
		private DC context = null;

		/// <summary>
		/// One shared instance with an empty property name, so SendPropertyChanging allocates
		/// nothing but cannot tell handlers which property is changing.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_CGRicVoceConto;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGConto;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Guid _Ud_CGRicVoce;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		private EntityRef<CGConto> _Ref_CGConto;

		private EntityRef<CGRicVoce> _Ref_CGRicVoce;

		public DC Context
		{
			// On first access the result of GetDataContext is stored in context. If that result is
			// null, the lookup runs again on the next access.
			get { return context ?? (context = this.GetDataContext<CGRicVoceConto, DC>()); }
		}
		
		#region EntityEvents

		/// <summary>Evento per notificare quando sta per cambiare il valore di un campo</summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>Evento per notificare quando è cambiato il valore di un campo</summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments, and only when at least one
		/// handler is subscribed.
		/// </summary>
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
		#endregion	

		public CGRicVoceConto()
		{
			// Each new instance gets its own tracker, and Cd_CGConto starts as an empty string
			// rather than null to match its Not Null column.
			this._ChangeTracker = new ChangeTracker<CGRicVoceConto>();
			this._Cd_CGConto = string.Empty;
			this._Ref_CGConto = default(EntityRef<CGConto>);
			this._Ref_CGRicVoce = default(EntityRef<CGRicVoce>);
		}
	
	
	
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			#region Valorizzo Proprietà con espressione [FieldName]=" => (x.Ts  ?? new byte[8]); "
			// Before serialization, a null Ts is replaced with an 8-byte array, so the serialized
			// data holds an 8-byte value in place of null.
			this._Ts = this._Ts ?? new byte[8];

			#endregion Valorizzo Proprietà


		}
	
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {  }
	
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {  }
	
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {  }
	
	
	
	
	
		/// <summary>ELENCO DELLE COLONNE PK per PK0 e PK2</summary>
		public static List<String> PKList1
		{
			// Returns the same list instance as PK.Columns, so any change to this list is seen by
			// every caller of PKList1, PKList2 and PK.Columns.
			get { return PK.Columns; }
		}

		/// <summary>ELENCO DELLE COLONNE PK per PK1</summary>
		public List<String> PKList2
		{
			get { return PK.Columns; }
		}


		/// <summary>ESTRAE LA PK DI UN'ISTANZA IN MODO VELOCE/LIGHT.  Object PK0 { get { return this.PK1; } }</summary>
		public object PK0 
		{
			get { return this.PK1; } 
		}

		/// <summary>ESTRAE LA PK DI UN'ISTANZA IN MODO VELOCE/LIGHT.</summary>
		public PK PK1 
		{ 
			// Builds a new PK from the current Id_CGRicVoceConto on every read, so a later key
			// change is not reflected in a PK obtained earlier.
			get { return new PK(Id_CGRicVoceConto); } 
		}

		/// <summary>ESTRAE I VALORI DELLA PK DI UN'ISTANZA IN MODO VELOCE/LIGHT.</summary>
		public object[] PK2
		{
			get { return new object[] { Id_CGRicVoceConto }; }
		}

		
		#region Metodi FindByPK

		private static IQueryable<CGRicVoceConto> findByPK(DC dc, Int32 Id_CGRicVoceConto)
		{
			// Returns an unexecuted query; callers add filters or projections and then run it.
			return dc.CGRicVoceConto.Where(e => e.Id_CGRicVoceConto == Id_CGRicVoceConto);
		}


		/// <summary>Estrae un'entità dato il suo valore di PK, restituisce null se non trovata</summary>
		public static CGRicVoceConto FindByPK(DC dc, Int32 Id_CGRicVoceConto, String extraWhere = null)	
		{
			var query = findByPK(dc, Id_CGRicVoceConto);
			// extraWhere is Dynamic LINQ text added as a further Where. A row whose key matches
			// but which fails this filter also yields null.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>Estrae un'entità dato il suo valore di PK, restituisce null se non trovata</summary>
		public static CGRicVoceConto FindByPK(DC dc, PK pk, String extraWhere = null)
		{
			return FindByPK(dc, pk.Id_CGRicVoceConto, extraWhere);
		}

		/// <summary>Estrae un'entità dato il suo valore di PK, restituisce null se non trovata</summary>
		public static CGRicVoceConto FindByPK(DC dc, object[] pk, String extraWhere = null)
		{
			// Goes through PK(object[]), so pk[0] must be a boxed Int32. Any other type throws
			// InvalidCastException, and an empty array throws IndexOutOfRangeException.
			return FindByPK(dc, new PK(pk), extraWhere);
		}


		/// <summary>Estrae il/i campo/i richiesto/i in apposito tipo dedicato.</summary>
		public static object FindByPK(DC dc, String projection, Int32 Id_CGRicVoceConto, String extraWhere = null)
		{
			IQueryable query;
			
			query =  findByPK(dc, Id_CGRicVoceConto);
			if (extraWhere != null)			query = query.Where(extraWhere);
			// extraWhere is applied before the projection. When a projection is given, the filter
			// still runs on the entity and can name any of its members.
			if (projection != null)			query = query.Select("new(" + projection + ")");

			// Enumerating the query runs it against the database, and only the first row is
			// returned. Null is returned when there are no rows.
			var list = ((IEnumerable<object>)query).ToList();
			if (list.Count != 0)			return list[0];
			return null;
		}
		
		/// <summary>Estrae il/i campo/i richiesto/i in apposito tipo dedicato.</summary>
		public static object FindByPK(DC dc, String projection, PK pk, String extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_CGRicVoceConto, extraWhere);
		}

		/// <summary>Estrae il/i campo/i richiesto/i in apposito tipo dedicato.</summary>
		public static object FindByPK(DC dc, String projection, object[] pks, String extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}


		/// <summary>Estrae il/i campo/i richiesto/i in apposito DbDataReader.</summary>
		public static DbDataReader FindByPK1(DC dc, String projection, Int32 Id_CGRicVoceConto, String extraWhere = null)
		{
			IQueryable query;
			
			query =  findByPK(dc, Id_CGRicVoceConto);
			if (extraWhere != null)			query = query.Where(extraWhere);
			if (projection != null)			query = query.Select("new(" + projection + ")");

			// Builds the same query as FindByPK but hands back the command's reader unread; the
			// caller has to read and dispose it.
			return dc.GetCommand(query).ExecuteReader();
		}
		
		/// <summary>Estrae il/i campo/i richiesto/i in apposito DbDataReader.</summary>
		public static DbDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_CGRicVoceConto, extraWhere);
		}

		/// <summary>Estrae il/i campo/i richiesto/i in apposito DbDataReader.</summary>
		public static DbDataReader FindByPK1a(DC dc, String projection, object[] pks, String extraWhere = null)
		{
			// Has its own name instead of overloading FindByPK1, and goes through the PK overload
			// so the same cast rules for pks[0] apply.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion


		public void AttachToContext(DC dc)
		{
			// Attaching is refused whenever the context has deferred loading enabled.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity<CGRicVoceConto>(this);
			var action = this._ChangeTracker.ChangeAction;
		}


		public CGRicVoceConto Clone()
		{
			// Copies only the four column fields. The copy gets a fresh change tracker from the
			// constructor and empty association references.
			return new CGRicVoceConto
			{
				_Id_CGRicVoceConto = this._Id_CGRicVoceConto,

				_Cd_CGConto = this._Cd_CGConto,

				_Ud_CGRicVoce = this._Ud_CGRicVoce,

				_Ts = this._Ts,

			};
		}

		public override string ToString()
		{
			return string.Format("CGRicVoceConto(Id_CGRicVoceConto: {0})",this._Id_CGRicVoceConto);
		}

		#region ChangeTracking

		/// <summary>Gestore del ChangeTracking</summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGRicVoceConto> _ChangeTracker { get; set; } 
	
		#endregion ChangeTracking

		/// <summary>
		/// The database generates the key on insert, and AutoSync.OnInsert reads it back into this
		/// field after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGRicVoceConto", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnEx( Length = 4, Precision = 10)]
		public int Id_CGRicVoceConto
		{
			get
			{
				return this._Id_CGRicVoceConto;
			}
			set
			{
				// Notifications fire only on a real change: Changing before the assignment,
				// Changed after it.
				if ((this._Id_CGRicVoceConto != value))
				{

					this.SendPropertyChanging();
					this._Id_CGRicVoceConto = value;
					this.SendPropertyChanged("Id_CGRicVoceConto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto", DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 12 /*char*/ , VEName = "CGConto", VEOtherKey = "Cd_CGConto")]
		public string Cd_CGConto
		{
			get
			{
				return this._Cd_CGConto ?? string.Empty;
			}
			set
			{
				// A null value is turned into an empty string first, so assigning null when the
				// field is already empty does nothing.
				value = value ?? string.Empty;
				if ((this._Cd_CGConto != value))
				{
					// Once Ref_CGConto has been loaded or assigned, the code can change only by
					// assigning Ref_CGConto; changing it here throws.
					if ((this._Ref_CGConto.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_CGRicVoce", DbType="uniqueidentifier Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16 /*uniqueidentifier*/ , VEName = "CGRicVoce", VEOtherKey = "Ud_CGRicVoce")]
		public System.Guid Ud_CGRicVoce
		{
			get
			{
				return this._Ud_CGRicVoce;
			}
			set
			{
				if ((this._Ud_CGRicVoce != value))
				{
					// Same rule as Cd_CGConto: after Ref_CGRicVoce has been loaded or assigned,
					// the Guid can only change through that reference.
					if ((this._Ref_CGRicVoce.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Ud_CGRicVoce = value;
					this.SendPropertyChanged("Ud_CGRicVoce");
				}
			}
		}

        [ColumnEx(Length = 8 /*timestamp*/ )]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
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


		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGRicVoceConto_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
		[ColumnRef( CanBeNull = false )]
		public CGConto Ref_CGConto
		{
			get
			{
				return this._Ref_CGConto.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto.Entity;
				// The block also runs when the reference has not yet been loaded or assigned, so
				// assigning the same parent the first time still registers this row with it.
				if (((previousValue != value) 
							|| (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto.Entity = null;
						previousValue.Set_CGRicVoceConto.Remove(this);
					}
					this._Ref_CGConto.Entity = value;
					if ((value != null))
					{
						value.Set_CGRicVoceConto.Add(this);
						// The key is written to the field directly, without the Cd_CGConto
						// setter's check and notifications. For example, moving from parent A to
						// parent B removes the row from A's set, adds it to B's, and copies
						// B.Cd_CGConto.
						this._Cd_CGConto = value.Cd_CGConto;
					}
					else
					{
						// This stores null, but the Cd_CGConto getter still returns an empty
						// string.
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGRicVoceConto_CGRicVoce", Storage="_Ref_CGRicVoce", ThisKey="Ud_CGRicVoce", OtherKey="Ud_CGRicVoce", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
		[ColumnRef( CanBeNull = false )]
		public CGRicVoce Ref_CGRicVoce
		{
			get
			{
				return this._Ref_CGRicVoce.Entity;
			}
			set
			{
				CGRicVoce previousValue = this._Ref_CGRicVoce.Entity;
				// Same flow as Ref_CGConto: leave the old parent's set, join the new one, then
				// copy its Ud_CGRicVoce.
				if (((previousValue != value) 
							|| (this._Ref_CGRicVoce.HasLoadedOrAssignedValue == false)))
				{

					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGRicVoce.Entity = null;
						previousValue.Set_CGRicVoceConto.Remove(this);
					}
					this._Ref_CGRicVoce.Entity = value;
					if ((value != null))
					{
						value.Set_CGRicVoceConto.Add(this);
						this._Ud_CGRicVoce = value.Ud_CGRicVoce;
					}
					else
					{
						// Clearing the reference resets the key to Guid.Empty.
						this._Ud_CGRicVoce = default(System.Guid);
					}
					this.SendPropertyChanged("Ref_CGRicVoce");
				}
			}
		}


		public bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}


		#region classe Sottostante PK

		/// <summary>Primary Key di CGRicVoceConto [Id_CGRicVoceConto]. Questa classe viene restituita da PK1 (entità.PK1.ToDLinqWhere(), ecc...)</summary>
		public class PK : IPK
		{
			/// <summary>ELENCO DELLE COLONNE PK</summary>
			public static List<string> Columns { get { return PK.columns; } }

			#region Colonne della Primary Key
			/// <summary>Colonna [Id_CGRicVoceConto]</summary>
			public Int32 Id_CGRicVoceConto;
			#endregion Colonne della Primary Key
			
			public PK(Int32 Id_CGRicVoceConto) 
			{
				this.Id_CGRicVoceConto = Id_CGRicVoceConto;
			}
			
			public PK(object[] pk) 
			{
				// Expects a boxed Int32 at index 0; any other type makes the cast throw.
				this.Id_CGRicVoceConto = (Int32)pk[0];
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// With a null or whitespace extraFilter the key filter is returned alone.
				// Otherwise both filters are combined through Merge with the pattern "({0}) &&
				// ({1})".
				var filter = "Id_CGRicVoceConto = " + Id_CGRicVoceConto.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
			}

			public override String ToString()
			{
				return this.Id_CGRicVoceConto.ToString();
			}
			
			#region static columns e ReadOnly columns

			/// <summary>Elenco dei campi della Primary Key</summary>
			static private List<String> columns = new List<string>( new string[] { "Id_CGRicVoceConto" } );

			#endregion	
		}
		#endregion 



	}
	#endregion ENTITY dbo.CGRicVoceConto


}
