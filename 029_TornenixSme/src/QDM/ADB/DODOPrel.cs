/*
 * Maps one row of dbo.DODOPrel for LINQ to SQL, keyed by two char(3) codes that are each also a
 * foreign key to a DO row. Property setters raise changing and changed events around every write,
 * which the DataContext uses to track edits, and the reference setters keep the key fields and
 * both DO collections in step. The static FindByPK overloads build one key query and may add a
 * Dynamic LINQ filter string and a projection. The PK overloads and object[] overloads only unpack
 * the key and delegate to the string version. The nested PK class carries the key and can render
 * it as a Dynamic LINQ where clause.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;



using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace Tornenix.Sme.QDM.ADB {
	[Serializable]
	[Table(Name="dbo.DODOPrel")]
	[TableEx(Description="dbo.DODOPrel", IsView=false, PrimaryKeys="Cd_DO,Cd_DO_Prelevabile")]
	[DebuggerDisplay("DODOPrel [{Cd_DO},{Cd_DO_Prelevabile}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class DODOPrel : IEntity<DODOPrel>, IEntity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<DODOPrel>
	{
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<DODOPrel> _ChangeTracker {get; set;}

		DC context;
		/// <summary>
		/// Resolved on first access and cached in the field, so later reads return the same DC
		/// without calling GetDataContext again.
		/// </summary>
		public DC Context { get {return context ?? (context = this.GetDataContext<DODOPrel, DC>());} }

		#region Event Handler
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Every call passes one shared static args object whose property name is empty, so no
		/// object is allocated per write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, emptyChangingEventArgs);
		}
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion Event Handler

		/// <summary>
		/// Default constructor
		/// </summary>
		public DODOPrel() : base()
		{
			// Column defaults match the getters' fallbacks: empty keys and "G" for both type
			// codes.
			this._ChangeTracker = new ChangeTracker<DODOPrel>();
			
			_Cd_DO = string.Empty;
			_Cd_DO_Prelevabile = string.Empty;
			_TipoDocumento = "G";
			_TipoDocumento_P = "G";

			// A default EntityRef is neither loaded nor assigned, so the key setters accept
			// changes until a DO is attached.
			this._Ref_DO = default(EntityRef<DO>);
			this._Ref_DO_Prelevabile = default(EntityRef<DO>);
		}

		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// A missing version stamp becomes an 8-byte array, the column's length, so serialized
			// output always carries a Ts value.
			_Ts = _Ts ?? new byte[8];
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
		}

		#region EntityPK Property
		/// <summary>
		/// Both list properties return the same list held by PK.Columns, in key order Cd_DO then
		/// Cd_DO_Prelevabile.
		/// </summary>
		public static List<string> PKList1
		{ 
			get {return DODOPrel.PK.Columns; }
		}

		public List<string> PKList2
		{
			get{return DODOPrel.PK.Columns; }
		}

		public object PK0
		{ 
			get {return new DODOPrel.PK(Cd_DO, Cd_DO_Prelevabile); }
		}

		public PK PK1
		{ 
			get {return new DODOPrel.PK(Cd_DO, Cd_DO_Prelevabile); }
		}

		/// <summary>
		/// Same order that PK(object[]) reads, so this array can be passed straight back to the
		/// object[] overloads.
		/// </summary>
		public object[] PK2
		{
			get
			{
				return new object[] {Cd_DO, Cd_DO_Prelevabile};
			}
		}

		/// <summary>
		/// Only composes the query, matching both key parts; nothing runs until a caller enumerates
		/// it.
		/// </summary>
		private static IQueryable<DODOPrel> findByPK(DC dc, String Cd_DO, String Cd_DO_Prelevabile)
		{
			return dc.DODOPrel.Where(e => e.Cd_DO == Cd_DO && e.Cd_DO_Prelevabile == Cd_DO_Prelevabile);
		}
		/// <summary>
		/// extraWhere is a Dynamic LINQ string added as a further Where, so a row that exists but
		/// fails the filter also yields null.
		/// </summary>
		public static DODOPrel FindByPK(DC dc, String Cd_DO, String Cd_DO_Prelevabile, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_DO, Cd_DO_Prelevabile);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static DODOPrel FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_DO, pk.Cd_DO_Prelevabile, extraWhere);
		}
		/// <summary>
		/// The array needs at least two elements, both strings; otherwise the PK constructor throws
		/// on the index or the cast.
		/// </summary>
		public static DODOPrel FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// The projection is a field list wrapped as "new(...)"; for example "Cd_DO, TipoDocumento"
		/// selects an object with just those two members. With a null projection the entity itself
		/// is returned. Matching rows are materialized with ToList and the first is returned, or
		/// null if none match.
		/// </summary>
		public static object FindByPK(DC dc, String projection, String Cd_DO, String Cd_DO_Prelevabile, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_DO, Cd_DO_Prelevabile);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			var queryResults = query.Cast<object>().ToList();
			if (queryResults.Count > 0)
				return queryResults[0];
			return null;
		}
		public static object FindByPK(DC dc, String projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_DO, pk.Cd_DO_Prelevabile, extraWhere);
		}
		public static object FindByPK(DC dc, String projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}


		/// <summary>
		/// Runs the same query as a raw command through dc.GetCommand instead of materializing
		/// objects. It returns the open reader, which the caller owns and must dispose.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, String projection, String Cd_DO, String Cd_DO_Prelevabile, string extraWhere = null)
		{
			IQueryable result = findByPK(dc, Cd_DO, Cd_DO_Prelevabile);
			if (extraWhere != null)
				result = result.Where(extraWhere);
			if (projection != null)
				result = result.Select("new(" + projection + ")");
			return (dc.GetCommand(result)).ExecuteReader();
		} 
		public static DbDataReader FindByPK1(DC dc, String projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_DO, pk.Cd_DO_Prelevabile, extraWhere);
		}
		public static DbDataReader FindByPK1a(DC dc, String projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		#endregion EntityPK Property

		/// <summary>
		/// A plain holder for the key values; the fields are public and unchecked, so they may be
		/// null.
		/// </summary>
		public class PK : IPK
		{
			public static List<String> Columns {
				get {
					return columns;
				}
			}

			private static List<String> columns = new List<String> { "Cd_DO", "Cd_DO_Prelevabile" };

			public String Cd_DO;
			public String Cd_DO_Prelevabile;

			public PK(String Cd_DO, String Cd_DO_Prelevabile)
			{
				this.Cd_DO = Cd_DO;
				this.Cd_DO_Prelevabile = Cd_DO_Prelevabile;
			}

			public PK(object[] pk)
			{
				this.Cd_DO = (String)pk[0];
				this.Cd_DO_Prelevabile = (String)pk[1];
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// Each code is formatted by ToDLinq. A non-blank extraFilter is joined through the
				// "({0}) && ({1})" template, so an "||" inside the filter stays grouped apart from
				// the key test.
				string pk = "Cd_DO = " + Cd_DO.ToDLinq() + " && Cd_DO_Prelevabile = " + Cd_DO_Prelevabile.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace())
					return pk;
				else
					return "({0}) && ({1})".Merge(pk, extraFilter);
			}
			public override string ToString()
			{
				// The two codes are joined with no separator.
				return Cd_DO.ToString() + Cd_DO_Prelevabile.ToString();
			}
		}

		/// <summary>
		/// Copies only the column fields, skipping the setters, so no events fire and no
		/// foreign-key check runs. The copy gets its own new ChangeTracker and has no DO references
		/// or context.
		/// </summary>
		public DODOPrel Clone()
		{
			return new DODOPrel {
				_Cd_DO = this._Cd_DO, 
				_Cd_DO_Prelevabile = this._Cd_DO_Prelevabile, 
				_TipoDocumento = this._TipoDocumento, 
				_TipoDocumento_P = this._TipoDocumento_P, 
				_Ts = this._Ts
				};
		}

		// UTILITY
		public void AttachToContext(DC dc)
		{
			// Attaching is refused while deferred loading is on; the message asks for a
			// DataContext with DeferredLoadingEnabled set to false to save the ViewModel.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity<DODOPrel>(this);
		}
		public override string ToString()
		{
			return string.Format("DODOPrel(Cd_DO: {0},Cd_DO_Prelevabile: {1})", this._Cd_DO,this._Cd_DO_Prelevabile);
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_DO = string.Empty;
		/// <summary>
		/// <para>DB type: char(3) Not Null</para>
		/// </summary>
		[Column(Storage="_Cd_DO", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName="DO", VEOtherKey="Cd_DO", Length = 3)]
		public string Cd_DO
		{
			get 
			{ 
				// The field can hold null after Ref_DO is set to null, so reads turn null into an
				// empty string.
				return this._Cd_DO ?? string.Empty;
			}
			set
			{
				// Null is stored as an empty string, and an unchanged value fires no events.
				value = value ?? string.Empty;
				if ((this._Cd_DO != value))
				{
					// Once a DO is loaded or assigned, the key can only change by assigning
					// Ref_DO.
					if (this._Ref_DO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// Changing must fire before the write and changed after it, so the tracker can
					// take the original value first.
					this.SendPropertyChanging();
					this._Cd_DO = value;
					this.SendPropertyChanged("Cd_DO");
				}
			}
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_DO_Prelevabile = string.Empty;
		/// <summary>
		/// <para>DB type: char(3) Not Null</para>
		/// </summary>
		[Column(Storage="_Cd_DO_Prelevabile", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName="DO", VEOtherKey="Cd_DO", Length = 3)]
		public string Cd_DO_Prelevabile
		{
			get 
			{ 
				return this._Cd_DO_Prelevabile ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				// Follows the same rules as Cd_DO, guarded by Ref_DO_Prelevabile instead.
				if ((this._Cd_DO_Prelevabile != value))
				{
					if (this._Ref_DO_Prelevabile.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_DO_Prelevabile = value;
					this.SendPropertyChanged("Cd_DO_Prelevabile");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoDocumento;
		/// <summary>
		/// Marked as database-generated with AutoSync.Always, so the field is refreshed from the
		/// database after each insert and update.
		/// </summary>
		[Column(Storage="_TipoDocumento", DbType="char(1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 1, Description = "Tipologia del documento prelevante.", DefaultTS = "\"G\"")]
		public string TipoDocumento
		{
			get
			{
				return (this._TipoDocumento == null)? "G" : this._TipoDocumento;
			}
			set
			{
				value = value ?? "G";
				if ((this._TipoDocumento != value))
				{
					this.SendPropertyChanging();
					this._TipoDocumento = value;
					this.SendPropertyChanged("TipoDocumento");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoDocumento_P;
		[Column(Storage="_TipoDocumento_P", DbType="char(1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 1, Description = "Tipologia del documento prelevabile.", DefaultTS = "\"G\"")]
		public string TipoDocumento_P
		{
			get
			{
				return (this._TipoDocumento_P == null)? "G" : this._TipoDocumento_P;
			}
			set
			{
				value = value ?? "G";
				if ((this._TipoDocumento_P != value))
				{
					this.SendPropertyChanging();
					this._TipoDocumento_P = value;
					this.SendPropertyChanged("TipoDocumento_P");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// As the version column, LINQ to SQL uses Ts to detect concurrent changes on update and
		/// delete and reloads it after each write.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length = 8)]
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


		// ASSOCIAZIONI		
		
		
		private EntityRef<DO> _Ref_DO;
		/// <summary>
		/// <para>Reference Key: FK_DODOPrel_DO</para>
		/// </summary>
		[Association(Name="FK_DODOPrel_DO", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
		[ColumnRef(CanBeNull = false)]
		public DO Ref_DO
		{
			get
			{
				return this._Ref_DO.Entity;
			}
			// DeleteOnNull on this association means that setting it to null and then submitting
			// deletes this row rather than clearing the key.
			set
			{
				DO previousValue = this._Ref_DO.Entity;
				// Runs when the entity differs, or when nothing is loaded yet, so the first
				// assignment is recorded even if the value repeats.
				if (((previousValue != value) 
							|| (this._Ref_DO.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The old DO loses this row from its Set_DODOPrel before the new one is
					// linked.
					if ((previousValue != null))
					{
						this._Ref_DO.Entity = null;
						previousValue.Set_DODOPrel.Remove(this);
					}
					this._Ref_DO.Entity = value;
					if ((value != null))
					{
						value.Set_DODOPrel.Add(this);
						// Writes the field directly, because the Cd_DO setter would throw now that
						// a reference is assigned.
						this._Cd_DO = value.Cd_DO;
					}
					else
					{
						// Clearing the reference leaves a null field, which the Cd_DO getter
						// reports as an empty string.
						this._Cd_DO = null;
					}
					this.SendPropertyChanged("Ref_DO");
				}
			}
		}
		
		private EntityRef<DO> _Ref_DO_Prelevabile;
		/// <summary>
		/// <para>Reference Key: FK_DODOPrel_DO_Prelevabile</para>
		/// </summary>
		[Association(Name="FK_DODOPrel_DO_Prelevabile", Storage="_Ref_DO_Prelevabile", ThisKey="Cd_DO_Prelevabile", OtherKey="Cd_DO", IsForeignKey=true)]
		[ColumnRef(CanBeNull = false)]
		public DO Ref_DO_Prelevabile
		{
			get
			{
				return this._Ref_DO_Prelevabile.Entity;
			}
			// Same linking steps as Ref_DO, using Set_DODOPrel_Prelevabile and copying the DO's
			// Cd_DO into Cd_DO_Prelevabile, but without DeleteOnNull.
			set
			{
				DO previousValue = this._Ref_DO_Prelevabile.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DO_Prelevabile.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DO_Prelevabile.Entity = null;
						previousValue.Set_DODOPrel_Prelevabile.Remove(this);
					}
					this._Ref_DO_Prelevabile.Entity = value;
					if ((value != null))
					{
						value.Set_DODOPrel_Prelevabile.Add(this);
						this._Cd_DO_Prelevabile = value.Cd_DO;
					}
					else
					{
						this._Cd_DO_Prelevabile = null;
					}
					this.SendPropertyChanged("Ref_DO_Prelevabile");
				}
			}
		}

		#region ValidateChecks

		/// <summary>
		/// No checks are defined for this table, so the result is true and messages is left as
		/// passed.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}

		#endregion ValidateChecks

	}
}
#pragma warning restore 1591
