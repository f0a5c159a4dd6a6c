/*
 * Maps the dbo.GPArea table for LINQ to SQL and the DbmEntity layer, with an identity key, a
 * required description and a rowversion. Key lookups start from one composable query filtered on
 * Id_GPArea, and the nested PK class turns key arrays, resource ids and ints into filters. Four
 * child EntitySets are wired to callbacks that set or clear each child's Ref_GPArea back-reference
 * as children are added or removed. Saving needs a context with deferred loading off, passed to
 * AttachToContext before changes are submitted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;

using Newtonsoft.Json;

using Tornenix;
using Tornenix.Extensions;
using Tornenix.ERP;
using Tornenix.DBM;
using Tornenix.Drawing;
using Tornenix.Reflection;
using Tornenix.Linq.Dynamic;
using Tornenix.Data.Linq;
using Tornenix.Linq;
using Tornenix.DBM.Attributes;

using Enumerable = System.Linq.Enumerable;
using Assembly = System.Reflection.Assembly;
using ColumnAttribute = System.Data.Linq.Mapping.ColumnAttribute;
using ArgumentException = System.ArgumentException; // per evitare conflitti con Vendita.ArgumentException


namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Both the LINQ to SQL Table attribute and DbTable point at the same table, and DbTable names
	/// Id_GPArea as its key.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("GPArea [{Id_GPArea}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.GPArea")]
    [DbTable(Name = "dbo.GPArea", PrimaryKeys ="Id_GPArea")]
    public class GPArea: DbmEntity, ISqlIdentity
    {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_GPArea;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<GPAttivita> _Set_GPAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<GPIstanza> _Set_GPIstanza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<GPModello> _Set_GPModello;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<OperatoreGPArea> _Set_OperatoreGPArea;

	    /// <summary>
	    /// ChangeTracker is created before the Descrizione assignment, which runs through the
	    /// property setter and its change notifications. Descrizione starts as an empty string to
	    /// match the Not Null column.
	    /// </summary>
	    public GPArea()
	    {
			this.ChangeTracker = new ChangeTracker();
			Descrizione = string.Empty;


			#region Collections & References...
			// Each set gets attach and detach callbacks, so adding a child to the set also points
			// that child's Ref_GPArea at this entity.
			_Set_GPAttivita = new EntitySet<GPAttivita>(new Action<GPAttivita>(this.attach_GPAttivita), new Action<GPAttivita>(this.detach_GPAttivita));
			_Set_GPIstanza = new EntitySet<GPIstanza>(new Action<GPIstanza>(this.attach_GPIstanza), new Action<GPIstanza>(this.detach_GPIstanza));
			_Set_GPModello = new EntitySet<GPModello>(new Action<GPModello>(this.attach_GPModello), new Action<GPModello>(this.detach_GPModello));
			_Set_OperatoreGPArea = new EntitySet<OperatoreGPArea>(new Action<OperatoreGPArea>(this.attach_OperatoreGPArea), new Action<OperatoreGPArea>(this.detach_OperatoreGPArea));
			#endregion
	    }


		/// <summary>
		/// The default constructor runs first, then the key goes through the property setter, so a
		/// nonzero id raises change notifications.
		/// </summary>
		public GPArea(int id_GPArea) : this ()
		{
			this.Id_GPArea = id_GPArea;
		}


		#region PK...

		/// <summary>
		/// These key views are rebuilt from the current Id_GPArea on each access, so they follow
		/// later changes to the key.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK => new PK(this.Id_GPArea);

		[JsonIgnore]
		public PK PK1 => new PK(this.Id_GPArea);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Id_GPArea };

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Id_GPArea.ToSqlLiteral() };



		/// <summary>
		/// The resource id is decoded into a PK, and the PK builds the string filter. An extra
		/// filter is ANDed with the key clause.
		/// </summary>
		public static new string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only pks[0] is read, converted with Convert.ToInt32, so a boxed int, a long or a numeric
		/// string all work.
		/// </summary>
		public static Expression<Func<GPArea, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		#endregion PK...


		/// <summary>
		/// Returns an unexecuted query so the overloads can add filters or projections before it
		/// runs.
		/// </summary>
		private static IQueryable<GPArea> findByPK(DC dc, int Id_GPArea)
		{
			return dc.GPArea.Where(e => e.Id_GPArea == Id_GPArea);
		}

		/// <summary>
		/// Returns null both when the key does not exist and when extraWhere excludes the row.
		/// </summary>
		public static GPArea FindByPK(DC dc, int Id_GPArea, string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_GPArea);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
		}

		public static GPArea FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_GPArea, extraWhere);
		}

		public static GPArea FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// With a null projection the entity itself is returned. Otherwise the result is a dynamic
		/// anonymous object holding only the projected members.
		/// </summary>
		public static /*dynamic*/ object FindByPK(DC dc, string projection, int Id_GPArea, string extraWhere = null)
		{
			// extraWhere is applied before the projection, so extraWhere filters the entity
			// and can name any GPArea column, whether or not the projection lists it.
			IQueryable query = findByPK(dc, Id_GPArea);
			if (null != extraWhere)
			{
				query = query.Where(extraWhere);
			}
			if (null != projection)
			{
				query = query.Select("new(" + projection + ")");
			}

			return query.ToList<object>() // requerys
				.FirstOrDefault();
		}

		public static /*dynamic*/ object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_GPArea, extraWhere);
		}

		public static /*dynamic*/ object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// Runs the same composed query as a raw SqlCommand and hands back an open reader. The
		/// caller owns the reader and must dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_GPArea, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_GPArea);
			if (null != extraWhere)
			{
				query = query.Where(extraWhere);
			}
			if (null != projection)
			{
				query = query.Select("new(" + projection + ")");
			}

			// CommandBehavior.Default is requested, so closing the reader does not ask for the
			// connection to be closed.
			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_GPArea, extraWhere);
		}

		/// <summary>
		/// Only pks[0] is used. It is converted through the PK object-array constructor.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}



		#region Attachs...

		/// <summary>
		/// Throws if the context has deferred loading on, before anything is attached. The entity
		/// attaches first, then each child in the four sets.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			base.AttachToContext(dc);

			// Children are attached only when attachChildren is true and this entity is not marked
			// for insert.
			if (attachChildren && (ChangeTracker.ChangeAction != ChangeAction.Insert))
			{
				#region Attaching Childs...

				foreach (var child /* Type: GPAttivita */ in this.Set_GPAttivita)
				{
					child.AttachToContext(dc);
				}
				foreach (var child /* Type: GPIstanza */ in this.Set_GPIstanza)
				{
					child.AttachToContext(dc);
				}
				foreach (var child /* Type: GPModello */ in this.Set_GPModello)
				{
					child.AttachToContext(dc);
				}
				foreach (var child /* Type: OperatoreGPArea */ in this.Set_OperatoreGPArea)
				{
					child.AttachToContext(dc);
				}

				#endregion Attaching Childs...
			}
		}

		#endregion Attachs...



		#region Cloning...

		/// <summary>
		/// Copies only the three column fields. The clone's child sets are the empty ones made by
		/// its constructor. Fields are written directly, so no change notifications fire. With
		/// changes, a missing key keeps this entity's value. For example, {"Descrizione": "Nord"}
		/// copies Id and Ts and replaces Descrizione after AdjustValue.
		/// </summary>
		public GPArea Clone(Dictionary<string, object> changes = null)
		{
			var clone = new GPArea();
			if (changes == null)
			{
				#region changes == null...

				clone._Id_GPArea = this._Id_GPArea;
				clone._Descrizione = this._Descrizione;
				clone._Ts = this._Ts;

				#endregion changes == null...
			}
			else
			{
				#region changes != null...

				clone._Id_GPArea = changes.GetValueOrDefault<int>("Id_GPArea", this._Id_GPArea);
				clone._Descrizione = (string)AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);
				clone._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);

				#endregion changes != null...
			}
			return clone;
		}

		/// <summary>
		/// Gives base-class code a way to clone without knowing the concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		/// <summary>
		/// These three methods are typed wrappers over the generic DbmEntity helpers, so callers
		/// can pass lambdas such as e =&gt; e.Descrizione.
		/// </summary>
		public GPArea GetOriginalEntity()
		{
			return base.GetOriginalEntity<GPArea>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<GPArea, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<GPArea, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

		#endregion Cloning...

		public override string ToString()
		{
			return string.Format("GPArea(Id_GPArea: {0})", Id_GPArea);
		}


		/// <summary>
		/// The identity value comes from the database and is copied back on insert. Before insert
		/// it holds whatever was set, 0 by default.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10)]
		[Column(Storage = "_Id_GPArea", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_GPArea
		{
			get
			{
				return _Id_GPArea;
			}
			set
			{
				// Notifications fire only on an actual change, so assigning the same id is a
				// no-op.
				if ((_Id_GPArea != value))
				{
					this.SendPropertyChanging(nameof(Id_GPArea), _Id_GPArea, value);
					_Id_GPArea = value;
					this.SendPropertyChanged(nameof(Id_GPArea));
				}
			}
		}


		[ColumnEx(SqlUserTypeId = 167, Length = 80, DefaultTS = "\"\"")]
		[Column(DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		/// <summary>AsciiVarChar(80)</summary>
		public string Descrizione
		{
			// Both the getter and the setter pass through AdjustValue(…, false), so stored and
			// returned values are normalized the same way.
			get
			{
				return (string)AdjustValue(_Descrizione, false);
			}
			set
			{
				value = (string)AdjustValue(value, false);
				// The comparison runs after adjustment, so a value that adjusts to the current one
				// raises no notification.
				if ((_Descrizione != value))
				{
					this.SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged(nameof(Descrizione));
				}
			}
		}


		/// <summary>
		/// A rowversion column refreshed after every insert and update (AutoSync.Always) and used
		/// as the version check for concurrent updates.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 189, Length = 8)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		public Binary Ts
		{
			get
			{
				return _Ts;
			}
			set
			{
				if ((_Ts != value))
				{
					this.SendPropertyChanging(nameof(Ts), _Ts, value);
					_Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}

		#region Associations...

		/// <summary>
		/// The setter calls Assign on the existing EntitySet instead of swapping the field, so the
		/// attach and detach callbacks stay wired.
		/// </summary>
		[Association(Name = "FK_GPAttivita_GPArea", Storage = "_Set_GPAttivita", OtherKey = "Id_GPArea", ThisKey = "Id_GPArea")]
		public EntitySet<GPAttivita> Set_GPAttivita
		{
			get
			{
				return this._Set_GPAttivita;
			}
			set
			{
				this._Set_GPAttivita.Assign(value);
			}
		}

		/// <summary>
		/// The changing notice for Ref_GPArea goes out before the child's back-reference is set.
		/// </summary>
		private void attach_GPAttivita(GPAttivita entity)
		{
			this.SendPropertyChanging("Ref_GPArea");
			entity.Ref_GPArea = this;
		}

		/// <summary>
		/// Clearing the back-reference when a child leaves the set mirrors attach_GPAttivita.
		/// </summary>
		private void detach_GPAttivita(GPAttivita entity)
		{
			this.SendPropertyChanging("Ref_GPArea");
			entity.Ref_GPArea = null;
		}

		[Association(Name = "FK_GPIstanza_GPArea", Storage = "_Set_GPIstanza", OtherKey = "Id_GPArea", ThisKey = "Id_GPArea")]
		public EntitySet<GPIstanza> Set_GPIstanza
		{
			get
			{
				return this._Set_GPIstanza;
			}
			set
			{
				this._Set_GPIstanza.Assign(value);
			}
		}

		/// <summary>
		/// Same back-reference handling as for GPAttivita, applied to GPIstanza children.
		/// </summary>
		private void attach_GPIstanza(GPIstanza entity)
		{
			this.SendPropertyChanging("Ref_GPArea");
			entity.Ref_GPArea = this;
		}

		private void detach_GPIstanza(GPIstanza entity)
		{
			this.SendPropertyChanging("Ref_GPArea");
			entity.Ref_GPArea = null;
		}

		[Association(Name = "FK_GPModello_GPArea", Storage = "_Set_GPModello", OtherKey = "Id_GPArea", ThisKey = "Id_GPArea")]
		public EntitySet<GPModello> Set_GPModello
		{
			get
			{
				return this._Set_GPModello;
			}
			set
			{
				this._Set_GPModello.Assign(value);
			}
		}

		/// <summary>
		/// Same back-reference handling, applied to GPModello children.
		/// </summary>
		private void attach_GPModello(GPModello entity)
		{
			this.SendPropertyChanging("Ref_GPArea");
			entity.Ref_GPArea = this;
		}

		private void detach_GPModello(GPModello entity)
		{
			this.SendPropertyChanging("Ref_GPArea");
			entity.Ref_GPArea = null;
		}

		[Association(Name = "FK_OperatoreGPArea_GPArea", Storage = "_Set_OperatoreGPArea", OtherKey = "Id_GPArea", ThisKey = "Id_GPArea")]
		public EntitySet<OperatoreGPArea> Set_OperatoreGPArea
		{
			get
			{
				return this._Set_OperatoreGPArea;
			}
			set
			{
				this._Set_OperatoreGPArea.Assign(value);
			}
		}

		/// <summary>
		/// Same back-reference handling, applied to OperatoreGPArea children.
		/// </summary>
		private void attach_OperatoreGPArea(OperatoreGPArea entity)
		{
			this.SendPropertyChanging("Ref_GPArea");
			entity.Ref_GPArea = this;
		}

		private void detach_OperatoreGPArea(OperatoreGPArea entity)
		{
			this.SendPropertyChanging("Ref_GPArea");
			entity.Ref_GPArea = null;
		}
		#endregion Associations...


		#region ValidateChecks...

		/// <summary>
		/// No checks are defined, so this returns true and never adds to messages.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}

		#endregion ValidateChecks...


        #region ISqlIdentity...
        /// <summary>
        /// Generic identity code reads and writes the key through the Id_GPArea property, so writes
        /// raise the usual change notifications.
        /// </summary>
        public int SqlIdentityProperty { get { return this.Id_GPArea; } set { this.Id_GPArea = value; } }
		#endregion ISqlIdentity...


		#region PK...

		/// <summary>
		/// A one-column key holding an int, tagged with the ERP domain, usable as a filter source
		/// and as a resource id.
		/// </summary>
		public class PK: IPK, IResourceId
        {
	        public int Id_GPArea;
    
            public Domain Domain => Domain.ERP;
    
		    private void initialize(int Id_GPArea)
		    {
			    this.Id_GPArea = Id_GPArea;
		    }
    
		    public PK(int Id_GPArea)
		    {
				initialize(Id_GPArea);
		    }
    
		    /// <summary>
		    /// Reads only pk[0]. An empty array throws, and a null element converts to 0 through
		    /// Convert.ToInt32.
		    /// </summary>
		    public PK(object[] pk, DC dc = null)
		    {
				initialize(Convert.ToInt32(pk[0]));
		    }
    
		    /// <summary>
		    /// The resource id is decoded as an int key into an object array, then handled by the
		    /// object-array constructor.
		    /// </summary>
		    public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc)
		    {
		    }
    
        	/// <summary>
        	/// A null or whitespace extraFilter yields just the key clause. Otherwise both parts
        	/// are parenthesized and joined with &amp;&amp;.
        	/// </summary>
        	public string ToDLinqWhere(string extraFilter = null)
        	{
				var w = "Id_GPArea = " + Id_GPArea.ToDLinq() + ""; 
				if (!extraFilter.IsNullOrWhiteSpace())
					return "({0}) && ({1})".Merge(w, extraFilter);
				return w;
        	}
    
        	/// <summary>
        	/// The lambda reads this PK's field when it is evaluated, so changing Id_GPArea
        	/// afterwards changes what the expression matches.
        	/// </summary>
        	public Expression<Func<GPArea, bool>> ToWhere()
        	{
                return e => e.Id_GPArea == Id_GPArea;
        	}
    
        	public string ToResourceId(bool skipTenant = false)
        	{
        		return ResourceId.Encode(Id_GPArea);
        	}
    
        	/// <summary>
        	/// Returns the bare key, for example "42" for Id_GPArea 42.
        	/// </summary>
        	public override string ToString()
        	{
				return $"{Id_GPArea}";
        	}
        }

		#endregion PK...
	}
}
