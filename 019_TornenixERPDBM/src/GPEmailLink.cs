/*
 * Maps one row of the dbo.GPEmailLink table to a tracked entity that holds three text columns (A,
 * Cc, Ccn) and links the row to a CF, a CFContatto, a GPEmail and, optionally, a
 * GPIstanzaAttivita. Column properties normalize strings through AdjustValue and report every real
 * change through SendPropertyChanging and SendPropertyChanged to the ChangeTracker set up in the
 * constructor. Reference properties keep the foreign-key fields and the parent's Set_GPEmailLink
 * collection in step with the assigned parent. Lookups build a query on the single integer key
 * through the nested PK class, then optionally narrow it with a Dynamic LINQ filter and a
 * projection before running it.
 */
using Newtonsoft.Json;
using Dranotra.Data.SqlServer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Data;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.Linq;

namespace Tornenix.ERP.DBM
{
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.GPEmailLink")]
	[DbTable(Name = "dbo.GPEmailLink", PrimaryKeys = "Id_GPEmailLink")]
	[DebuggerDisplay("GPEmailLink [{Id_GPEmailLink}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[Serializable]
	[DebuggerStepThrough()]
	public class GPEmailLink : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_GPEmailLink;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _A;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Ccn;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private String _Cd_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_CFContatto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Int32 _Id_GPEmail;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Nullable<Int32> _Id_GPIstanzaAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		#region Child Properties

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFContatto> _Ref_CFContatto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<GPEmail> _Ref_GPEmail;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<GPIstanzaAttivita> _Ref_GPIstanzaAttivita;

		#endregion Child Properties

		#region Ctor

		/// <summary>
		/// Builds an empty entity with a fresh ChangeTracker and unloaded references.
		/// </summary>
		public GPEmailLink()
		{
			// The tracker is created before Cd_CF is assigned, because that assignment goes
			// through the property setter, which sends change notifications.
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			// Seven spaces, matching the char(7) length of the column.
			Cd_CF = "       ";
			_Ref_CF = default(EntityRef<CF>);
			_Ref_CFContatto = default(EntityRef<CFContatto>);
			_Ref_GPEmail = default(EntityRef<GPEmail>);
			_Ref_GPIstanzaAttivita = default(EntityRef<GPIstanzaAttivita>);
		}

		/// <summary>
		/// Goes through the Id_GPEmailLink setter, so passing 0 leaves the default value and sends
		/// no notification.
		/// </summary>
		public GPEmailLink(
			Int32 id_GPEmailLink
		) : this()
		{
			Id_GPEmailLink = id_GPEmailLink;
		}

		#endregion Ctor

		#region PK, FK

		[JsonIgnore()]
		public override IPK IPK
		{
			// Each read builds a new PK from the current Id_GPEmailLink, so the key follows later
			// changes to the identity.
			get { return (IPK)this.PK1; }
		}

		[JsonIgnore()]
		public PK PK1
		{
			get { return new PK(Id_GPEmailLink); }
		}

		[JsonIgnore()]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[] {
                    Id_GPEmailLink
                };
			}
		}

		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				// Holds a single element because the key has one column.
				return new string[] {
                    Id_GPEmailLink.ToSqlLiteral()
                };
			}
		}

		/// <summary>
		/// Decodes the resource id into a PK and returns its Dynamic LINQ filter text, with
		/// extraFilter joined by AND when it is not blank.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<GPEmailLink, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		#endregion PK, FK

		#region Load<Entity>Method

		/// <summary>
		/// Returns an unexecuted query, so the callers can still add filters or a projection before
		/// it reaches the database.
		/// </summary>
		private static IQueryable<GPEmailLink> findByPK(DC dc, Int32 Id_GPEmailLink)
		{
			return dc.GPEmailLink
				.Where(e =>
				(
				e.Id_GPEmailLink == Id_GPEmailLink
				)

				);
		}

		/// <summary>
		/// Runs the key query, narrowed by the Dynamic LINQ text in extraWhere when it is given,
		/// and returns null when no row matches.
		/// </summary>
		public static GPEmailLink FindByPK(DC dc, Int32 Id_GPEmailLink, string extraWhere = null)
		{
			var query = findByPK(dc, Id_GPEmailLink);
			if (extraWhere != null) query = query.Where(extraWhere);
			return (GPEmailLink)query.FirstOrDefault();
		}

		public static GPEmailLink FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return (GPEmailLink)FindByPK(dc, pk.Id_GPEmailLink, extraWhere);
		}

		/// <summary>
		/// Only the first element of pks is used; it is converted to Int32 by the PK constructor.
		/// </summary>
		public static GPEmailLink FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return (GPEmailLink)FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Same lookup as FindByPK, but it returns an anonymous object with only the projected
		/// members, or the whole entity when projection is null.
		/// </summary>
		public static object FindByPK(DC dc, string projection, Int32 Id_GPEmailLink, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_GPEmailLink);
			if (extraWhere != null) q = q.Where(extraWhere);
			// The projection is wrapped as new(...) for Dynamic LINQ, for example "A, Cc" becomes
			// new(A, Cc). extraWhere is applied to the entity before the projection, so it can
			// name any of its members.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// ToList runs the query; FirstOrDefault then returns null when nothing matched.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_GPEmailLink, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query, but runs it as a SQL command and returns
		/// the SqlDataReader from ExecReader instead of materialized objects.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_GPEmailLink, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_GPEmailLink);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetSqlCommand(q).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_GPEmailLink, extraWhere);
		}

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion Load<Entity>Method

		#region Entity Methods

		/// <summary>
		/// Throws when deferred loading is on, before anything is attached, so the entity is
		/// attached only to a context that does not load references lazily.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if (attachChildren)
			{
		 var tmp = this.ChangeTracker.ChangeAction;
			}
		}

		/// <summary>
		/// Returns a new entity with a fresh ChangeTracker and no loaded references. Only the
		/// column values are carried over.
		/// </summary>
		public GPEmailLink Clone(Dictionary<string, object> changes = null)
		{
			var e = new GPEmailLink();
			// With no changes the fields are copied raw and bypass AdjustValue; the getters still
			// normalize them when they are read.
			if (changes == null)
			{
				e._Id_GPEmailLink = _Id_GPEmailLink;
				e._A = _A;
				e._Cc = _Cc;
				e._Ccn = _Ccn;
				e._Cd_CF = _Cd_CF;
				e._Id_CFContatto = _Id_CFContatto;
				e._Id_GPEmail = _Id_GPEmail;
				e._Id_GPIstanzaAttivita = _Id_GPIstanzaAttivita;
				e._Ts = _Ts;
			}
			else
			{
				// Each key must match the property name exactly, or the current value is kept. For
				// example, {"Cc": "x"} replaces only Cc, and the new value is normalized the same
				// way the setter would normalize it.
				e._Id_GPEmailLink = changes.GetValueOrDefault("Id_GPEmailLink", _Id_GPEmailLink);
				e._A = AdjustValue(changes.GetValueOrDefault("A", _A), true);
				e._Cc = AdjustValue(changes.GetValueOrDefault("Cc", _Cc), true);
				e._Ccn = AdjustValue(changes.GetValueOrDefault("Ccn", _Ccn), true);
				// Cd_CF gets the same AdjustValue arguments (false, 7) as its property, so a
				// cloned code has the same shape as one set through the setter.
				e._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), false, 7);
				e._Id_CFContatto = changes.GetValueOrDefault("Id_CFContatto", _Id_CFContatto);
				e._Id_GPEmail = changes.GetValueOrDefault("Id_GPEmail", _Id_GPEmail);
				e._Id_GPIstanzaAttivita = changes.GetValueOrDefault("Id_GPIstanzaAttivita", _Id_GPIstanzaAttivita);
				e._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return e;
		}

		/// <summary>
		/// Lets base-class code clone without knowing the concrete type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		public GPEmailLink GetOriginalEntity()
		{
			return (GPEmailLink)base.GetOriginalEntity<GPEmailLink>();
		}

		/// <summary>
		/// The lambda picks the member, for example e =&gt; e.A, which is passed on to the base
		/// implementation.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<GPEmailLink, T>> lamdba)
		{
			return base.GetMemberOriginalValue<GPEmailLink, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<GPEmailLink, T>> lamdba)
		{
			return base.IsMemberModified<GPEmailLink, T>(lamdba);
		}

		public override string ToString()
		{
			return string.Format("GPEmailLink(Id_GPEmailLink: {0})", Id_GPEmailLink);
		}

		#endregion Entity Methods

		#region Columns Properties

		/// <summary>
		/// The database generates the identity value, and AutoSync.OnInsert copies it back into
		/// this property after an insert.
		/// </summary>
		[Column(Storage = "_Id_GPEmailLink", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (int)SysSystemTypes.Int)]
		public Int32 Id_GPEmailLink
		{
			get
			{
				return _Id_GPEmailLink;
			}
			set
			{
				// Equal values are skipped, so assigning the current id sends no notification.
				if (_Id_GPEmailLink != value)
				{
					this.SendPropertyChanging("Id_GPEmailLink", _Id_GPEmailLink, value);
					_Id_GPEmailLink = value;
					this.SendPropertyChanged("Id_GPEmailLink");
				}
			}
		}

		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = -1, SqlUserTypeId = (int)SysSystemTypes.Varchar)]
		public String A
		{
			get
			{
				// The getter also normalizes, so values that reached the field without the setter,
				// such as in Clone, are shown the same way as values set through the property.
				return AdjustValue(_A, true);
			}
			set
			{
				// The value is normalized before the comparison, so assigning text that normalizes
				// to the stored value sends no change notifications.
				value = AdjustValue(value, true);
				if (_A != value)
				{
					this.SendPropertyChanging("A", _A, value);
					_A = value;
					this.SendPropertyChanged("A");
				}
			}
		}

		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = -1, SqlUserTypeId = (int)SysSystemTypes.Varchar)]
		public String Cc
		{
			get
			{
				return AdjustValue(_Cc, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_Cc != value)
				{
					this.SendPropertyChanging("Cc", _Cc, value);
					_Cc = value;
					this.SendPropertyChanged("Cc");
				}
			}
		}

		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = -1, SqlUserTypeId = (int)SysSystemTypes.Varchar)]
		public String Ccn
		{
			get
			{
				return AdjustValue(_Ccn, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if (_Ccn != value)
				{
					this.SendPropertyChanging("Ccn", _Ccn, value);
					_Ccn = value;
					this.SendPropertyChanged("Ccn");
				}
			}
		}

		[Column(DbType = "char(7) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 7, SqlUserTypeId = (int)SysSystemTypes.Char, VEName = "CF")]
		public String Cd_CF
		{
			get
			{
				// Normalized with length 7 to fit the char(7) column, as in the setter and in
				// Clone.
				return AdjustValue(_Cd_CF, false, 7);
			}
			set
			{
				value = AdjustValue(value, false, 7);
				if (_Cd_CF != value)
				{
					// Cd_CF belongs to the keys of both Ref_CF and Ref_CFContatto, so it cannot be
					// changed directly while either reference is loaded or assigned; the key has
					// to be changed through the reference.
					if (_Ref_CF.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					if (_Ref_CFContatto.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Cd_CF", _Cd_CF, value);
					_Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}

		[Column(Storage = "_Id_CFContatto", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]// Id_CFContatto As VEName = "CFContatto"
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (int)SysSystemTypes.Int, VEName = "CFContatto")]
		public Int32 Id_CFContatto// Id_CFContatto As VEName = "CFContatto"
		{
			get
			{
				return _Id_CFContatto;
			}
			set
			{
				if (_Id_CFContatto != value)
				{
					// Id_CFContatto can only change directly while Ref_CFContatto is neither
					// loaded nor assigned; otherwise the key and the referenced contact would
					// disagree.
					if (_Ref_CFContatto.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_CFContatto", _Id_CFContatto, value);
					_Id_CFContatto = value;
					this.SendPropertyChanged("Id_CFContatto");
				}
			}
		}

		[Column(Storage = "_Id_GPEmail", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]// Id_GPEmail As VEName = "GPEmail"
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (int)SysSystemTypes.Int, VEName = "GPEmail")]
		public Int32 Id_GPEmail// Id_GPEmail As VEName = "GPEmail"
		{
			get
			{
				return _Id_GPEmail;
			}
			set
			{
				if (_Id_GPEmail != value)
				{
					if (_Ref_GPEmail.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_GPEmail", _Id_GPEmail, value);
					_Id_GPEmail = value;
					this.SendPropertyChanged("Id_GPEmail");
				}
			}
		}

		[Column(Storage = "_Id_GPIstanzaAttivita", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)] // Id_GPIstanzaAttivita As VEName = "GPIstanzaAttivita"
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (int)SysSystemTypes.Int, VEName = "GPIstanzaAttivita")]
		public Nullable<Int32> Id_GPIstanzaAttivita// Id_GPIstanzaAttivita As VEName = "GPIstanzaAttivita"
		{
			get
			{
				return _Id_GPIstanzaAttivita;
			}
			set
			{
				// Nullable comparison: going from null to 5, or from 5 to null, counts as a
				// change, while null to null does not.
				if (_Id_GPIstanzaAttivita != value)
				{
					if (_Ref_GPIstanzaAttivita.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging("Id_GPIstanzaAttivita", _Id_GPIstanzaAttivita, value);
					_Id_GPIstanzaAttivita = value;
					this.SendPropertyChanged("Id_GPIstanzaAttivita");
				}
			}
		}

		/// <summary>
		/// Row-version column: the database generates it, uses it for concurrency checks, and
		/// AutoSync.Always copies it back after every insert and update.
		/// </summary>
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		[ColumnEx(Length = 8, SqlUserTypeId = (int)SysSystemTypes.Timestamp)]
		public Binary Ts
		{
			get
			{
				return _Ts;
			}
			set
			{
				if (_Ts != value)
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion Columns Properties

		#region Child Properties

		[JsonIgnore()]
		[Association(Name = "FK_GPEmailLink_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
		[AssociationEx(IsNullable = false)]
		public CF Ref_CF
		{
			get
			{
				return _Ref_CF.Entity;
			}
			set
			{
				var previousValue = _Ref_CF.Entity;
				// Also runs when the reference was never loaded, so assigning null the first time
				// still marks the reference as assigned and clears the key.
				if (previousValue != value || _Ref_CF.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CF");
					if (previousValue != null)
					{
						_Ref_CF.Entity = null;
						// Removes this link from the old parent's collection, keeping both sides
						// of the association in step.
						previousValue.Set_GPEmailLink.Remove(this);
					}

					_Ref_CF.Entity = value;
					if (value != null)
					{
						value.Set_GPEmailLink.Add(this);
						// Writes the backing field directly, bypassing the Cd_CF setter, which
						// would throw now that the reference has a value. No Cd_CF change
						// notification is sent.
						_Cd_CF = value.Cd_CF;
					}
					else
					{
						// With no parent, default(String) is null.
						_Cd_CF = default(String);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}

		[JsonIgnore()]
		[Association(Name = "FK_GPEmailLink_CFContatto", Storage = "_Ref_CFContatto", ThisKey = "Cd_CF,Id_CFContatto", OtherKey = "Cd_CF,Id_CFContatto", IsForeignKey = true)]
		[AssociationEx(IsNullable = false)]
		public CFContatto Ref_CFContatto
		{
			get
			{
				return _Ref_CFContatto.Entity;
			}
			set
			{
				var previousValue = _Ref_CFContatto.Entity;
				if (previousValue != value || _Ref_CFContatto.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_CFContatto");
					if (previousValue != null)
					{
						_Ref_CFContatto.Entity = null;
						previousValue.Set_GPEmailLink.Remove(this);
					}

					_Ref_CFContatto.Entity = value;
					if (value != null)
					{
						value.Set_GPEmailLink.Add(this);
						// Setting the contact overwrites Cd_CF as well, so the CF code always
						// follows the assigned contact, even if Ref_CF pointed elsewhere.
						_Cd_CF = value.Cd_CF;
						_Id_CFContatto = value.Id_CFContatto;
					}
					else
					{
						_Cd_CF = default(String);
						// Clearing the contact sets both key parts to their defaults, null and 0.
						_Id_CFContatto = default(Int32);
					}
					this.SendPropertyChanged("Ref_CFContatto");
				}
			}
		}

		[JsonIgnore()]
		[Association(Name = "FK_GPEmailLink_GPEmail", Storage = "_Ref_GPEmail", ThisKey = "Id_GPEmail", OtherKey = "Id_GPEmail", IsForeignKey = true)]
		[AssociationEx(IsNullable = false)]
		public GPEmail Ref_GPEmail
		{
			get
			{
				return _Ref_GPEmail.Entity;
			}
			set
			{
				var previousValue = _Ref_GPEmail.Entity;
				if (previousValue != value || _Ref_GPEmail.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_GPEmail");
					if (previousValue != null)
					{
						_Ref_GPEmail.Entity = null;
						previousValue.Set_GPEmailLink.Remove(this);
					}

					_Ref_GPEmail.Entity = value;
					if (value != null)
					{
						value.Set_GPEmailLink.Add(this);
						_Id_GPEmail = value.Id_GPEmail;
					}
					else
					{
						_Id_GPEmail = default(Int32);
					}
					this.SendPropertyChanged("Ref_GPEmail");
				}
			}
		}

		/// <summary>
		/// The only optional association; its key is nullable, so clearing it stores null rather
		/// than 0.
		/// </summary>
		[JsonIgnore()]
		[Association(Name = "FK_GPEmailLink_GPIstanzaAttivita", Storage = "_Ref_GPIstanzaAttivita", ThisKey = "Id_GPIstanzaAttivita", OtherKey = "Id_GPIstanzaAttivita", IsForeignKey = true)]
		[AssociationEx(IsNullable = true)]
		public GPIstanzaAttivita Ref_GPIstanzaAttivita
		{
			get
			{
				return _Ref_GPIstanzaAttivita.Entity;
			}
			set
			{
				var previousValue = _Ref_GPIstanzaAttivita.Entity;
				if (previousValue != value || _Ref_GPIstanzaAttivita.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging("Ref_GPIstanzaAttivita");
					if (previousValue != null)
					{
						_Ref_GPIstanzaAttivita.Entity = null;
						previousValue.Set_GPEmailLink.Remove(this);
					}

					_Ref_GPIstanzaAttivita.Entity = value;
					if (value != null)
					{
						value.Set_GPEmailLink.Add(this);
						_Id_GPIstanzaAttivita = value.Id_GPIstanzaAttivita;
					}
					else
					{
						_Id_GPIstanzaAttivita = default(Nullable<Int32>);
					}
					this.SendPropertyChanged("Ref_GPIstanzaAttivita");
				}
			}
		}

		#endregion Child Properties

		#region Custom Code

		/// <summary>
		/// Returns true and adds no messages, so base validation never fails on this entity's
		/// checks.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}

		#region ISqlIdentity

		/// <summary>
		/// Maps the identity through the Id_GPEmailLink property, so setting it sends the same
		/// change notifications as a direct assignment.
		/// </summary>
		public int SqlIdentityProperty { get { return Id_GPEmailLink; } set { Id_GPEmailLink = value; } }

		#endregion ISqlIdentity

		#endregion Custom Code

		#region PK, Domain

		/// <summary>
		/// Key for one GPEmailLink row that can be built from an int, an object array or an encoded
		/// ResourceId.
		/// </summary>
		public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			public Int32 Id_GPEmailLink;
			/// <summary>
			/// Every key of this table belongs to the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(Int32 Id_GPEmailLink)
			{
				this.Id_GPEmailLink = Id_GPEmailLink;
			}

			public PK(Int32 Id_GPEmailLink)
			{
				initialize(Id_GPEmailLink);
			}

			/// <summary>
			/// Reads only pk[0], converted with Convert.ToInt32, so a long 42 or the string "42"
			/// both give 42. An empty array throws.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded as a single Int32 key and passed on to the array
			/// constructor.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(Int32)), dc)
			{
			}

			/// <summary>Restituisce il PK in formato DLinq-Where da mettere in AND tra le condizioni.</summary>
			/// <param name="extraFilter">Filtro DLinq da mettere in AND.</param>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// For example, key 42 with the filter "A != null" gives the id condition and the
				// filter, each wrapped in parentheses and joined by &&, so an || inside the filter
				// cannot bind across the key condition.
				string q = "Id_GPEmailLink = " + this.Id_GPEmailLink.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return q;
				return "({0}) && ({1})".Merge(q, extraFilter);
			}

			public Expression<Func<GPEmailLink, bool>> ToWhere()
			{
				// The lambda captures this PK, so it reads Id_GPEmailLink when it is evaluated,
				// not when it is built.
				return e =>
				(
				e.Id_GPEmailLink == this.Id_GPEmailLink
				);
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes the key value as a resource id; the PK(ResourceId) constructor decodes
				// it back.
				return ResourceId.Encode(Id_GPEmailLink);
			}

			public override string ToString()
			{
				return Id_GPEmailLink.ToString();
			}
		}

		#endregion PK, Domain
	}
}
