/*
 * Maps the dbo.RBCausaleConto table as a LINQ to SQL entity holding an identity key, three
 * nullable char(12) CGConto codes, Id_Banca, a required Id_RBCausale and a row-version Ts. The
 * nested PK class carries the single Int32 key and turns it into a dynamic LINQ filter string, a
 * lambda or an encoded resource id. The static FindByPK overloads build a key query over
 * dc.RBCausaleConto, optionally narrow it with an extra dynamic where and a projection, and return
 * an entity, a projected object or a SqlDataReader. Column setters raise change notifications
 * through the base class and refuse to change a foreign key column once its association reference
 * is loaded or assigned. Association setters keep both sides in step by updating the parent's
 * child set and copying the parent key into the column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.SqlClient;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;


namespace Tornenix.ERP.DBM
{
	#region [ Class  RBCausaleConto ]

	[global::System.Serializable]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Diagnostics.DebuggerDisplay("RBCausaleConto [{Id_RBCausaleConto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.RBCausaleConto")]
	[DbTable(Name="dbo.RBCausaleConto", PrimaryKeys="Id_RBCausaleConto")]
	public class RBCausaleConto : DbmEntity, ISqlIdentity 
	{
		#region [ PK, T4ST Class ]

		/// <summary>
		/// Value holder for the entity key; every constructor funnels through initialize, so the
		/// single Id_RBCausaleConto field is the only state.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public Int32 Id_RBCausaleConto;
			/// <summary>
			/// Fixed for every instance: the key always reports Domain.ERP regardless of its value.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(Int32 Id_RBCausaleConto)
			{
				this.Id_RBCausaleConto = Id_RBCausaleConto;
			}

			public PK(Int32 Id_RBCausaleConto)
			{
				initialize(Id_RBCausaleConto);
			}

			/// <summary>
			/// Only pk[0] is read and converted with Convert.ToInt32, so a null element gives 0, a
			/// non-numeric string throws FormatException and an empty array throws
			/// IndexOutOfRangeException; extra elements are ignored.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

            /// <summary>
            /// Decodes the resource id as an Int32 key array and reuses the object[] constructor,
            /// so the same pk[0] conversion rules apply.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(Int32)), dc) { }

            /// <summary>
            /// Builds a dynamic LINQ condition string comparing Id_RBCausaleConto with the key
            /// rendered by ToDLinq.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string where = string.Format("Id_RBCausaleConto = {0}", this.Id_RBCausaleConto.ToDLinq());
                // A null or whitespace extraFilter returns the key condition alone; otherwise both
                // parts are wrapped in parentheses and joined with &&, so an "||" inside
                // extraFilter cannot widen the key match.
                return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }

            /// <summary>
            /// Strongly typed counterpart of ToDLinqWhere; the lambda captures this PK's field, so
            /// it filters on the key value held when the query runs.
            /// </summary>
            public Expression<Func<RBCausaleConto, bool>> ToWhere()
            {
                return e => e.Id_RBCausaleConto == Id_RBCausaleConto;
            }

            /// <summary>
            /// Encodes only Id_RBCausaleConto; skipTenant does not affect the result.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(this.Id_RBCausaleConto);
            }

            public override string ToString()
            {
                return this.Id_RBCausaleConto.ToString();
            }
		}
		#endregion [ PK, T4ST Class ]



		#region [ Properties ]

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_RBCausaleConto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CD_CGConto_DifA;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CD_CGConto_DifD;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_Banca;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_RBCausale;

		/// <summary>
		/// Row-version bytes filled by the database; see the Ts property for how LINQ to SQL uses
		/// it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// Holders for the loaded or assigned parent rows; the foreign key setters check
		/// HasLoadedOrAssignedValue on these before letting the matching code column change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_DifA;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_DifD;

        /// <summary>
        /// Parent RBCausale holder; it guards Id_RBCausale the same way.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<RBCausale> _Ref_RBCausale;


		/// <summary>
		/// Starts each entity with a new ChangeTracker and empty EntityRef holders, so no
		/// association counts as loaded or assigned and every key column can be set freely.
		/// </summary>
		public RBCausaleConto() : base()
		{
            this.ChangeTracker = new ChangeTracker();
			_Ref_CGConto = default(EntityRef<CGConto>);
			_Ref_CGConto_DifA = default(EntityRef<CGConto>);
			_Ref_CGConto_DifD = default(EntityRef<CGConto>);
            _Ref_RBCausale = default(EntityRef<RBCausale>);
		}

		/// <summary>
		/// Goes through the property setter, so setting a non-zero id raises the change
		/// notifications; passing 0 leaves the default and raises none.
		/// </summary>
		public RBCausaleConto(Int32 id_RBCausaleConto) : this()
        {
            this.Id_RBCausaleConto = id_RBCausaleConto;
        }

		/// <summary>
		/// Each access allocates a new PK from the current key, so a PK taken before the key
		/// changes keeps the old value.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(Id_RBCausaleConto); } }

		/// <summary>
		/// Use .IPK method!
		/// </summary>
		[JsonIgnore]
		public PK PK1 { get { return new PK(Id_RBCausaleConto); } }

		/// <summary>
		/// Single-element array in the same key order that the PK(object[]) constructor reads back.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Id_RBCausaleConto }; } }

		/// <summary>
		/// Same single key rendered as a SQL literal by ToSqlLiteral.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_RBCausaleConto.ToSqlLiteral() }; } }

		#endregion [ Properties ]





        #region [ Extension Methods ]

        /// <summary>
        /// Decodes resourceId into a PK and returns that PK's filter string, so the extraFilter
        /// rules of PK.ToDLinqWhere apply unchanged.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return (new PK(resourceId)).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Uses pks[0] only, converted as in PK(object[]).
        /// </summary>
        public static Expression<Func<RBCausaleConto, bool>> PkToWhere(Object[] pks)
        {
            return (new PK(pks)).ToWhere();
        }   

		/// <summary>
		/// Shared base query for every FindByPK and FindByPK1 overload; it only filters by key, and
		/// callers add the extra where and projection on top.
		/// </summary>
		private static IQueryable<RBCausaleConto> findByPK(DC dc, Int32 Id_RBCausaleConto)
		{
			return dc
				.RBCausaleConto
				.Where(e => 
					e.Id_RBCausaleConto == Id_RBCausaleConto
					)
				;
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter. Returns null when no row
		/// matches.
		/// </summary>
		public static RBCausaleConto FindByPK(DC dc, Int32 Id_RBCausaleConto, string extraWhere = null)
		{
			var query = findByPK(dc, Id_RBCausaleConto);
			// A dynamic where string is composed onto the key query, so both conditions must hold;
			// an empty string is not skipped here because only null is tested.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The key is unique, so at most one row can match; null means no row satisfies the key
			// plus extraWhere.
			return query.FirstOrDefault();
		}

		public static RBCausaleConto FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_RBCausaleConto, extraWhere);
		}

		/// <summary>
		/// Converts the raw key array through PK(object[], dc), so pks[0] is the only element used.
		/// </summary>
		public static RBCausaleConto FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// extraWhere is applied before the projection, so extraWhere can refer to any member of
		/// the entity, including columns left out of the projection. Returns null on no match.
		/// </summary>
		public static object FindByPK(DC dc, string projection, Int32 Id_RBCausaleConto, string extraWhere = null)
		{
            // Held as non-generic IQueryable because the dynamic Select below changes the element
            // type to an anonymous projection.
            IQueryable find = findByPK(dc, Id_RBCausaleConto);

            if (extraWhere != null)
            {
                find = find.Where(extraWhere);
            }

            if (projection != null)
            {
                // The projection text becomes the body of "new(...)"; for example "Id_Banca,
                // Id_RBCausale" yields objects with just those two members, and a null projection
                // returns the entity itself.
                find = find.Select("new({0})".Merge(projection));
            }

			// Materializes the query as objects and takes the first, or null when nothing matched.
			return find.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_RBCausaleConto, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query as the object overload, but runs it as a
		/// raw SQL command and hands the SqlDataReader to the caller, who must read and dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_RBCausaleConto, string extraWhere = null)
		{
            IQueryable find = findByPK(dc, Id_RBCausaleConto);

            if (extraWhere != null)
            {
                find = find.Where(extraWhere);
            }

            if (projection != null)
            {
                find = find.Select("new({0})".Merge(projection));
            }

            // GetSqlCommand turns the LINQ query into a command on dc, so the reader columns
            // follow the projection, or every mapped column when projection is null.
            return dc.GetSqlCommand(find).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_RBCausaleConto, extraWhere);
		}

		/// <summary>
		/// Converts the raw key array through PK(object[], dc) and delegates to the PK overload of
		/// FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

        #endregion [ Extension Methods ]


        #region [ Non-generated Methods ]
        /// <summary>
        /// Attaches this entity to dc through the base class; attachChildren has no further effect
        /// in this method.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Attaching is refused with an exception whenever dc has deferred loading enabled,
            // before any state is touched.
            if (dc.DeferredLoadingEnabled)
                throw new Exception ("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            if (attachChildren)
            {
                var changeAction = this.ChangeTracker.ChangeAction;

            }
        }

        /// <summary>
        /// Builds a detached copy by writing backing fields directly, so no change notifications
        /// fire and the foreign key guards are bypassed; association references and tracked
        /// original values are not copied, and the clone starts with its own new ChangeTracker.
        /// </summary>
        public RBCausaleConto Clone(Dictionary<string, object> changes = null)
        {
            RBCausaleConto clone = new RBCausaleConto();

            if (changes == null)
            {
                // Plain field copy: the code columns keep their stored form and Ts keeps the same
                // Binary reference.
                clone._Id_RBCausaleConto = this._Id_RBCausaleConto;
                clone._Cd_CGConto = this._Cd_CGConto; 
                clone._CD_CGConto_DifA = this._CD_CGConto_DifA; 
                clone._CD_CGConto_DifD = this._CD_CGConto_DifD; 
                clone._Id_Banca = this._Id_Banca;
                clone._Id_RBCausale = this._Id_RBCausale;
                clone._Ts = this._Ts;
            }
            else 
            {
                // Each field is looked up in changes by its column name with the current value
                // passed as the default argument; for example changes {"Id_Banca": 7} should yield
                // Id_Banca 7 with every other field taken from this entity.
                clone._Id_RBCausaleConto = changes.GetValueOrDefault<Int32>("Id_RBCausaleConto", this._Id_RBCausaleConto);
                // Only the three code columns go through AdjustValue(…, true, 12), the same
                // normalization their setters apply, so a clone built from changes holds them in
                // setter form.
                clone._Cd_CGConto = AdjustValue(changes.GetValueOrDefault<String>("Cd_CGConto", this._Cd_CGConto), true, 12);
                clone._CD_CGConto_DifA = AdjustValue(changes.GetValueOrDefault<String>("CD_CGConto_DifA", this._CD_CGConto_DifA), true, 12);
                clone._CD_CGConto_DifD = AdjustValue(changes.GetValueOrDefault<String>("CD_CGConto_DifD", this._CD_CGConto_DifD), true, 12);
                clone._Id_Banca = changes.GetValueOrDefault<Int32>("Id_Banca", this._Id_Banca);
                clone._Id_RBCausale = changes.GetValueOrDefault<Int32>("Id_RBCausale", this._Id_RBCausale);
                clone._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
            }

            return clone;
        }

        /// <summary>
        /// Untyped entry point for the base class; it forwards to Clone, so the null-changes path
        /// applies when changes is null.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }

        /// <summary>
        /// Typed wrapper that fixes the base generic call to this entity type.
        /// </summary>
        public RBCausaleConto GetOriginalEntity()
        {
            return base.GetOriginalEntity<RBCausaleConto>();
        }

        /// <summary>
        /// The lambda selects the member whose original value the base class returns, for example e
        /// =&gt; e.Id_Banca.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<RBCausaleConto, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        /// <summary>
        /// Same member selection as GetMemberOriginalValue, answered by the base class as a
        /// modified flag.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<RBCausaleConto, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        public override string ToString()
        {
            return "RBCausaleConto(Id_RBCausaleConto: {0})".Merge(
                this.Id_RBCausaleConto
                );
        }
        #endregion [ Non-generated Methods ]

        #region [ Generated Properties ]

        /// <summary>
        /// Identity primary key: IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the
        /// generated value back into this property after an insert.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_RBCausaleConto", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Int32 Id_RBCausaleConto
        {
            get { return this._Id_RBCausaleConto; }
            set
            {
                // Assigning the current value is a no-op, so no change is recorded and no
                // notification fires.
                if (this._Id_RBCausaleConto != value)
                {
                    this.SendPropertyChanging("Id_RBCausaleConto", this._Id_RBCausaleConto, value);
                    this._Id_RBCausaleConto = value;
                    this.SendPropertyChanged("Id_RBCausaleConto");
                }
            }
        }

        /// <summary>
        /// Nullable char(12) code that also serves as the key of the Ref_CGConto association.
        /// </summary>
        [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(12) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CGConto
        {
            get
            {
                // Reads pass through AdjustValue as well, so values stored directly by Clone or by
                // the Ref_CGConto setter come back in the same normalized form the setter
                // produces.
                return AdjustValue(this._Cd_CGConto, true, 12);
            }
            set
            {
                // Normalizing before the comparison means a value that only differs in the form
                // AdjustValue removes counts as unchanged.
                value = AdjustValue(value, true, 12);

                if (this._Cd_CGConto != value)
                {
                    // Once Ref_CGConto is loaded or assigned the code can only change through that
                    // reference; changing the column directly throws so the code and the
                    // referenced row cannot disagree.
                    if (this._Ref_CGConto.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging("Cd_CGConto", this._Cd_CGConto, value);
                    this._Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }

        /// <summary>
        /// Same rules as Cd_CGConto, guarded by Ref_CGConto_DifA instead.
        /// </summary>
        [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(12) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string CD_CGConto_DifA
        {
            get
            {
                return AdjustValue(this._CD_CGConto_DifA, true, 12);
            }
            set
            {
                value = AdjustValue(value, true, 12);

                if (this._CD_CGConto_DifA != value)
                {
                    if (this._Ref_CGConto_DifA.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging("CD_CGConto_DifA", this._CD_CGConto_DifA, value);
                    this._CD_CGConto_DifA = value;
                    this.SendPropertyChanged("CD_CGConto_DifA");
                }
            }
        }

        /// <summary>
        /// Same rules as Cd_CGConto, guarded by Ref_CGConto_DifD instead.
        /// </summary>
        [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
        [global::System.Data.Linq.Mapping.Column(DbType = "char(12) Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string CD_CGConto_DifD
        {
            get
            {
                return AdjustValue(this._CD_CGConto_DifD, true, 12);
            }
            set
            {
                value = AdjustValue(value, true, 12);

                if (this._CD_CGConto_DifD != value)
                {
                    if (this._Ref_CGConto_DifD.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging("CD_CGConto_DifD", this._CD_CGConto_DifD, value);
                    this._CD_CGConto_DifD = value;
                    this.SendPropertyChanged("CD_CGConto_DifD");
                }
            }
        }

        /// <summary>
        /// Plain non-nullable column with no association, so it has no reference guard.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_Banca", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Int32 Id_Banca
        {
            get { return this._Id_Banca; }
            set
            {
                if (this._Id_Banca != value)
                {
                    this.SendPropertyChanging("Id_Banca", this._Id_Banca, value);
                    this._Id_Banca = value;
                    this.SendPropertyChanged("Id_Banca");
                }
            }
        }

        /// <summary>
        /// Required key to the parent RBCausale; like the code columns it is locked once
        /// Ref_RBCausale is loaded or assigned.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "RBCausale")]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Id_RBCausale", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Int32 Id_RBCausale
        {
            get { return this._Id_RBCausale; }
            set
            {
                if (this._Id_RBCausale != value)
                {
                    if (this._Ref_RBCausale.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging("Id_RBCausale", this._Id_RBCausale, value);
                    this._Id_RBCausale = value;
                    this.SendPropertyChanged("Id_RBCausale");
                }
            }
        }

        /// <summary>
        /// Row-version column: IsVersion makes LINQ to SQL compare it in updates and deletes for
        /// optimistic concurrency, and AutoSync.Always refreshes it after every insert and update.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [global::System.Data.Linq.Mapping.Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
        public Binary Ts
        {
            get { return this._Ts; }
            set
            {
                if (this._Ts != value)
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        #endregion [ Generated Properties ]


        #region [ Association properties ]

        /// <summary>
        /// Association FK_RBCausaleConto_CD_CGConto    
        /// </summary>
        [AssociationEx(IsNullable=true)]
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.Association(Name = "FK_RBCausaleConto_CD_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto
        {
            get
            {
                return this._Ref_CGConto.Entity;
            }
            set
            {
                // The previous parent is captured first because the holder is overwritten below
                // and the old parent's child set still has to be updated.
                CGConto previousValue = this._Ref_CGConto.Entity;
                // The block also runs when the same value is assigned to a reference never loaded
                // or assigned, so a first assignment, even of null, marks the reference as
                // assigned.
                if (previousValue != value || !(this._Ref_CGConto.HasLoadedOrAssignedValue))
                {
                    this.SendPropertyChanging("Ref_CGConto");
                    
					// The holder is cleared before Remove so that any call back into this setter
					// from the old parent's set finds nothing left to detach.
					if ((previousValue != null))
                    {
                        this._Ref_CGConto.Entity = null;
						previousValue.Set_RBCausaleConto.Remove(this);
                    }
                    // The new parent is stored before it is added to its child set, so a call back
                    // from that set sees this reference already in place.
                    this._Ref_CGConto.Entity = value;

                    if ((value != null))
					{					
						value.Set_RBCausaleConto.Add(this);
                        // The foreign key column is copied from the parent's Cd_CGConto, writing
                        // the field directly to skip the guard in the column setter, which would
                        // throw now that the reference is assigned.
                        this._Cd_CGConto = value.Cd_CGConto;
					}
                    
					else
					{						
                        // Clearing the reference also clears the code column to null, so the row
                        // no longer points at any CGConto.
                        this._Cd_CGConto = default(string);
					}
					
					this.SendPropertyChanged("Ref_CGConto");
                }
            }
        }


        /// <summary>
        /// Association FK_RBCausaleConto_CD_CGConto_DifA    
        /// </summary>
        [AssociationEx(IsNullable=true)]
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.Association(Name = "FK_RBCausaleConto_CD_CGConto_DifA", Storage = "_Ref_CGConto_DifA", ThisKey = "CD_CGConto_DifA", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto_DifA
        {
            get
            {
                return this._Ref_CGConto_DifA.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto_DifA.Entity;
                // Same sequence as Ref_CGConto, using the parent's Set_RBCausaleConto_DifA and the
                // CD_CGConto_DifA column.
                if (previousValue != value || !(this._Ref_CGConto_DifA.HasLoadedOrAssignedValue))
                {
                    this.SendPropertyChanging("Ref_CGConto_DifA");
                    
					if ((previousValue != null))
                    {
                        this._Ref_CGConto_DifA.Entity = null;
						previousValue.Set_RBCausaleConto_DifA.Remove(this);
                    }
                    this._Ref_CGConto_DifA.Entity = value;

                    if ((value != null))
					{					
						value.Set_RBCausaleConto_DifA.Add(this);
                        this._CD_CGConto_DifA = value.Cd_CGConto;
					}
                    
					else
					{						
                        this._CD_CGConto_DifA = default(string);
					}
					
					this.SendPropertyChanged("Ref_CGConto_DifA");
                }
            }
        }


        /// <summary>
        /// Association FK_RBCausaleConto_CD_CGConto_DifD    
        /// </summary>
        [AssociationEx(IsNullable=true)]
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.Association(Name = "FK_RBCausaleConto_CD_CGConto_DifD", Storage = "_Ref_CGConto_DifD", ThisKey = "CD_CGConto_DifD", OtherKey = "Cd_CGConto", IsForeignKey = true)]
		public CGConto Ref_CGConto_DifD
        {
            get
            {
                return this._Ref_CGConto_DifD.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto_DifD.Entity;
                // Same sequence as Ref_CGConto, using the parent's Set_RBCausaleConto_DifD and the
                // CD_CGConto_DifD column.
                if (previousValue != value || !(this._Ref_CGConto_DifD.HasLoadedOrAssignedValue))
                {
                    this.SendPropertyChanging("Ref_CGConto_DifD");
                    
					if ((previousValue != null))
                    {
                        this._Ref_CGConto_DifD.Entity = null;
						previousValue.Set_RBCausaleConto_DifD.Remove(this);
                    }
                    this._Ref_CGConto_DifD.Entity = value;

                    if ((value != null))
					{					
						value.Set_RBCausaleConto_DifD.Add(this);
                        this._CD_CGConto_DifD = value.Cd_CGConto;
					}
                    
					else
					{						
                        this._CD_CGConto_DifD = default(string);
					}
					
					this.SendPropertyChanged("Ref_CGConto_DifD");
                }
            }
        }

        /// <summary>
        /// Association FK_RBCausaleConto_RBCausale    
        /// </summary>
        [AssociationEx(IsNullable=false)]
        [JsonIgnore]
        [global::System.Data.Linq.Mapping.Association(Name = "FK_RBCausaleConto_RBCausale", Storage = "_Ref_RBCausale", ThisKey = "Id_RBCausale", OtherKey = "Id_RBCausale", IsForeignKey = true, DeleteOnNull = true, DeleteRule = "CASCADE")]
		public Tornenix.ERP.DBM.RBCausale Ref_RBCausale
        {
            get
            {
                return this._Ref_RBCausale.Entity;
            }
            // Same sequence as the CGConto references, but DeleteOnNull makes LINQ to SQL delete
            // this row on submit when the parent is set to null.
            set
            {
                RBCausale previousValue = this._Ref_RBCausale.Entity;
                if (previousValue != value || !(this._Ref_RBCausale.HasLoadedOrAssignedValue))
                {
                    this.SendPropertyChanging("Ref_RBCausale");
                    
					if ((previousValue != null))
                    {
                        this._Ref_RBCausale.Entity = null;
						previousValue.Set_RBCausaleConto.Remove(this);
                    }
                    this._Ref_RBCausale.Entity = value;

                    if ((value != null))
					{					
						value.Set_RBCausaleConto.Add(this);
                        this._Id_RBCausale = value.Id_RBCausale;
					}
                    
					else
					{						
                        // The required key falls back to 0 rather than null because the column is
                        // a non-nullable Int32.
                        this._Id_RBCausale = default(Int32);
					}
					
					this.SendPropertyChanged("Ref_RBCausale");
                }
            }
        }

        /// <summary>
        /// Reports the entity as valid unconditionally and leaves messages untouched.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            return true;

        }
        #endregion [ Association properties ]





        #region [ ISqlIdentity members ]
        /// <summary>
        /// Exposes the identity key under the ISqlIdentity name; writes go through the
        /// Id_RBCausaleConto setter, so its change notifications still fire.
        /// </summary>
        public int SqlIdentityProperty { get { return this.Id_RBCausaleConto; } set { Id_RBCausaleConto = value; } }
        #endregion [ ISqlIdentity members ]

    }
	#endregion [ Class  RBCausaleConto ]
}
#pragma warning restore 1591
