/*
 * Maps the dbo.CDI_Bdgt table to an entity with five columns, a nested key type and static lookup
 * helpers. Each FindByPK and FindByPK1 overload narrows to the private findByPK query on the key.
 * It can add a dynamic LINQ filter string and a projection, then returns an entity, a projected
 * object or an open SqlDataReader. Column setters report a change only when the value really
 * differs, so change tracking sees real edits. Clone copies the backing fields directly, so
 * copying raises no change notifications.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System.Data.SqlClient;

namespace Tornenix.ERP.DBM
{
	#region [ Model ]
	
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CDI_Bdgt")]
	[DbTable(Name="dbo.CDI_Bdgt", PrimaryKeys="Id_CDI_Bdgt")]
	[Serializable()]
	[DebuggerDisplay("CDI_Bdgt [{Id_CDI_Bdgt}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough()]
	public class CDI_Bdgt : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Holds the key in the forms callers need: a dynamic LINQ filter string, a typed
		/// expression and an encoded resource id.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public int Id_CDI_Bdgt;
			public Domain Domain => Domain.ERP;
			void initialize(int Id_CDI_Bdgt)
			{
				this.Id_CDI_Bdgt = Id_CDI_Bdgt;
			}

			public PK(int Id_CDI_Bdgt)
			{
				initialize(Id_CDI_Bdgt);
			}

			/// <summary>
			/// Only the first element is read. Convert.ToInt32 accepts, for example, a boxed long 7
			/// or the string "7", and turns a null element into key 0.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded as an Int32 key array and then handled like any other
			/// object array.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(Int32)), dc)
			{
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// With extraFilter "Entrate" the result is "(<key filter>) && (Entrate)". The
				// parentheses keep an || inside the extra filter from escaping the key condition.
				string res = "Id_CDI_Bdgt = " + Id_CDI_Bdgt.ToDLinq();
				if (!extraFilter.IsNullOrWhiteSpace())
					return "({0}) && ({1})".Merge(res, extraFilter);
				return res;
			}

			public Expression<Func<CDI_Bdgt, bool>> ToWhere() => e => e.Id_CDI_Bdgt == Id_CDI_Bdgt;

			public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(Id_CDI_Bdgt);

			public override string ToString() => Id_CDI_Bdgt.ToString();

		}

		/// <summary>
		/// Entrate starts as true, matching the "true" default declared for that column.
		/// </summary>
		public CDI_Bdgt()
		{
			ChangeTracker = new ChangeTracker();
			Entrate = true;
		}

		/// <summary>
		/// Chains to the parameterless constructor first, so the tracker and the Entrate default
		/// are set before the key.
		/// </summary>
		public CDI_Bdgt(int id_CDI_Bdgt) : this()
		{
			Id_CDI_Bdgt = id_CDI_Bdgt;
		}

		[Newtonsoft.Json.JsonIgnore()]
		public override IPK IPK => new PK(Id_CDI_Bdgt);
		[Newtonsoft.Json.JsonIgnore()]
		public PK PK1 => new PK(Id_CDI_Bdgt);
		[Newtonsoft.Json.JsonIgnore()]
		public override object[] PKAsObjectArray => new object[] { Id_CDI_Bdgt };
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PKAsSqlLiteralArray => new string[] { Id_CDI_Bdgt.ToSqlLiteral() };
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);
		public static Expression<Func<CDI_Bdgt, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();
		/// <summary>
		/// The query is returned without running, so callers can stack filters and projections. It
		/// reaches the database only at FirstOrDefault, ToList or ExecReader.
		/// </summary>
		private static IQueryable<CDI_Bdgt> findByPK(DC dc, int Id_CDI_Bdgt)
		{
			return dc.CDI_Bdgt.Where(e => e.Id_CDI_Bdgt == Id_CDI_Bdgt);
		}
		
		/// <summary>
		/// Scarica l'entità. Ritorna null se non trova nulla.
		/// </summary>
		public static CDI_Bdgt FindByPK(DC dc, int Id_CDI_Bdgt, string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_CDI_Bdgt);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		public static CDI_Bdgt FindByPK(DC dc, PK pk, string extraWhere = null) => FindByPK(dc, pk.Id_CDI_Bdgt, extraWhere);
		
		public static CDI_Bdgt FindByPK(DC dc, object[] pks, string extraWhere = null) => FindByPK(dc, new PK(pks, dc), extraWhere);

		/// <summary>
		/// Scarica l'entità. Ritorna null se non trova nulla.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CDI_Bdgt, string extraWhere = null)
		{
			// Typed as non-generic IQueryable because a projection changes the element type to an
			// anonymous one.
			IQueryable query = findByPK(dc, Id_CDI_Bdgt);
			// The extra filter is applied before the projection, so it can refer to any member of the
			// entity, projected or not.
			if (extraWhere != null)
				query = query.Where(extraWhere);
			// Projection "Id_CDI_Bdgt, ImportoE" becomes "new(Id_CDI_Bdgt, ImportoE)", an object
			// with just those members. A null projection returns the whole entity, boxed as
			// object.
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// The key is the primary key, so at most one row is materialized before
			// FirstOrDefault. The result is null when nothing matches.
			return query.ToList<object>().FirstOrDefault();
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK(dc, projection, pk.Id_CDI_Bdgt, extraWhere);
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK(dc, projection, new PK(pks, dc), extraWhere);

		/// <summary>
		/// Scarica l'entità.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CDI_Bdgt, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_CDI_Bdgt);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// The reader is returned open. The caller owns it and must dispose it.
			return dc.GetSqlCommand(query).ExecReader();
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK1(dc, projection, pk.Id_CDI_Bdgt, extraWhere);
		
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK1(dc, projection, new PK(pks, dc), extraWhere);

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Attaching is refused when the context loads related data lazily.
			if(dc.DeferredLoadingEnabled)
				throw new System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if (attachChildren) { var CA = ChangeTracker.ChangeAction; }
		}
		
		public CDI_Bdgt Clone(Dictionary<string, object> changes = null)
		{
			// The new instance gets its own fresh ChangeTracker from the constructor, not this
			// one's state.
			var res = new CDI_Bdgt();
			if (changes == null)
			{
				res._Id_CDI_Bdgt = this._Id_CDI_Bdgt;
				res._DataRif = this._DataRif;
				res._Entrate = this._Entrate;
				res._ImportoE = this._ImportoE;
				res._Ts = this._Ts;
				return res;
			}
			// Each column is looked up in changes by its property name, and this instance's value
			// is the fallback. With changes {"Entrate": false}, only Entrate differs from the
			// source.
			res._Id_CDI_Bdgt = changes.GetValueOrDefault("Id_CDI_Bdgt", this._Id_CDI_Bdgt);
			res._DataRif = changes.GetValueOrDefault("DataRif", this._DataRif);
			res._Entrate = changes.GetValueOrDefault("Entrate", this._Entrate);
			res._ImportoE = changes.GetValueOrDefault("ImportoE", this._ImportoE);
			res._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			return res;
		}

		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		public CDI_Bdgt GetOriginalEntity() => GetOriginalEntity<CDI_Bdgt>();
		
		public T GetMemberOriginalValue<T>(Expression<Func<CDI_Bdgt, T>> lamdba) => GetMemberOriginalValue<CDI_Bdgt, T>(lamdba);
		
		public bool IsMemberModified<T>(Expression<Func<CDI_Bdgt, T>> lamdba) => IsMemberModified<CDI_Bdgt, T>(lamdba);
		
		public override string ToString()
		{
			return $"CDI_Bdgt(Id_CDI_Bdgt: {Id_CDI_Bdgt})";
		}
		
		#region [ Columns ]
		[ColumnEx(SqlUserTypeId=56, DefaultTS=null, Length=4, Precision=10, Scale=0, IsReadOnly=false)]
		[Column(Storage="_Id_CDI_Bdgt", DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_CDI_Bdgt
		{
			get => _Id_CDI_Bdgt;
			set
			{
				// Equal values skip both notifications, so assigning the current value never marks
				// the entity as changed.
				if (_Id_CDI_Bdgt != value)
				{
					SendPropertyChanging(nameof(Id_CDI_Bdgt), _Id_CDI_Bdgt, value);
					_Id_CDI_Bdgt = value;
					SendPropertyChanged(nameof(Id_CDI_Bdgt));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CDI_Bdgt;
		
		[ColumnEx(SqlUserTypeId=58, DefaultTS=null, Length=4, Precision=16, Scale=0, IsReadOnly=false)]
		[Column(Storage="_DataRif", DbType="smalldatetime Not Null", AutoSync=AutoSync.Always, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime DataRif
		{
			get => _DataRif;
			set
			{
				if (_DataRif != value)
				{
					SendPropertyChanging(nameof(DataRif), _DataRif, value);
					_DataRif = value;
					SendPropertyChanged(nameof(DataRif));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _DataRif;
		
		[ColumnEx(SqlUserTypeId=104, DefaultTS="true", Length=1, Precision=1, Scale=0, IsReadOnly=false)]
		[Column(Storage="_Entrate", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Entrate
		{
			get => _Entrate;
			set
			{
				if (_Entrate != value)
				{
					SendPropertyChanging(nameof(Entrate), _Entrate, value);
					_Entrate = value;
					SendPropertyChanged(nameof(Entrate));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Entrate;
		
		[ColumnEx(SqlUserTypeId=108, DefaultTS=null, Length=9, Precision=18, Scale=2, IsReadOnly=false)]
		[Column(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal ImportoE
		{
			get => _ImportoE;
			set
			{
				if (_ImportoE != value)
				{
					SendPropertyChanging(nameof(ImportoE), _ImportoE, value);
					_ImportoE = value;
					SendPropertyChanged(nameof(ImportoE));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ImportoE;
		
		[ColumnEx(SqlUserTypeId=189, DefaultTS=null, Length=8, Precision=0, Scale=0)]
		[Column(Storage="_Ts", DbType="timestamp Null", AutoSync=AutoSync.Always, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public Binary Ts
		{
			get => _Ts;
			set
			{
				if (_Ts != value)
				{
					SendPropertyChanging(nameof(Ts), _Ts, value);
					_Ts = value;
					SendPropertyChanged(nameof(Ts));
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		#endregion

		/// <summary>
		/// No column checks are defined. The method always reports valid and adds nothing to
		/// messages.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) => true;

		#region ISqlIdentity Member
		/// <summary>
		/// Writes go through the Id_CDI_Bdgt setter, so setting the identity this way is tracked
		/// like any other change.
		/// </summary>
		public Int32 SqlIdentityProperty { get => Id_CDI_Bdgt; set => Id_CDI_Bdgt = value; }
		#endregion
	}
	#endregion
}
