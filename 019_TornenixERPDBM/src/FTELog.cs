/*
 * Maps one row of the dbo.FTELog table for LINQ to SQL and the Tornenix DBM layer, with a nested
 * PK class that holds its single integer key. Lookups start from the private findByPK query, which
 * the public FindByPK and FindByPK1 overloads narrow with an optional Dynamic LINQ where clause
 * and projection before returning an entity, a projected object or a data reader. Setters raise
 * change notifications with old and new values, and the string columns and Ud_FTE pass through
 * AdjustValue both when stored and when read. The Ref_DOTes association keeps Id_DOTes and the
 * parent's Set_FTELog in step. ValidateChecks_All mirrors the table's two SQL check constraints in
 * C#.
 */
namespace Tornenix.ERP.DBM
{
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Data.Linq;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Xml.Linq;
	using Newtonsoft.Json;

	#pragma warning disable 1591

	/// <summary>
	/// Id_FTELog is the only key column named in DbTable, which matches the single field of the
	/// nested PK class. DebuggerStepThrough makes the debugger step over these members instead of
	/// into them.
	/// </summary>
	[global::System.Diagnostics.DebuggerStepThrough]
	[Serializable]
	[DebuggerDisplay("FTELog [{Id_FTELog}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.FTELog")]
	[DbTable(Name = "dbo.FTELog",PrimaryKeys="Id_FTELog")]
	public class FTELog : DbmEntity, ISqlIdentity
	{
		#region Fields

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_FTELog;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _AppName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _IxterenVer;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _HostName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_DOTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _LogDate;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _StrData;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _SUserSName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Type;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.Guid> _Ud_FTE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _UserName;
		/// <summary>
		/// Holds the loaded or assigned parent DOTes. Once it has a value, the Id_DOTes setter
		/// refuses direct changes, so the foreign key must then be changed through Ref_DOTes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOTes> _Ref_DOTes;

		#endregion

		#region Construcotrs

		/// <summary>
		/// Type is not assigned here and stays 0, which fails CK_FTELog_Type just as the blank
		/// IxterenVer fails its check. A new instance is therefore invalid under ValidateChecks_All
		/// until both are set.
		/// </summary>
		public FTELog()
		{
			// The tracker is created before the property assignments below, which go through the
			// setters and raise change notifications.
			this.ChangeTracker = new ChangeTracker();

			AppName = String.Empty;
			// The default is ten spaces to fill the char(10) column, and it fails CK_FTELog_IxterenVer
			// until a real value is set.
			IxterenVer = "          ";
			HostName = String.Empty;
			// Local time is used here. Because the column has AutoSync.Always, LINQ to SQL
			// replaces this value with the database's value after an insert or update.
			LogDate = DateTime.Now;
			SUserSName = String.Empty;
			UserName = String.Empty;

			// A default EntityRef has no loaded or assigned value, so Id_DOTes can still be set
			// directly on a new instance.
			_Ref_DOTes = default(EntityRef<DOTes>);
		}

		/// <summary>
		/// The key goes through the Id_FTELog setter, so the assignment raises change notifications
		/// like any other key change.
		/// </summary>
		public FTELog(int id_FTELog) : this()
		{
			Id_FTELog = id_FTELog;
		}

		#endregion

		/// <summary>
		/// Each read builds a new PK from the current Id_FTELog, so a PK taken earlier does not
		/// follow later key changes.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get {return new PK(Id_FTELog); } }
		[JsonIgnore]
		public PK PK1 { get {return new PK(Id_FTELog); } }
		
		[JsonIgnore]
		public override object[] PKAsObjectArray 
		{
			get 
			{
				object[] values = new object[1];
				values[0] = Id_FTELog;
				return values;
			}
		}
		
		/// <summary>
		/// The single key is rendered by ToSqlLiteral for use in SQL text, in the same position as
		/// in PKAsObjectArray.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray 
		{
			get 
			{
				string[] values = new string[1];
				values[0] = Id_FTELog.ToSqlLiteral();
				return values;
			}
		}

		#region Methods

