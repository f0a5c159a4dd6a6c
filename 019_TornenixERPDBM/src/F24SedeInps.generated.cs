/*
 * Maps the dbo.F24SedeInps table to an entity keyed by the four-character code Cd_F24SedeInps,
 * carrying a description, a row-version column and the set of F24DelegaInps rows that point back
 * to it. Every static FindByPK and FindByPK1 overload reduces its key form (string, PK or object
 * array) to the private findByPK query over DC.F24SedeInps. It then optionally adds a dynamic-LINQ
 * filter and projection. Property setters normalise values with AdjustValue and raise change
 * notifications only when the stored value really changes. The nested PK class turns the key into
 * dynamic-LINQ text, expression filters and resource ids for the lookup helpers.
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
	/// F24SedeInps Entity
	/// </summary>
	[global::System.Serializable()]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Diagnostics.DebuggerDisplay("F24SedeInps [{Cd_F24SedeInps}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.F24SedeInps")]
	[global::Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.F24SedeInps", PrimaryKeys="Cd_F24SedeInps")]
	public class F24SedeInps : global::Tornenix.DBM.DbmEntity
	{
		/// <summary>
		/// Raw stored code; reads go through the Cd_F24SedeInps getter, which passes it through
		/// AdjustValue with length 4, while Clone copies it as is.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_F24SedeInps;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		/// <summary>
		/// Row version filled by the database; see the Ts property for how LINQ to SQL uses it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Created once in the constructor with the attach and detach callbacks; the
		/// Set_F24DelegaInps setter assigns into this instance instead of replacing it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<Tornenix.ERP.DBM.F24DelegaInps> _Set_F24DelegaInps;

	#region DbmEntity

		/// <summary>
		/// The tracker is created before any property is set. The default code is four spaces, so
		/// ValidateChecks_All fails until a real code is assigned.
		/// </summary>
		public F24SedeInps()
		{
			this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
			this.Cd_F24SedeInps = "    ";
			this.Descrizione = string.Empty;
			this.Ts = new byte[8] {0,0,0,0,0,0,0,0};
			this._Set_F24DelegaInps = new global::System.Data.Linq.EntitySet<Tornenix.ERP.DBM.F24DelegaInps>(new global::System.Action<Tornenix.ERP.DBM.F24DelegaInps>(this.attach_F24DelegaInps), new global::System.Action<Tornenix.ERP.DBM.F24DelegaInps>(this.detach_F24DelegaInps));
		}

		/// <summary>
		/// Chains to the default constructor so the tracker and child set exist before the key goes
		/// through the normalising setter.
		/// </summary>
		public F24SedeInps(string cd_F24SedeInps) : this()
		{
			this.Cd_F24SedeInps =  cd_F24SedeInps;
		}


		/// <summary>
		/// Builds a fresh PK from the current code on every read, so a later change to the code
		/// shows up in the next read.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public override global::Tornenix.DBM.IPK IPK 
		{ 
			get { return new F24SedeInps.PK( this.Cd_F24SedeInps);}
		}

		[global::Newtonsoft.Json.JsonIgnore]
		public F24SedeInps.PK PK1
		{ 
			get { return new F24SedeInps.PK( this.Cd_F24SedeInps);}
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
					this.Cd_F24SedeInps};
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
					this.Cd_F24SedeInps.ToSqlLiteral()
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
		public static Expression<Func<Tornenix.ERP.DBM.F24SedeInps,bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Shared deferred query filtered on the primary key; nothing runs until a caller
		/// enumerates it.
		/// </summary>
		private static IQueryable<Tornenix.ERP.DBM.F24SedeInps> findByPK(Tornenix.ERP.DBM.DC dc, string Cd_F24SedeInps)
		{
			return dc.F24SedeInps.Where(e => e.Cd_F24SedeInps == Cd_F24SedeInps);
		}

		/// <summary>
		/// Returns null when no row has the code or when extraWhere rules out the matching row.
		/// </summary>
		public static Tornenix.ERP.DBM.F24SedeInps FindByPK(Tornenix.ERP.DBM.DC dc, string Cd_F24SedeInps, string extraWhere = null)
		{
			var query = findByPK( dc,  Cd_F24SedeInps);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static Tornenix.ERP.DBM.F24SedeInps FindByPK(Tornenix.ERP.DBM.DC dc, Tornenix.ERP.DBM.F24SedeInps.PK pk, string extraWhere = null)
		{
			return FindByPK(dc,  pk.Cd_F24SedeInps, extraWhere);
		}

		/// <summary>
		/// The array passes through PK(object[]), so pks[0] is converted with Convert.ToString and
		/// any further elements are ignored.
		/// </summary>
		public static Tornenix.ERP.DBM.F24SedeInps FindByPK(Tornenix.ERP.DBM.DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new F24SedeInps.PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// extraWhere is applied before the projection, so extraWhere can name any member of the
		/// entity, projected or not. Returns null when no row matches.
		/// </summary>
		public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, string Cd_F24SedeInps, string extraWhere = null)
		{
			// Held as an untyped IQueryable so the string-based Where and Select from the dynamic
			// LINQ library can be chained.
			IQueryable q = findByPK(dc, Cd_F24SedeInps);

			if (extraWhere != null)
				q = q.Where(extraWhere);

			// For example, projection "Cd_F24SedeInps, Descrizione" becomes "new(Cd_F24SedeInps,
			// Descrizione)", a dynamic object with those two members.
			if (projection != null)
				q = q.Select("new(" + projection + ")");

			// The key filter leaves at most one row, so materialising the list before
			// FirstOrDefault loads no more than that row.
			return q.ToList<object>().FirstOrDefault();
		}
		
		public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, Tornenix.ERP.DBM.F24SedeInps.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_F24SedeInps, extraWhere);
		}

		public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection,object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new F24SedeInps.PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Find by PK, returns dataReader
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(Tornenix.ERP.DBM.DC dc, string projection, string Cd_F24SedeInps, string extraWhere = null)
		{
			// Builds the same filtered and projected query as the object-returning FindByPK, then
			// runs it through DC.GetSqlCommand and returns the resulting reader instead of
			// objects.
			IQueryable q = findByPK(dc, Cd_F24SedeInps);

			if (extraWhere != null)
				q = q.Where(extraWhere);

			if (projection != null)
				q = q.Select("new(" + projection + ")");

			return dc.GetSqlCommand(q).ExecReader();
		}
		
		public static System.Data.SqlClient.SqlDataReader FindByPK1(Tornenix.ERP.DBM.DC dc, string projection, Tornenix.ERP.DBM.F24SedeInps.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_F24SedeInps, extraWhere);
		}

		/// <summary>
		/// Converts the array through PK(object[]), so only pks[0] takes part in the lookup.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(Tornenix.ERP.DBM.DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new F24SedeInps.PK(pks, dc), extraWhere);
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
			// action walks Set_F24DelegaInps and attaches each child.
			if (attachChildren && this.ChangeTracker.ChangeAction != global::System.Data.Linq.ChangeAction.Insert)
			{
				foreach (Tornenix.ERP.DBM.F24DelegaInps item in this.Set_F24DelegaInps)
				{
					item.AttachToContext(dc);
				}
			}
		}
		
		/// <summary>
		/// The copy gets its own new tracker and an empty child set; delegations are never copied.
		/// </summary>
		public F24SedeInps Clone(Dictionary<string, object> changes = null)
		{
			var obj = new F24SedeInps();

			if (changes == null)
			{
				// Without changes the fields are copied directly, bypassing setters, so no change
				// notifications are raised.
				obj._Cd_F24SedeInps = this._Cd_F24SedeInps;
				obj._Descrizione = this._Descrizione;
				obj._Ts = this._Ts;
			}
			else
			{
				// Keys in changes are property names. A missing key keeps the current value, and
				// string values are normalised as the setter would with length 4.
				obj._Cd_F24SedeInps = AdjustValue(changes.GetValueOrDefault("Cd_F24SedeInps", this._Cd_F24SedeInps), false, 4);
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

		public F24SedeInps GetOriginalEntity()
		{
			return base.GetOriginalEntity<F24SedeInps>();
		}

		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<F24SedeInps,T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<F24SedeInps,T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

		public override string ToString()
		{
			return string.Format("F24SedeInps(Cd_F24SedeInps: {0})", this.Cd_F24SedeInps);
		}

	#endregion
		/// <summary>
		/// Primary key mirroring the SQL check that the code is not blank; both getter and setter
		/// normalise with length 4.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, SqlUserTypeId=175, ChkName="CK_F24SedeInps_Cd_F24SedeInps", ChkExpr="([Cd_F24SedeInps]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(4) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string Cd_F24SedeInps
		{
			get
			{
				return AdjustValue(this._Cd_F24SedeInps, false, 4);
			}
			set
			{
				value = AdjustValue(value, false, 4);
				// The comparison uses the normalised value, so assigning a value that normalises
				// to the current one raises no notification.
				if ((this._Cd_F24SedeInps != value))
				{
					this.SendPropertyChanging("Cd_F24SedeInps", this._Cd_F24SedeInps, value);
					this._Cd_F24SedeInps = value;
					this.SendPropertyChanged("Cd_F24SedeInps");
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
		/// Links delegations whose Cd_F24SedeInps equals this code; Assign replaces the set's
		/// contents and fires attach or detach for each row added or removed.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24DelegaInps_F24SedeInps", Storage="_Set_F24DelegaInps", ThisKey="Cd_F24SedeInps", OtherKey="Cd_F24SedeInps")]
		public global::System.Data.Linq.EntitySet<Tornenix.ERP.DBM.F24DelegaInps> Set_F24DelegaInps
		{
			get
			{
				return this._Set_F24DelegaInps;
			}
			set
			{
				this._Set_F24DelegaInps.Assign(value);
			}
		}
		private void attach_F24DelegaInps(Tornenix.ERP.DBM.F24DelegaInps entity)
		{
			this.SendPropertyChanging("Ref_F24SedeInps");
			entity.Ref_F24SedeInps = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when a delegation is removed, clearing the child's back
		/// reference to this parent.
		/// </summary>
		private void detach_F24DelegaInps(Tornenix.ERP.DBM.F24DelegaInps entity)
		{
			this.SendPropertyChanging("Ref_F24SedeInps");
			entity.Ref_F24SedeInps = null;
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

			if (!this.ValidateCheck_CK_F24SedeInps_Cd_F24SedeInps(messages)) { allChecksOk = false; }

			return allChecksOk;
		}


		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_F24SedeInps_Cd_F24SedeInps", SourceCS="Cd_F24SedeInps.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_F24SedeInps, \"\"))", Columns="Cd_F24SedeInps", SourceSQL="([Cd_F24SedeInps]<>'')")]
		public bool ValidateCheck_CK_F24SedeInps_Cd_F24SedeInps(List<string> messages)
		{
			// For example, the default "    " trims to an empty string, so the check name is added
			// and false is returned; messages must not be null when this is called directly.
			if (Cd_F24SedeInps.TrimEnd() != String.Empty)
				return true;
			else
			{
				messages.Add("CK_F24SedeInps_Cd_F24SedeInps");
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
			public string Cd_F24SedeInps;

			public Domain Domain { get { return Domain.ERP; } }

			private void Initialize(string Cd_F24SedeInps)
			{
				this.Cd_F24SedeInps = Cd_F24SedeInps;
			}

			public PK(string Cd_F24SedeInps)
			{
				this.Initialize(Cd_F24SedeInps);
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
			/// For example, extraFilter "Descrizione != null" yields "(Cd_F24SedeInps =
			/// &lt;literal&gt;) &amp;&amp; (Descrizione != null)"; a blank extraFilter returns the
			/// key filter alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var pkFilter = "Cd_F24SedeInps = " + this.Cd_F24SedeInps.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? pkFilter : "({0}) && ({1})".Merge(pkFilter, extraFilter);
			}

			public Expression<Func<Tornenix.ERP.DBM.F24SedeInps, bool>> ToWhere()
			{
				return e => e.Cd_F24SedeInps == Cd_F24SedeInps;
			}
			/// <summary>
			/// Encodes only the code, so skipTenant has no effect on the result.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return Tornenix.DBM.ResourceId.Encode(this.Cd_F24SedeInps);
			}

			#region ToString()

			public override string ToString()
			{
				return Cd_F24SedeInps.ToString();
			}

			#endregion

		}
		#endregion PK class
	}	
}
