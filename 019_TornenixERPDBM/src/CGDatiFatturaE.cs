/*
 * Maps one row of the dbo.CGDatiFatturaE table to a LINQ to SQL entity with change tracking, keyed
 * by an integer identity column. The nested PK type turns that key into object arrays, resource
 * ids, dynamic LINQ filter strings and typed expressions. The static FindByPK overloads all funnel
 * into one private PK query, then add an optional string filter and projection. Column setters
 * report each real change through SendPropertyChanging and SendPropertyChanged. One parent
 * reference and two child sets keep both sides of each link and the foreign key in step.
 * AttachToContext must be called on a context whose deferred loading is off.
 */
namespace Tornenix.ERP.DBM
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Linq.Expressions;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using DBNull = System.DBNull;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Linq;
	using Newtonsoft.Json;
	using System.Data.Linq.SqlClient;
	
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("CGDatiFatturaE [{Id_CGDatiFatturaE}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGDatiFatturaE")]
	[DbTable(Name = "dbo.CGDatiFatturaE", PrimaryKeys = "Id_CGDatiFatturaE")]
	public class CGDatiFatturaE : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Value form of the key. It is built from an int, from the first slot of an object array,
		/// or from a decoded resource id, and it can be turned back into filters.
		/// </summary>
		public class PK: IPK
			, IResourceId
		{
			public int Id_CGDatiFatturaE;
			
			public Domain Domain
			{
				// Every key of this type reports the ERP domain, whatever the id.
				get { return Domain.ERP; }
			}
			
			void initialize(int Id_CGDatiFatturaE)
			{
				this.Id_CGDatiFatturaE = Id_CGDatiFatturaE;
			}
			
			public PK(int Id_CGDatiFatturaE)
			{
				initialize(Id_CGDatiFatturaE);
			}
			
			/// <summary>
			/// Only pk[0] is read, so extra elements are ignored and an empty array throws
			/// IndexOutOfRangeException. Convert.ToInt32 accepts strings and other numeric types,
			/// so { "42" } gives id 42, and a null slot gives 0.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}
			
			/// <summary>
			/// The resource id is decoded as a single int and cast to object[], then handled by the
			/// array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(int)), dc)
			{
			}
			
			/// <summary>
			/// Builds a dynamic LINQ predicate string on the key alone. A null or blank extraFilter
			/// returns it unchanged. Otherwise the template puts each part in parentheses and joins
			/// them with &amp;&amp;, so operator precedence inside extraFilter cannot loosen the
			/// key match.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = "Id_CGDatiFatturaE = " + Id_CGDatiFatturaE.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return where;
				return ("({0}) && ({1})").Merge(where, extraFilter);
			}
			
			/// <summary>
			/// Typed counterpart of ToDLinqWhere. The lambda captures this PK instance, so the id
			/// is read when the expression is evaluated.
			/// </summary>
			public Expression<Func<CGDatiFatturaE, bool>> ToWhere()
			{
				return (_) => _.Id_CGDatiFatturaE == Id_CGDatiFatturaE;
			}
			
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Id_CGDatiFatturaE);
			}
			
			public override string ToString()
			{
				return Id_CGDatiFatturaE.ToString();
			}
		}
		
		public CGDatiFatturaE()
		{
			// Fresh tracker and empty child sets for every instance, including clones. The sets
			// get callbacks that set each child's back reference when it is added or removed.
			ChangeTracker = new ChangeTracker();
			// Prog starts at 0, the same default that its ColumnEx metadata declares.
			Prog = 0;
			_Ref_CGDatiFatturaT = default(EntityRef<CGDatiFatturaT>);
			_Set_CGDatiFatturaR = new EntitySet<CGDatiFatturaR>(attach_CGDatiFatturaR, detach_CGDatiFatturaR);
			_Set_CGDatiFatturaT_P = new EntitySet<CGDatiFatturaT>(attach_CGDatiFatturaT_P, detach_CGDatiFatturaT_P);
		}
		
		public CGDatiFatturaE(int id_CGDatiFatturaE): this()
		{
			Id_CGDatiFatturaE = id_CGDatiFatturaE;
		}
		
		[JsonIgnore]
		public override IPK IPK
		{
			// Builds a new PK on each read from the current Id_CGDatiFatturaE, so it reflects the
			// identity assigned after an insert.
			get
			{
				return new PK(
					Id_CGDatiFatturaE);
			}
		}
		
		[JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(
					Id_CGDatiFatturaE);
			}
		}
		
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[]{
					Id_CGDatiFatturaE};
			}
		}
		
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// One literal per key column, in the same order as PKAsObjectArray.
				return new string[]{
					Id_CGDatiFatturaE.ToSqlLiteral()};
			}
		}
		
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return (new PK(resourceId)).ToDLinqWhere(extraFilter);
		}
		
		public static Expression<Func<CGDatiFatturaE, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
		/// <summary>
		/// Shared base query of every lookup: a filter on the key column that is not yet executed,
		/// so callers can add filters, a projection or SQL generation.
		/// </summary>
		static IQueryable<CGDatiFatturaE> findByPK(DC dc
			, int Id_CGDatiFatturaE
			)
		{
			return dc.CGDatiFatturaE.Where(_ =>
				   _.Id_CGDatiFatturaE == Id_CGDatiFatturaE
				);
		}
		
		public static CGDatiFatturaE FindByPK(DC dc
			, int Id_CGDatiFatturaE
			, string extraWhere = null
			)
		{
			var query = findByPK(dc
				, Id_CGDatiFatturaE
				);
			// extraWhere is a dynamic LINQ string applied after the key filter, so it can only
			// narrow the result. When it excludes the row, the method returns null.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		
		public static CGDatiFatturaE FindByPK(DC dc, PK pk
			, string extraWhere = null
			)
		{
			return FindByPK(dc, pk.Id_CGDatiFatturaE, extraWhere);
		}
		
		public static CGDatiFatturaE FindByPK(DC dc, object[] pks
			, string extraWhere = null
			)
		{
			// The array goes through PK, so the same pk[0] conversion rules apply here.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		public static object FindByPK(DC dc
			, string projection
			, int Id_CGDatiFatturaE
			, string extraWhere = null
			)
		{
			
			IQueryable _tmp = findByPK(dc
				, Id_CGDatiFatturaE
				);
			if (extraWhere != null)
			{
				_tmp = _tmp.Where(extraWhere);
			}
			// extraWhere is applied before the projection, so extraWhere can name any member of the
			// entity, projected or not.
			if (projection != null)
			{
				// projection is a comma-separated dynamic LINQ member list. For example
				// "Id_CGDatiFatturaE, Stato" becomes new(Id_CGDatiFatturaE, Stato), an anonymous
				// object with those two members.
				_tmp = _tmp.Select("new(" + projection + ")");
			}
			// The key filter matches at most one row, so materialising the list costs one row at
			// most. The method returns null when no row matches.
			return _tmp.ToList<object>().FirstOrDefault();
		}
		
		public static object FindByPK(DC dc, string projection, PK pk
			, string extraWhere = null
			)
		{
			return FindByPK(dc, projection, pk.Id_CGDatiFatturaE, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks
			, string extraWhere = null
			)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Builds the same filtered and projected query as the object overload, but runs its
		/// generated SQL command directly and hands the open SqlDataReader to the caller, who must
		/// read it and dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc
			, string projection
			, int Id_CGDatiFatturaE
			, string extraWhere = null
			)
		{
			
			IQueryable _tmp = findByPK(dc
				, Id_CGDatiFatturaE
				);
			if (extraWhere != null)
			{
				_tmp = _tmp.Where(extraWhere);
			}
			if (projection != null)
			{
				_tmp = _tmp.Select("new(" + projection + ")");
			}
			return dc.GetSqlCommand(_tmp).ExecReader();
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk
			, string extraWhere = null
			)
		{
			return FindByPK1(dc, projection, pk.Id_CGDatiFatturaE, extraWhere);
		}
		
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks
			, string extraWhere = null
			)
		{
			// Same as the PK overload of FindByPK1, reached from an object array through PK's
			// pk[0] conversion.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Throws when dc has deferred loading enabled, before anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con " +
				".DeferredLoadingEnabled=false.");
			
			base.AttachToContext(dc);
			// Children are attached only when the entity is not pending insert and attachChildren
			// is true. Only direct members of the two child sets are attached here. The parent
			// Ref_CGDatiFatturaT is not.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var _child in Set_CGDatiFatturaR)
				{
					_child.AttachToContext(dc);
				}
				foreach (var _child in Set_CGDatiFatturaT_P)
				{
					_child.AttachToContext(dc);
				}
			}
		}
		
		/// <summary>
		/// <para>Exclude by default EntityRef's (Parents) and EntitySet's (Children)</para>
		/// <para>Use changes:null to UPDATE entity's CLONE</para>
		/// </summary>
		public CGDatiFatturaE Clone(Dictionary<string, object> changes = null)
		{
			// The new instance comes from the default constructor, so the clone has empty child
			// sets and no parent reference.
			var rv = new CGDatiFatturaE();
			if (changes != null)
			{
				// Each column comes from changes when its key is present and from this entity
				// otherwise. String columns and Esito pass through AdjustValue, as they would
				// through their setters. For example, changes { "Stato": "OK" } copies every field
				// except Stato, which becomes "OK" after adjustment.
				rv._Id_CGDatiFatturaE = changes.GetValueOrDefault("Id_CGDatiFatturaE",  _Id_CGDatiFatturaE);
				rv._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione",  _Descrizione));
				rv._Esito = AdjustValue(changes.GetValueOrDefault("Esito",  _Esito), true);
				rv._Id_CGDatiFatturaT = changes.GetValueOrDefault("Id_CGDatiFatturaT",  _Id_CGDatiFatturaT);
				rv._IdFile = AdjustValue(changes.GetValueOrDefault("IdFile",  _IdFile));
				rv._NomeFile = AdjustValue(changes.GetValueOrDefault("NomeFile",  _NomeFile));
				rv._Prog = changes.GetValueOrDefault("Prog",  _Prog);
				rv._RxInfo = changes.GetValueOrDefault("RxInfo",  _RxInfo);
				rv._Stato = AdjustValue(changes.GetValueOrDefault("Stato",  _Stato));
				rv._Ts = changes.GetValueOrDefault("Ts",  _Ts);
			}
			else
			{
				// Without changes, the backing fields are copied raw. This skips the property
				// setters, so no change notifications are raised on the clone.
				rv._Id_CGDatiFatturaE = _Id_CGDatiFatturaE;
				rv._Descrizione = _Descrizione;
				rv._Esito = _Esito;
				rv._Id_CGDatiFatturaT = _Id_CGDatiFatturaT;
				rv._IdFile = _IdFile;
				rv._NomeFile = _NomeFile;
				rv._Prog = _Prog;
				rv._RxInfo = _RxInfo;
				rv._Stato = _Stato;
				rv._Ts = _Ts;
			}
			return rv;
		}
		
		/// <summary>
		/// <para>Exclude by default EntityRef's (Parents) and EntitySet's (Children)</para>
		/// <para>Use changes:null to UPDATE entity's CLONE</para>
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		
		/// <summary>
		/// Return entity original values before making changes
		/// </summary>
		public CGDatiFatturaE GetOriginalEntity()
		{
			return GetOriginalEntity<CGDatiFatturaE>();
		}
		
		/// <summary>
		/// Return member original value before making changes, throw if ignore
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CGDatiFatturaE, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CGDatiFatturaE, T>(lamdba);
		}
		
		/// <summary>
		/// Return true if member was modified
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CGDatiFatturaE, T>> lamdba)
		{
			return base.IsMemberModified<CGDatiFatturaE, T>(lamdba);
		}
		
		public override string ToString()
		{
			// Only the key is shown, so for example id 7 gives "CGDatiFatturaE(Id_CGDatiFatturaE:
			// 7)".
			return "CGDatiFatturaE(Id_CGDatiFatturaE: " + Id_CGDatiFatturaE + ")";
		}
		
		#region Storage

