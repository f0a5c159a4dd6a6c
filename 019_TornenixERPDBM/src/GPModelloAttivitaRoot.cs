/*
 * Maps the dbo.GPModelloAttivitaRoot table to a LINQ to SQL entity keyed by two ints, linking one
 * GPModello, one GPAttivita and an optional Operatore. The nested PK turns that key pair into
 * dynamic LINQ filter strings, typed predicates, resource ids and text. Every static FindByPK
 * overload funnels into one private query, then returns the entity, a projected object or an open
 * SqlDataReader. Column setters report old and new values to the inherited change tracking, and
 * association setters keep the reference, the parent's child set and the foreign key column in
 * step. Clone writes backing fields directly, so it raises no change notifications.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	[global::System.Serializable]
	[global::System.Diagnostics.DebuggerDisplayAttribute("GPModelloAttivitaRoot [{Id_GPModello},{Id_GPModelloAttivitaRoot}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.GPModelloAttivitaRoot")]
	[DbTable(Name="dbo.GPModelloAttivitaRoot", PrimaryKeys="Id_GPModello,Id_GPModelloAttivitaRoot")]
	public class GPModelloAttivitaRoot : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Holds the composite key in a fixed order, Id_GPModello first and
		/// Id_GPModelloAttivitaRoot second; the array constructor, ToResourceId, ToString and the
		/// entity's PKAsObjectArray all use that same order.
		/// </summary>
		public class PK: IPK, IResourceId
		{
			public int Id_GPModello;

			public int Id_GPModelloAttivitaRoot;

			private void initialize(int Id_GPModello, int Id_GPModelloAttivitaRoot)
			{
				this.Id_GPModello = Id_GPModello;
				this.Id_GPModelloAttivitaRoot = Id_GPModelloAttivitaRoot;
			}
			public PK(int Id_GPModello, int Id_GPModelloAttivitaRoot) { initialize(Id_GPModello, Id_GPModelloAttivitaRoot); }
			/// <summary>
			/// Element 0 becomes Id_GPModello and element 1 becomes Id_GPModelloAttivitaRoot
			/// through Convert.ToInt32, so boxed numbers or numeric strings are accepted; an array
			/// with fewer than two elements throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null) { initialize(Convert.ToInt32(pk[0]), Convert.ToInt32(pk[1])); }
			/// <summary>
			/// Decodes the resource id as two ints and passes them on to the array constructor, so
			/// both key parts go through the same conversion.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null): this(resourceId.DecodeKey(typeof(int), typeof(int)), dc) { }

			/// <summary>
			/// Builds a string filter for dynamic LINQ rather than an expression tree, so it can be
			/// combined with other text filters such as the extraWhere of FindByPK.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var filter =	"Id_GPModello = " + Id_GPModello.ToDLinq()
							+	" && Id_GPModelloAttivitaRoot = " + Id_GPModelloAttivitaRoot.ToDLinq();
				// A null, empty or whitespace extraFilter returns the key filter alone; otherwise
				// each side is parenthesised, so an extra filter containing || cannot bind to only
				// part of the key condition.
				if (extraFilter.IsNullOrWhiteSpace()) return filter;
				return "({0}) && ({1})".Merge(filter, extraFilter);
			}

            public Domain Domain => Domain.ERP;

			/// <summary>
			/// Typed counterpart of ToDLinqWhere; LINQ to SQL can translate this expression to SQL
			/// directly.
			/// </summary>
			public Expression<Func<GPModelloAttivitaRoot, bool>> ToWhere()
				=> e => e.Id_GPModello == Id_GPModello && e.Id_GPModelloAttivitaRoot == Id_GPModelloAttivitaRoot;

			/// <summary>
			/// Encodes the two key parts in the order that the ResourceId constructor of PK decodes
			/// them, so encoding and decoding round-trip.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
				=> ResourceId.Encode(Id_GPModello, Id_GPModelloAttivitaRoot);

			/// <summary>
			/// For a key of 5 and 12 this yields "5-12".
			/// </summary>
			public override string ToString() =>	Id_GPModello.ToString() +
													"-" + Id_GPModelloAttivitaRoot.ToString();
		} // public class PK

		/// <summary>
		/// ChiudiDest starts false, as its column default says. The entity refs start as default,
		/// so none counts as loaded or assigned, and the foreign key id setters can change values
		/// freely until a reference is set.
		/// </summary>
		public GPModelloAttivitaRoot()
        {
			ChangeTracker = new ChangeTracker();
			ChiudiDest = false;
			_Ref_GPAttivita = default(EntityRef<GPAttivita>);
			_Ref_GPModello = default(EntityRef<GPModello>);
			_Ref_Operatore = default(EntityRef<Operatore>);
		}
		
		/// <summary>
		/// Sets only the key; with a zero Id_GPModelloAttivitaRoot the database assigns the
		/// identity on insert.
		/// </summary>
		public GPModelloAttivitaRoot(int id_GPModello, int id_GPModelloAttivitaRoot) : this()
        {
			Id_GPModello = id_GPModello;
			Id_GPModelloAttivitaRoot = id_GPModelloAttivitaRoot;
		}

		#region Column Mapping

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_GPModelloAttivitaRoot;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_GPModello;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _ChiudiDest;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_GPAttivita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _Id_Operatore;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;

		#endregion

		#region Association Mapping

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<GPAttivita> _Ref_GPAttivita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<GPModello> _Ref_GPModello;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Operatore> _Ref_Operatore;

		#endregion

		/// <summary>
		/// Each of these properties builds a new key object or array on every access from the
		/// current key values.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK => new PK(Id_GPModello, Id_GPModelloAttivitaRoot);
		[JsonIgnore]
		public PK PK1 => new PK(Id_GPModello, Id_GPModelloAttivitaRoot);
		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Id_GPModello, Id_GPModelloAttivitaRoot };
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Id_GPModello.ToSqlLiteral(), Id_GPModelloAttivitaRoot.ToSqlLiteral() };

        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
			=> new PK(resourceId).ToDLinqWhere(extraFilter);
        public static Expression<Func<GPModelloAttivitaRoot, bool>> PkToWhere(object[] pks)
			=> new PK(pks).ToWhere();

		/// <summary>
		/// Composable query that is not executed until enumerated, so callers can still add Where
		/// or Select before it reaches the database.
		/// </summary>
		private static IQueryable<GPModelloAttivitaRoot> findByPK(DC dc, int Id_GPModello, int Id_GPModelloAttivitaRoot)
			=>	from	e in dc.GPModelloAttivitaRoot
				where	e.Id_GPModello == Id_GPModello
					&&	e.Id_GPModelloAttivitaRoot == Id_GPModelloAttivitaRoot
				select	e;

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static GPModelloAttivitaRoot FindByPK(DC dc, int Id_GPModello, int Id_GPModelloAttivitaRoot, string extraWhere = null)
			=> (extraWhere == null ? findByPK(dc, Id_GPModello, Id_GPModelloAttivitaRoot) : findByPK(dc, Id_GPModello, Id_GPModelloAttivitaRoot).Where(extraWhere)).FirstOrDefault();
		/// <summary>
		/// Returns null when no row has this key or when extraWhere filters the row out.
		/// </summary>
		public static GPModelloAttivitaRoot FindByPK(DC dc, PK pk, string extraWhere = null)
			=> FindByPK(dc, pk.Id_GPModello, pk.Id_GPModelloAttivitaRoot, extraWhere);
		/// <summary>
		/// The object array is converted through the PK constructor, so its element order must be
		/// Id_GPModello, Id_GPModelloAttivitaRoot.
		/// </summary>
		public static GPModelloAttivitaRoot FindByPK(DC dc, object[] pks, string extraWhere = null)
			=> FindByPK(dc, new PK(pks, dc), extraWhere);

		/// <summary>
		/// A non-null projection is wrapped as new(...), so "Id_GPAttivita, ChiudiDest" becomes
		/// "new(Id_GPAttivita, ChiudiDest)" and the result is a dynamic object with just those
		/// members; a null projection returns the entity itself typed as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_GPModello, int Id_GPModelloAttivitaRoot, string extraWhere = null)
		{
			IQueryable ie = findByPK(dc, Id_GPModello, Id_GPModelloAttivitaRoot);
			if (extraWhere != null) ie = ie.Where(extraWhere);
			// The filter is applied before the projection, so extraWhere runs on the entity and can
			// refer to any of its members, projected or not.
			if (projection != null) ie = ie.Select("new(" + projection + ")");
			// The full primary key matches at most one row, so materialising the list before
			// FirstOrDefault reads at most one row.
			return ie.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
			=> FindByPK(dc, projection, pk.Id_GPModello, pk.Id_GPModelloAttivitaRoot, extraWhere);
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
			=> FindByPK(dc, projection, new PK(pks, dc), extraWhere);

		/// <summary>
		/// Builds the same query as FindByPK but executes its SQL command directly and returns the
		/// reader open; the caller owns the reader and must close it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_GPModello, int Id_GPModelloAttivitaRoot, string extraWhere = null)
		{
			IQueryable ie = findByPK(dc, Id_GPModello, Id_GPModelloAttivitaRoot);
			if (extraWhere != null) ie = ie.Where(extraWhere);
			if (projection != null) ie = ie.Select("new(" + projection + ")");
			return dc.GetSqlCommand(ie).ExecReader(CommandBehavior.Default);
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
			=> FindByPK1(dc, projection, pk.Id_GPModello, pk.Id_GPModelloAttivitaRoot, extraWhere);
		/// <summary>
		/// Same as the PK overload of FindByPK1, after converting the array through the PK
		/// constructor.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
			=> FindByPK1(dc, projection, new PK(pks, dc), extraWhere);

		public void AttachToContext(DC dc, bool attachChildren = true)
        {
			// The check comes before the base attach, so a context with deferred loading enabled
			// throws and nothing is attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);
		}

		/// <summary>
		/// Without changes all six column fields are copied as they are. With changes, each
		/// property name found in the dictionary overrides its field and any other name keeps the
		/// current value: {"ChiudiDest": true} gives a copy that differs only in ChiudiDest.
		/// References are not copied, so the clone starts with no associations loaded.
		/// </summary>
		public GPModelloAttivitaRoot Clone(Dictionary<string, object> changes = null)
        {
			var result = new GPModelloAttivitaRoot();
			if (changes == null)
			{
				result._Id_GPModelloAttivitaRoot = _Id_GPModelloAttivitaRoot;
				result._Id_GPModello = _Id_GPModello;
				result._ChiudiDest = _ChiudiDest;
				result._Id_GPAttivita = _Id_GPAttivita;
				result._Id_Operatore = _Id_Operatore;
				result._Ts = _Ts;
			}
			else
			{
				result._Id_GPModelloAttivitaRoot = changes.GetValueOrDefault("Id_GPModelloAttivitaRoot", _Id_GPModelloAttivitaRoot);
				result._Id_GPModello = changes.GetValueOrDefault("Id_GPModello", _Id_GPModello);
				result._ChiudiDest = changes.GetValueOrDefault("ChiudiDest", _ChiudiDest);
				result._Id_GPAttivita = changes.GetValueOrDefault("Id_GPAttivita", _Id_GPAttivita);
				result._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", _Id_Operatore);
				result._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return result;
		}
		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		/// <summary>
		/// These three helpers pass this type to the base change tracking, so callers get the
		/// pre-change entity or member values without naming the type.
		/// </summary>
		public GPModelloAttivitaRoot GetOriginalEntity()
            => base.GetOriginalEntity<GPModelloAttivitaRoot>();

		public T GetMemberOriginalValue<T>(Expression<Func<GPModelloAttivitaRoot, T>> lamdba)
			=> base.GetMemberOriginalValue<GPModelloAttivitaRoot, T>(lamdba);

		public bool IsMemberModified<T>(Expression<Func<GPModelloAttivitaRoot, T>> lamdba)
			=> base.IsMemberModified<GPModelloAttivitaRoot, T>(lamdba);

		public override string ToString()
			=> "GPModelloAttivitaRoot(Id_GPModello: " + Id_GPModello +
			 ",Id_GPModelloAttivitaRoot: " + Id_GPModelloAttivitaRoot + ")";

		#region Implementazioni dei comportamenti specifici del database

		#region Proprietà

        /// <summary>
        /// The database assigns this identity on insert, and AutoSync.OnInsert writes the new value
        /// back into the entity after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_GPModelloAttivitaRoot", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.OnInsert)]
        [ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10)]
        public int Id_GPModelloAttivitaRoot
		{
			get => _Id_GPModelloAttivitaRoot;
			set
			{
				// Equal values return early, so the tracker records no change and no notifications
				// fire for a no-op assignment.
				if (_Id_GPModelloAttivitaRoot != value)
				{
					SendPropertyChanging("Id_GPModelloAttivitaRoot", _Id_GPModelloAttivitaRoot, value);
					_Id_GPModelloAttivitaRoot = value;
					SendPropertyChanged("Id_GPModelloAttivitaRoot");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_GPModello", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        [ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10, VEName = "GPModello")]
        public int Id_GPModello
		{
			get => _Id_GPModello;
			set
			{
				if (_Id_GPModello != value)
				{
					// Once Ref_GPModello is loaded or assigned, changing the id directly throws;
					// change it by setting the reference instead, which also updates this id.
					if (_Ref_GPModello.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Id_GPModello", _Id_GPModello, value);
					_Id_GPModello = value;
					SendPropertyChanged("Id_GPModello");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChiudiDest", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [ColumnEx(SqlUserTypeId = 104, Length = 1, Precision = 1, DefaultTS = "false")]
        public bool ChiudiDest
		{
			get => _ChiudiDest;
			set
			{
				if (_ChiudiDest != value)
				{
					SendPropertyChanging("ChiudiDest", _ChiudiDest, value);
					_ChiudiDest = value;
					SendPropertyChanged("ChiudiDest");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_GPAttivita", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        [ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10, VEName = "GPAttivita")]
        public int Id_GPAttivita
		{
			get => _Id_GPAttivita;
			set
			{
				if (_Id_GPAttivita != value)
				{
					// Same rule as Id_GPModello: after Ref_GPAttivita is loaded or assigned, the
					// id changes only through the reference.
					if (_Ref_GPAttivita.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Id_GPAttivita", _Id_GPAttivita, value);
					_Id_GPAttivita = value;
					SendPropertyChanged("Id_GPAttivita");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Operatore", DbType="int Null", UpdateCheck=UpdateCheck.Never)]
        [ColumnEx(SqlUserTypeId = 56, Length = 4, Precision = 10, VEName = "Operatore")]
        public int? Id_Operatore
		{
			get => _Id_Operatore;
			set
			{
				if (_Id_Operatore != value)
				{
					if (_Ref_Operatore.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					SendPropertyChanging("Id_Operatore", _Id_Operatore, value);
					_Id_Operatore = value;
					SendPropertyChanged("Id_Operatore");
				}
			}
		}

        /// <summary>
        /// Row version column filled by the database; LINQ to SQL compares it on update and delete
        /// to detect rows changed by someone else since they were read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true, AutoSync=AutoSync.Default)]
        [ColumnEx(SqlUserTypeId = 189, Length = 8)]
        public Binary Ts
		{
			get => _Ts;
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

		#region Proprietà di Associazione

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPModelloAttivitaRoot_GPAttivita", Storage="_Ref_GPAttivita", ThisKey="Id_GPAttivita", OtherKey="Id_GPAttivita", IsForeignKey=true)]
        [AssociationEx(IsNullable = false)]
        [JsonIgnore]
        public GPAttivita Ref_GPAttivita
		{
			get => _Ref_GPAttivita.Entity;
			set
			{
				GPAttivita previousValue = _Ref_GPAttivita.Entity;
				// The setter also runs when the value is the same but the reference was never
				// loaded or assigned, so assigning null to an untouched reference still marks it
				// assigned and resets the id.
				if (previousValue != value || _Ref_GPAttivita.HasLoadedOrAssignedValue == false)
				{
					SendPropertyChanging("Ref_GPAttivita");
					if (previousValue != null)
					{
						// The reference is cleared before removal, so if the Remove call assigns
						// null back through this setter, the setter sees no change and does not
						// repeat the work.
						_Ref_GPAttivita.Entity = null;
						previousValue.Set_GPModelloAttivitaRoot.Remove(this);
					}
					_Ref_GPAttivita.Entity = value;
					if (value != null)
					{
						value.Set_GPModelloAttivitaRoot.Add(this);
						// The foreign key column is copied from the new parent; setting null
						// resets it to 0, which is not a valid GPAttivita reference for a not-null
						// column.
						_Id_GPAttivita = value.Id_GPAttivita;
					}
					else
					{
						_Id_GPAttivita = default(int);
					}
					SendPropertyChanged("Ref_GPAttivita");
				}
			}
		}

        /// <summary>
        /// Because DeleteOnNull is true, setting this reference to null makes LINQ to SQL delete
        /// this row when changes are submitted, instead of saving a row without a model.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPModelloAttivitaRoot_GPModello", Storage="_Ref_GPModello", ThisKey="Id_GPModello", OtherKey="Id_GPModello", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        [AssociationEx(IsNullable = false)]
        [JsonIgnore]
        public GPModello Ref_GPModello
		{
			get => _Ref_GPModello.Entity;
			set
			{
				GPModello previousValue = _Ref_GPModello.Entity;
				if (previousValue != value || _Ref_GPModello.HasLoadedOrAssignedValue == false)
				{
					SendPropertyChanging("Ref_GPModello");
					if (previousValue != null)
					{
						_Ref_GPModello.Entity = null;
						previousValue.Set_GPModelloAttivitaRoot.Remove(this);
					}
					_Ref_GPModello.Entity = value;
					if ((value) != null)
					{
						value.Set_GPModelloAttivitaRoot.Add(this);
						_Id_GPModello = value.Id_GPModello;
					}
					else
					{
						_Id_GPModello = default(int);
					}
					SendPropertyChanged("Ref_GPModello");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPModelloAttivitaRoot_Operatore", Storage="_Ref_Operatore", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true)]
        [AssociationEx(IsNullable = true)]
        [JsonIgnore]
        public Operatore Ref_Operatore
		{
			get => _Ref_Operatore.Entity;
			set
			{
				Operatore previousValue = _Ref_Operatore.Entity;
				if (previousValue != value || _Ref_Operatore.HasLoadedOrAssignedValue == false)
				{
					SendPropertyChanging("Ref_Operatore");
					if (previousValue != null)
					{
						_Ref_Operatore.Entity = null;
						previousValue.Set_GPModelloAttivitaRoot.Remove(this);
					}
					_Ref_Operatore.Entity = value;
					if (value != null)
					{
						value.Set_GPModelloAttivitaRoot.Add(this);
						_Id_Operatore = value.Id_Operatore;
					}
					else
					{
						// Id_Operatore is nullable, so clearing the reference stores null rather
						// than 0.
						_Id_Operatore = default(int?);
					}
					SendPropertyChanged("Ref_Operatore");
				}
			}
		}
		#endregion

        #region Validazione

        /// <summary>
        /// No checks are defined: it always returns true and adds nothing to messages.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
            => true;

        #endregion

        #region Implementazione di ISqlIdentityProperty

        /// <summary>
        /// Passes through the Id_GPModelloAttivitaRoot property, so writes here go through the same
        /// change notifications as a direct assignment.
        /// </summary>
        public int SqlIdentityProperty
		{
			get => Id_GPModelloAttivitaRoot;
			set => Id_GPModelloAttivitaRoot = value;
		}

		#endregion

		#endregion

	} // public class GPModelloAttivitaRoot
} // namespace Tornenix.ERP.DBM

#pragma warning restore 1591
