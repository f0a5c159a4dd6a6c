/*
 * Maps rows of the dbo.GPEmail table to an entity that LINQ to SQL and the Tornenix DBM layer can
 * load, track and save, with a one-to-many link to GPEmailLink children. Every FindByPK and
 * FindByPK1 overload ends in the private findByPK key query. Some layer on a dynamic-LINQ filter,
 * a column projection or a raw SqlDataReader. The nested PK class converts the key between int,
 * object[], ResourceId, dynamic-LINQ where strings and lambda expressions. Property setters report
 * a change only when the value actually differs. The EntitySet callbacks keep each child's
 * Ref_GPEmail pointing back at its parent.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;

using System.Linq.Expressions;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Tornenix.Data.Linq;
using Tornenix.Extensions;

using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Classe che mappa la tabella [dbo].[GPEmail]
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("GPEmail [{Id_GPEmail}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.GPEmail")]
	[DbTable(Name = "dbo.GPEmail", PrimaryKeys = "Id_GPEmail")]
	public class GPEmail : DbmEntity, ISqlIdentity
	{
		#region Fields
		/// <summary>
		/// Backing fields for the mapped columns. Property setters write them after change
		/// notification, while Clone writes them directly, so a clone gets its values without
		/// raising any notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_GPEmail;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Allegati;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Content;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Da;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.DateTime _Data;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Oggetto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<GPEmailLink> _Set_GPEmailLink;
		#endregion

		#region ctor
		/// <summary>
		/// ChangeTracker is assigned first, before the Content and Da setters run. Those setters
		/// report changes, so the tracker has to exist by then. The two non-null columns start as
		/// an empty byte array and an empty string rather than null.
		/// </summary>
		public GPEmail()
			: base()
		{
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			this.Content = new byte[0];
			this.Da = string.Empty;
			// The attach and detach callbacks make adding or removing a GPEmailLink set or clear
			// that child's Ref_GPEmail.
			this._Set_GPEmailLink = new EntitySet<GPEmailLink>(this.attach_GPEmailLink, this.detach_GPEmailLink);
		}

		/// <summary>
		/// Goes through the Id_GPEmail setter, so the new key value is reported like any other
		/// change.
		/// </summary>
		public GPEmail(int id_GPEmail)
			: this()
		{
			this.Id_GPEmail = id_GPEmail;
		}
		#endregion

		#region IPK
		/// <summary>
		/// Each read builds a new PK from the current Id_GPEmail. A PK taken earlier keeps the old
		/// int if the Id changes later.
		/// </summary>
		[JsonIgnore]
		public override Tornenix.DBM.IPK IPK
		{ get { return new PK(this.Id_GPEmail); } }

		[JsonIgnore]
		public GPEmail.PK PK1
		{ get { return new PK(this.Id_GPEmail); } }

		[JsonIgnore]
		public override object[] PKAsObjectArray
		{ get { return new object[] {this.Id_GPEmail}; } }

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{ get { return new string[] {this.Id_GPEmail.ToSqlLiteral()}; } }
		#endregion

		#region Wheres
		/// <summary>
		/// The ResourceId is decoded to the int key by the PK constructor, then rendered as a
		/// dynamic-LINQ where string, optionally combined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<GPEmail, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		#endregion

		#region FindByPK
		/// <summary>
		/// Perform query and return a IQueriable for access to the entity with the specified PK in the provided datacontext.
		/// </summary>
		/// <returns>The IQueryable</returns>
		static IQueryable<GPEmail> findByPK(DC dc, int Id_GPEmail)
		{
			{ return dc.GPEmail.Where(e => e.Id_GPEmail == Id_GPEmail); }
		}

		/// <summary>
		/// Perform query and return the entity with the specified PK in the provided datacontext.
		/// If none is found, returns null.
		/// </summary>
		/// <returns>The entity</returns>
		public static GPEmail FindByPK(DC dc, int Id_GPEmail, string extraWhere = null)
		{
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Id_GPEmail);
			// extraWhere is a dynamic-LINQ string applied on top of the key filter. FirstOrDefault
			// yields null when no row has that key or when the filter excludes the row.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static GPEmail FindByPK(DC dc, GPEmail.PK pk, string extraWhere = null)
		{ return FindByPK(dc, pk.Id_GPEmail, extraWhere: extraWhere); }

		/// <summary>
		/// The object[] key is converted through PK, which reads only its first element.
		/// </summary>
		public static GPEmail FindByPK(DC dc, object[] pks, string extraWhere = null)
		{ return FindByPK(dc, new GPEmail.PK(pks, dc), extraWhere: extraWhere); }
		#endregion

		#region FindByPK By Fields
		/// <summary>
		/// Esegue il retrieve dei soli campi specificati nella projection.
		///
		/// Le colonne indicate possono essere nel formato:
		/// COLUMN_NAME[,COLUMN_NAME...]
		/// COLUMN_NAME [as ALIAS][,COLUMN_NAME [as ALIAS]...]
		/// senza 'new(' ... ')', che viene aggiunto qui.
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="projection">Columns list</param>
		/// <param name="Id_GPEmail"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static object FindByPK(DC dc, string projection, int Id_GPEmail, string extraWhere = null)
		{
			// The query is held as a non-generic IQueryable because selecting "new(...)" produces
			// a type only built at run time. For example, the projection "Da, Oggetto as Subject"
			// becomes "new(Da, Oggetto as Subject)". With a null projection the whole entity is
			// returned, typed as object.
			IQueryable query;
			query = findByPK(dc, Id_GPEmail);
			// The extra filter runs before the projection, so it can name any entity member,
			// including those left out of the projection.
			if (extraWhere != null)
				query = query.Where(extraWhere);

			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// Because the key is the primary key, the list holds at most one item, and an empty
			// list gives null.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, GPEmail.PK pk, string extraWhere = null)
		{ return FindByPK(dc, projection, pk.Id_GPEmail, extraWhere); }

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{ return FindByPK(dc, projection, new GPEmail.PK(pks, dc), extraWhere); }
		#endregion

		#region FindByPK By Fields Reader
		/// <summary>
		/// It returns an IDataReader of the sole fields indicated.
		///
		/// Esegue il retrieve dei soli campi specificati nella projection.
		///
		/// Le colonne indicate possono essere nel formato:
		/// COLUMN_NAME[,COLUMN_NAME...]
		/// COLUMN_NAME [as ALIAS][,COLUMN_NAME [as ALIAS]...]
		/// senza 'new(' ... ')', che viene aggiunto qui.
		/// </summary>
		/// <param name="dc"></param>
		/// <param name="projection">Columns list</param>
		/// <param name="Id_GPEmail"></param>
		/// <param name="extraWhere"></param>
		/// <returns></returns>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_GPEmail, string extraWhere = null)
		{
			// Builds the same query as the projection overload of FindByPK, but turns it into a
			// SqlCommand through the DataContext and executes it as a reader. The reader is
			// returned open and is not closed here.
			IQueryable query;
			query = findByPK(dc, Id_GPEmail);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			return dc.GetSqlCommand(query).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, GPEmail.PK pk, string extraWhere = null)
		{ return FindByPK1(dc, projection, pk.Id_GPEmail, extraWhere); }

		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{ return FindByPK1(dc, projection, new GPEmail.PK(pks, dc), extraWhere); }
		#endregion

		#region DataContext managing
		/// <summary>
		/// Saving needs a DataContext with deferred loading turned off; with it on, this throws
		/// before anything is attached.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			if (dc.DeferredLoadingEnabled == true)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			base.AttachToContext(dc);

			// Children are attached recursively with the same flag, except when this entity is
			// marked for Insert. In that case only the parent itself is attached.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{ foreach (GPEmailLink child in this.Set_GPEmailLink) { child.AttachToContext(dc, attachChildren); } }
		}
		#endregion

		#region Clone
		/// <summary>
		/// With changes, each column takes the dictionary entry under its property name, or keeps
		/// the current value if the key is absent. For example, {"Oggetto": "x"} gives a copy that
		/// differs only in Oggetto. String and Content values go through AdjustValue with the same
		/// flags as their properties. The clone keeps this entity's Id and Ts. It gets a fresh
		/// ChangeTracker and an empty child set from the constructor, because Set_GPEmailLink is
		/// not copied.
		/// </summary>
		public GPEmail Clone(Dictionary<string, object> changes = null)
		{
			GPEmail o = new GPEmail();
			if (changes == null)
			{
				o._Id_GPEmail = this._Id_GPEmail;
				o._Allegati = this._Allegati;
				// The Binary reference is shared with the source, not its bytes.
				o._Content = this._Content;
				o._Da = this._Da;
				o._Data = this._Data;
				o._Oggetto = this._Oggetto;
				o._Ts = this._Ts;
			}
			else
			{
				o._Id_GPEmail = changes.GetValueOrDefault("Id_GPEmail", this._Id_GPEmail);
				o._Allegati = AdjustValue(changes.GetValueOrDefault("Allegati", this._Allegati), true);
				o._Content = AdjustValue(changes.GetValueOrDefault("Content", this._Content), false);
				o._Da = AdjustValue(changes.GetValueOrDefault("Da", this._Da));
				o._Data = changes.GetValueOrDefault("Data", this._Data);
				o._Oggetto = AdjustValue(changes.GetValueOrDefault("Oggetto", this._Oggetto), true);
				o._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return o;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{ return this.Clone(changes); }
		#endregion

		#region GetOriginalEntity/etc
		public GPEmail GetOriginalEntity()
		{ return base.GetOriginalEntity<GPEmail>(); }

		public T GetMemberOriginalValue<T>(Expression<Func<GPEmail, T>> lamdba)
		{ return base.GetMemberOriginalValue<GPEmail, T>(lamdba); }

		public bool IsMemberModified<T>(Expression<Func<GPEmail, T>> lamdba)
		{ return base.IsMemberModified<GPEmail, T>(lamdba); }

		public override string ToString()
		{
			return $"GPEmail(Id_GPEmail: {this.Id_GPEmail})";
		}
		#endregion

		#region [dbo].[GPEmail]: Id_GPEmail -> Id_GPEmail
		/// <summary>
		/// Chiave primaria
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_GPEmail", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		public int Id_GPEmail
		{
			// The value is generated by the database as an identity, and AutoSync.OnInsert writes
			// it back after an insert. The setter reports nothing when the same value is assigned.
			get
			{ return this._Id_GPEmail; }
			set
			{
				if ((this._Id_GPEmail != value))
				{
					this.SendPropertyChanging("Id_GPEmail", this._Id_GPEmail, value);
					this._Id_GPEmail = value;
					this.SendPropertyChanged("Id_GPEmail");
				}
			}
		}
		#endregion

		#region [dbo].[GPEmail]: Allegati -> Allegati
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Allegati
		{
			// Both get and set pass the value through AdjustValue with true. The comparison runs
			// on the adjusted value, so assigning something that adjusts to the current value
			// raises no notifications.
			get { return AdjustValue(this._Allegati, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Allegati != value))
				{
					this.SendPropertyChanging("Allegati", this._Allegati, value);
					this._Allegati = value;
					this.SendPropertyChanged("Allegati");
				}
			}
		}
		#endregion

		#region [dbo].[GPEmail]: Content -> Content
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 165)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varbinary(max) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public global::System.Data.Linq.Binary Content
		{
			// Content uses AdjustValue with false, both on read and before the change check on
			// write.
			get { return AdjustValue(this._Content, false); }
			set
			{
				value = AdjustValue(value, false);
				if ((this._Content != value))
				{
					this.SendPropertyChanging("Content", this._Content, value);
					this._Content = value;
					this.SendPropertyChanged("Content");
				}
			}
		}
		#endregion

		#region [dbo].[GPEmail]: Da -> Da
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(max) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Da
		{
			// Da uses the one-argument AdjustValue overload, unlike the nullable text columns
			// Allegati and Oggetto.
			get { return AdjustValue(this._Da); }
			set
			{
				value = AdjustValue(value);
				if ((this._Da != value))
				{
					this.SendPropertyChanging("Da", this._Da, value);
					this._Da = value;
					this.SendPropertyChanged("Da");
				}
			}
		}
		#endregion

		#region [dbo].[GPEmail]: Data -> Data
		/// <summary>
		/// Data is stored without adjustment. AutoSync.Always makes LINQ to SQL refresh it from the
		/// database after an insert or update.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 16, SqlUserTypeId = 58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Data", DbType = "smalldatetime Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		public global::System.DateTime Data
		{
			get
			{ return this._Data; }
			set
			{
				if ((this._Data != value))
				{
					this.SendPropertyChanging("Data", this._Data, value);
					this._Data = value;
					this.SendPropertyChanged("Data");
				}
			}
		}
		#endregion

		#region [dbo].[GPEmail]: Oggetto -> Oggetto
		[Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Oggetto
		{
			get { return AdjustValue(this._Oggetto, true); }
			set
			{
				value = AdjustValue(value, true);
				if ((this._Oggetto != value))
				{
					this.SendPropertyChanging("Oggetto", this._Oggetto, value);
					this._Oggetto = value;
					this.SendPropertyChanged("Oggetto");
				}
			}
		}
		#endregion

		#region [dbo].[GPEmail]: Ts -> Ts
		/// <summary>
		/// Ts is the row-version column (IsVersion). LINQ to SQL uses it for optimistic concurrency
		/// checks and refreshes it after every insert or update.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{ return this._Ts; }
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
		#endregion

		#region _Set_GPEmailLink Children [FK_GPEmailLink_GPEmail]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_GPEmailLink_GPEmail", Storage = "_Set_GPEmailLink", ThisKey = "Id_GPEmail", OtherKey = "Id_GPEmail")]
		public EntitySet<GPEmailLink> Set_GPEmailLink
		{
			get { return this._Set_GPEmailLink; }
			// Assign replaces the contents of the existing set instead of swapping the instance,
			// so the attach and detach callbacks stay wired.
			set { this._Set_GPEmailLink.Assign(value); }
		}

		/// <summary>
		/// The change on Ref_GPEmail is announced before the child's back reference is set; detach
		/// does the same before clearing it.
		/// </summary>
		private void attach_GPEmailLink(GPEmailLink entity)
		{
			this.SendPropertyChanging("Ref_GPEmail");
			entity.Ref_GPEmail = this;
		}

		private void detach_GPEmailLink(GPEmailLink entity)
		{
			this.SendPropertyChanging("Ref_GPEmail");
			entity.Ref_GPEmail = null;
		}
		#endregion

		#region Validations
		/// <summary>
		/// No column checks are defined: the result is always true and messages is left untouched.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}
		#endregion

		#region ISqlIdentity.SqlIdentityProperty
		/// <summary>
		/// The identity value is routed through the Id_GPEmail property, so writes to it are
		/// reported as changes.
		/// </summary>
		public int SqlIdentityProperty
		{
			get { return this.Id_GPEmail; }
			set { this.Id_GPEmail = value; }
		}
		#endregion

		#region PK Implementation
		/// <summary>
		/// Gestione della PK come classe, in modo da poterla passare come argomento alle funzioni e servizi che la richiedono.
		/// </summary>
		public class PK : IPK, Tornenix.DBM.IResourceId
		{
			public Domain Domain
			{ get { return Domain.ERP; } }

			public int Id_GPEmail;

			#region PK methods
			void initialize(int Id_GPEmail)
			{
				this.Id_GPEmail = Id_GPEmail;
			}

			public PK(int Id_GPEmail)
			{
				initialize(Id_GPEmail);
			}

			/// <summary>
			/// Only pk[0] is read, through Convert.ToInt32, so a boxed long or a numeric string
			/// such as "42" is also accepted.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// DecodeKey is told to expect an int, and its result is cast to object[] and handed to
			/// the array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(int)), dc)
			{ }

			public string ToDLinqWhere(string extraFilter = null)
			{
				string where = $"Id_GPEmail = {this.Id_GPEmail.ToDLinq()}";
				// A null, empty or whitespace filter leaves the plain key test. Otherwise both
				// parts are joined through the "({0}) && ({1})" template. For key 7 and filter "Da
				// != null", that gives "(Id_GPEmail = …7…) && (Da != null)", with the number
				// written by ToDLinq.
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}

			public Expression<Func<GPEmail, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so the key is read from its field when the
				// expression is evaluated or translated, not when ToWhere is called.
				return e => e.Id_GPEmail == this.Id_GPEmail;
			}

			/// <summary>
			/// Only the int key is encoded into the ResourceId.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{ return ResourceId.Encode(this.Id_GPEmail); }

			public override string ToString()
			{
				return this.Id_GPEmail.ToString();
			}
			#endregion
		}
		#endregion
	}
}
