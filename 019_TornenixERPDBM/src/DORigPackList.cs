/*
 * Maps rows of the dbo.DORigPackList table to an entity for LINQ to SQL and the DbmEntity base.
 * Each row holds an identity key, a foreign key to DORig, a reference string, a quantity, a row
 * number and a row-version timestamp. Every static FindByPK and FindByPK1 overload converts its
 * key, typed or as an object array, through the nested PK class and ends in one query on the int
 * key. That query can be narrowed by a dynamic-LINQ filter and projected. Property setters raise
 * change notifications, and the Ref_DORig setter keeps Id_DORig and the parent's Set_DORigPackList
 * in step.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System;
	using System.Linq;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	using Tornenix.Extensions;
	using Tornenix.Linq;
	using Tornenix.Linq.Dynamic;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Newtonsoft.Json;
	using System.Diagnostics;

	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("DORigPackList [{Id_DORigPackList}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DORigPackList")]
	[DbTable(Name = "dbo.DORigPackList", PrimaryKeys = "Id_DORigPackList")]
	public class DORigPackList : DbmEntity, ISqlIdentity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_DORigPackList;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_DORig;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PackListRef;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Qta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int16 _Riga;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DORig> _Ref_DORig;
	
		public DORigPackList()
		{
			// ChangeTracker is assigned before any property is set, because the setters below
			// raise change notifications through the base class.
			this.ChangeTracker = new ChangeTracker();
			this.PackListRef = string.Empty;
			this.Qta = ((decimal)(0));
			this.Riga = ((short)(0));
			// The reference starts unloaded, so HasLoadedOrAssignedValue is false and Id_DORig can
			// still be set directly; its setter throws once a reference is present.
			this._Ref_DORig = default(EntityRef<DORig>);
		}

		public DORigPackList(Int32 id_DORigPackList) : this()
		{
			// Goes through the property setter, so assigning the key raises the usual change
			// notifications.
			this.Id_DORigPackList = id_DORigPackList;
		}

		[JsonIgnore]
		public override IPK IPK => new PK(this.Id_DORigPackList);

		[JsonIgnore]
		public PK PK1 => new PK(this.Id_DORigPackList);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] {this.Id_DORigPackList};

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new[] {this.Id_DORigPackList.ToSqlLiteral(),};

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);

		public static Expression<Func<DORigPackList, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload; it stays an IQueryable so
		/// callers can append a filter or projection before it runs.
		/// </summary>
		static IQueryable<DORigPackList> findByPK(DC dc, Int32 Id_DORigPackList) => dc.DORigPackList.Where(e => e.Id_DORigPackList == Id_DORigPackList);

		/// <summary>
		/// extraWhere is a dynamic-LINQ string; null comes back when no row has the key or when the
		/// filter excludes it.
		/// </summary>
		public static DORigPackList FindByPK(DC dc, Int32 Id_DORigPackList, string extraWhere = null) => (extraWhere == null ? findByPK(dc, Id_DORigPackList) : findByPK(dc, Id_DORigPackList).Where(extraWhere)).FirstOrDefault();
		public static DORigPackList FindByPK(DC dc, PK pk, string extraWhere = null) => FindByPK(dc, pk.Id_DORigPackList, extraWhere);
		/// <summary>
		/// The object array is converted with Convert.ToInt32 on its first element, so {42L} or
		/// {"42"} both look up key 42; later elements are ignored and an empty array throws.
		/// </summary>
		public static DORigPackList FindByPK(DC dc, object[] pks, string extraWhere = null) => FindByPK(dc, new PK(pks, dc), extraWhere);

		/// <summary>
		/// The projection is wrapped as "new(...)", so "Qta, Riga" yields an anonymous object with
		/// those two members; a null projection returns the entity itself.
		/// </summary>
		public static object FindByPK(DC dc, string projection, Int32 Id_DORigPackList, string extraWhere = null)
		{
			IQueryable e = findByPK(dc, Id_DORigPackList);
			if (extraWhere != null) e = e.Where(extraWhere);
			// extraWhere is applied before the projection, so extraWhere is evaluated against the
			// entity and may name any of its members, projected or not.
			if (projection != null) e = e.Select("new(" + projection + ")");
			// The key is the primary key, so the list holds at most one element.
			return e.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK(dc, projection, pk.Id_DORigPackList, extraWhere);
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK(dc, projection, new PK(pks, dc), extraWhere);

		/// <summary>
		/// Builds the same query as the projected FindByPK, but translates it to a SqlCommand and
		/// returns the SqlDataReader, so reading and closing it falls to the caller.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_DORigPackList, string extraWhere = null)
		{
			IQueryable e = findByPK(dc, Id_DORigPackList);
			if (extraWhere != null) e = e.Where(extraWhere);
			if (projection != null) e = e.Select("new(" + projection + ")");
			return ((DataContext) dc).GetSqlCommand(e).ExecReader();
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK1(dc, projection, pk.Id_DORigPackList, extraWhere);
		/// <summary>
		/// Converts the object array exactly as the FindByPK overloads do.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK1(dc, projection, new PK(pks, dc), extraWhere);

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The message says that saving the model requires a DataContext with
			// DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);
		}

		/// <summary>
		/// Writes storage fields directly, so the clone raises no change notifications and skips
		/// the Id_DORig reference check. Ref_DORig is not copied, so the clone starts with an
		/// unloaded reference. With a dictionary, each column takes the value under its name or
		/// falls back to this instance, so {"Qta": 5m} gives a copy whose only difference is Qta =
		/// 5.
		/// </summary>
		public DORigPackList Clone(Dictionary<string, object> changes = null)
		{
			var e = new DORigPackList();
			if (changes == null)
			{
				e._Id_DORigPackList = this._Id_DORigPackList;
				e._Id_DORig = this._Id_DORig;
				e._PackListRef = this._PackListRef;
				e._Qta = this._Qta;
				e._Riga = this._Riga;
				e._Ts = this._Ts;
			}
			else
			{
				e._Id_DORigPackList = changes.GetValueOrDefault<Int32>("Id_DORigPackList", this._Id_DORigPackList);
				e._Id_DORig = changes.GetValueOrDefault<Int32>("Id_DORig", this._Id_DORig);
				e._PackListRef = AdjustValue(changes.GetValueOrDefault<string>("PackListRef", this._PackListRef));
				e._Qta = changes.GetValueOrDefault<decimal>("Qta", this._Qta);
				e._Riga = changes.GetValueOrDefault<Int16>("Riga", this._Riga);
				e._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
			}
			return e;
		}
		/// <summary>
		/// Lets the base class clone without knowing the concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);
		public DORigPackList GetOriginalEntity() => GetOriginalEntity<DORigPackList>();
		public T GetMemberOriginalValue<T>(Expression<Func<DORigPackList, T>> lamdba) => base.GetMemberOriginalValue<DORigPackList, T>(lamdba);
		public bool IsMemberModified<T>(Expression<Func<DORigPackList, T>> lamdba) => base.IsMemberModified<DORigPackList, T>(lamdba);

		public override string ToString()  => $"DORigPackList(Id_DORigPackList: {Id_DORigPackList})";

		/// <summary>
		/// Identity column generated by the database; AutoSync.OnInsert copies the new value back
		/// into this property after an insert.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10)]
		[Column(Storage = "_Id_DORigPackList", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, AutoSync = AutoSync.OnInsert, UpdateCheck = UpdateCheck.Never)]
		public Int32 Id_DORigPackList
		{
			get => this._Id_DORigPackList;
			set
			{
				if (this._Id_DORigPackList != value)
				{
					this.SendPropertyChanging(nameof(Id_DORigPackList), this._Id_DORigPackList, value);
					this._Id_DORigPackList = value;
					this.SendPropertyChanged(nameof(Id_DORigPackList));
				}
			}
		}

		[ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10, VEName = "DORig")]
		[Column(Storage = "_Id_DORig", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public Int32 Id_DORig
		{
			get => this._Id_DORig;
			set
			{
				if (this._Id_DORig != value)
				{
					// Once a DORig is loaded or assigned, the key can only change through
					// Ref_DORig, which keeps the two consistent.
					if (this._Ref_DORig.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();

					this.SendPropertyChanging(nameof(Id_DORig), this._Id_DORig, value);
					this._Id_DORig = value;
					this.SendPropertyChanged(nameof(Id_DORig));
				}
			}
		}

		[ColumnEx(SqlUserTypeId = 167, Length = 20)]
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string PackListRef
		{
			// Both getter and setter pass through AdjustValue; the comparison uses the adjusted
			// value, so an input that adjusts to the stored value raises no notification.
			get => AdjustValue(this._PackListRef);
			set
			{
				value = AdjustValue(value);
				if (this._PackListRef != value)
				{
					this.SendPropertyChanging(nameof(PackListRef), this._PackListRef, value);
					this._PackListRef = value;
					this.SendPropertyChanged(nameof(PackListRef));
				}
			}
		}

		[ColumnEx(SqlUserTypeId = 108, Length = 9, Precision = 18, Scale = 8, DefaultTS = "0")]
		[Column(Storage = "_Qta", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public decimal Qta
		{
			get => this._Qta;
			set
			{
				if (this._Qta != value)
				{
					this.SendPropertyChanging(nameof(Qta), this._Qta, value);
					this._Qta = value;
					this.SendPropertyChanged(nameof(Qta));
				}
			}
		}

		/// <summary>
		/// The setter accepts negative values; the Riga &gt;= 0 constraint is enforced only by
		/// ValidateCheck_CK_DORigPackList_Riga and by the database check.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 52, Length = 2, Precision = 5, DefaultTS = "0", ChkName = "CK_DORigPackList_Riga", ChkExpr = "([Riga]>=(0))")]
		[Column(Storage = "_Riga", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public Int16 Riga
		{
			get => this._Riga;
			set
			{
				if (this._Riga != value)
				{
					this.SendPropertyChanging(nameof(Riga), this._Riga, value);
					this._Riga = value;
					this.SendPropertyChanged(nameof(Riga));
				}
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL use this rowversion for optimistic concurrency;
		/// AutoSync.Always refreshes it after every insert and update.
		/// </summary>
		[ColumnEx(SqlUserTypeId = 189, Length = 8)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never, AutoSync = AutoSync.Always)]
		public Binary Ts
		{
			get => this._Ts;
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging(nameof(Ts), this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}

		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[Association(Name = "FK_DoRigPackList_DORig", Storage = "_Ref_DORig", ThisKey = nameof(Id_DORig), OtherKey = "Id_DORig", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		public DORig Ref_DORig
		{
			get => this._Ref_DORig.Entity;
			set
			{
                // The body runs when the parent changes or when the reference was never loaded. It
                // detaches this row from the old parent's set before attaching it to the new one.
                // Because DeleteOnNull is set, assigning null marks the row for deletion when
                // changes are submitted.
                var previousValue = this._Ref_DORig.Entity;
				if (((previousValue != value) || (this._Ref_DORig.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DORig");
					if ((previousValue != null))
					{
						this._Ref_DORig.Entity = null;
						previousValue.Set_DORigPackList.Remove(this);
					}
					this._Ref_DORig.Entity = value;
					if ((value != null))
					{
						value.Set_DORigPackList.Add(this);
						// Written to the field rather than through Id_DORig, whose setter would
						// throw now that the reference is assigned.
						this._Id_DORig = value.Id_DORig;
					}
					else this._Id_DORig = default(System.Int32);
					this.SendPropertyChanged("Ref_DORig");
				}
			}
		}

        /// <summary>
        /// A null list is replaced with a new one, so callers that only need the result may pass
        /// nothing. Example: with Riga = -1, "CK_DORigPackList_Riga" is added to messages and the
        /// result is false.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool result = true;
            if (!this.ValidateCheck_CK_DORigPackList_Riga(messages))
                result = false;
            return result;
        }

		[CheckMethod(Name="CK_DORigPackList_Riga", SourceCS="Riga >= 0", SourceTS="sf.IsNotFalse(sf.GE({0}.Riga, 0))", Columns="Riga", SourceSQL="([Riga]>=(0))")]
        public bool ValidateCheck_CK_DORigPackList_Riga(List<string> messages)
        {
			// Mirrors the SQL check ([Riga]>=(0)), so zero passes and any negative value fails.
			if (this.Riga >= 0)
				return true;
			messages.Add("CK_DORigPackList_Riga");
			return false;
		}

        /// <summary>
        /// Exposes the identity key for ISqlIdentity; writes go through the Id_DORigPackList setter
        /// and raise its notifications.
        /// </summary>
        public int SqlIdentityProperty
                                    {
                                        get { return this.Id_DORigPackList; }
                                        set { this.Id_DORigPackList = value; }
                                    }

		/// <summary>
		/// Key holder for DORigPackList that converts between the int key, object arrays, resource
		/// ids, dynamic-LINQ strings and expressions.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public Int32 Id_DORigPackList;

		    public Domain Domain => Domain.ERP;

		    void initialize(Int32 Id_DORigPackList)
			{
				this.Id_DORigPackList = Id_DORigPackList;
			}

		    public PK(Int32 Id_DORigPackList) => initialize(Id_DORigPackList);

		    public PK(object[] pk, DC dc = null) => initialize(Convert.ToInt32(pk[0]));

		    /// <summary>
		    /// The resource id is decoded into an object array holding one Int32, then handled by
		    /// the object-array constructor.
		    /// </summary>
		    public PK(ResourceId resourceId, DC dc = null) : this((object[]) resourceId.DecodeKey(typeof(Int32)), dc) {}

			/// <summary>
			/// A null or whitespace filter yields the key comparison alone; otherwise both parts
			/// are parenthesised and joined, as in "(Id_DORigPackList = &lt;key&gt;) &amp;&amp;
			/// (Riga &gt; 0)".
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var s = $"Id_DORigPackList = {this.Id_DORigPackList.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace()
						   ? s
						   : "({0}) && ({1})".Merge(s, extraFilter);
			}

			public Expression<Func<DORigPackList, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so changing its public field later also
				// changes what an already built expression filters on.
				return e => e.Id_DORigPackList == this.Id_DORigPackList;
			}

		    /// <summary>
		    /// Only the key is encoded into the resource id.
		    /// </summary>
		    public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(this.Id_DORigPackList);

			public override string ToString() => this.Id_DORigPackList.ToString();
		}
	}
}
