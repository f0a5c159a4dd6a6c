/*
 * Defines the LINQ to SQL entity for table dbo.SCGruppo: an identity key, two text columns, a
 * timestamp column and the set of SC rows linked through FK_SC_SCGruppo. The nested PK class turns
 * a key from an int, an object array or a ResourceId into a Dynamic LINQ string or an expression.
 * Every FindByPK overload ends in the private findByPK query, then adds an optional string filter
 * and an optional projection. Property setters notify only when a value really changes, and the
 * EntitySet callbacks keep each child's Ref_SCGruppo pointing at its parent.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Text;

	/// <summary>
	/// The table is declared twice: once for LINQ to SQL mapping and once through DbTable, whose
	/// PrimaryKeys must stay in step with the IsPrimaryKey column below.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("SCGruppo [{Id_SCGruppo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.SCGruppo")]
	[DbTable(Name="dbo.SCGruppo",PrimaryKeys="Id_SCGruppo")]
	public class SCGruppo : DbmEntity,ISqlIdentity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_SCGruppo;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_SCGruppo;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<SC> _Set_SC;

		/// <summary>
		/// Key wrapper for one row; its Domain is fixed to ERP.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			
			public int Id_SCGruppo;
			
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(int Id_SCGruppo)
			{
				this.Id_SCGruppo = Id_SCGruppo;
			}

			public PK(int Id_SCGruppo)
			{
				initialize(Id_SCGruppo);
			}

			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32, so a string "42" gives 42 and a null
			/// element gives 0. An empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize( 
					Convert.ToInt32(pk[0])
				);
			}

			/// <summary>
			/// The ResourceId is decoded as a single int key and passed to the object[]
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)),dc)
			{
			}

			/// <summary>
			/// For key 7 and extraFilter "Descrizione != null", the result is the key test and the
			/// filter, each wrapped in parentheses and joined with &amp;&amp;. A null or whitespace
			/// filter returns only the key test.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string pkWhere = $"Id_SCGruppo = {Id_SCGruppo.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace() ? pkWhere : "({0}) && ({1})".Merge(pkWhere, extraFilter);
			}
			
			public Expression<Func<SCGruppo,bool>> ToWhere()
			{
				return (e) => e.Id_SCGruppo == Id_SCGruppo;
			}
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(
					Id_SCGruppo
				);
			}
 			public override string ToString()
			{
				return $"{Id_SCGruppo.ToString()}";
			}
		}
		
		/// <summary>
		/// The EntitySet is built with attach_SC and detach_SC as callbacks, so adding or removing
		/// an SC through Set_SC updates that child's back reference.
		/// </summary>
		public SCGruppo()
		{
			
			this.ChangeTracker = new ChangeTracker();
			_Set_SC = new EntitySet<SC>(attach_SC, detach_SC);
		}

		/// <summary>
		/// Chains to the parameterless constructor so that the tracker and the child set exist
		/// before the key setter runs.
		/// </summary>
		public SCGruppo(int id_SCGruppo) : this()
		{
			Id_SCGruppo = id_SCGruppo;
		}
		
		[JsonIgnore]
		public override IPK IPK
		{
			get { return new PK(Id_SCGruppo); }
		}

		[JsonIgnore]
		public PK PK1
		{
			get { return new PK(Id_SCGruppo); }
		}

		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get { return new object[] {Id_SCGruppo}; }
		}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get { return new string[] {Id_SCGruppo.ToSqlLiteral()}; }
		}

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return (new PK(resourceId)).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<SCGruppo,bool>> PkToWhere(object[] pks)
		{
			return (new PK(pks)).ToWhere();
		}

		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload; the key is the identity
		/// column, so at most one row matches.
		/// </summary>
		private static IQueryable<SCGruppo> findByPK(DC dc, int Id_SCGruppo)
		{
			return dc.SCGruppo.Where(e =>  
		        e.Id_SCGruppo == Id_SCGruppo
 			);
		}

		public static SCGruppo FindByPK(DC dc, int Id_SCGruppo, string extraWhere = null)
		{
			var query = findByPK(dc, Id_SCGruppo);
			// The string is parsed by Dynamic LINQ against SCGruppo members and narrows the key
			// match further.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static SCGruppo FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_SCGruppo, extraWhere);
		}

		public static SCGruppo FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, int Id_SCGruppo, string extraWhere = null)
		{
			// extraWhere is applied before the projection, so extraWhere can name any member of
			// the entity. For example, with projection "Descrizione" it can filter on
			// Descrizione or on any other column.
			IQueryable tmp = findByPK(dc, Id_SCGruppo);

			if (extraWhere != null)
				tmp = tmp.Where(extraWhere);
			
			// new(...) makes Dynamic LINQ return a runtime type holding only the listed members,
			// which is why the result is typed as object.
			if (projection != null)
				tmp = tmp.Select($"new({projection})");
				
			return tmp.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_SCGruppo, extraWhere); 
		}	
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}	

		/// <summary>
		/// Builds the same query as the projection overload of FindByPK, but returns the reader
		/// from ExecReader without reading it, so closing it is left to the caller.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_SCGruppo, string extraWhere = null)
		{
			IQueryable tmp = findByPK(dc, Id_SCGruppo);

			if (extraWhere != null)
				tmp = tmp.Where(extraWhere);

			if (projection != null)
				tmp = tmp.Select($"new({projection})");
				
			return dc.GetSqlCommand(tmp).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_SCGruppo, extraWhere); 
		}	

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere); 
		}
		
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
		    // Saving requires deferred loading to be off; otherwise an exception is thrown before
		    // anything is attached.
		    if (dc.DeferredLoadingEnabled)
		        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
		    
			base.AttachToContext(dc);
			
			// Children are attached only when this entity is not marked for insert and
			// attachChildren is true.
			if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
			{
			    foreach(var e in Set_SC)
			        e.AttachToContext(dc);
			}
		}

		/// <summary>
		/// Copies the four column fields but not Set_SC, so the clone starts with an empty child
		/// set.
		/// </summary>
		public SCGruppo Clone(Dictionary<string, object> changes = null)
		{
			var clone = new SCGruppo();
			
			if (changes == null)
			{
				clone._Id_SCGruppo = this._Id_SCGruppo;
				clone._Descrizione = this._Descrizione;
				clone._Note_SCGruppo = this._Note_SCGruppo;
				clone._Ts = this._Ts;
			}
			else
			{
				// Each field takes the dictionary value when its key is present and the current
				// value otherwise. The two strings also go through AdjustValue, like their
				// setters.
				clone._Id_SCGruppo = changes.GetValueOrDefault<int>("Id_SCGruppo", this._Id_SCGruppo);
				clone._Descrizione = this.AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), true);
				clone._Note_SCGruppo = this.AdjustValue(changes.GetValueOrDefault<string>("Note_SCGruppo", this._Note_SCGruppo), true);
				clone._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
			}
			
			return clone;
		}
			
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		public SCGruppo GetOriginalEntity()
		{
			return base.GetOriginalEntity<SCGruppo>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<SCGruppo,T>> lamdba)
		{
			return base.GetMemberOriginalValue<SCGruppo, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<SCGruppo,T>> lamdba)
		{
			return base.IsMemberModified<SCGruppo, T>(lamdba);
		}

		public override string ToString()
		{
			var sb = new StringBuilder();
			sb.Append("SCGruppo");
			sb.Append($"(Id_SCGruppo: {Id_SCGruppo})");
			return sb.ToString();
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert lets LINQ to SQL read the identity value back into
		/// this property after an insert.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, Description = "Primary Key") ]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_SCGruppo", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_SCGruppo
		{
			get
			{
				return this._Id_SCGruppo;
			}
			
			set
			{
				if (_Id_SCGruppo != value)
				{
					SendPropertyChanging("Id_SCGruppo",this._Id_SCGruppo, value);
						this._Id_SCGruppo = value;
					SendPropertyChanged("Id_SCGruppo");
				}
			}
		}
		
		[ColumnEx(Length = 50, SqlUserTypeId = 167, Description = "Breve descrizione del raggruppamento") ]
		[Column(DbType="varchar(50) Null", UpdateCheck=UpdateCheck.WhenChanged) ]
		public string Descrizione
		{
			get
			{
				// Both the getter and the setter pass through AdjustValue, so the comparison below
				// is made on adjusted values. An assignment that adjusts to the stored value
				// raises no change notifications.
				return this.AdjustValue(this._Descrizione, true);
			}
			
			set
			{
				value = this.AdjustValue(value, true);
			
				if (_Descrizione != value)
				{
					SendPropertyChanging("Descrizione",this._Descrizione, value);
						this._Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[ColumnEx(Length = -1, SqlUserTypeId = 167, Description = "Note riguardanti il raggruppamento") ]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged) ]
		public string Note_SCGruppo
		{
			get
			{
				return this.AdjustValue(this._Note_SCGruppo, true);
			}
			
			set
			{
				value = this.AdjustValue(value, true);
			
				if (_Note_SCGruppo != value)
				{
					SendPropertyChanging("Note_SCGruppo",this._Note_SCGruppo, value);
						this._Note_SCGruppo = value;
					SendPropertyChanged("Note_SCGruppo");
				}
			}
		}
		
		/// <summary>
		/// IsVersion makes LINQ to SQL use this column for optimistic concurrency checks, and
		/// AutoSync.Always reloads it after each insert and update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189) ]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true) ]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			
			set
			{
				if (_Ts != value)
				{
					SendPropertyChanging("Ts",this._Ts, value);
						this._Ts = value;									
					SendPropertyChanged("Ts");	
				}
			}			
		}
		
		/// <summary>
		/// Links Id_SCGruppo on this row to Id_SCGruppo on SC; the setter replaces the set's
		/// contents through Assign and keeps the same EntitySet instance.
		/// </summary>
		[Association(Name="FK_SC_SCGruppo", Storage="_Set_SC", ThisKey="Id_SCGruppo", OtherKey="Id_SCGruppo") ]
		public EntitySet<SC> Set_SC
		{
			get
			{
				return this._Set_SC;
			}
			set
			{
				this._Set_SC.Assign(value);
			}
		}

		/// <summary>
		/// Called by the EntitySet when a child is added, so SC.Ref_SCGruppo and Set_SC stay
		/// consistent.
		/// </summary>
		private void attach_SC(SC entity)
		{
			SendPropertyChanging("Ref_SCGruppo");
			entity.Ref_SCGruppo = this;
		}
		
		private void detach_SC(SC entity)
		{
			SendPropertyChanging("Ref_SCGruppo");
			entity.Ref_SCGruppo = null;
		}
		
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			bool r = true;

			return r;
		}

        /// <summary>
        /// Reads and writes go straight to Id_SCGruppo, so an identity set here goes through the
        /// same change-notifying setter.
        /// </summary>
        public int SqlIdentityProperty 
		{
			set { Id_SCGruppo = value; }
			get { return Id_SCGruppo;  }
		}
	}
}
#pragma warning restore 1591
