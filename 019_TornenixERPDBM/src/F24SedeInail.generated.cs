/*
 * Maps the dbo.F24SedeInail table to an entity keyed by the five-character code Cd_F24SedeInail,
 * carrying a description, a row-version column and the set of F24DelegaInail rows that point back
 * to it. Every static FindByPK and FindByPK1 overload reduces its key form (string, PK or object
 * array) to the private findByPK query over DC.F24SedeInail. It then optionally adds a
 * dynamic-LINQ filter and projection. Property setters normalise values with AdjustValue and raise
 * change notifications only when the stored value really changes. The nested PK class turns the
 * key into dynamic-LINQ text, expression filters and resource ids for the lookup helpers.
 */
namespace Tornenix.ERP.DBM
{
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Collections;
	using global::System.Data;
	using global::System.Data.Linq.Mapping;
	using global::System.Diagnostics;
	using global::System.Data.Linq;
	using global::System.Linq;
	using global::System.Linq.Expressions;
	using global::System.Reflection;
	using global::System.Runtime.Serialization;
	using global::System.Collections.ObjectModel;
	using global::Tornenix;
	using global::Tornenix.DBM;
	using global::Tornenix.DBM.Attributes;
	using global::Tornenix.Extensions;
	using global::Tornenix.Linq;
	using global::Tornenix.Linq.Dynamic;
	using global::Tornenix.Web;
	using global::Newtonsoft.Json;
	using global::Newtonsoft.Json.Linq;
	using global::Newtonsoft.Json.Converters;

