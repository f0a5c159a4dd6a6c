using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Data.SqlClient;
using Tornenix.ERP;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Tabella di sistema per la gestione degli Enti che gestiscono i contributi F24.
	/// </summary>
	[Serializable()]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.F24EntePrevidenziale")]
	[DbTable(Name="dbo.F24EntePrevidenziale", PrimaryKeys="Cd_F24EntePrevidenziale")]
	[System.Diagnostics.DebuggerDisplay("F24EntePrevidenziale [{Cd_F24EntePrevidenziale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [System.Diagnostics.DebuggerStepThrough()]
	public class F24EntePrevidenziale : DbmEntity
	{
		#region Field
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_F24EntePrevidenziale;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _AbilitaSede;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Binary _Ts;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<F24ContributoEnte> _Set_F24ContributoEnte;
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<F24DelegaEnte> _Set_F24DelegaEnte;
		#endregion

		#region Ctors
		public F24EntePrevidenziale()
		{
			this.ChangeTracker = new ChangeTracker();
			// The code starts as four spaces, matching char(4). It deliberately fails the
			// non-empty check until a real code is assigned.
			this.Cd_F24EntePrevidenziale = "    ";
			this.AbilitaSede = false;
			this.Descrizione = String.Empty;
			// This is only a placeholder. Ts is database-generated and AutoSync.Always, so the
			// server value replaces it after every insert or update.
			this.Ts = new Byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
			this._Set_F24ContributoEnte = new EntitySet<F24ContributoEnte>(new Action<F24ContributoEnte>(this.attach_F24ContributoEnte), new Action<F24ContributoEnte>(this.detach_F24ContributoEnte));
			this._Set_F24DelegaEnte = new EntitySet<F24DelegaEnte>(new Action<F24DelegaEnte>(this.attach_F24DelegaEnte), new Action<F24DelegaEnte>(this.detach_F24DelegaEnte));
		}

		public F24EntePrevidenziale(string cd_F24EntePrevidenziale) : this()
		{
			this.Cd_F24EntePrevidenziale = cd_F24EntePrevidenziale;
		}
		#endregion

		#region IPK
		[JsonIgnore()]
		public override IPK IPK
		{
            // A new PK instance is built on every access from the current code, so later changes
            // to the code are reflected.
            get { return new PK(this.Cd_F24EntePrevidenziale); }
		}

        [JsonIgnore()]
        public PK PK1
        {
            get { return new PK(this.Cd_F24EntePrevidenziale); }
        }

        [JsonIgnore()]
        public override object[] PKAsObjectArray
        {
		    get { return new object[] {this.Cd_F24EntePrevidenziale}; }
		}

		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
		    get { return new string[] {((string)this.Cd_F24EntePrevidenziale).ToSqlLiteral()}; }
		}
		#endregion

		#region DLinq/SQL
		public static String ToDLinqWhere(ResourceId resourceId, string extraFilter=null)
		{
		    return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		public static Expression<Func<F24EntePrevidenziale, bool>> PkToWhere(object[] pks)
		{
		    return new PK(pks).ToWhere();
		}

		static IQueryable<F24EntePrevidenziale> findByPK(DC dc, string Cd_F24EntePrevidenziale)
		{
		    return dc.F24EntePrevidenziale
				.Where(e => e.Cd_F24EntePrevidenziale == Cd_F24EntePrevidenziale);
		}

		public static F24EntePrevidenziale FindByPK(DC dc, string Cd_F24EntePrevidenziale, string extraWhere=null)
		{
		    var query = findByPK(dc, Cd_F24EntePrevidenziale);
		    if (extraWhere != null) query = query.Where(extraWhere);
		    return query.FirstOrDefault();
		}
		public static F24EntePrevidenziale FindByPK(DC dc, F24EntePrevidenziale.PK pk, string extraWhere=null)
		{
		    return FindByPK(dc, pk.Cd_F24EntePrevidenziale, extraWhere);
		}
		public static F24EntePrevidenziale FindByPK(DC dc, object[] pks, string extraWhere=null)
		{
		    return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, string Cd_F24EntePrevidenziale, string extraWhere=null)
		{
		    IQueryable q = findByPK(dc, Cd_F24EntePrevidenziale);
		    if (extraWhere != null)
				q = q.Where(extraWhere);
		    // The projection is parsed by the dynamic LINQ Select as the body of new(...), for
		    // example "Cd_F24EntePrevidenziale, Descrizione".
		    if (projection != null)
				q = q.Select("new(" + projection + ")");
		    // At most one row can match the single-column primary key. FirstOrDefault returns null
		    // when no row matches.
		    return q.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, string projection, F24EntePrevidenziale.PK pk, string extraWhere=null)
		{
		    return FindByPK(dc, projection, pk.Cd_F24EntePrevidenziale, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null)
		{
		    return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_F24EntePrevidenziale, string extraWhere=null)
		{
		    IQueryable q = findByPK(dc, Cd_F24EntePrevidenziale);
		    if (extraWhere != null)
				q = q.Where(extraWhere);
		    if (projection != null)
				q = q.Select("new(" + projection + ")");
            // The query is turned into a SqlCommand and executed directly. The caller owns the
            // returned reader and must dispose it.
            var cmd = dc.GetSqlCommand(q);
		    return cmd.ExecReader(CommandBehavior.Default);
		}
		public static SqlDataReader FindByPK1(DC dc, string projection, F24EntePrevidenziale.PK pk, string extraWhere=null)
		{
		    return FindByPK1(dc, projection, pk.Cd_F24EntePrevidenziale, extraWhere);
		}
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null)
		{
		    return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}
		#endregion

		public void AttachToContext(DC dc, bool attachChildren=true)
		{
		    // Saving needs deferred loading off, so that walking the child sets below reads only
		    // what is already loaded and never triggers lazy queries during attach.
		    if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
		    base.AttachToContext(dc);
		    if (attachChildren)
			{
				// Children are attached only for entities that are not being inserted. A new
				// parent's children are not walked here.
				if (this.ChangeTracker.ChangeAction != ChangeAction.Insert)
				{
					foreach (var item in this.Set_F24ContributoEnte)
						item.AttachToContext(dc);
					foreach (var item in this.Set_F24DelegaEnte)
						item.AttachToContext(dc);
				}
			}
		}

		public F24EntePrevidenziale Clone(Dictionary<string, object> changes=null)
		{
			var clone = new F24EntePrevidenziale();

			if (changes == null)
			{
				// Fields are copied directly, bypassing the setters, so the clone raises no change
				// notifications. Child sets are not copied, and Ts refers to the same Binary
				// instance.
				clone._Cd_F24EntePrevidenziale = this._Cd_F24EntePrevidenziale;
				clone._AbilitaSede = this._AbilitaSede;
				clone._Descrizione = this._Descrizione;
				clone._Ts = this._Ts;
			}
			else
			{
				// With changes, the string fields pass through the same AdjustValue calls as their
				// setters, so clones hold normalised values. AbilitaSede and Ts are taken as
				// given.
				clone._Cd_F24EntePrevidenziale = this.AdjustValue(changes.GetValueOrDefault("Cd_F24EntePrevidenziale", this._Cd_F24EntePrevidenziale), false, 4);
				clone._AbilitaSede = changes.GetValueOrDefault("AbilitaSede", this._AbilitaSede);
				clone._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}

			return clone;
		}

		public override Object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		public F24EntePrevidenziale GetOriginalEntity()
		{
			return this.GetOriginalEntity<F24EntePrevidenziale>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<F24EntePrevidenziale, T>> lamdba)
		{
			return this.GetMemberOriginalValue<F24EntePrevidenziale, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<F24EntePrevidenziale, T>> lamdba)
		{
			return this.IsMemberModified<F24EntePrevidenziale, T>(lamdba);
		}

		public override String ToString()
		{
		    return String.Format("F24EntePrevidenziale(Cd_F24EntePrevidenziale: {0})", this.Cd_F24EntePrevidenziale);
		}
		#region Columns mapping
		[ColumnEx(Length=4, SqlUserTypeId=175, ChkName="CK_F24EntePrevidenziale_Cd_F24EntePrevidenziale", ChkExpr="([Cd_F24EntePrevidenziale]<>'')")]
		[Column(DbType="char(4) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24EntePrevidenziale
		{
		    get { return this.AdjustValue(this._Cd_F24EntePrevidenziale, false, 4); }
			set
			{
				// The value is normalised before the comparison, so assigning an equivalent value
				// raises no change events and does not mark the entity modified.
				value = this.AdjustValue(value, false, 4);
				if (this._Cd_F24EntePrevidenziale != value)
				{
					this.SendPropertyChanging("Cd_F24EntePrevidenziale", this._Cd_F24EntePrevidenziale, value);
					this._Cd_F24EntePrevidenziale = value;
					this.SendPropertyChanged("Cd_F24EntePrevidenziale");
				}
			}
		}

		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(Storage="_AbilitaSede", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool AbilitaSede
		{
		    get { return this._AbilitaSede; }
			set
			{
				if (this._AbilitaSede != value)
				{
					this.SendPropertyChanging("AbilitaSede", this._AbilitaSede, value);
					this._AbilitaSede = value;
					this.SendPropertyChanged("AbilitaSede");
				}
			}
		}

		[ColumnEx(Length=50, SqlUserTypeId=167, DefaultTS="\"\"")]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
		    get { return this.AdjustValue(this._Descrizione, false); }
			set
			{
				// The value is normalised first for the same reason as the code setter: an
				// equivalent value must not count as a change.
				value = this.AdjustValue(value, false);
				if (this._Descrizione != value)
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public Binary Ts
		{
		    get { return this._Ts; }
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Children
		[Association(Name="FK_F24ContributoEnte_F24EntePrevidenziale", Storage="_Set_F24ContributoEnte", OtherKey="Cd_F24EntePrevidenziale", ThisKey="Cd_F24EntePrevidenziale")]
		public EntitySet<F24ContributoEnte> Set_F24ContributoEnte
		{
		    get { return this._Set_F24ContributoEnte; }
			set { this._Set_F24ContributoEnte.Assign(value); }
		}
                private void attach_F24ContributoEnte(F24ContributoEnte entity)
        {
            // Property-changing is raised before the back reference is set, so change tracking
            // records the old state of the relationship.
            this.SendPropertyChanging("Ref_F24EntePrevidenziale");
            entity.Ref_F24EntePrevidenziale = this;
        }

        private void detach_F24ContributoEnte(F24ContributoEnte entity)
        {
            // On detach the child's reference is cleared, and with it the child's link to this
            // parent.
            this.SendPropertyChanging("Ref_F24EntePrevidenziale");
            entity.Ref_F24EntePrevidenziale = null;
        }

		[Association(Name="FK_F24DelegaEnte_F24EntePrevidenziale", Storage="_Set_F24DelegaEnte", OtherKey="Cd_F24EntePrevidenziale", ThisKey="Cd_F24EntePrevidenziale")]
		public EntitySet<F24DelegaEnte> Set_F24DelegaEnte
		{
		    get { return this._Set_F24DelegaEnte; }
			set { this._Set_F24DelegaEnte.Assign(value); }
		}
                private void attach_F24DelegaEnte(F24DelegaEnte entity)
        {
            this.SendPropertyChanging("Ref_F24EntePrevidenziale");
            entity.Ref_F24EntePrevidenziale = this;
        }

        private void detach_F24DelegaEnte(F24DelegaEnte entity)
        {
            this.SendPropertyChanging("Ref_F24EntePrevidenziale");
            entity.Ref_F24EntePrevidenziale = null;
        }
		#endregion

		#region Primary Key
		public class PK : IPK, IResourceId
		{
		    #region Fields
			public string Cd_F24EntePrevidenziale;
		    /// <summary>
		    /// The key belongs to the ERP domain.
		    /// </summary>
		    public Domain Domain { get { return Domain.ERP; } }
		    #endregion

		    #region Ctors
		    private void initialize(string Cd_F24EntePrevidenziale)
			{
				this.Cd_F24EntePrevidenziale = Cd_F24EntePrevidenziale;
			}

			public PK(string Cd_F24EntePrevidenziale)
			{
			    initialize(Cd_F24EntePrevidenziale);
			}

			public PK(object[] pk, DC dc=null)
			{
				// Only pk[0] is read, so an empty array throws. Convert.ToString turns a null
				// element into an empty string, which then fails the non-empty check.
				initialize(Convert.ToString(pk[0]));
			}

		    /// <summary>
		    /// The resource id is decoded as a single string key and then handled like an object[]
		    /// key.
		    /// </summary>
		    public PK(ResourceId resourceId, DC dc=null) : this((object[])resourceId.DecodeKey(typeof(string)),dc) { }
		    #endregion

		    #region Linq To SQL
		    public string ToDLinqWhere(string extraFilter = null)
		    {
		        string s = "Cd_F24EntePrevidenziale = " + this.Cd_F24EntePrevidenziale.ToDLinq();
		        // An extra filter is combined with the key condition using &&, and each side is
		        // parenthesised so operators inside the filter cannot change the grouping.
		        return StringIsNnnnExtensions.IsNullOrWhiteSpace(extraFilter) ? s : String_Extensions.Merge("({0}) && ({1})", s, extraFilter);
		    }

		    public Expression<Func<F24EntePrevidenziale, bool>> ToWhere()
		    {
		        return e => e.Cd_F24EntePrevidenziale == this.Cd_F24EntePrevidenziale;
		    }
		    #endregion

		    #region Encode/Decode
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(this.Cd_F24EntePrevidenziale);
            }
            #endregion

		    #region Implicit cast/conversion
		    public override string ToString()
		    {
		        return Cd_F24EntePrevidenziale.ToString();
		    }
		    #endregion
		}
		#endregion

		#region Checks
		public override bool ValidateChecks_All(List<string> messages=null)
		{
            // A null messages list is replaced with a local one, so callers who want only the
            // boolean can omit it.
            messages = messages ?? new List<string>();
			bool result = true;
			// The check result is folded into result rather than returned early, so that when more
			// checks are added every failing one still adds its name to messages in a single pass.
			if (!this.ValidateCheck_CK_F24EntePrevidenziale_Cd_F24EntePrevidenziale(messages))
				result = false;
			return result;
		}

		[CheckMethod(Name="CK_F24EntePrevidenziale_Cd_F24EntePrevidenziale", SourceCS="Cd_F24EntePrevidenziale.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_F24EntePrevidenziale, \"\"))", Columns="Cd_F24EntePrevidenziale", SourceSQL="([Cd_F24EntePrevidenziale]<>'')")]
		public bool ValidateCheck_CK_F24EntePrevidenziale_Cd_F24EntePrevidenziale(List<string> messages)
		{
			// This mirrors the SQL constraint ([Cd_F24EntePrevidenziale]<>'') in C#. SQL Server
			// ignores trailing spaces when comparing char values, so TrimEnd is needed for the two
			// sides to agree. The constructor default of four spaces fails here, so a new entity
			// must be given a real code before it passes validation.
			if (this.Cd_F24EntePrevidenziale.TrimEnd() != String.Empty)
			    return true;
			messages.Add("CK_F24EntePrevidenziale_Cd_F24EntePrevidenziale");
		    return false;
		}
		#endregion
	}
}
