/*
 * Maps the dbo.F24EnteErarioIci table as a LINQ to SQL entity with a two-character key, a
 * description, a row version and two child collections linked by that key. The nested PK type
 * carries the key value and turns it into a Dynamic LINQ filter, a typed predicate or an encoded
 * resource id. The static FindByPK overloads all narrow to one key query, then add an optional
 * string filter and projection. Property setters report changes through the base change tracking,
 * Clone copies fields directly, and AttachToContext registers the entity and, for non-inserts, its
 * children with a context.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;

    using Tornenix.Data.Linq;

    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;

    using Newtonsoft.Json;
    using System.Collections.Concurrent;

    [Serializable]
    [DebuggerDisplay("F24EnteErarioIci [{Cd_F24EnteErarioIci}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.F24EnteErarioIci")]
    [DbTable(
         Name = "dbo.F24EnteErarioIci"
       , PrimaryKeys = "Cd_F24EnteErarioIci"
    )]
    public class F24EnteErarioIci : DbmEntity
    {
		#region Pk
		/// <summary>
		/// Key holder built from a plain string, a positional object array or an encoded resource
		/// id; each constructor ends in initialize, so all three give the same state.
		/// </summary>
		public class PK : IPK, IResourceId
        {
            public Domain Domain { get { return Domain.ERP; } }
            
			public String Cd_F24EnteErarioIci;

			private void initialize(String Cd_F24EnteErarioIci)
			{
				this.Cd_F24EnteErarioIci = Cd_F24EnteErarioIci;
			}

			public PK(String Cd_F24EnteErarioIci)
			{
				initialize(Cd_F24EnteErarioIci);
			}

			public PK(object[] pk, DC dc = null)
			{
                // Only the first array element is read, through Convert.ToString, so a non-string
                // key value is accepted as its text form.
                initialize(Convert.ToString(pk[0])); ;
			}

			/// <summary>
			/// Decodes the id as one String and reuses the array constructor, so ToResourceId and
			/// this constructor round-trip a key.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(String)), dc)
			{
			}

			/// <summary>
			/// The key test and any extra filter are each wrapped in parentheses before being
			/// joined with &amp;&amp;, so an || inside the filter cannot bind to the key test; a
			/// null, empty or whitespace filter returns the key test alone.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var result = "Cd_F24EnteErarioIci = " + Cd_F24EnteErarioIci.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace())
					return result;
				else
					return "({0}) && ({1})".Merge(result, extraFilter);
			}

			public Expression<Func<F24EnteErarioIci, bool>> ToWhere()
			{
				return e => e.Cd_F24EnteErarioIci == Cd_F24EnteErarioIci;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Cd_F24EnteErarioIci);
			}

			public override string ToString()
			{
			    return Cd_F24EnteErarioIci.ToString();
			}
		}
        #endregion Pk

        #region Constructors
		public F24EnteErarioIci()
		{
			#region Default Values
			this.ChangeTracker = new ChangeTracker();

			// A two-space key does not pass the check in
			// ValidateCheck_CK_F24EnteErarioIci_Cd_F24EnteErarioIci, because TrimEnd turns it into
			// an empty string; a real key must be set before validation passes.
			this.Cd_F24EnteErarioIci = "  ";
			this.Descrizione = string.Empty;
			// An eight-byte array matches the timestamp column length; the real version is
			// generated and synced back by the database.
			this.Ts = new byte[8];

			// The attach and detach callbacks keep each child's Ref_F24EnteErarioIci pointing at
			// this entity while it is in the set.
			_Set_F24DelegaErario = new EntitySet<F24DelegaErario>(attach_F24DelegaErario, detach_F24DelegaErario);
			_Set_F24DelegaIci = new EntitySet<F24DelegaIci>(attach_F24DelegaIci, detach_F24DelegaIci);
			
			#endregion Default Values
		}

		public F24EnteErarioIci(string cd_F24EnteErarioIci) : this()
		{
			#region PK Assignment
			this.Cd_F24EnteErarioIci = cd_F24EnteErarioIci;
			#endregion PK Assignment
		}

		#endregion Constructors

		#region Primary Key(s)
		/// <summary>
		/// Contains the field(s) that are the primary key for this record in the database.
		/// </summary>
		[JsonIgnore()]
		public override IPK IPK
		{
			// A new PK is built from the current key on each read, so a later key change is not
			// reflected in a PK already taken.
			get
			{
				return new F24EnteErarioIci.PK(Cd_F24EnteErarioIci);
			}
		}
		[JsonIgnore()]
		public F24EnteErarioIci.PK PK1
		{
			get
			{
				return new F24EnteErarioIci.PK(Cd_F24EnteErarioIci);
			}
		}

		[JsonIgnore()]
		public override object[] PKAsObjectArray 
		{ 
			get
			{
				return new object[] { Cd_F24EnteErarioIci };
			}
		}
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[] { Cd_F24EnteErarioIci.ToSqlLiteral() };
			}
		}
		/// <summary>
		/// Creates an expression that can be used in a Dynamic Linq context.
		/// ATTENTION: when possible replace this method with a generated strongly typed equivalent.
		/// </summary>
		/// <param name="resourceId">The resource id of the record.</param>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new F24EnteErarioIci.PK(resourceId).ToDLinqWhere(extraFilter);
		}
		public static Expression<Func<F24EnteErarioIci, bool>> PkToWhere(object[] pks)
		{
			return new F24EnteErarioIci.PK(pks).ToWhere();
		}
		#endregion Primary Key(s)

		#region Find By PK
		/// <summary>
		/// Shared base query for every FindByPK overload; the primary key allows at most one
		/// matching row.
		/// </summary>
		static IQueryable<F24EnteErarioIci> findByPK(DC dc, String Cd_F24EnteErarioIci)
		{
			return dc.F24EnteErarioIci
			         .Where(e=> e.Cd_F24EnteErarioIci == Cd_F24EnteErarioIci);
		}
        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static F24EnteErarioIci FindByPK(DC dc, String Cd_F24EnteErarioIci, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_F24EnteErarioIci);
            // The extra filter is a Dynamic LINQ string parsed against the entity, added on top of
            // the key filter.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches the key and filter.
            return query
                .FirstOrDefault();
        }

		public static F24EnteErarioIci FindByPK(DC dc, F24EnteErarioIci.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_F24EnteErarioIci, extraWhere);
		}

		public static F24EnteErarioIci FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new F24EnteErarioIci.PK(pks, dc), extraWhere);
		}
        public static object FindByPK(DC dc, string projection, String Cd_F24EnteErarioIci, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_F24EnteErarioIci);
            // The extra filter is applied before the projection, so it works on the whole entity and
            // can name any of its members, projected or not.
            if (extraWhere != null)
                    query = query.Where(extraWhere);
            // With a null projection the whole entity comes back as an object; otherwise an
            // anonymous type built from the comma-separated member list is returned.
            if (projection != null)
                query = query.Select("new(" + projection + ")");
                return query.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, F24EnteErarioIci.PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_F24EnteErarioIci, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new F24EnteErarioIci.PK(pks, dc), extraWhere);
        }
        public static SqlDataReader FindByPK1(DC dc, string projection, String Cd_F24EnteErarioIci, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_F24EnteErarioIci);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            // The query is run as a SQL command and read through a data reader, so no entity or
            // projected object is materialized.
            return dc.GetSqlCommand(query).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, F24EnteErarioIci.PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_F24EnteErarioIci, extraWhere);
        }

        /// <summary>
        /// Same as the object-array FindByPK1 path, converting the array through the PK
        /// constructor.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc,string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new F24EnteErarioIci.PK(pks, dc), extraWhere);
        }

        #endregion Find By PK


        #region Methods
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Deferred loading must be off, so walking the child sets below reads only what is
            // already loaded and does not query the database.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            // Children of a pending insert are not attached here; for other actions each child is
            // attached with its own children in turn.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
			    foreach(var entity in this.Set_F24DelegaErario) 
                    entity.AttachToContext(dc, true);

			    foreach(var entity in this.Set_F24DelegaIci) 
                    entity.AttachToContext(dc, true);
			}
        }
		#endregion Methods


		#region Clone
		/// <summary>
		/// Fields are set directly, so the clone raises no change notifications and keeps its own
		/// new tracker and empty child sets from the default constructor.
		/// </summary>
		public F24EnteErarioIci Clone(Dictionary<string, object> changes = null)
		{
			var clone = new F24EnteErarioIci();
			if (changes == null)
			{
				#region Clone without Changes
				#region PK Assignment
				clone._Cd_F24EnteErarioIci = this._Cd_F24EnteErarioIci;
				#endregion PK Assignment
				clone._Descrizione = this._Descrizione;
				clone._Ts = this._Ts;
				#endregion Clone without Changes
			}
			else
			{
				#region Clone with Changes
				#region PK Assignment
				// Values from the changes dictionary pass through the same AdjustValue call as the
				// key setter, while a missing entry falls back to this instance's stored value.
				clone._Cd_F24EnteErarioIci = AdjustValue(changes.GetValueOrDefault("Cd_F24EnteErarioIci", this._Cd_F24EnteErarioIci), false, 2);
				#endregion PK Assignment
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione));
				// The version value is taken as given, with no adjustment.
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
				#endregion Clone with Changes
			}
			return clone;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		public F24EnteErarioIci GetOriginalEntity()
		{
			return GetOriginalEntity<F24EnteErarioIci>();
		}

		/// <summary>
		/// Typed wrapper over the base lookup, letting callers name a member with a lambda such as
		/// e =&gt; e.Descrizione.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<F24EnteErarioIci, T>> lamdba)
		{
			return GetMemberOriginalValue<F24EnteErarioIci, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<F24EnteErarioIci, T>> lamdba)
		{
			return IsMemberModified<F24EnteErarioIci, T>(lamdba);
		}
		#endregion Clone
		public override string ToString()
		{
			return string.Format("F24EnteErarioIci(Cd_F24EnteErarioIci: {0})", Cd_F24EnteErarioIci);
		}

		#region Properties

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_F24EnteErarioIci;
		/// <summary>
		/// ChkName links this column to the check method below, whose C#, SQL and script forms
		/// express the same rule.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, ChkName = "CK_F24EnteErarioIci_Cd_F24EnteErarioIci", ChkExpr = "([Cd_F24EnteErarioIci]<>'')")]
		/// <summary>
		/// Chiave Primaria
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(2) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Cd_F24EnteErarioIci
		{
			get
			{
				return AdjustValue(_Cd_F24EnteErarioIci, false, 2);
			}
			
			set
			{
				// The comparison uses the adjusted value, so assigning a value that adjusts to the
				// stored one raises no changing or changed notification.
				value = AdjustValue(value, false, 2);
				if ((_Cd_F24EnteErarioIci != value))
				{
       				  // The changing notification carries old and new values and is sent before
       				  // the field is written, so tracking can record the original.
       				  this.SendPropertyChanging(nameof(Cd_F24EnteErarioIci), _Cd_F24EnteErarioIci, value);
					_Cd_F24EnteErarioIci = value;
          				  this.SendPropertyChanged(nameof(Cd_F24EnteErarioIci));
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;

		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = @"""""")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public String Descrizione
		{
			get
			{
				// Reads and writes both pass through AdjustValue, so the stored and returned forms
				// agree.
				return AdjustValue(_Descrizione);
			}
			
			set
			{
				value = AdjustValue(value);
				if ((_Descrizione != value))
				{
       				  this.SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
					_Descrizione = value;
          				  this.SendPropertyChanged(nameof(Descrizione));
				}
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		/// <summary>
		/// IsVersion with AutoSync.Always makes LINQ to SQL use this value for optimistic
		/// concurrency and refresh it after each insert or update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return _Ts;
			}
			
			set
			{
				if ((_Ts != value))
				{
       				  this.SendPropertyChanging(nameof(Ts), _Ts, value);
					_Ts = value;
          				  this.SendPropertyChanged(nameof(Ts));
				}
			}
		}

		#endregion Properties

		#region Associations

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<F24DelegaErario> _Set_F24DelegaErario;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24DelegaErario_F24EnteErarioIci", Storage = "_Set_F24DelegaErario", ThisKey = "Cd_F24EnteErarioIci", OtherKey = "Cd_F24EnteErarioIci")]
		public EntitySet<F24DelegaErario> Set_F24DelegaErario
		{
			get
			{
				return _Set_F24DelegaErario;
			}
			
			set
			{
				// Assign replaces the set's contents, so the attach and detach callbacks run for
				// the added and removed children.
				_Set_F24DelegaErario.Assign(value);
			}
		}
		
		private void attach_F24DelegaErario(F24DelegaErario entity)
		{
			// The changing notification is raised on this parent before the child's back reference
			// is set.
			this.SendPropertyChanging("Ref_F24EnteErarioIci");
			entity.Ref_F24EnteErarioIci = this;
		}
		
		private void detach_F24DelegaErario(F24DelegaErario entity)
		{
			this.SendPropertyChanging("Ref_F24EnteErarioIci");
			// Removing a child from the set clears its back reference to null.
			entity.Ref_F24EnteErarioIci = null;
		}				


		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<F24DelegaIci> _Set_F24DelegaIci;

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_F24DelegaIci_F24EnteErarioIci", Storage = "_Set_F24DelegaIci", ThisKey = "Cd_F24EnteErarioIci", OtherKey = "Cd_F24EnteErarioIci")]
		public EntitySet<F24DelegaIci> Set_F24DelegaIci
		{
			get
			{
				return _Set_F24DelegaIci;
			}
			
			set
			{
				_Set_F24DelegaIci.Assign(value);
			}
		}
		
		private void attach_F24DelegaIci(F24DelegaIci entity)
		{
			this.SendPropertyChanging("Ref_F24EnteErarioIci");
			entity.Ref_F24EnteErarioIci = this;
		}
		
		private void detach_F24DelegaIci(F24DelegaIci entity)
		{
			this.SendPropertyChanging("Ref_F24EnteErarioIci");
			entity.Ref_F24EnteErarioIci = null;
		}				
			
		#endregion Associations


    #region Checks
        /// <summary>
        /// Validate Check constraints
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // When no list is passed, messages go to a local list the caller never sees and only
            // the boolean result remains.
            messages = messages ?? new List<string>();
            var isValid = true;

            // Each check is run even after an earlier failure, so every failing constraint name is
            // collected.
            if (!ValidateCheck_CK_F24EnteErarioIci_Cd_F24EnteErarioIci(messages))
                isValid = false;

            return isValid;
        }
        [CheckMethod(Name = "CK_F24EnteErarioIci_Cd_F24EnteErarioIci"
					, Columns = "Cd_F24EnteErarioIci"
					, SourceCS = "Cd_F24EnteErarioIci.TrimEnd() != String.Empty"
					, SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_F24EnteErarioIci, \"\"))"
					, SourceSQL = "([Cd_F24EnteErarioIci]<>'')")]
        public bool ValidateCheck_CK_F24EnteErarioIci_Cd_F24EnteErarioIci(List<string> messages)
        {
			// TrimEnd mirrors SQL Server's char comparison, which ignores trailing spaces: "A "
			// passes, while "  " fails and adds the constraint name to messages.
			if (Cd_F24EnteErarioIci.TrimEnd() != string.Empty)
				return true;
			messages.Add("CK_F24EnteErarioIci_Cd_F24EnteErarioIci");
			return false;
		}
    #endregion Checks

    }
}
