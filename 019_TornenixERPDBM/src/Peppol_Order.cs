/*
 * Maps one row of the dbo.Peppol_Order table, keyed by DocumentFileName, onto a LINQ to SQL entity
 * derived from DbmEntity, and adds key-based lookups and cloning. Each property setter passes the
 * value through AdjustValue and returns early when it is unchanged. Otherwise it wraps the store
 * in SendPropertyChanging and SendPropertyChanged, handing over the old and new value. The nested
 * PK class holds the single key and turns it into a LINQ expression, a dynamic LINQ filter string
 * or a resource id. Every static FindByPK and FindByPK1 overload ends up in findByPK, then adds an
 * optional extra filter and projection. The optional DOTes reference and the Id_DOTes column are
 * kept in step through the Ref_DOTes setter.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Xml.Linq;
    using Tornenix;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;

	/// <summary>
	/// The LINQ to SQL Table attribute and DbTableAttribute name the same table, and PrimaryKeys
	/// lists the one column that the DocumentFileName Column attribute marks with IsPrimaryKey.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.Peppol_Order")]
	[Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.Peppol_Order", PrimaryKeys="DocumentFileName")]
	[System.Serializable, System.Diagnostics.DebuggerStepThrough, System.Diagnostics.DebuggerDisplayAttribute("Peppol_Order [{DocumentFileName}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class Peppol_Order : Tornenix.DBM.DbmEntity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentFileName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _BuyerCustomerPartyName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime _DateTime;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DocumentFileData;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _EnvelopeFileData;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _EnvelopeFileName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32? _Id_DOTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Order_ID;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.DateTime? _Order_IssueDate;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// A default EntityRef has no loaded or assigned value, so Id_DOTes can be set freely until
		/// Ref_DOTes is assigned or loaded.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOTes> _Ref_DOTes;

		#region Costruttori
		/// <summary>
		/// ChangeTracker is assigned before the setters below run. The non-null string columns
		/// start as empty strings. Ts starts as eight zero bytes to match the 8-byte timestamp
		/// column.
		/// </summary>
		public Peppol_Order()
		{
			ChangeTracker = new Tornenix.DBM.ChangeTracker();
			DocumentFileName = string.Empty;
			DocumentFileData = string.Empty;
			EnvelopeFileData = string.Empty;
			EnvelopeFileName = string.Empty;
			Ts = new byte[8];
			_Ref_DOTes = default(EntityRef<DOTes>);
		}

		/// <summary>
		/// this() runs first, so the given key replaces the empty default.
		/// </summary>
		public Peppol_Order(string documentFileName) : this()
		{
			DocumentFileName = documentFileName;
		}
		#endregion

		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			public string DocumentFileName;

			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(string DocumentFileName)
			{
				this.DocumentFileName = DocumentFileName;
			}

			#region Costruttori
			public PK(string DocumentFileName)
			{
				initialize(DocumentFileName);
			}
			/// <summary>
			/// Only pk[0] is read, so new object[] { "a.xml" } gives the key "a.xml". An empty
			/// array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToString(pk[0]));
			}
			/// <summary>
			/// The resource id is decoded with one String key type, and the result is passed on to
			/// the object[] constructor.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null): this((Object[])resourceId.DecodeKey(typeof(String)), dc) { }
			#endregion
			
			/// <summary>
			/// The key test and extraFilter are each wrapped in parentheses and joined with
			/// &amp;&amp;, so operators inside extraFilter cannot change how the key test binds. A
			/// null or whitespace extraFilter returns the key test alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var x = "DocumentFileName = " + DocumentFileName.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? x : "({0}) && ({1})".Merge(x, extraFilter);
			}

			/// <summary>
			/// The lambda captures this PK instance, so it reads DocumentFileName when the
			/// expression is evaluated.
			/// </summary>
			public Expression<Func<Peppol_Order, bool>> ToWhere()
			{
				return (e => e.DocumentFileName == DocumentFileName);
			}

			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(DocumentFileName);
			}
			public override string ToString()
			{
				return DocumentFileName.ToString();
			}
		}

		/// <summary>
		/// IPK and PK1 build a new PK from the current DocumentFileName on every read, so a PK
		/// obtained earlier does not follow later key changes.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		public override Tornenix.DBM.IPK IPK { get { return new PK(DocumentFileName); } }

		[Newtonsoft.Json.JsonIgnore]
		public PK PK1 { get { return new PK(DocumentFileName); } }

		[Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { DocumentFileName }; } }

		[Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { DocumentFileName.ToSqlLiteral() }; } }

		#region FindByPK
		/// <summary>
		/// Decodes the resource id through the PK constructor and builds the same filter string as
		/// PK.ToDLinqWhere.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<Peppol_Order, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
        /// <summary>
        /// Every lookup overload starts from this deferred query. Nothing runs against the database
        /// until FirstOrDefault, ToList or ExecReader.
        /// </summary>
        private static IQueryable<Peppol_Order> findByPK(DC dc, string DocumentFileName)
		{
			return dc.Peppol_Order.Where(e => e.DocumentFileName == DocumentFileName);
		}

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static Peppol_Order FindByPK(DC dc, string DocumentFileName, string extraWhere = null)
		{
			var query = findByPK(dc, DocumentFileName);
			// extraWhere is a dynamic LINQ string added as a second Where. FirstOrDefault returns
			// null when no row matches both filters.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

        public static Peppol_Order FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.DocumentFileName, extraWhere);
		}

        public static Peppol_Order FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks), extraWhere);
		}
		
        /// <summary>
        /// extraWhere is applied before the projection, so extraWhere can refer to any of the
        /// entity columns, projected or not.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string DocumentFileName, string extraWhere = null)
		{
			// The non-generic IQueryable is needed because the dynamic Select changes the element
			// type to a runtime-built class.
			IQueryable query = findByPK(dc, DocumentFileName);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			// A projection such as "Order_ID, DateTime" becomes "new(Order_ID, DateTime)". A null
			// projection leaves the whole entity as the result.
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// ToList materializes the matching rows, of which the key filter allows at most one.
			// The first is returned, or null when none match.
			return query.ToList<object>().FirstOrDefault();
		}

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.DocumentFileName, extraWhere);
		}

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		
        /// <summary>
        /// Builds the same query as the projecting FindByPK but returns an open SqlDataReader over
        /// its SQL command. The caller reads the reader and disposes it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string DocumentFileName, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, DocumentFileName);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			return dc.GetSqlCommand(query).ExecReader();
		}

        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.DocumentFileName, extraWhere);
		}

        /// <summary>
        /// Converts the object[] through PK(pks), then continues through the PK overload.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion
		
		/// <summary>
		/// Throws before anything is attached when dc has deferred loading on, so only contexts
		/// with DeferredLoadingEnabled false accept the entity.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			if (attachChildren)
			{
				var action = ChangeTracker.ChangeAction;
			}
		}		
		
		/// <summary>
		/// The clone's fields are assigned directly, bypassing the setters, so the copied values
		/// raise no change notifications. Only Id_DOTes is copied; the DOTes reference is not.
		/// </summary>
		public Peppol_Order Clone(Dictionary<string, object> changes = null)
		{
			var clone = new Peppol_Order();
			if (changes == null)
			{
				clone._DocumentFileName = _DocumentFileName;
				clone._BuyerCustomerPartyName = _BuyerCustomerPartyName;
				clone._DateTime = _DateTime;
				clone._DocumentFileData = _DocumentFileData;
				clone._EnvelopeFileData = _EnvelopeFileData;
				clone._EnvelopeFileName = _EnvelopeFileName;
				clone._Id_DOTes = _Id_DOTes;
				clone._Order_ID = _Order_ID;
				clone._Order_IssueDate = _Order_IssueDate;
				clone._Ts = _Ts;
			}
			else
			{
				// Each column takes the value stored under its property name in changes, or else
				// its current field. For example, { "Order_ID": "A1" } changes Order_ID alone.
				// String columns and Order_IssueDate pass through AdjustValue as their setters do.
				// DateTime, Id_DOTes and Ts are taken as given.
				clone._DocumentFileName = AdjustValue(changes.GetValueOrDefault("DocumentFileName", _DocumentFileName));
				clone._BuyerCustomerPartyName = AdjustValue(changes.GetValueOrDefault("BuyerCustomerPartyName", _BuyerCustomerPartyName), true);
				clone._DateTime = changes.GetValueOrDefault("DateTime", _DateTime);
				clone._DocumentFileData = AdjustValue(changes.GetValueOrDefault("DocumentFileData", _DocumentFileData));
				clone._EnvelopeFileData = AdjustValue(changes.GetValueOrDefault("EnvelopeFileData", _EnvelopeFileData));
				clone._EnvelopeFileName = AdjustValue(changes.GetValueOrDefault("EnvelopeFileName", _EnvelopeFileName));
				clone._Id_DOTes = changes.GetValueOrDefault("Id_DOTes", _Id_DOTes);
				clone._Order_ID = AdjustValue(changes.GetValueOrDefault("Order_ID", _Order_ID), true);
				clone._Order_IssueDate = AdjustValue(changes.GetValueOrDefault("Order_IssueDate", _Order_IssueDate));
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clone;
		}

		/// <summary>
		/// Lets base-class code clone without knowing the concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		public Peppol_Order GetOriginalEntity()
		{
			return GetOriginalEntity<Peppol_Order>();
		}

		/// <summary>
		/// Fixes the entity type for the base generic helper, so callers pass only a member lambda
		/// such as e =&gt; e.Order_ID.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<Peppol_Order, T>> lamdba)
		{
			return GetMemberOriginalValue<Peppol_Order, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<Peppol_Order, T>> lamdba)
		{
			return IsMemberModified<Peppol_Order, T>(lamdba);
		}

		public override string ToString()
		{
			return string.Format("Peppol_Order(DocumentFileName: {0})", DocumentFileName);
		}

		#region Proprietà di tipo Column

		/// <summary>
		/// The primary key, a varchar of length 256 per ColumnEx. Setting an equal value after
		/// AdjustValue raises no change events.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=256, Precision=0, Scale=0)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_DocumentFileName", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string DocumentFileName
		{
			get { return AdjustValue(_DocumentFileName); }
			set
			{
				value = AdjustValue(value);
				if (_DocumentFileName != value)
				{
					SendPropertyChanging("DocumentFileName", _DocumentFileName, value);
					_DocumentFileName = value;
					SendPropertyChanged("DocumentFileName");
				}
			}
		}

		/// <summary>
		/// The nullable text columns BuyerCustomerPartyName and Order_ID call AdjustValue with true
		/// in both the getter and the setter. The not-null columns omit that argument.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=-1, Precision=0, Scale=0)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string BuyerCustomerPartyName
		{
			get { return AdjustValue(_BuyerCustomerPartyName, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_BuyerCustomerPartyName != value)
				{
					SendPropertyChanging("BuyerCustomerPartyName", _BuyerCustomerPartyName, value);
					_BuyerCustomerPartyName = value;
					SendPropertyChanged("BuyerCustomerPartyName");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=61, Length=8, Precision=23, Scale=3)]
		public System.DateTime DateTime
		{
			get { return _DateTime; }
			set
			{
				if (_DateTime != value)
				{
					SendPropertyChanging("DateTime", _DateTime, value);
					_DateTime = value;
					SendPropertyChanged("DateTime");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=-1, Precision=0, Scale=0)]
		[Column(DbType="varchar(max) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string DocumentFileData
		{
			get { return AdjustValue(_DocumentFileData); }
			set
			{
				value = AdjustValue(value);
				if (_DocumentFileData != value)
				{
					SendPropertyChanging("DocumentFileData", _DocumentFileData, value);
					_DocumentFileData = value;
					SendPropertyChanged("DocumentFileData");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=-1, Precision=0, Scale=0)]
		[Column(DbType="varchar(max) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string EnvelopeFileData
		{
			get { return AdjustValue(_EnvelopeFileData); }
			set
			{
				value = AdjustValue(value);
				if (_EnvelopeFileData != value)
				{
					SendPropertyChanging("EnvelopeFileData", _EnvelopeFileData, value);
					_EnvelopeFileData = value;
					SendPropertyChanged("EnvelopeFileData");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=256, Precision=0, Scale=0)]
		public string EnvelopeFileName
		{
			get { return AdjustValue(_EnvelopeFileName); }
			set
			{
				value = AdjustValue(value);
				if (_EnvelopeFileName != value)
				{
					SendPropertyChanging("EnvelopeFileName", _EnvelopeFileName, value);
					_EnvelopeFileName = value;
					SendPropertyChanged("EnvelopeFileName");
				}
			}
		}

		/// <summary>
		/// Once Ref_DOTes has a loaded or assigned value, changing the key here throws
		/// ForeignKeyReferenceAlreadyHasValueException. Change the reference through Ref_DOTes
		/// instead. An equal value returns before that check.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56, Length=4, Precision=10, Scale=0, VEName = "DOTes")]
		[Column(Storage="_Id_DOTes", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Int32? Id_DOTes
		{
			get { return _Id_DOTes; }
			set
			{
				if (_Id_DOTes != value)
				{
					if (_Ref_DOTes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Id_DOTes", _Id_DOTes, value);
					_Id_DOTes = value;
					SendPropertyChanged("Id_DOTes");
				}
			}
		}

		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=-1, Precision=0, Scale=0)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Order_ID
		{
			get { return AdjustValue(_Order_ID, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_Order_ID != value)
				{
					SendPropertyChanging("Order_ID", _Order_ID, value);
					_Order_ID = value;
					SendPropertyChanged("Order_ID");
				}
			}
		}

		/// <summary>
		/// Stored as smalldatetime, whose ColumnEx precision is 16 against 23 for the DateTime
		/// column.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=58, Length=4, Precision=16, Scale=0)]
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.DateTime? Order_IssueDate
		{
			get { return AdjustValue(_Order_IssueDate); }
			set
			{
				value = AdjustValue(value);
				if (_Order_IssueDate != value)
				{
					SendPropertyChanging("Order_IssueDate", _Order_IssueDate, value);
					_Order_IssueDate = value;
					SendPropertyChanged("Order_IssueDate");
				}
			}
		}

		/// <summary>
		/// A database-generated version column (IsVersion, AutoSync.Always). LINQ to SQL checks it
		/// when updating and reloads it after writes. Binary's != compares contents.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=189, Length=8, Precision=0, Scale=0)]
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, IsVersion=true)]
		public System.Data.Linq.Binary Ts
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

		#region Proprietà di tipo Association

		[Newtonsoft.Json.JsonIgnore]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[Association(Name="FK_Peppol_Order_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public Tornenix.ERP.DBM.DOTes Ref_DOTes
		{
			get { return _Ref_DOTes.Entity; }
			set
			{
				var originalEntity = _Ref_DOTes.Entity;
				// The block also runs when the reference was never loaded or assigned, even if
				// value equals the current null. A first assignment of null therefore still marks
				// it assigned and clears Id_DOTes.
				if (originalEntity != value || (_Ref_DOTes.HasLoadedOrAssignedValue == false))
				{
					SendPropertyChanging("Ref_DOTes");
					if (originalEntity != null)
					{
						// The old DOTes is unlinked before the new one is set: the entity is
						// cleared, then this row is removed from that DOTes's Set_Peppol_Order.
						_Ref_DOTes.Entity = null;
						originalEntity.Set_Peppol_Order.Remove(this);
					}
					_Ref_DOTes.Entity = value;
					if (value != null)
					{
						value.Set_Peppol_Order.Add(this);
						// The key is written to the field, not through Id_DOTes, because that
						// setter would throw now that the reference is assigned. Null leaves the
						// key null.
						_Id_DOTes = value.Id_DOTes;
					}
					else
					{
						_Id_DOTes = default(System.Int32?);
					}
					SendPropertyChanged("Ref_DOTes");
				}
			}
		}

		#endregion

			#region ValidateChecks
		/// <summary>
		/// The class declares no check rules. It always returns true and leaves messages untouched.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}
			#endregion
	}
}
#pragma warning restore 1591