#pragma warning disable 0169
		#region Column Storage

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Id_CGDatiFatturaE;
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[Column(Storage = nameof(_Id_CGDatiFatturaE), DbType = "int Indentity(1,1) Not Null" // _Id_CGDatiFatturaE
			, IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert
			, CanBeNull = false
			, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_CGDatiFatturaE
		{
			get { return _Id_CGDatiFatturaE; }
			set
			{
				if (_Id_CGDatiFatturaE != value)
				{
					SendPropertyChanging("Id_CGDatiFatturaE", _Id_CGDatiFatturaE, value);
					_Id_CGDatiFatturaE = value;
					SendPropertyChanged("Id_CGDatiFatturaE");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Descrizione;
		[ColumnEx(Length = 50, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(50) Null"
			, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			// Reads pass through AdjustValue too, so the getter may return a different form from
			// the one held in the backing field.
			get { return AdjustValue(_Descrizione); }
			set
			{
				// The incoming value is adjusted before the comparison, so a value that adjusts to
				// what is already stored raises no change events.
				value = AdjustValue(value);
				if (_Descrizione != value)
				{
					SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Binary _Esito;
		[ColumnEx(Length = -1, SqlUserTypeId = 165)]
		[Column(DbType = "varbinary(max) Null"
			, UpdateCheck = UpdateCheck.WhenChanged)]
		public Binary Esito
		{
			// Esito is adjusted with the extra true argument on read, on write and in Clone alike.
			get { return AdjustValue(_Esito, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_Esito != value)
				{
					SendPropertyChanging("Esito", _Esito, value);
					_Esito = value;
					SendPropertyChanged("Esito");
				}
			}
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Id_CGDatiFatturaT;
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56,
		 VEName = "CGDatiFatturaT")]
		[Column(Storage = nameof(_Id_CGDatiFatturaT), DbType = "int Not Null" // _Id_CGDatiFatturaT
			, CanBeNull = false
			, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_CGDatiFatturaT
		{
			get { return _Id_CGDatiFatturaT; }
			set
			{
				if (_Id_CGDatiFatturaT != value)
				{
					// Once the parent reference is loaded or assigned, the foreign key cannot be
					// changed directly, because that would split the key from the referenced
					// entity. Change Ref_CGDatiFatturaT instead.
					if (_Ref_CGDatiFatturaT.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Id_CGDatiFatturaT", _Id_CGDatiFatturaT, value);
					_Id_CGDatiFatturaT = value;
					SendPropertyChanged("Id_CGDatiFatturaT");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _IdFile;
		[ColumnEx(Length = 18, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(18) Null"
			, UpdateCheck = UpdateCheck.WhenChanged)]
		public string IdFile
		{
			get { return AdjustValue(_IdFile); }
			set
			{
				value = AdjustValue(value);
				if (_IdFile != value)
				{
					SendPropertyChanging("IdFile", _IdFile, value);
					_IdFile = value;
					SendPropertyChanged("IdFile");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _NomeFile;
		[ColumnEx(Length = 50, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(50) Null"
			, UpdateCheck = UpdateCheck.WhenChanged)]
		public string NomeFile
		{
			get { return AdjustValue(_NomeFile); }
			set
			{
				value = AdjustValue(value);
				if (_NomeFile != value)
				{
					SendPropertyChanging("NomeFile", _NomeFile, value);
					_NomeFile = value;
					SendPropertyChanged("NomeFile");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Prog;
		/// <summary>
		/// DefaultTS in ColumnEx matches the 0 set by the constructor.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56,
		 DefaultTS = "0")]
		[Column(Storage = nameof(_Prog), DbType = "int Not Null" // _Prog
			, CanBeNull = false
			, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Prog
		{
			get { return _Prog; }
			set
			{
				if (_Prog != value)
				{
					SendPropertyChanging("Prog", _Prog, value);
					_Prog = value;
					SendPropertyChanged("Prog");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		XElement _RxInfo;
		[JsonIgnore]
		[ColumnEx(Length = -1, SqlUserTypeId = 241)]
		[Column(Storage = nameof(_RxInfo), DbType = "xml Null" // _RxInfo
			, UpdateCheck = UpdateCheck.Never)]
		public XElement RxInfo
		{
			get { return _RxInfo; }
			set
			{
				if (_RxInfo != value)
				{
					SendPropertyChanging("RxInfo", _RxInfo, value);
					_RxInfo = value;
					SendPropertyChanged("RxInfo");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Stato;
		[ColumnEx(Length = 4, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(4) Null"
			, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Stato
		{
			get { return AdjustValue(_Stato); }
			set
			{
				value = AdjustValue(value);
				if (_Stato != value)
				{
					SendPropertyChanging("Stato", _Stato, value);
					_Stato = value;
					SendPropertyChanged("Stato");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		Binary _Ts;
		/// <summary>
		/// Row version. LINQ to SQL generates this value, refreshes it after every insert and
		/// update, and uses it to detect concurrent edits.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = nameof(_Ts), DbType = "timestamp Null" // _Ts
			, IsDbGenerated = true, IsVersion = true, AutoSync = AutoSync.Always
			, UpdateCheck = UpdateCheck.WhenChanged)]
		public Binary Ts
		{
			get { return _Ts; }
			set
			{
				if (_Ts != value)
				{
					SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<CGDatiFatturaT> _Ref_CGDatiFatturaT;
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_CGDatiFatturaE_CGDatiFatturaT", Storage = nameof(_Ref_CGDatiFatturaT), ThisKey = "Id_CGDatiFatturaT", OtherKey = "Id_CGDatiFatturaT", IsForeignKey = true
			, DeleteRule = "CASCADE", DeleteOnNull = true
			)]
		public CGDatiFatturaT Ref_CGDatiFatturaT
		{
			get
			{
				return _Ref_CGDatiFatturaT.Entity;
			}
			set
			{
				var _previousValue = _Ref_CGDatiFatturaT.Entity;
				// The body also runs when nothing was ever loaded or assigned, so the first
				// assignment, even of null, marks the reference as assigned.
				if (((_previousValue != value)
							|| (_Ref_CGDatiFatturaT.HasLoadedOrAssignedValue == false)))
				{
					SendPropertyChanging(nameof(Ref_CGDatiFatturaT));
					if ((_previousValue != null))
					{
						// The old parent is unlinked first: this reference is cleared, then the
						// entity is removed from the parent's child set.
						_Ref_CGDatiFatturaT.Entity = null;
						_previousValue.Set_CGDatiFatturaE.Remove(this);
					}
					_Ref_CGDatiFatturaT.Entity = value;
					if ((value != null))
					{
						value.Set_CGDatiFatturaE.Add(this);
						// The foreign key is written to the backing field directly. The public
						// setter would throw here, because the reference now has an assigned
						// value.
						_Id_CGDatiFatturaT = value.Id_CGDatiFatturaT;
					}
					else
					{
						// Clearing the parent resets the foreign key to 0. DeleteOnNull on this
						// association marks the row for deletion when the change is submitted with
						// no parent.
						_Id_CGDatiFatturaT = default(int);
					}
					SendPropertyChanged(nameof(Ref_CGDatiFatturaT));
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaR;
		[Association(Name = "FK_CGDatiFatturaR_CGDatiFatturaE", Storage = nameof(_Set_CGDatiFatturaR), ThisKey = "Id_CGDatiFatturaE", OtherKey = "Id_CGDatiFatturaE"
			)]
		public EntitySet<CGDatiFatturaR> Set_CGDatiFatturaR
		{
			get { return _Set_CGDatiFatturaR; }
			// EntitySet.Assign replaces the contents, so removed children run the detach callback
			// and added ones run attach.
			set { _Set_CGDatiFatturaR.Assign(value); }
		}
		/// <summary>
		/// Called by the set when a child is added. It points the child's back reference at this
		/// entity so that both sides agree.
		/// </summary>
		void attach_CGDatiFatturaR(CGDatiFatturaR entity)
		{
			SendPropertyChanging("Ref_CGDatiFatturaE");
			entity.Ref_CGDatiFatturaE = this;
		}
		/// <summary>
		/// Called when a child leaves the set. It clears the child's back reference to this entity.
		/// </summary>
		void detach_CGDatiFatturaR(CGDatiFatturaR entity)
		{
			SendPropertyChanging("Ref_CGDatiFatturaE");
			entity.Ref_CGDatiFatturaE = null;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		readonly EntitySet<CGDatiFatturaT> _Set_CGDatiFatturaT_P;
		/// <summary>
		/// Children in this set are CGDatiFatturaT rows that point back to this entity through
		/// their Id_CGDatiFatturaE_P column. This link runs opposite to Ref_CGDatiFatturaT.
		/// </summary>
		[Association(Name = "FK_CGDatifatturaT_CGDatiFatturaE_P", Storage = nameof(_Set_CGDatiFatturaT_P), ThisKey = "Id_CGDatiFatturaE", OtherKey = "Id_CGDatiFatturaE_P"
			)]
		public EntitySet<CGDatiFatturaT> Set_CGDatiFatturaT_P
		{
			get { return _Set_CGDatiFatturaT_P; }
			set { _Set_CGDatiFatturaT_P.Assign(value); }
		}
		void attach_CGDatiFatturaT_P(CGDatiFatturaT entity)
		{
			SendPropertyChanging("Ref_CGDatiFatturaE_P");
			entity.Ref_CGDatiFatturaE_P = this;
		}
		void detach_CGDatiFatturaT_P(CGDatiFatturaT entity)
		{
			SendPropertyChanging("Ref_CGDatiFatturaE_P");
			entity.Ref_CGDatiFatturaE_P = null;
		}
		#endregion

#pragma warning restore 0169

		/// <summary>
		/// Returns true and leaves messages unchanged, so validation never blocks a save of this
		/// entity.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}

		public int SqlIdentityProperty
		{
			get { return Id_CGDatiFatturaE; }
			set { Id_CGDatiFatturaE = value; }
		}
	}
}