        /// <summary>
        /// The resource id is decoded into an int key through the PK constructor, and the result is
        /// a Dynamic LINQ string, not an expression.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is read, and it is converted with Convert.ToInt32. For example, a boxed long
        /// 42 or the string "42" both give the filter e =&gt; e.Id_FTELog == 42.
        /// </summary>
        public static Expression<Func<FTELog, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

		/// <summary>
		/// Every FindByPK and FindByPK1 overload starts from this query, so the key filter is
		/// always applied before any extraWhere or projection.
		/// </summary>
		private static IQueryable<FTELog> findByPK(DC dc, int Id_FTELog)
		{
			return dc.FTELog.Where(e => e.Id_FTELog == Id_FTELog);
		}

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static FTELog FindByPK(DC dc, int Id_FTELog, string extraWhere = null)
		{
			var query = findByPK(dc, Id_FTELog);
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has the key or when extraWhere rules out the one that does.
			return query.FirstOrDefault();
		}

		public static FTELog FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_FTELog, extraWhere);
		}

		public static FTELog FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// When projection is null, the returned object is the FTELog entity itself. Otherwise it
		/// is a dynamic class built from "new(" + projection + ")", so projection must be a valid
		/// Dynamic LINQ member list such as "AppName, LogDate".
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_FTELog, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_FTELog);

			if (extraWhere != null)
				query = query.Where(extraWhere);

			// extraWhere is applied before the projection, so extraWhere can refer to any member of
			// the entity, projected or not.
			if (projection != null)
				query = query.Select("new(" + projection + ")");

			// The non-generic IQueryable has no FirstOrDefault, so the results are materialized
			// with ToList<object> first. The key filter keeps this to at most one row.
			return query.ToList<object>().FirstOrDefault();
		}

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_FTELog, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projection overload, but runs its SQL command and hands
        /// back the reader instead of objects. The caller owns the reader and must dispose it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_FTELog, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_FTELog);

			if (extraWhere != null)
				query = query.Where(extraWhere);

			if (projection != null)
				query = query.Select("new(" + projection + ")");

			return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_FTELog, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

        /// <summary>
        /// Only the deferred-loading check and the base attach take effect. The attachChildren
        /// branch reads the change action and attaches nothing else.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Attaching is refused on a context with deferred loading enabled, and a plain
            // Exception is thrown before anything is attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            if (attachChildren)
            {
                var changes = this.ChangeTracker.ChangeAction;
            }
        }

        /// <summary>
        /// The copy is made field by field and bypasses the setters, so it raises no change
        /// notifications and gets its own fresh ChangeTracker from the constructor. _Ref_DOTes is
        /// not copied, so the clone carries only Id_DOTes and no loaded parent.
        /// </summary>
        public FTELog Clone(Dictionary<string, object> changes = null)
        {
            var clone = new FTELog();

            // Without changes, the string fields are copied raw and skip AdjustValue, unlike the
            // branch below.
            if (changes == null)
            {
                clone._Id_FTELog                         = this._Id_FTELog                        ;
                clone._AppName                           = this._AppName                          ;
                clone._IxterenVer                            = this._IxterenVer                           ;
                clone._HostName                          = this._HostName                         ;
                clone._Id_DOTes                          = this._Id_DOTes                         ;
                clone._LogDate                           = this._LogDate                          ;
                clone._StrData                           = this._StrData                          ;
                clone._SUserSName                        = this._SUserSName                       ;
                clone._Type                              = this._Type                             ;
                clone._Ud_FTE                            = this._Ud_FTE                           ;
                clone._UserName                          = this._UserName                         ;
            }
            else
            {
                // Values in changes are looked up by exact property name, and a missing key keeps
                // this instance's value. String columns are run through AdjustValue, and IxterenVer
                // gets its length of 10.
                clone._Id_FTELog                         = changes.GetValueOrDefault("Id_FTELog"                        , this._Id_FTELog                        );
                clone._AppName                           = AdjustValue(changes.GetValueOrDefault("AppName"                          , this._AppName                          ), false);
                clone._IxterenVer                            = AdjustValue(changes.GetValueOrDefault("IxterenVer"                           , this._IxterenVer                           ), false, 10);
                clone._HostName                          = AdjustValue(changes.GetValueOrDefault("HostName"                         , this._HostName                         ), false);
                clone._Id_DOTes                          = changes.GetValueOrDefault("Id_DOTes"                         , this._Id_DOTes                         );
                clone._LogDate                           = changes.GetValueOrDefault("LogDate"                          , this._LogDate                          );
                clone._StrData                           = AdjustValue(changes.GetValueOrDefault("StrData"                          , this._StrData                          ), true);
                clone._SUserSName                        = AdjustValue(changes.GetValueOrDefault("SUserSName"                       , this._SUserSName                       ), false);
                clone._Type                              = changes.GetValueOrDefault("Type"                             , this._Type                             );
                clone._Ud_FTE                            = AdjustValue(changes.GetValueOrDefault("Ud_FTE"                           , this._Ud_FTE                           ));
                clone._UserName                          = AdjustValue(changes.GetValueOrDefault("UserName"                         , this._UserName                         ), false);
            }

            return clone;
        }

        /// <summary>
        /// Lets base-class code clone through the untyped signature. It forwards to the typed
        /// Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// These helpers fix the entity type to FTELog for the generic base methods, so callers
        /// pass only a member lambda such as x =&gt; x.AppName.
        /// </summary>
        public FTELog GetOriginalEntity()
        {
            return this.GetOriginalEntity<FTELog>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<FTELog, T>> lamdba)
        {
            return base.GetMemberOriginalValue<FTELog, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<FTELog, T>> lamdba)
        {
            return base.IsMemberModified<FTELog, T>(lamdba);
        }

		#endregion

        /// <summary>
        /// For key 7 this gives "FTELog(Id_FTELog: 7)".
        /// </summary>
        public override string ToString()
        {
            return String.Format("FTELog(Id_FTELog: {0})", Id_FTELog);
        }

		#region Columns Mapping
		/// <summary>
		/// The database assigns this identity on insert. AutoSync.OnInsert reads it back into the
		/// entity afterwards, so a value set before insert does not survive.
		/// </summary>
		[Column(Storage="_Id_FTELog", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int Id_FTELog
		{
			get
			{
				return this._Id_FTELog;
			}
			set
			{
				if ((this._Id_FTELog != value))
				{
					this.SendPropertyChanging("Id_FTELog", this._Id_FTELog, value);
					this._Id_FTELog = value;
					this.SendPropertyChanged("Id_FTELog");
				}
			}
		}
		
		/// <summary>
		/// The incoming value is adjusted before the comparison, so a value that adjusts to the
		/// stored one raises no notifications. The getter adjusts again on read.
		/// </summary>
		[Column(DbType="varchar(64) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 64, SqlUserTypeId = 167)]
		public string AppName
		{
			get
			{
				return AdjustValue(this._AppName, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._AppName != value))
				{
					this.SendPropertyChanging("AppName", this._AppName, value);
					this._AppName = value;
					this.SendPropertyChanged("AppName");
				}
			}
		}

		/// <summary>
		/// Length 10 is passed to AdjustValue on both read and write, to match the char(10) column.
		/// </summary>
		[Column(DbType="char(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 10, SqlUserTypeId = 175, ChkName = "CK_FTELog_IxterenVer", ChkExpr = "([IxterenVer]<>'')")]
		public string IxterenVer
		{
			get
			{
				return AdjustValue(this._IxterenVer, false, 10);
			}
			set
			{
				value = AdjustValue(value, false, 10);
				if ((this._IxterenVer != value))
				{
					this.SendPropertyChanging("IxterenVer", this._IxterenVer, value);
					this._IxterenVer = value;
					this.SendPropertyChanged("IxterenVer");
				}
			}
		}

		[Column(DbType="varchar(64) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 64, SqlUserTypeId = 167)]
		public string HostName
		{
			get
			{
				return AdjustValue(this._HostName, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._HostName != value))
				{
					this.SendPropertyChanging("HostName", this._HostName, value);
					this._HostName = value;
					this.SendPropertyChanged("HostName");
				}
			}
		}

		[Column(Storage="_Id_DOTes", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "DOTes")]
		public int Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				if ((this._Id_DOTes != value))
				{
					// Changing the key while a parent reference is loaded or assigned throws
					// ForeignKeyReferenceAlreadyHasValueException. In that case, assign Ref_DOTes
					// instead.
					if (this._Ref_DOTes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_DOTes", this._Id_DOTes, value);
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}

		[Column(Storage="_LogDate", DbType="datetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        [ColumnEx(Length = 8, Precision = 23, Scale = 3, SqlUserTypeId = 61, DefaultTS = "new Date()")]
		public System.DateTime LogDate
		{
			get
			{
				return this._LogDate;
			}
			set
			{
				if ((this._LogDate != value))
				{
					this.SendPropertyChanging("LogDate", this._LogDate, value);
					this._LogDate = value;
					this.SendPropertyChanged("LogDate");
				}
			}
		}
		
		/// <summary>
		/// StrData is the only string column declared Null, and the only one that passes true as
		/// AdjustValue's second argument.
		/// </summary>
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		public string StrData
		{
			get
			{
				return AdjustValue(this._StrData, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._StrData != value))
				{
					this.SendPropertyChanging("StrData", this._StrData, value);
					this._StrData = value;
					this.SendPropertyChanged("StrData");
				}
			}
		}

		[Column(DbType="varchar(64) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 64, SqlUserTypeId = 167)]
		public string SUserSName
		{
			get
			{
				return AdjustValue(this._SUserSName, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._SUserSName != value))
				{
					this.SendPropertyChanging("SUserSName", this._SUserSName, value);
					this._SUserSName = value;
					this.SendPropertyChanged("SUserSName");
				}
			}
		}
		
		/// <summary>
		/// CK_FTELog_Type allows only 1, so any other byte passes this setter but fails
		/// ValidateCheck_CK_FTELog_Type.
		/// </summary>
		[Column(Storage="_Type", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, ChkName = "CK_FTELog_Type", ChkExpr = "([Type]=(1))")]
		public byte Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging("Type", this._Type, value);
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}

		/// <summary>
		/// The nullable Guid also goes through AdjustValue before comparison, in the same way as
		/// the string columns.
		/// </summary>
		[Column(DbType="uniqueidentifier Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 16, SqlUserTypeId = 36)]
		public System.Nullable<System.Guid> Ud_FTE
		{
			get
			{
				return AdjustValue(this._Ud_FTE);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._Ud_FTE != value))
				{
					this.SendPropertyChanging("Ud_FTE", this._Ud_FTE, value);
					this._Ud_FTE = value;
					this.SendPropertyChanged("Ud_FTE");
				}
			}
		}

		[Column(DbType="varchar(64) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 64, SqlUserTypeId = 167)]
		public string UserName
		{
			get
			{
				return AdjustValue(this._UserName, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._UserName != value))
				{
					this.SendPropertyChanging("UserName", this._UserName, value);
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		#endregion

		#region Children Relationships

        /// <summary>
        /// Because of DeleteOnNull, setting this reference to null marks the row for deletion by
        /// LINQ to SQL on submit instead of leaving an orphan.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
		[Association(Name="FK_FTELog_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				DOTes previousValue = this._Ref_DOTes.Entity;
				// Also runs when the values are equal but nothing has been loaded or assigned yet,
				// so the first assignment is always recorded.
				if (((previousValue != value) 
							|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_DOTes");
					if ((previousValue != null))
					{
						// The reference is cleared before removal from the old parent's set, so
						// that set's handlers see the link already broken.
						this._Ref_DOTes.Entity = null;
						previousValue.Set_FTELog.Remove(this);
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null))
					{
						value.Set_FTELog.Add(this);
						// The key field is written directly, not through the Id_DOTes setter,
						// which would throw now that a reference is assigned.
						this._Id_DOTes = value.Id_DOTes;
					}
					else
					{
						// With no parent the key falls back to 0.
						this._Id_DOTes = default(int);
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}

		#endregion

		#region ChecksMethods

		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced with a local one, so the caller then gets only the bool and
			// not the failure names.
			messages = messages ?? new List<string>();

			var valid = true;

			// Every check runs with no short-circuit, so all failures are collected. For example,
			// Type 2 with an all-space IxterenVer returns false with both check names added in
			// this order.
			if (!ValidateCheck_CK_FTELog_IxterenVer(messages    )) valid = false;
			if (!ValidateCheck_CK_FTELog_Type(messages       )) valid = false;

			return valid;
		}

		[CheckMethod(Name="CK_FTELog_IxterenVer", SourceCS="IxterenVer.TrimEnd() != String.Empty", SourceSQL="([IxterenVer]<>'')", SourceTS="sf.IsNotFalse(sf.NE({0}.IxterenVer, \"\"))", Columns="IxterenVer")]
		public bool ValidateCheck_CK_FTELog_IxterenVer(List<string> messages)
		{
			// Trailing spaces are ignored here to match SQL's ([IxterenVer]<>''), which compares char
			// values without trailing blanks, so a value of only spaces fails the check.
			if ((IxterenVer.TrimEnd() != String.Empty))
				return true;

			// messages must not be null when the check fails, since the failure name is added to
			// it.
			messages.Add((string)"CK_FTELog_IxterenVer");
			return false;
		}

		[CheckMethod(Name="CK_FTELog_Type", SourceCS="Type == 1", SourceSQL="([Type]=(1))", SourceTS="sf.IsNotFalse(sf.EQ({0}.Type, 1))", Columns="Type")]
		public bool ValidateCheck_CK_FTELog_Type(List<string> messages)
		{
			// Only Type 1 passes, matching the SQL expression ([Type]=(1)).
			if ((Type == 1))
				return true;

			messages.Add((string)"CK_FTELog_Type");
			return false;
		}

		#endregion

        #region ISqlIdentity

        /// <summary>
        /// Goes through the Id_FTELog setter, so writes raise the same notifications as direct key
        /// changes.
        /// </summary>
        public int SqlIdentityProperty
        {
            get
            {
                return this.Id_FTELog;
            }
            set
            {
                this.Id_FTELog = value;
            }
        }

        #endregion

		#region Primary Keys Implementation

		/// <summary>
		/// Holds the single key value and converts it to the query, filter and resource-id forms
		/// used by FTELog's static helpers.
		/// </summary>
		public class PK : IPK, IResourceId
        {
			public int Id_FTELog;

			#region Construcotrs

			private void initialize(int Id_FTELog)
			{
				this.Id_FTELog = Id_FTELog;
			}

			public PK(int Id_FTELog)
			{
				initialize(Id_FTELog);
			}

			public PK(object[] pk, DC dc = null)
			{
				// Only the first element is read and converted with Convert.ToInt32. An empty
				// array throws, and extra elements are ignored.
				initialize(System.Convert.ToInt32(pk[0]));
			}

            /// <summary>
            /// The resource id is decoded as a single int key and passed on as an object array to
            /// the constructor above.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(int)), dc) { }

			#endregion

            public string ToDLinqWhere(string extraFilter = null)
            {
                string where = "Id_FTELog = " + Id_FTELog.ToDLinq();
                // A null or whitespace extraFilter leaves the key filter alone. Otherwise the two
                // parts are each wrapped in parentheses and joined with &&, so an OR inside
                // extraFilter cannot widen the key match.
                return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }

            public Expression<Func<FTELog, bool>> ToWhere()
            {
                // The lambda reads this PK's field when the query runs, so changing Id_FTELog on
                // this PK after building the expression changes the filter.
                return e => e.Id_FTELog == Id_FTELog;
            }

            /// <summary>
            /// Always ERP for this entity.
            /// </summary>
            public Domain Domain
            {
                get { return Domain.ERP; }
            }

            /// <summary>
            /// skipTenant has no effect because the key has a single part and Domain is ERP.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes just the int key, which is the form the ResourceId constructor above
                // decodes with typeof(int).
                return ResourceId.Encode(this.Id_FTELog);
            }

            public override string ToString()
            {
                // Only the bare key number, for example "7", unlike the entity's ToString.
                return Id_FTELog.ToString();
            }
                        
		}

		#endregion
	}
}

#pragma warning restore 1591