	/// <summary>
	/// F24SedeInail Entity
	/// </summary>
	[global::System.Serializable()]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Diagnostics.DebuggerDisplay("F24SedeInail [{Cd_F24SedeInail}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.F24SedeInail")]
	[global::Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.F24SedeInail", PrimaryKeys="Cd_F24SedeInail")]
	public class F24SedeInail : global::Tornenix.DBM.DbmEntity
	{
		/// <summary>
		/// Raw stored code; reads go through the Cd_F24SedeInail getter, which passes it through
		/// AdjustValue with length 5, while Clone copies it as is.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_F24SedeInail;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		/// <summary>
		/// Row version filled by the database; see the Ts property for how LINQ to SQL uses it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Created once in the constructor with the attach and detach callbacks; the
		/// Set_F24DelegaInail setter assigns into this instance instead of replacing it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<Tornenix.ERP.DBM.F24DelegaInail> _Set_F24DelegaInail;

	#region DbmEntity

		/// <summary>
		/// The tracker is created before any property is set. The default code is five spaces, so
		/// ValidateChecks_All fails until a real code is assigned.
		/// </summary>
		public F24SedeInail()
		{
			this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
			this.Cd_F24SedeInail = "     ";
			this.Descrizione = string.Empty;
			this.Ts = new byte[8] {0,0,0,0,0,0,0,0};
			this._Set_F24DelegaInail = new global::System.Data.Linq.EntitySet<Tornenix.ERP.DBM.F24DelegaInail>(new global::System.Action<Tornenix.ERP.DBM.F24DelegaInail>(this.attach_F24DelegaInail), new global::System.Action<Tornenix.ERP.DBM.F24DelegaInail>(this.detach_F24DelegaInail));
		}

		/// <summary>
		/// Chains to the default constructor so the tracker and child set exist before the key goes
		/// through the normalising setter.
		/// </summary>
		public F24SedeInail(string cd_F24SedeInail) : this()
		{
			this.Cd_F24SedeInail =  cd_F24SedeInail;
		}


		/// <summary>
		/// Builds a fresh PK from the current code on every read, so a later change to the code
		/// shows up in the next read.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public override global::Tornenix.DBM.IPK IPK 
		{ 
			get { return new F24SedeInail.PK( this.Cd_F24SedeInail);}
		}

		[global::Newtonsoft.Json.JsonIgnore]
		public F24SedeInail.PK PK1
		{ 
			get { return new F24SedeInail.PK( this.Cd_F24SedeInail);}
		}

		/// <summary>
		/// Holds the single key value; its order matches PK(object[]), which reads only element 0.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[] {
					this.Cd_F24SedeInail};
			}
		}

		/// <summary>
		/// One literal per key column, produced by the ToSqlLiteral extension on the code.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[] {
					this.Cd_F24SedeInail.ToSqlLiteral()
				};
			}
		}

		/// <summary>
		/// Decodes the resource id into a PK and returns dynamic-LINQ filter text, optionally
		/// combined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		/// <summary>
		/// Only pks[0] is used; an empty array throws IndexOutOfRangeException in the PK
		/// constructor.
		/// </summary>
		public static Expression<Func<Tornenix.ERP.DBM.F24SedeInail,bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Shared deferred query filtered on the primary key; nothing runs until a caller
		/// enumerates it.
		/// </summary>
		private static IQueryable<Tornenix.ERP.DBM.F24SedeInail> findByPK(Tornenix.ERP.DBM.DC dc, string Cd_F24SedeInail)
		{
			return dc.F24SedeInail.Where(e => e.Cd_F24SedeInail == Cd_F24SedeInail);
		}

		/// <summary>
		/// Returns null when no row has the code or when extraWhere rules out the matching row.
		/// </summary>
		public static Tornenix.ERP.DBM.F24SedeInail FindByPK(Tornenix.ERP.DBM.DC dc, string Cd_F24SedeInail, string extraWhere = null)
		{
			var query = findByPK( dc,  Cd_F24SedeInail);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static Tornenix.ERP.DBM.F24SedeInail FindByPK(Tornenix.ERP.DBM.DC dc, Tornenix.ERP.DBM.F24SedeInail.PK pk, string extraWhere = null)
		{
			return FindByPK(dc,  pk.Cd_F24SedeInail, extraWhere);
		}

		/// <summary>
		/// The array passes through PK(object[]), so pks[0] is converted with Convert.ToString and
		/// any further elements are ignored.
		/// </summary>
		public static Tornenix.ERP.DBM.F24SedeInail FindByPK(Tornenix.ERP.DBM.DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new F24SedeInail.PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// extraWhere is applied before the projection, so extraWhere can name any member of the
		/// entity, projected or not. Returns null when no row matches.
		/// </summary>
		public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, string Cd_F24SedeInail, string extraWhere = null)
		{
			// Held as an untyped IQueryable so the string-based Where and Select from the dynamic
			// LINQ library can be chained.
			IQueryable q = findByPK(dc, Cd_F24SedeInail);

			if (extraWhere != null)
				q = q.Where(extraWhere);

			// For example, projection "Descrizione" becomes "new(Descrizione)", so the result is a
			// dynamic object with only that member.
			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The key filter leaves at most one row, so materialising the list before
			// FirstOrDefault loads no more than that row.
			return q.ToList<object>().FirstOrDefault();
		}
		
		public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, Tornenix.ERP.DBM.F24SedeInail.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_F24SedeInail, extraWhere);
		}

		public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection,object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new F24SedeInail.PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Find by PK, returns dataReader
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(Tornenix.ERP.DBM.DC dc, string projection, string Cd_F24SedeInail, string extraWhere = null)
		{
			// Builds the same filtered and projected query as the object-returning FindByPK, then
			// runs it through DC.GetSqlCommand and returns the resulting reader instead of
			// objects.
			IQueryable q = findByPK(dc, Cd_F24SedeInail);

			if (extraWhere != null)
				q = q.Where(extraWhere);

			if (projection != null)
				q = q.Select("new(" + projection + ")");

			return dc.GetSqlCommand(q).ExecReader();
		}
		
		public static System.Data.SqlClient.SqlDataReader FindByPK1(Tornenix.ERP.DBM.DC dc, string projection, Tornenix.ERP.DBM.F24SedeInail.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_F24SedeInail, extraWhere);
		}

		/// <summary>
		/// Converts the array through PK(object[]), so only pks[0] takes part in the lookup.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new F24SedeInail.PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Refuses contexts with deferred loading enabled, then attaches this entity before its
		/// children.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			base.AttachToContext(dc);

			// Children of an entity marked for insert are not attached here; any other change
			// action walks Set_F24DelegaInail and attaches each child.
			if (attachChildren && this.ChangeTracker.ChangeAction != global::System.Data.Linq.ChangeAction.Insert)
			{
				foreach (Tornenix.ERP.DBM.F24DelegaInail item in this.Set_F24DelegaInail)
				{
					item.AttachToContext(dc);
				}
			}
		}
		
		/// <summary>
		/// The copy gets its own new tracker and an empty child set; delegations are never copied.
		/// </summary>
		public F24SedeInail Clone(Dictionary<string, object> changes = null)
		{
			var obj = new F24SedeInail();

			if (changes == null)
			{
				// Without changes the fields are copied directly, bypassing setters, so no change
				// notifications are raised.
				obj._Cd_F24SedeInail = this._Cd_F24SedeInail;
				obj._Descrizione = this._Descrizione;
				obj._Ts = this._Ts;
			}
			else
			{
				// Keys in changes are property names. A missing key keeps the current value, and
				// string values are normalised as the setter would with length 5.
				obj._Cd_F24SedeInail = AdjustValue(changes.GetValueOrDefault("Cd_F24SedeInail", this._Cd_F24SedeInail), false, 5);
				obj._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				// A value stored under "Ts" must already be a Binary or null; a byte array fails
				// the cast with InvalidCastException.
				obj._Ts = (Binary)changes.GetValueOrDefault("Ts", this._Ts);
			}
		
			return obj;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		public F24SedeInail GetOriginalEntity()
		{
			return base.GetOriginalEntity<F24SedeInail>();
		}

		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<F24SedeInail,T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<F24SedeInail,T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

		public override string ToString()
		{
			return string.Format("F24SedeInail(Cd_F24SedeInail: {0})", this.Cd_F24SedeInail);
		}

	#endregion
		/// <summary>
		/// Primary key mirroring the SQL check that the code is not blank; both getter and setter
		/// normalise with length 5.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=5, SqlUserTypeId=175, ChkName="CK_F24SedeInail_Cd_F24SedeInail", ChkExpr="([Cd_F24SedeInail]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(5) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string Cd_F24SedeInail
		{
			get
			{
				return AdjustValue(this._Cd_F24SedeInail, false, 5);
			}
			set
			{
				value = AdjustValue(value, false, 5);
				// The comparison uses the normalised value, so assigning a value that normalises
				// to the current one raises no notification.
				if ((this._Cd_F24SedeInail != value))
				{
					this.SendPropertyChanging("Cd_F24SedeInail", this._Cd_F24SedeInail, value);
					this._Cd_F24SedeInail = value;
					this.SendPropertyChanged("Cd_F24SedeInail");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=50, SqlUserTypeId=167, DefaultTS="\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Descrizione
		{
			get
			{
				return AdjustValue(this._Descrizione, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		/// <summary>
		/// As the version column, LINQ to SQL uses Ts for optimistic concurrency on update.
		/// AutoSync.Always reads it back after insert and update, and the setter applies no
		/// AdjustValue.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=8, SqlUserTypeId=189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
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

		/// <summary>
		/// Links delegations whose Cd_F24SedeInail equals this code; Assign replaces the set's
		/// contents and fires attach or detach for each row added or removed.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInail_F24SedeInail", Storage="_Set_F24DelegaInail", ThisKey="Cd_F24SedeInail", OtherKey="Cd_F24SedeInail")]
		public global::System.Data.Linq.EntitySet<Tornenix.ERP.DBM.F24DelegaInail> Set_F24DelegaInail
		{
			get
			{
				return this._Set_F24DelegaInail;
			}
			set
			{
				this._Set_F24DelegaInail.Assign(value);
			}
		}
		/// <summary>
		/// Called by the EntitySet when a delegation is added, keeping the child's back reference
		/// pointing at this parent.
		/// </summary>
		private void attach_F24DelegaInail(Tornenix.ERP.DBM.F24DelegaInail entity)
		{
			this.SendPropertyChanging("Ref_F24SedeInail");
			entity.Ref_F24SedeInail = this;
		}
		
		private void detach_F24DelegaInail(Tornenix.ERP.DBM.F24DelegaInail entity)
		{
			this.SendPropertyChanging("Ref_F24SedeInail");
			entity.Ref_F24SedeInail = null;
		}

		#region Checks
		/// <summary>
		/// A null messages list is replaced by a local one, so failures are still counted but the
		/// caller cannot read their names.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			var allChecksOk = true;

			if (!this.ValidateCheck_CK_F24SedeInail_Cd_F24SedeInail(messages)) { allChecksOk = false; }

			return allChecksOk;
		}


		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_F24SedeInail_Cd_F24SedeInail", SourceCS="Cd_F24SedeInail.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_F24SedeInail, \"\"))", Columns="Cd_F24SedeInail", SourceSQL="([Cd_F24SedeInail]<>'')")]
		public bool ValidateCheck_CK_F24SedeInail_Cd_F24SedeInail(List<string> messages)
		{
			// For example, the default "     " trims to an empty string, so the check name is
			// added and false is returned; messages must not be null when this is called directly.
			if (Cd_F24SedeInail.TrimEnd() != String.Empty)
				return true;
			else
			{
				messages.Add("CK_F24SedeInail_Cd_F24SedeInail");
				return false;
			}
		}
		#endregion
		#region PK class

		/// <summary>
		/// Value holder for the key used by the lookup helpers and resource-id encoding; it always
		/// reports the ERP domain.
		/// </summary>
		public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId
		{
			public string Cd_F24SedeInail;

			public Domain Domain { get { return Domain.ERP; } }

			private void Initialize(string Cd_F24SedeInail)
			{
				this.Cd_F24SedeInail = Cd_F24SedeInail;
			}

			public PK(string Cd_F24SedeInail)
			{
				this.Initialize(Cd_F24SedeInail);
			}

			/// <summary>
			/// Reads only pk[0]; a null element becomes an empty string through Convert.ToString,
			/// and dc is not read.
			/// </summary>
			public PK(object[] pk, global::Tornenix.ERP.DBM.DC dc = null)
			{
				this.Initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as a string key and passes the resulting array on to the
			/// object-array constructor.
			/// </summary>
			public PK(ResourceId resourceId, global::Tornenix.ERP.DBM.DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) {}

			/// <summary>
			/// For example, extraFilter "Descrizione != null" yields "(Cd_F24SedeInail =
			/// &lt;literal&gt;) &amp;&amp; (Descrizione != null)"; a blank extraFilter returns the
			/// key filter alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var pkFilter = "Cd_F24SedeInail = " + this.Cd_F24SedeInail.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? pkFilter : "({0}) && ({1})".Merge(pkFilter, extraFilter);
			}

			public Expression<Func<Tornenix.ERP.DBM.F24SedeInail, bool>> ToWhere()
			{
				return e => e.Cd_F24SedeInail == Cd_F24SedeInail;
			}
			/// <summary>
			/// Encodes only the code, so skipTenant has no effect on the result.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return Tornenix.DBM.ResourceId.Encode(this.Cd_F24SedeInail);
			}

			#region ToString()

			public override string ToString()
			{
				return Cd_F24SedeInail.ToString();
			}

			#endregion

		}
		#endregion PK class
	}	
}
