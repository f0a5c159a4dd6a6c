/*
 * Maps the dbo.CGContoParc table for LINQ to SQL and the Tornenix DbManager: an identity int key,
 * two char(12) codes that each point to a CGConto row, and a timestamp version column. The nested
 * PK class builds a key from an int, an object array or a ResourceId, and renders it as a Dynamic
 * LINQ string, a lambda expression or an encoded resource id. The static FindByPK overloads all go
 * through one private key query, which can be narrowed by a dynamic where string and a projection,
 * and return an entity, an object or a SqlDataReader. Setters normalize code values, raise change
 * notifications and keep both sides of each association in step.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Common;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using Newtonsoft.Json;
	using Newtonsoft.Json.Linq;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;

	
	/// <summary>
	/// The debugger shows the key and the tracker's pending change action, because the backing
	/// fields below are hidden from the debugger view.
	/// </summary>
	[DebuggerDisplay("CGContoParc [{Id_CGContoParc}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGContoParc")]
	[DbTable(Name="dbo.CGContoParc", PrimaryKeys="Id_CGContoParc")]
	[Serializable()]
    [DebuggerStepThrough()]
	public class CGContoParc : DbmEntity, ISqlIdentity
	{
		

		#region PK
		
		/// <summary>This class is used by <see cref="DbManager"/> ONLY.</summary>
		public class PK : IPK, IResourceId
		{
			

			#region PK Members
			
            public int Id_CGContoParc;

			#endregion

			#region Domain
			public Domain Domain { get { return Domain.ERP; } }
			#endregion

			#region Initialize
			/// <summary>
			/// All three constructors call this and differ only in how they get the int.
			/// </summary>
			void initialize(int Id_CGContoParc)
			{

                this.Id_CGContoParc = Id_CGContoParc;
			}
			#endregion


			#region Constructs
            public PK(int Id_CGContoParc)
			{
				initialize(Id_CGContoParc);
			}

			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32. For example, {"42"} and {42L} both give
			/// 42. Further elements are ignored, an empty array throws, and a null element gives 0.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{	// NOTE: ATTENZIONE se si aggiungono dei campi occorre incrementre l'indice interno
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// DecodeKey is asked for an int key, and its result must be an object[]. That array
			/// then takes the path of the array constructor above.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) { }
			#endregion

			#region ToDLinqWhere / ToWhere
			/// <summary>
			/// ATTENZIONE: non è in SQL injection safe;
			/// eventualmente utilizzare ToWhere.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// The filter names the entity property, so it is meant for a Dynamic LINQ Where
				// over CGContoParc, not for raw SQL.
				string pkFilter = "Id_CGContoParc = " + Id_CGContoParc.ToDLinq();
				// A null, empty or whitespace extraFilter returns the key filter alone. Otherwise
				// both filters are parenthesized and joined with &&, so an "or" inside extraFilter
				// cannot widen the match beyond this key.
				return extraFilter.IsNullOrWhiteSpace() ? pkFilter : String_Extensions.Merge("({0}) && ({1})", pkFilter, extraFilter);
			}

			public Expression<Func<CGContoParc, bool>> ToWhere()
			{
				// The lambda reads this PK's field when the query runs, not when ToWhere is
				// called, so changing Id_CGContoParc afterwards changes the filter.
				return e => 
							e.Id_CGContoParc == Id_CGContoParc;
			}
			#endregion

			#region ToResourceId
			public string ToResourceId(bool skipTenant = false)
			{
				// The key is wrapped in a one-element array, matching what the ResourceId
				// constructor decodes.
				return ResourceId.Encode(new object[] { this.Id_CGContoParc });
			}
			#endregion

			#region ToString
			/// <summary>For internal diagnostincs purpose.</summary>
			public override string ToString()
			{
				return Id_CGContoParc.ToString();
			}
			#endregion
		}
		#endregion


		#region Private Fields
		/// <summary>
		/// Clone and the association setters write these fields directly, bypassing the change
		/// notifications that the public properties raise.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CGContoParc;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CD_CGContoParc;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CD_CGContoTrans;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// A default EntityRef has no entity and HasLoadedOrAssignedValue false. This is what lets
		/// the code setters run until a reference is assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGContoParc;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGContoTrans;
		#endregion


		#region Constructors
		public CGContoParc()
		{
			// Each instance gets its own tracker, so objects made by Clone start with fresh
			// tracking rather than the source's state.
			this.ChangeTracker = new ChangeTracker();
			this._Ref_CGContoParc = default(EntityRef<CGConto>);
			this._Ref_CGContoTrans = default(EntityRef<CGConto>);
		}

		public CGContoParc(int id_CGContoParc) : this()
		{
			// This goes through the property setter, so a nonzero id is notified. An id of 0
			// equals the field default and raises nothing.
			this.Id_CGContoParc = id_CGContoParc;
		}
		#endregion


		#region IPK
		/// <summary>
		/// Each read builds a new PK from the current id, so a PK kept from an earlier read does
		/// not follow later id changes.
		/// </summary>
		[JsonIgnore]
        public override IPK IPK { get { return new PK(Id_CGContoParc); } }

        [JsonIgnore]
        public PK PK1 { get { return new PK(Id_CGContoParc); } }

        [JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Id_CGContoParc }; } }

        [JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Id_CGContoParc.ToSqlLiteral() }; } }
        #endregion


		#region PkToDLinqWhere / PkToWhere
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// The resource id is decoded by the PK constructor, and the filter is built by
			// PK.ToDLinqWhere.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		public static Expression<Func<CGContoParc, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		#endregion


		#region Suppressed CLIENT_TableAdapter_FindByPKXXX Metods
		/// <summary>
		/// Every FindByPK overload starts from this deferred query. Nothing runs against the
		/// database until FirstOrDefault, ToList or the reader call.
		/// </summary>
		private static IQueryable<CGContoParc> findByPK(DC dc, int Id_CGContoParc) {
            return from e in dc.CGContoParc
                   where e.Id_CGContoParc == Id_CGContoParc
                        select e;
		}
		public static CGContoParc FindByPK(DC dc, int Id_CGContoParc, /*ATTENZIONE: NON USARE IN USER-INPUT*/ string extraWhere = null)
		{
            // extraWhere, when given, is applied on top of the key filter.
            var q = findByPK(dc, Id_CGContoParc);
            if (extraWhere != null) q = q.Where(extraWhere);
            // Returns null when no row has this id or when the extra filter rejects the row.
            return q.FirstOrDefault();
		}
		public static CGContoParc FindByPK(DC dc, PK pk, /*ATTENZIONE: NON USARE IN USER-INPUT*/ string extraWhere = null)
		{
			// The PK and object[] overloads forward extraWhere.
			return FindByPK(dc, pk.Id_CGContoParc, extraWhere);
		}
		public static CGContoParc FindByPK(DC dc, object[] pks, /*ATTENZIONE: NON USARE IN USER-INPUT*/ string extraWhere = null)
		{
			// The array is converted by PK, so only its first element counts.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// ATTENZIONE: la proiezione non è in SQL injection safe.
		/// </summary>
		/// <remarks>CLIENT_TableAdapter_Method</remarks>
		public static object FindByPK(DC dc, string projection, int Id_CGContoParc, /*ATTENZIONE: NON USARE IN USER-INPUT*/ string extraWhere = null)
		{
            IQueryable q = findByPK(dc, Id_CGContoParc);
			if (extraWhere != null) q = q.Where(extraWhere);

			// extraWhere comes before the projection, so the extra filter is applied to the
			// entity columns, projected or not.
			if (projection != null) q = q.Select("new(" + projection + ")");

			// The dynamic projection yields an untyped IQueryable, so the results are materialized
			// as objects before the first one is taken. Because the key filter is on the primary
			// key, at most one row comes back, and null is returned when none matches.
			return q.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, /*ATTENZIONE: NON USARE IN USER-INPUT*/ string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_CGContoParc, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, /*ATTENZIONE: NON USARE IN USER-INPUT*/ string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// ATTENZIONE: la proiezione non è in SQL injection safe.
		/// </summary>
		/// <remarks>CLIENT_TableAdapter_Method</remarks>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CGContoParc, /*ATTENZIONE: NON USARE IN USER-INPUT*/ string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_CGContoParc);
			if (extraWhere != null) q = q.Where(extraWhere);

			if (projection != null) q = q.Select("new(" + projection + ")");

			// Instead of materializing, the same query is turned into a SqlCommand through
			// dc.GetSqlCommand, and its reader is handed back. Reading the row and closing the
			// reader are left to the caller.
			return dc.GetSqlCommand(q).ExecReader();
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, /*ATTENZIONE: NON USARE IN USER-INPUT*/ string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_CGContoParc, extraWhere);
		}
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, /*ATTENZIONE: NON USARE IN USER-INPUT*/ string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion


		#region Extension Methods
		/// <summary>
		/// ATTENZIONE !!! i pannelli devo sempre avere la proprietà .DeferredLoadingEnabled = false -> DefanultView
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The check runs before anything is attached, so a context with deferred loading
			// enabled fails before the entity is attached to it.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
		}
		#endregion


		#region Clone
		public CGContoParc Clone(Dictionary<string, object> changes = null)
		{
			var ret = new CGContoParc();
			// Without changes, the four column fields are copied as they are. The association
			// references are not copied and stay unloaded.
			if (changes == null)
			{
				ret._Id_CGContoParc = this._Id_CGContoParc;
                ret._CD_CGContoParc = this._CD_CGContoParc;
                ret._CD_CGContoTrans = this._CD_CGContoTrans;
                ret._Ts = this._Ts;

			}
			else
			{
				// A column missing from changes keeps the current value, so {"CD_CGContoTrans": x}
				// changes only that code. Code values go through AdjustValue with the same
				// arguments the property setters use.
				ret._Id_CGContoParc = changes.GetValueOrDefault<int>("Id_CGContoParc", this._Id_CGContoParc);
                ret._CD_CGContoParc = AdjustValue(changes.GetValueOrDefault<string>("CD_CGContoParc", this._CD_CGContoParc), true, 12);
                ret._CD_CGContoTrans = AdjustValue(changes.GetValueOrDefault<string>("CD_CGContoTrans", this._CD_CGContoTrans), true, 12);
                ret._Ts = changes.GetValueOrDefault<Binary>("Ts", this._Ts);
			}
			return ret;
		}
		public override object CloneBase(Dictionary<string, object> changes) { return this.Clone(changes); }
		#endregion


        #region GetOriginalEntity
        public CGContoParc GetOriginalEntity()
        {
			return base.GetOriginalEntity<CGContoParc>();
        }
		#endregion


		#region Get/IsModified Members
		/// <summary>
		/// These are typed wrappers that fix the entity type, so callers can pass a lambda such as
		/// x =&gt; x.CD_CGContoParc.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CGContoParc, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CGContoParc, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CGContoParc, T>> lamdba)
		{
			return base.IsMemberModified<CGContoParc, T>(lamdba);
		}
		#endregion


		#region ToString
		public override string ToString()
		{
			return String.Format("CGContoParc(Id_CGContoParc: {0})", Id_CGContoParc);
		}
		#endregion



		// ----------------------------------------------------------------------------------------------
		#region Tabella SQL "CGContoParc"
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGContoParc", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		public int Id_CGContoParc
		{
			get {return this._Id_CGContoParc;}
			set
			{
				// Equal values are ignored, so assigning the same id again sends neither the
				// changing nor the changed notification.
				if (this._Id_CGContoParc != value)
				{
					this.SendPropertyChanging("Id_CGContoParc", this._Id_CGContoParc, value);
					this._Id_CGContoParc = value;
					this.SendPropertyChanged("Id_CGContoParc");

				}
			}
		}
		#endregion



		#region Tabella SQL "CGContoParc"
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName="CGConto", Length=12, SqlUserTypeId=175)]
		public string CD_CGContoParc
		{
			// The getter also normalizes, so reads come back in the same form whether the field
			// was set through the setter, Clone or the association setter.
			get {return this.AdjustValue(this._CD_CGContoParc, true, 12);}
			set
			{
				// The value is normalized before the comparison, so an input that AdjustValue maps
				// to the stored value counts as no change.
				value = this.AdjustValue(value, true, 12);
				if (this._CD_CGContoParc != value)
				{
					// Once Ref_CGContoParc has been loaded or assigned, the code can only change
					// by assigning the reference. This keeps the code and the reference from
					// disagreeing.
					if (this._Ref_CGContoParc.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("CD_CGContoParc", this._CD_CGContoParc, value);
					this._CD_CGContoParc = value;
					this.SendPropertyChanged("CD_CGContoParc");

				}
			}
		}
		#endregion

		#region Tabella SQL "CGContoParc"
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName="CGConto", Length=12, SqlUserTypeId=175)]
		public string CD_CGContoTrans
		{
			get {return this.AdjustValue(this._CD_CGContoTrans, true, 12);}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._CD_CGContoTrans != value)
				{
					// Same rule as for CD_CGContoParc, tied here to Ref_CGContoTrans.
					if (this._Ref_CGContoTrans.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("CD_CGContoTrans", this._CD_CGContoTrans, value);
					this._CD_CGContoTrans = value;
					this.SendPropertyChanged("CD_CGContoTrans");

				}
			}
		}
		#endregion

		#region Tabella SQL "CGContoParc"
		/// <summary>
		/// IsVersion makes the timestamp the row version that LINQ to SQL uses for its optimistic
		/// concurrency check on update and delete. AutoSync Always reloads it after each insert and
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		public Binary Ts
		{
			get {return this._Ts;}
			set
			{
				// Binary's equality operator compares contents, so an equal byte sequence raises
				// no notification.
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");

				}
			}
		}
		#endregion




		#region Associazioni SQL
		/// <summary>
		/// <para>FK_CGContoParc_CD_CGContoParc</para>
		/// <para>Table "dbo.CGConto"</para>
		/// </summary>
		[JsonIgnore]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGContoParc_CD_CGContoParc", Storage="_Ref_CGContoParc", ThisKey="CD_CGContoParc", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGConto Ref_CGContoParc
		{
			get
			{
				return this._Ref_CGContoParc.Entity;
			}
			set
			{
				CGConto entity = this._Ref_CGContoParc.Entity;

				// The block also runs when the value is the same but nothing has been loaded or
				// assigned yet. For example, assigning null on a fresh entity marks the reference
				// as assigned and clears the code.
				if (entity != value || !this._Ref_CGContoParc.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging("Ref_CGContoParc");
                    
					// The entity leaves the old account's Set_CGContoParcParc before it joins the
					// new one's, so it is never listed under both accounts.
					if (entity != null)
					{
						this._Ref_CGContoParc.Entity = null;
						entity.Set_CGContoParcParc.Remove(this);
					}

					this._Ref_CGContoParc.Entity = value;
					if (value != null)
					{
						value.Set_CGContoParcParc.Add(this);
						// The field is written directly because the CD_CGContoParc setter would
						// now throw, since the reference is assigned. The code becomes the
						// account's Cd_CGConto, or null when value is null.
						this._CD_CGContoParc = value.Cd_CGConto;
					}
					else this._CD_CGContoParc = default(string);

					this.SendPropertyChanged("Ref_CGContoParc");

				}
			}
		}

		/// <summary>
		/// <para>FK_CGContoParc_CD_CGContoTrans</para>
		/// <para>Table "dbo.CGConto"</para>
		/// </summary>
		[JsonIgnore]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGContoParc_CD_CGContoTrans", Storage="_Ref_CGContoTrans", ThisKey="CD_CGContoTrans", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[AssociationEx(IsNullable=true)]
		public CGConto Ref_CGContoTrans
		{
			get
			{
				return this._Ref_CGContoTrans.Entity;
			}
			set
			{
				CGConto entity = this._Ref_CGContoTrans.Entity;

				// Same steps as Ref_CGContoParc, but using Set_CGContoParcTrans and
				// CD_CGContoTrans, so each of the two associations to CGConto keeps its own child
				// set.
				if (entity != value || !this._Ref_CGContoTrans.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging("Ref_CGContoTrans");
                    
					if (entity != null)
					{
						this._Ref_CGContoTrans.Entity = null;
						entity.Set_CGContoParcTrans.Remove(this);
					}

					this._Ref_CGContoTrans.Entity = value;
					if (value != null)
					{
						value.Set_CGContoParcTrans.Add(this);
						this._CD_CGContoTrans = value.Cd_CGConto;
					}
					else this._CD_CGContoTrans = default(string);

					this.SendPropertyChanged("Ref_CGContoTrans");

				}
			}
		}
		#endregion





		#region Checks Methods
		/// <summary>
		/// No checks are defined, so validation always succeeds and messages is left untouched.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null) { return true; }
		#endregion

		#region ISqlIdentity Members
		/// <summary>
		/// Both accessors go through Id_CGContoParc, so an identity value set here raises the same
		/// notifications as a direct assignment.
		/// </summary>
		public int SqlIdentityProperty { get { return this.Id_CGContoParc; } set { this.Id_CGContoParc = value; } }
		#endregion
	}
}
#pragma warning restore 1591
