/*
 * Maps rows of the dbo.GPIstanza table to a LINQ to SQL entity and adds key lookups, cloning,
 * change tracking and association wiring. Each property setter compares the old and new value and
 * raises SendPropertyChanging/SendPropertyChanged only on a real change. The foreign-key
 * properties Id_GPArea and Id_GPModello refuse a new value once their reference has been loaded or
 * assigned, and the Ref_ setters keep the parent's Set_GPIstanza and the key field in step. The
 * child set of GPIstanzaAttivita runs attach and detach callbacks that set each child's back
 * reference. The nested PK class holds the single int key and turns it into where-expressions,
 * DLinq strings and resource ids.
 */
using System;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Diagnostics.Contracts;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Extensions;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Tornenix.Linq.Dynamic;
using System.Data.SqlClient;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// [EN] Entity representing the dbo.GPIstanza table.
	/// [IT] Entity che rappresenta la tabella dbo.GPIstanza.
	/// </summary>
    [Serializable]
	[DebuggerStepThrough()]
	[DebuggerDisplay("GPIstanza [{Id_GPIstanza}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.GPIstanza")]
	[DbTable(Name = "dbo.GPIstanza", PrimaryKeys = "Id_GPIstanza")]
	public class GPIstanza : DbmEntity, ISqlIdentity
	{

		#region Private Storage Fields

		/// <summary>
		/// Clone and the Ref_ setters write these backing fields directly, so those writes raise no
		/// change notification.
		/// </summary>
		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private int _Id_GPIstanza;

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private System.DateTime _DataApertura;

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private int _Id_GPArea;

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Id_GPModello;

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private EntityRef<GPArea> _Ref_GPArea;

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private EntityRef<GPModello> _Ref_GPModello;

		[DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private EntitySet<GPIstanzaAttivita> _Set_GPIstanzaAttivita;
		#endregion

		#region Constructor

		public GPIstanza()
		{
			// Created before DataApertura and Descrizione are assigned below, because those
			// assignments go through the notifying setters.
			ChangeTracker = new ChangeTracker();
			// Assigned through the setters, so a new instance starts with the current local time
			// and an empty description rather than DateTime.MinValue and null.
			DataApertura = DateTime.Now;
			Descrizione = string.Empty;
			_Ref_GPArea = default(EntityRef<GPArea>);
			_Ref_GPModello = default(EntityRef<GPModello>);
			// Adding a child to this set runs attach_GPIstanzaAttivita, which points the child's
			// Ref_GPIstanza at this instance; removing a child runs detach_GPIstanzaAttivita,
			// which clears it.
			_Set_GPIstanzaAttivita = new EntitySet<GPIstanzaAttivita>(new Action<GPIstanzaAttivita>(this.attach_GPIstanzaAttivita), new Action<GPIstanzaAttivita>(this.detach_GPIstanzaAttivita));
		}

		public GPIstanza(int id_GPIstanza) : this()
		{
			// Goes through the setter, so notifications fire only when the id differs from the
			// default 0; new GPIstanza(0) raises none.
			Id_GPIstanza = id_GPIstanza;
		}

		#endregion

		#region Primary Key Stuffs

		[JsonIgnore]
		public override IPK IPK { get { return PK1; } }

		[JsonIgnore]
		public GPIstanza.PK PK1 { get { return new GPIstanza.PK(Id_GPIstanza); } }

		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Id_GPIstanza }; } }

		/// <summary>
		/// One element only, because the key has a single column.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_GPIstanza.ToSqlLiteral() }; } }

		/// <summary>
		/// DLinq Where section for Resource Id (MDP Id).
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) { return new GPIstanza.PK(resourceId).ToDLinqWhere(extraFilter); }

		/// <summary>
		/// Compose Where condition using Read-Only Primary Keys
		/// </summary>
		public static Expression<Func<GPIstanza, bool>> PkToWhere(object[] pks) { return new GPIstanza.PK(pks).ToWhere(); }

		/// <summary>
		/// Returns the query unexecuted, so the public overloads can add a filter or projection
		/// before it runs.
		/// </summary>
		private static IQueryable<GPIstanza> findByPK(DC dc, int Id_GPIstanza)
		{
			return dc.GPIstanza.Where(e => e.Id_GPIstanza == Id_GPIstanza);
		}

		/// <summary>
		/// FindByPK (by Primary Keys) implemented by DataContext
		/// </summary>
		public static GPIstanza FindByPK(DC dc, int Id_GPIstanza, string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_GPIstanza);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Yields null when no row has the key or when extraWhere rejects the row.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// FindByPK (by Primary Keys) implemented by DataContext
		/// </summary>
	    public static GPIstanza FindByPK(DC dc, GPIstanza.PK pk, string extraWhere = null) { return FindByPK(dc, pk.Id_GPIstanza, extraWhere); }

		/// <summary>
		/// FindByPK (by Primary Keys) implemented by DataContext
		/// </summary>
		public static GPIstanza FindByPK(DC dc, object[] pks, string extraWhere = null) { return FindByPK(dc, new PK(pks, dc), extraWhere); }

		/// <summary>
		/// FindByPK (by Primary Keys) with Projection implemented by DataContext
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_GPIstanza, string extraWhere = null)
		{
			// Held as a non-generic IQueryable because a string projection produces an element
			// type that is unknown at compile time.
			IQueryable q = findByPK(dc, Id_GPIstanza);

			// The filter is applied before the projection. It can therefore name any member of
			// the entity, projected or not.
			if (extraWhere != null)
				q = q.Where(extraWhere);

			// The projection string is wrapped in new(...): "Id_GPIstanza, Descrizione" becomes
			// "new(Id_GPIstanza, Descrizione)". With a null projection the whole entity is
			// returned as object.
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			
			// The query filters on the primary key, so the list holds at most one element before
			// FirstOrDefault picks it.
			return q.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// FindByPK (by Primary Keys) with Projection implemented by DataContext
		/// </summary>
		public static object FindByPK(DC dc, string projection, GPIstanza.PK pk, string extraWhere = null) { return FindByPK(dc, projection, pk.Id_GPIstanza, extraWhere); }

		/// <summary>
		/// FindByPK (by Primary Keys) with Projection implemented by DataContext
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK(dc, projection, new PK(pks, dc), extraWhere); }

		/// <summary>
		/// FindByPK (by Primary Keys) implemented by SQL
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_GPIstanza, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_GPIstanza);

			if (extraWhere != null)
				q = q.Where(extraWhere);

			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The composed query is not materialised; it is turned into a SQL command and its
			// reader is returned open, so the caller has to read and dispose it.
			return dc.GetSqlCommand(q).ExecReader();
		}

		/// <summary>
		/// FindByPK (by Primary Keys) implemented by SQL
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, GPIstanza.PK pk, string extraWhere = null) { return FindByPK1(dc, projection, pk.Id_GPIstanza, extraWhere); }

		/// <summary>
		/// FindByPK (by Primary Keys) implemented by SQL
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pks, dc), extraWhere); }
		#endregion //Primary Key Stuffs

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Throws unless deferred loading is disabled on the context; the message says that
			// saving the model requires a DataContext with DeferredLoadingEnabled=false.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);
			// Children are attached only when this entity is not marked for insert. With
			// attachChildren false, only this entity is attached.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var k in Set_GPIstanzaAttivita) k.AttachToContext(dc);
			}
		}

		/// <summary>
		/// Copies scalar columns only. The copy gets a fresh ChangeTracker, empty references and an
		/// empty child set from the constructor, and the field writes bypass the setters, so no
		/// notifications are raised.
		/// </summary>
		public GPIstanza Clone(Dictionary<string, object> changes = null)
		{
			GPIstanza x = new GPIstanza();

			if (changes == null)
			{
				x._Id_GPIstanza = this._Id_GPIstanza;
				x._DataApertura = this._DataApertura;
				x._Descrizione = this._Descrizione;
				x._Id_GPArea = this._Id_GPArea;
				x._Id_GPModello = this._Id_GPModello;
				x._Ts = this._Ts;
			}
			else
			{
				// Each field is looked up in changes under its exact property name and otherwise
				// keeps the current value. Example: changes {"Descrizione": "X"} gives a copy that
				// differs only in Descrizione.
				x._Id_GPIstanza = changes.GetValueOrDefault("Id_GPIstanza", this._Id_GPIstanza);
				x._DataApertura = changes.GetValueOrDefault("DataApertura", this._DataApertura);
				// Passed through AdjustValue like the Descrizione setter, so a cloned description
				// is normalised the same way as an assigned one.
				x._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				x._Id_GPArea = changes.GetValueOrDefault("Id_GPArea", this._Id_GPArea);
				x._Id_GPModello = changes.GetValueOrDefault("Id_GPModello", this._Id_GPModello);
				x._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}

			return x;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{
			// Lets base-class code clone an entity without knowing its concrete type.
			return Clone(changes);
		}

		public GPIstanza GetOriginalEntity()
		{
			// The cast changes nothing at run time; it only picks the generic base helper with
			// GPIstanza as its type argument.
			return (this as GPIstanza).GetOriginalEntity<GPIstanza>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<GPIstanza, T>> lamdba)
		{
			return base.GetMemberOriginalValue<GPIstanza, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<GPIstanza, T>> lamdba)
		{
			return base.IsMemberModified<GPIstanza, T>(lamdba);
		}

		/// <summary>
		/// Used by Test-Trace-Log (TTL)
		/// </summary>
		public override string ToString()
		{
			return string.Format("GPIstanza(Id_GPIstanza: {0})", Id_GPIstanza);
		}

		#region Entity Members

		/// <summary>
		/// [SQL Server 2008 Keywords] int Indentity(1,1) Not Null
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(Storage="_Id_GPIstanza", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true)]
		public int Id_GPIstanza
		{
			get
			{
				return this._Id_GPIstanza;
			}
			set
			{
				if ((this._Id_GPIstanza != value))
				{
					this.SendPropertyChanging("Id_GPIstanza", this._Id_GPIstanza, value);
					this._Id_GPIstanza = value;
					this.SendPropertyChanged("Id_GPIstanza");
				}
			}
		}
		
		/// <summary>
		/// [SQL Server 2008 Keywords] smalldatetime Not Null
		/// </summary>
		[ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58, DefaultTS = "new Date()")]
		[Column(Storage="_DataApertura", AutoSync=AutoSync.Always, DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.DateTime DataApertura
		{
			get
			{
				return this._DataApertura;
			}
			set
			{
				if ((this._DataApertura != value))
				{
					this.SendPropertyChanging("DataApertura", this._DataApertura, value);
					this._DataApertura = value;
					this.SendPropertyChanged("DataApertura");
				}
			}
		}
		
		/// <summary>
		/// [SQL Server 2008 Keywords] varchar(80) Not Null
		/// </summary>
		[ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = @"""""")]
		[Column(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				// Both the getter and the setter pass through AdjustValue(…, false), so the stored
				// value and the returned value follow the same rule.
				return AdjustValue(this._Descrizione, false);
			}
			set
			{
				value = AdjustValue(value, false);
				// The comparison runs after adjustment, so a value that adjusts to the current one
				// raises no notification.
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		/// <summary>
		/// [SQL Server 2008 Keywords] int Not Null
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "GPArea")]
		[Column(Storage="_Id_GPArea", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_GPArea
		{
			get
			{
				return this._Id_GPArea;
			}
			set
			{
				if ((this._Id_GPArea != value))
				{
					// Once Ref_GPArea has been loaded or assigned, changing the raw key throws;
					// the parent has to be changed through Ref_GPArea instead.
					if (this._Ref_GPArea.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_GPArea", this._Id_GPArea, value);
					this._Id_GPArea = value;
					this.SendPropertyChanged("Id_GPArea");
				}
			}
		}
		
		/// <summary>
		/// [SQL Server 2008 Keywords] int Null
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "GPModello")]
		[Column(Storage="_Id_GPModello", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_GPModello
		{
			get
			{
				return this._Id_GPModello;
			}
			set
			{
				if ((this._Id_GPModello != value))
				{
					// Same guard as Id_GPArea: after Ref_GPModello is loaded or assigned, the key
					// can only change through the reference.
					if (this._Ref_GPModello.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_GPModello", this._Id_GPModello, value);
					this._Id_GPModello = value;
					this.SendPropertyChanged("Id_GPModello");
				}
			}
		}
		
		/// <summary>
		/// [SQL Server 2008 Keywords] timestamp Null
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, CanBeNull=true)]
		public System.Data.Linq.Binary Ts
		{
			// Version column that the database generates (IsVersion, IsDbGenerated,
			// AutoSync.Always). LINQ to SQL reads it back after insert and update and checks it
			// for optimistic concurrency.
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

        [JsonIgnore]
		[Association(Name="FK_GPIstanza_GPArea", Storage="_Ref_GPArea", ThisKey="Id_GPArea", OtherKey="Id_GPArea", IsForeignKey=true)]
		[AssociationEx(IsNullable = false)]
		public GPArea Ref_GPArea
		{
			get
			{
				return this._Ref_GPArea.Entity;
			}
			set
			{
				GPArea previousValue = this._Ref_GPArea.Entity;
				// Also proceeds when the reference was never loaded or assigned, so assigning the
				// same parent to an unloaded reference still records it.
				if (((previousValue != value) 
							|| (this._Ref_GPArea.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_GPArea");
					if ((previousValue != null))
					{
						// The reference is cleared before Remove runs, so any re-entry into this
						// setter from the parent's set sees null and has nothing left to undo.
						this._Ref_GPArea.Entity = null;
						previousValue.Set_GPIstanza.Remove(this);
					}
					this._Ref_GPArea.Entity = value;
					if ((value != null))
					{
						value.Set_GPIstanza.Add(this);
						// Written to the field rather than through Id_GPArea, whose guard would
						// throw now that the reference has a value.
						this._Id_GPArea = value.Id_GPArea;
					}
					else
					{
						// Clearing the parent sets the non-nullable key to 0.
						this._Id_GPArea = default(int);
					}
					this.SendPropertyChanged("Ref_GPArea");
				}
			}
		}
		
        [JsonIgnore]
		[Association(Name="FK_GPIstanza_GPModello", Storage="_Ref_GPModello", ThisKey="Id_GPModello", OtherKey="Id_GPModello", IsForeignKey=true)]
		[AssociationEx(IsNullable = true)]
		public GPModello Ref_GPModello
		{
			get
			{
				return this._Ref_GPModello.Entity;
			}
			set
			{
				GPModello previousValue = this._Ref_GPModello.Entity;
				if (((previousValue != value) 
							|| (this._Ref_GPModello.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_GPModello");
					if ((previousValue != null))
					{
						this._Ref_GPModello.Entity = null;
						previousValue.Set_GPIstanza.Remove(this);
					}
					this._Ref_GPModello.Entity = value;
					if ((value != null))
					{
						value.Set_GPIstanza.Add(this);
						// The key is copied into the field for the same reason as in Ref_GPArea:
						// going through the property would trip its guard.
						this._Id_GPModello = value.Id_GPModello;
					}
					else
					{
						// Clearing the optional parent sets the key to null, matching the nullable
						// column.
						this._Id_GPModello = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_GPModello");
				}
			}
		}
		
		[Association(Name="FK_GPIstanzaAttivita_GPIstanza", Storage="_Set_GPIstanzaAttivita", ThisKey="Id_GPIstanza", OtherKey="Id_GPIstanza")]
		public EntitySet<GPIstanzaAttivita> Set_GPIstanzaAttivita
		{
			get
			{
				return this._Set_GPIstanzaAttivita;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks wired in the constructor stay in effect.
				this._Set_GPIstanzaAttivita.Assign(value);
			}
		}

		private void attach_GPIstanzaAttivita(GPIstanzaAttivita entity)
		{
			// The notification is raised on this parent, under the name Ref_GPIstanza, before the
			// child's back reference is changed.
			this.SendPropertyChanging("Ref_GPIstanza");
			entity.Ref_GPIstanza = this;
		}

		private void detach_GPIstanzaAttivita(GPIstanzaAttivita entity)
		{
			this.SendPropertyChanging("Ref_GPIstanza");
			// The child's back reference is set to null, so it no longer points at this instance.
			entity.Ref_GPIstanza = null;
		}	
		#endregion
		
		#region Validate methods

		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// Always reports valid; this entity defines no checks.
			return true;
		}
		#endregion


		/// <summary>
		/// Value to be used to initialize the SQL Identity
		/// </summary>
        public int SqlIdentityProperty { get { return Id_GPIstanza; } set { Id_GPIstanza = value; } }

		#region Classe di Primary Key
		/// <summary>
		/// [EN] Implements the Primary key of entity GPIstanza as User Defined Type able to be passed as DAL method parameter.
		/// [IT] Implementa la chiave primaria dell'entità GPIstanza come User Defined Type per consentire il passaggio come parametro dei metodi di accesso della DAL.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// The only key column, exposed as a public field.
			/// </summary>
			public Int32 Id_GPIstanza;

			public Domain Domain
			{
				get
				{
					// Always Domain.ERP for this key type.
					return Domain.ERP;
				}
			}

			private void initialize(Int32 Id_GPIstanza)
			{
				this.Id_GPIstanza = Id_GPIstanza;
			}

			public PK(Int32 Id_GPIstanza)
			{
				this.initialize(Id_GPIstanza);
			}

			public PK(object[] pk, DC dc = null)
			{
				// Only pk[0] is read, converted with Convert.ToInt32, and dc is not used. Example:
				// { "42" } gives 42, a null element gives 0, and an empty array throws
				// IndexOutOfRangeException.
				this.initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// Constructor with a Resource Id (MDP Id)
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(Int32)), dc)
			{
			}

			/// <summary>
			/// Convert Primary Keys to Where condition using DLinq syntax
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = "Id_GPIstanza = " + this.Id_GPIstanza.ToDLinq();
				// A null or whitespace filter returns the key condition alone. Otherwise both
				// conditions are parenthesised and joined with &&.
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// Convert Primary Keys to Where condition
			/// </summary>
			public Expression<Func<GPIstanza, bool>> ToWhere()
			{
				// The lambda reads this PK's field each time it is evaluated, so changing
				// Id_GPIstanza on the same PK later changes what the expression matches.
				return e => e.Id_GPIstanza == this.Id_GPIstanza;
			}

			/// <summary>
			/// Convert Primary Keys to Resource Id (MDP Id)
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes the single-element key array through ResourceId.Encode.
				return ResourceId.Encode(new object[] { this.Id_GPIstanza });
			}

			/// <summary>
			/// Used by Test-Trace-Log (TTL)
			/// </summary>
			public override string ToString()
			{
				// Only the bare key number, e.g. "7", so it can be compared directly in trace
				// output.
				return this.Id_GPIstanza.ToString();
			}
		}
		#endregion //Classe di Primary Key
	}
}
#pragma warning restore 1591
