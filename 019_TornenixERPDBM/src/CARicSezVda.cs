/*
 * Maps rows of dbo.CARicSezVda for LINQ to SQL: each row links one CARicSez row, by Guid, to one
 * CAVda row, by a 12-character code, and change tracking comes from DbmEntity. Every property
 * setter raises change notifications before and after writing its field. The scalar foreign-key
 * setters refuse a change once the matching reference is loaded or assigned, while the reference
 * setters keep the key field and both sides' Set_CARicSezVda collections in step. All static
 * FindByPK overloads narrow one query on the Guid key, optionally add a dynamic-LINQ filter string
 * and projection, and return an entity, an object or a SqlDataReader. The nested PK class carries
 * the key and turns it into a filter string, an expression or a resource id.
 */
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
using System.Runtime.CompilerServices;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	// ==================================================== Table Model

	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CARicSezVda")]
	[DbTable(Name = "dbo.CARicSezVda", PrimaryKeys = "Ud_CARicSezVda")]
	[Serializable()]
	[DebuggerStepThrough()]
	[DebuggerDisplay("CARicSezVda [{Ud_CARicSezVda}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class CARicSezVda : DbmEntity
	{
		#region Table Columns

		/*
			[SqlUserTypeId=36] Ud_CARicSezVda [Guid] (uniqueidentifier) Not Null
			[SqlUserTypeId=175] Cd_CAVda [char(12)] (char) Not Null
			[SqlUserTypeId=36] Ud_CARicSez [Guid] (uniqueidentifier) Not Null
			[SqlUserTypeId=189] Ts [Binary] (timestamp) Null
		*/


		[Column(Storage = "_Ud_CARicSezVda", DbType = "uniqueidentifier Not Null", IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId = 36, Length = 16)]
		public Guid Ud_CARicSezVda
		{
			get
			{
				return _Ud_CARicSezVda;
			}
			set
			{
				// Equal values return early, so assigning the current value raises no change
				// notifications.
				if ((_Ud_CARicSezVda != value))
				{
					// The old and new values are handed to SendPropertyChanging before the field
					// is overwritten.
					this.SendPropertyChanging("Ud_CARicSezVda", this._Ud_CARicSezVda, value);
					this._Ud_CARicSezVda = value;
					this.SendPropertyChanged("Ud_CARicSezVda");
				}
			}
		}


		[Column(DbType = "char(12) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId = 175, Length = 12, VEName = "CAVda")]
		public string Cd_CAVda
		{
			get
			{
				// Reads and writes both pass through AdjustValue with the column width 12, so the
				// setter's comparison is made on the adjusted form.
				return this.AdjustValue(_Cd_CAVda, false, 12);
			}
			set
			{
				value = AdjustValue(value, false, 12);
				if ((this._Cd_CAVda != value))
				{
					// Once Ref_CAVda is loaded or assigned, the key cannot be changed on its own
					// and ForeignKeyReferenceAlreadyHasValueException is thrown; change the
					// reference instead.
					if (this._Ref_CAVda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CAVda", this._Cd_CAVda, value);
					this._Cd_CAVda = value;
					this.SendPropertyChanged("Cd_CAVda");
				}
			}
		}


		[Column(Storage = "_Ud_CARicSez", DbType = "uniqueidentifier Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId = 36, Length = 16, VEName = "CARicSez")]
		public Guid Ud_CARicSez
		{
			get
			{
				return this._Ud_CARicSez;
			}
			set
			{
				if ((this._Ud_CARicSez != value))
				{
					// Same guard as Cd_CAVda: with Ref_CARicSez loaded or assigned, the key must
					// be changed through the reference.
					if (this._Ref_CARicSez.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Ud_CARicSez", this._Ud_CARicSez, value);
					this._Ud_CARicSez = value;
					this.SendPropertyChanged("Ud_CARicSez");
				}
			}
		}


		/// <summary>
		/// The database generates Ts as a rowversion; IsVersion makes LINQ to SQL use it for the
		/// concurrency check, and AutoSync.Always reads it back after each insert or update.
		/// </summary>
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always, IsVersion = true)]
		[global::Tornenix.DBM.Attributes.ColumnEx(SqlUserTypeId = 189, Length = 8)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}


		[JsonIgnore]
		[Association(Name = "FK_CARicSezVda_CARicSez", Storage = "_Ref_CARicSez", ThisKey = "Ud_CARicSez", OtherKey = "Ud_CARicSez", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
		public CARicSez Ref_CARicSez
		{
			get
			{
				return this._Ref_CARicSez.Entity;
			}
			set
			{
				CARicSez previousValue = this._Ref_CARicSez.Entity;
				// The block also runs when the reference was never loaded or assigned. So on a new
				// entity, setting null still marks it assigned and resets Ud_CARicSez to
				// Guid.Empty.
				if (((previousValue != value) || (this._Ref_CARicSez.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CARicSez");
					if ((previousValue != null))
					{
						// Detaches from the old parent on both sides: the reference is cleared
						// first, then this row leaves that parent's Set_CARicSezVda.
						this._Ref_CARicSez.Entity = null;
						previousValue.Set_CARicSezVda.Remove(this);
					}
					this._Ref_CARicSez.Entity = value;
					if ((value != null))
					{
						value.Set_CARicSezVda.Add(this);
						// Writes the backing field directly, because the Ud_CARicSez setter would
						// throw now that the reference holds a value.
						this._Ud_CARicSez = value.Ud_CARicSez;
					}
					else
					{
						// A null reference leaves the key at Guid.Empty.
						this._Ud_CARicSez = default(Guid);
					}
					this.SendPropertyChanged("Ref_CARicSez");
				}
			}
		}


		[JsonIgnore]
		[Association(Name = "FK_CARicSezVda_CAVda", Storage = "_Ref_CAVda", ThisKey = "Cd_CAVda", OtherKey = "Cd_CAVda", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
		public CAVda Ref_CAVda
		{
			get
			{
				return this._Ref_CAVda.Entity;
			}
			set
			{
				CAVda previousValue = this._Ref_CAVda.Entity;
				if (((previousValue != value) || (this._Ref_CAVda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CAVda");
					if ((previousValue != null))
					{
						this._Ref_CAVda.Entity = null;
						previousValue.Set_CARicSezVda.Remove(this);
					}
					this._Ref_CAVda.Entity = value;
					if ((value != null))
					{
						value.Set_CARicSezVda.Add(this);
						// Copies the parent's code into the backing field, bypassing the Cd_CAVda
						// setter and its reference guard.
						this._Cd_CAVda = value.Cd_CAVda;
					}
					else
					{
						// default(string) is null; reads of Cd_CAVda still go through AdjustValue.
						this._Cd_CAVda = default(string);
					}
					this.SendPropertyChanged("Ref_CAVda");
				}
			}
		}
		#endregion

		#region Empty Constructor / Polulated constructor

		public CARicSezVda()
		{
			this.ChangeTracker = new ChangeTracker();
			// Twelve spaces fill the char(12) width. They are set through the property while
			// _Ref_CAVda still has its default, so the guard does not throw.
			this.Cd_CAVda = "            ";
			this._Ref_CARicSez = default(EntityRef<CARicSez>);
			this._Ref_CAVda = default(EntityRef<CAVda>);
		}

		/// <summary>
		/// Chaining to the parameterless constructor creates the ChangeTracker before the key
		/// setter raises notifications.
		/// </summary>
		public CARicSezVda(Guid ud_CARicSezVda) : this()
		{
			this.Ud_CARicSezVda = ud_CARicSezVda;
		}

		#endregion

		#region Model IPK

		/// <summary>
		/// IPK and PK1 build a new PK on every read, holding the key as it is at that moment.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK { get { return new PK(this.Ud_CARicSezVda); } }

		[JsonIgnore]
		public CARicSezVda.PK PK1 { get { return new PK(this.Ud_CARicSezVda); } }

        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
				return new object[] 
				{ 
					Ud_CARicSezVda
				};
            }
        }
		[JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
				// The key is rendered with ToSqlLiteral for use in SQL text.
				return new string[] 
				{ 
					Ud_CARicSezVda.ToSqlLiteral()
				};
            }
        }
		#endregion

		# region Model Equality implementation

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// The resource id is decoded to a Guid by the PK constructor, which then builds the
			// filter string.
			return new CARicSezVda.PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<CARicSezVda, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Find by PK
		/// </summary>
		private static IQueryable<CARicSezVda> findByPK(DC dc, Guid Ud_CARicSezVda)
		{
			// Only builds the query; nothing runs until a caller enumerates it.
			var q = dc.CARicSezVda
				.Where(e => 
					e.Ud_CARicSezVda == Ud_CARicSezVda);
			return q;
		}

		/// <summary>
		/// Find model by PK
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="Ud_CARicSezVda"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static CARicSezVda FindByPK(DC dc, Guid Ud_CARicSezVda, string extraWhere = null)
		{
			var q = findByPK(dc, Ud_CARicSezVda);

			// extraWhere is a dynamic-LINQ expression string, and the chained Where ANDs it with
			// the key match.
			if (extraWhere != null)
				q = q.Where(extraWhere);

			// Returns null when no row matches the key and filter.
			var item = q
				.FirstOrDefault();

			return item;
		}

		public static CARicSezVda FindByPK(DC dc, CARicSezVda.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, 
				pk.Ud_CARicSezVda 
				, extraWhere
			);
		}

		/// <summary>
		/// Find model by PK as object array (compoisite or single too).
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="pks"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static CARicSezVda FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// Only pks[0] is read, converted with ConvertEx.ToGuid.
			return FindByPK(dc, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Find projection by PK
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="projection"></param>
		/// <param name="Ud_CARicSezVda"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static object FindByPK(DC dc, string projection
			, Guid Ud_CARicSezVda, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Ud_CARicSezVda);

			if (extraWhere != null)
				q = q.Where(extraWhere);

			// extraWhere is applied before the projection, so the filter can name any member of the
			// entity, projected or not.
			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The query is run and materialized as objects; the first result, or null if there is
			// none, is returned.
			var item = q.ToList<object>().FirstOrDefault();

			return item;
		}
		/// <summary>
		/// Find projection by PK
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="projection"></param>
		/// <param name="pk"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static object FindByPK(DC dc, string projection, CARicSezVda.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection
				, pk.Ud_CARicSezVda
				, extraWhere
			);
		}
		/// <summary>
		/// Find projection by PK as object array (compoisite or single too).
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="projection"></param>
		/// <param name="pks"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		/// <summary>
		/// Find by PK (DataReader)
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection
			, Guid Ud_CARicSezVda, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Ud_CARicSezVda);

			if (extraWhere != null)
				q = q.Where(extraWhere);

			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// Runs the translated SQL and returns the reader without closing it, so the caller
			// must dispose it.
			return dc.GetSqlCommand(q).ExecReader();
		}

		/// <summary>
		/// Find by PK (DataReader)
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, CARicSezVda.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection
				, pk.Ud_CARicSezVda
				, extraWhere
			);
		}

		/// <summary>
		/// Find by PK (DataReader)
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// The object array goes through PK, so again only its first element is used.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}


		#endregion

		#region IModel implementation

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Attaching requires a DataContext with DeferredLoadingEnabled set to false; otherwise
			// an exception is thrown before anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			base.AttachToContext(dc);

			if (attachChildren)
			{
				switch (this.ChangeTracker.ChangeAction)
				{
					case ChangeAction.Insert:
					case ChangeAction.Update:
					case ChangeAction.None:
						{
							break;
						}
					case ChangeAction.Delete:
						{
							break;
						}
				}
			}
		}

		#endregion

		#region IModel Clone

		public CARicSezVda Clone(Dictionary<string, object> changes = null)
		{
			// The constructor gives the clone its own ChangeTracker and the padded Cd_CAVda, which
			// the copy below overwrites.
			var cloned = new CARicSezVda();

			if (changes == null)
			{
				// Backing fields are copied directly, so no notifications fire and the Ref_
				// references are not copied.
				cloned._Ud_CARicSezVda = this._Ud_CARicSezVda;
				cloned._Cd_CAVda = this._Cd_CAVda;
				cloned._Ud_CARicSez = this._Ud_CARicSez;
				cloned._Ts = this._Ts;
			}
			else
			{
				// changes is keyed by property name, and a missing key keeps this entity's value.
				// For example, {"Cd_CAVda": "AB"} changes only the code, which is passed through
				// AdjustValue with width 12.
				cloned._Ud_CARicSezVda = changes.GetValueOrDefault("Ud_CARicSezVda", this._Ud_CARicSezVda);
				cloned._Cd_CAVda = this.AdjustValue(changes.GetValueOrDefault("Cd_CAVda", this._Cd_CAVda), false, 12);
				cloned._Ud_CARicSez = changes.GetValueOrDefault("Ud_CARicSez", this._Ud_CARicSez);
				cloned._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}

			return cloned;
		}
		/// <summary>
		/// Lets base-class code clone the entity without knowing its type.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}


		public CARicSezVda GetOriginalEntity()
		{
			return this.GetOriginalEntity<CARicSezVda>();
		}

		/// <summary>
		/// The lambda names the member to inspect, for example e =&gt; e.Cd_CAVda.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CARicSezVda, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CARicSezVda, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CARicSezVda, T>> lamdba)
		{
			return base.IsMemberModified<CARicSezVda, T>(lamdba);
		}

		#endregion

		#region ToString implementation

		public override string ToString()
		{
			return string.Format("CARicSezVda(Ud_CARicSezVda: {0})",
				this.Ud_CARicSezVda);
		}

		#endregion

		#region Members

		#pragma warning disable 169

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Guid _Ud_CARicSezVda;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CAVda;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Guid _Ud_CARicSez;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CARicSez> _Ref_CARicSez;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CAVda> _Ref_CAVda;

		#pragma warning restore 169

		#endregion

		public class PK : IPK, IResourceId
		{
			public Guid Ud_CARicSezVda;

			public Domain Domain
			{
				get { return Domain.ERP; }
			}

			private void initialize(Guid Ud_CARicSezVda)
			{
				this.Ud_CARicSezVda = Ud_CARicSezVda;
			}

			public PK(Guid Ud_CARicSezVda)
			{
				initialize(Ud_CARicSezVda);
			}

			/// <summary>
			/// Only pk[0] is read, so an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(ConvertEx.ToGuid(pk[0]));
			}

			/// <summary>
			/// The key decoded as a Guid from the resource id goes to the object-array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(Guid)), dc)
			{
			}

			public string ToDLinqWhere(string extraFilter = null)
			{
				// With extraFilter "x", the result is "(Ud_CARicSezVda = <key>) && (x)". A null or
				// blank extraFilter returns the key filter alone.
				var filter = "Ud_CARicSezVda = " + this.Ud_CARicSezVda.ToDLinq();
				if(extraFilter.IsNullOrWhiteSpace())
					return filter;
				else
					return "({0}) && ({1})".Merge(filter, extraFilter);
			}

			public Expression<Func<CARicSezVda, bool>> ToWhere()
			{
				// The lambda captures this, so the key field is read when the expression is
				// evaluated, not when it is built.
				return (e) => (e.Ud_CARicSezVda == this.Ud_CARicSezVda);
			}

			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Ud_CARicSezVda);
			}

			public override string ToString()
			{
				return this.Ud_CARicSezVda.ToString();
			}
		}

		/// <summary>
		/// Overriden ValidateChecks_All
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// Runs no checks: always returns true and adds nothing to messages.
			return true;
		}
	}

}
