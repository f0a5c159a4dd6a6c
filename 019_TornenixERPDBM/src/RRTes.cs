/*
 * Maps the dbo.RRTes table to a LINQ to SQL entity whose columns live in private fields behind
 * change-notifying properties, with foreign-key references to CGConto (twice), CGMovR, CS and
 * RRTesTipo and a child set of RRRig rows. The nested PK class holds the integer identity key and
 * renders it as Dynamic LINQ text, a lambda or a resource id. The static FindByPK overloads use it
 * to load a row as an entity, a projection or a data reader. Giorni and Id_CGMovR_IX are computed
 * by the database, and RefreshComputedProperties repeats their formulas in memory.
 * ValidateChecks_All replays the table's CHECK constraints before a save.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
  using Tornenix.ERP;
	using System;
	using System.Linq;
	using System.Xml.Linq;
	using System.Diagnostics;
	using System.Data.Linq;
	using System.Linq.Expressions;
	using Tornenix;
	using Tornenix.Linq;
	using Tornenix.Linq.Dynamic;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using System.Collections.Generic;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System.Data.SqlClient;

	/// <summary>
	/// The Table attribute drives LINQ to SQL, while DbTableAttribute names Id_RRTes as the only
	/// key column, the same single value that PK, PKAsObjectArray and PKAsSqlLiteralArray carry.
	/// The debugger display shows the key together with the tracked change action.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Diagnostics.DebuggerStepThrough()]
  [global::System.Diagnostics.DebuggerDisplay("RRTes [{Id_RRTes}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.RRTes")]
	[Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.RRTes", PrimaryKeys="Id_RRTes")]
  public class RRTes : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{
		
		/// <summary>
		/// Storage for Ref_RRTesTipo, joined on Tipo. Unlike the other references it is not hidden
		/// from the debugger and has no synchronising setter.
		/// </summary>
		private EntityRef<RRTesTipo> _Ref_RRTesTipo;

    #region PrivateFields

    /// <summary>
    /// Each private field below backs one mapped column. They are hidden from the debugger so that
    /// the public properties, which pass values through AdjustValue, are what a developer inspects.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _Id_RRTes;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_CGConto;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Cd_CS;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _DareAvere;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.DateTime _DataReg;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<int> _Giorni;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<int> _Id_CGMovR;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private int _Id_CGMovR_IX;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _ImportoE;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _Note_RRTes;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _QuotaTeoricaAmm;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _RR_Cd_CGConto;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<System.DateTime> _RR_DataFine;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<System.DateTime> _RR_DataInizio;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private System.Nullable<byte> _Tipo;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private string _TipoCausale;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private decimal _ValCespite;

    /// <summary>
    /// Row version bytes read back from the database. They are copied by Clone so a cloned row
    /// keeps the concurrency token of its source.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private global::System.Data.Linq.Binary _Ts;

    /// <summary>
    /// Storage for the required account reference joined on Cd_CGConto. While it holds a loaded or
    /// assigned entity, the Cd_CGConto setter refuses a different key.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CGConto> _Ref_CGConto;

    /// <summary>
    /// Second reference to CGConto, joined on RR_Cd_CGConto instead of Cd_CGConto, and nullable.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CGConto> _Ref_RR_Cd_CGConto;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CGMovR> _Ref_CGMovR;

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntityRef<CS> _Ref_CS;

    /// <summary>
    /// Child RRRig rows joined on Id_RRTes. The constructor creates it with attach and detach
    /// callbacks that keep each child's back-reference in step.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    private EntitySet<RRRig> _Set_RRRig;

    #endregion

    #region PrivateProperties

    /// <summary>
    /// Plain pass-through to the EntityRef. Setting it neither copies Tipo from the new entity nor
    /// touches any collection on the RRTesTipo side, so Tipo has to be kept in step by the caller.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRTes_RRTesTipo", Storage="_Ref_RRTesTipo", ThisKey="Tipo", OtherKey="Tipo", IsForeignKey=true)]
    public RRTesTipo Ref_RRTesTipo { get { return _Ref_RRTesTipo.Entity; } set { _Ref_RRTesTipo.Entity = value; } }

    #endregion


    #region public void ctors()

    /// <summary>
    /// Sets the defaults a new row needs before any values are assigned. It also computes both
    /// database-computed columns from the fields, which are still at their type defaults here.
    /// </summary>
    public RRTes() : base()
    { 
      // Created before the property assignments below, which all go through setters that raise
      // change notifications.
      this.ChangeTracker = new ChangeTracker();
      // Twelve spaces fill the char(12) Not Null account column so a new row never carries a null
      // key there. The single space for TipoCausale does the same for its char(1) column.
      this.Cd_CGConto = "            ";
      this.QuotaTeoricaAmm = decimal.Zero;
      this.TipoCausale = @" ";
      this.ValCespite = decimal.Zero;
      // Same formula as Giorni_Computed, written out with explicit nullable handling. A null
      // difference leaves Giorni null instead of adding 1.
      int? Temp1 = sf.DateDiff("day", RR_DataInizio, RR_DataFine);
      this.Giorni = (Temp1.HasValue) ? (new int?((int)(Temp1.GetValueOrDefault() + 1))) : (new int?());
      // At this point _Id_CGMovR is null and _Id_RRTes is 0, so Id_CGMovR_IX ends up as -0, that
      // is 0.
      int? Temp2 = this.Id_CGMovR;
      this.Id_CGMovR_IX = (Temp2.HasValue ? Temp2.GetValueOrDefault() : -this.Id_RRTes);
      // Resets the four single references to empty EntityRef values. Their
      // HasLoadedOrAssignedValue is false, so the key setters accept changes until a reference is
      // set.
      this._Ref_CGConto = default(EntityRef<CGConto>);
      this._Ref_RR_Cd_CGConto = default(EntityRef<CGConto>);
      this._Ref_CGMovR = default(EntityRef<CGMovR>);
      this._Ref_CS = default(EntityRef<CS>);
      // The callbacks run whenever a child is added to or removed from the set, including through
      // Assign on Set_RRRig.
      this._Set_RRRig = new EntitySet<RRRig>(new Action<RRRig>(this.attach_RRRig), new Action<RRRig>(this.detach_RRRig));
    }

    /// <summary>
    /// Assigns the key through the property after the default constructor has run. Id_CGMovR_IX was
    /// computed while the key was 0 and is not recomputed here; RefreshComputedProperties does
    /// that.
    /// </summary>
    public RRTes(int id_RRTes) : this()
    {
      this.Id_RRTes = id_RRTes;
    }
    #endregion


    #region public virtuals properties

    /// <summary>
    /// Each read builds a new PK from the current Id_RRTes, so a key obtained before an insert does
    /// not follow the identity value assigned afterwards.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    public override Tornenix.DBM.IPK IPK { get { return new PK(this.Id_RRTes);}}

    [Newtonsoft.Json.JsonIgnore()]
    public PK PK1{ get { return new PK(this.Id_RRTes);}}


    /// <summary>
    /// One element, in the same order as the PrimaryKeys list on the class. This is the shape the
    /// PK(object[]) constructor reads back.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    public override object[] PKAsObjectArray { get { return new object[] {
							this.Id_RRTes}; } }

    /// <summary>
    /// Same single key, rendered as a SQL literal by the ToSqlLiteral extension.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    public override string[] PKAsSqlLiteralArray { get { return new string[] {
 this.Id_RRTes.ToSqlLiteral()}; } }


		#endregion



		#region PrimaryKeyStruct
		
		/// <summary>
		/// Value holder for the one-column key. It converts between the raw id, object arrays,
		/// resource ids and query filters.
		/// </summary>
		public class PK : Tornenix.DBM.IPK,Tornenix.DBM.IResourceId
		{
			
			public int Id_RRTes;

      /// <summary>
      /// Each key reports the ERP domain, whatever its value.
      /// </summary>
      public Domain Domain { 
               get { return Domain.ERP; } }
			
			#region private methods
			
			private void initialize(int Id_RRTes)
			{
        this.Id_RRTes = Id_RRTes;
			}
			#endregion
			
			#region ctors
			
			public PK(int Id_RRTes)
			{
				this.initialize(Id_RRTes);
			}

			/// <summary>
			/// Only pk[0] is read and converted with Convert.ToInt32, so extra elements are
			/// ignored. An empty array throws IndexOutOfRangeException, and a null array throws
			/// NullReferenceException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				this.initialize(Convert.ToInt32(pk[0]));
      }
      
      /// <summary>
      /// Decodes the resource id as a single Int32 and hands the resulting array to the object[]
      /// constructor. The cast requires DecodeKey to return an object array.
      /// </summary>
      public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(Int32)), dc)
			{
			}
			
			#endregion

			/// <summary>
			/// Builds a Dynamic LINQ predicate on the key column.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string s = $"Id_RRTes = {this.Id_RRTes.ToDLinq()}";
				// When extraFilter is given, both parts are wrapped in parentheses and joined with
				// &&. An extraFilter containing || therefore cannot widen the match beyond this
				// key.
				return (extraFilter.IsNullOrWhiteSpace()) ? s : "({0}) && ({1})".Merge(s, extraFilter);
			}
			
			public Expression<Func<RRTes, Boolean>> ToWhere()
			{
				// The lambda captures this PK instance and reads its Id_RRTes field when the query
				// runs, not when the expression is built.
				return (e) => e.Id_RRTes == this.Id_RRTes;
			}

      public string ToResourceId(bool skipTenant = false)
      {
        // Encodes the key as a one-element array, the inverse of the ResourceId constructor.
        return ResourceId.Encode(new object[] { this.Id_RRTes });
      }
      
      public override string ToString()
      {				
        return this.Id_RRTes.ToString();
			}
			
		}
		
		#endregion
		

		#region ToDLinqWhere


		/// <summary>
		/// Convenience entry point: decodes the resource id into a PK and returns its Dynamic LINQ
		/// filter, optionally combined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere( ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
    }
    

    /// <summary>
    /// Builds the typed key filter from a raw key array; the same array rules as the PK(object[])
    /// constructor apply.
    /// </summary>
    public static Expression<Func<RRTes, Boolean>> PkToWhere(object[] pks)
		{
      return new PK(pks).ToWhere();
		}

		#endregion

		#region FindByPK

		/// <summary>
		/// Shared base query for every FindByPK variant. Because Id_RRTes is the primary key it
		/// yields at most one row.
		/// </summary>
		private static IQueryable<RRTes> findByPK(DC dc, int Id_RRTes)
		{
			return dc
            .RRTes
            .Where(e => e.Id_RRTes == Id_RRTes);
		}


		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static RRTes FindByPK(DC dc, int Id_RRTes, string extraWhere = null)
		{
      // extraWhere is Dynamic LINQ text applied after the key filter, so a row that exists but
      // fails the extra condition gives null.
      var query = findByPK(dc, Id_RRTes);
      if (extraWhere != null) query = query.Where(extraWhere);
      // FirstOrDefault returns null when no row matches.
      RRTes Temp = query.FirstOrDefault();
      return Temp;
		}

		/// <summary>
		/// Unwraps the key and delegates to the int overload, so all typed lookups share one query.
		/// </summary>
		public static RRTes FindByPK(DC dc, PK pk, string extraWhere = null)
		{
      return FindByPK(dc, pk.Id_RRTes, extraWhere);
		}

		public static RRTes FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
      // The array goes through PK(object[]), so only its first element counts.
      return FindByPK(dc, new PK(pks , dc), extraWhere);
    }


		/// <summary>
		/// The extra filter is applied before the projection, so extraWhere can refer to any of
		/// the entity's columns, whether or not a projection is given.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_RRTes, string extraWhere = null)
		{
			// Non-generic IQueryable, because the dynamic Select below changes the element type to
			// a runtime-built class.
			IQueryable q = findByPK(dc, Id_RRTes);
			if (extraWhere != null) q = q.Where(extraWhere);

			// The projection is a Dynamic LINQ member list placed inside new(...). With a null
			// projection, whole RRTes entities are returned.
			if (projection != null) q = q.Select("new(" + projection + ")");
      // ToList materializes the query before FirstOrDefault. Because of the key filter, at most
      // one object is fetched.
      object Temp = q.ToList<object>().FirstOrDefault();
      return Temp;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
      return FindByPK(dc, projection, pk.Id_RRTes, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
      return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
    }


		/// <summary>
		/// Builds the same query as the projecting FindByPK but returns a SqlDataReader instead of
		/// materialized objects.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_RRTes, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_RRTes);
			if (extraWhere != null) q = q.Where(extraWhere);

			if (projection != null) q = q.Select("new(" + projection + ")");
			
			// The reader is handed back open; this method does not close it, so the caller must
			// dispose it.
			return dc.GetSqlCommand(q).ExecReader();
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
      return FindByPK1(dc, projection, pk.Id_RRTes, extraWhere);
		}

		/// <summary>
		/// Array-key form of FindByPK1; its name differs from the other overloads, but it routes
		/// through the PK overload like they do.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
      return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
    }
    #endregion

		#region AttachToContext
		
		/// <summary>
		/// Attaches this row and, by default, its RRRig children to the given DataContext.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
      // The exception text requires a DataContext with deferred loading off. With deferred loading
      // on, enumerating Set_RRRig below could trigger lazy queries.
      if (dc.DeferredLoadingEnabled) 
        throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      // The row itself is attached before any children, so the parent is known to the context when
      // the children are attached.
      base.AttachToContext(dc);

      // Children are skipped when this row is marked for insert, or when attachChildren is false.
      if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
      {
        // Walks only the children currently in the set; each child gets the same attachChildren
        // flag, so deeper levels follow the same rule.
        foreach (var o in this.Set_RRRig)
        {
          o.AttachToContext(dc, attachChildren);
        }
      }
		}
		
		#endregion
		
		#region clone partial methods
		
 
		/// <summary>
		/// Builds a detached copy of the column values. References and the RRRig set are not
		/// copied, and the copy gets its own fresh ChangeTracker from the constructor.
		/// </summary>
		public RRTes Clone(Dictionary<string, object> changes = null)
		{
			// The constructor's defaults are overwritten below, because values go straight into
			// the fields.
			var res = new RRTes();
			
			// With no changes, every column field, including the key and Ts, is copied as is.
			// Writing fields directly skips notifications and the foreign-key checks.
			if (changes == null)
			{
				res._Id_RRTes = this._Id_RRTes;
				res._Cd_CGConto = this._Cd_CGConto;
				res._Cd_CS = this._Cd_CS;
				res._DareAvere = this._DareAvere;
				res._DataReg = this._DataReg;
				res._Giorni = this._Giorni;
				res._Id_CGMovR = this._Id_CGMovR;
				res._Id_CGMovR_IX = this._Id_CGMovR_IX;
				res._ImportoE = this._ImportoE;
				res._Note_RRTes = this._Note_RRTes;
				res._QuotaTeoricaAmm = this._QuotaTeoricaAmm;
				res._RR_Cd_CGConto = this._RR_Cd_CGConto;
				res._RR_DataFine = this._RR_DataFine;
				res._RR_DataInizio = this._RR_DataInizio;
				res._Tipo = this._Tipo;
				res._TipoCausale = this._TipoCausale;
				res._ValCespite = this._ValCespite;
				res._Ts = this._Ts;
			}
			else
			{
				// Each column is looked up by its property name, falling back to the current
				// value. For example, a dictionary holding only "ImportoE" = 10m copies everything
				// else and sets ImportoE to 10.
				res._Id_RRTes = changes.GetValueOrDefault<int>("Id_RRTes", this._Id_RRTes );
				// String and date overrides go through AdjustValue with the same arguments as the
				// matching property setters, so cloned values look as they would after a normal
				// assignment.
				res._Cd_CGConto = AdjustValue(changes.GetValueOrDefault<string>("Cd_CGConto", this._Cd_CGConto), false, 12);
				res._Cd_CS = AdjustValue(changes.GetValueOrDefault<string>("Cd_CS", this._Cd_CS), true);
				res._DareAvere = AdjustValue(changes.GetValueOrDefault<string>("DareAvere", this._DareAvere), true, 1);
				res._DataReg = changes.GetValueOrDefault<System.DateTime>("DataReg", this._DataReg );
				res._Giorni = changes.GetValueOrDefault<System.Nullable<int>>("Giorni", this._Giorni );
				res._Id_CGMovR = changes.GetValueOrDefault<System.Nullable<int>>("Id_CGMovR", this._Id_CGMovR );
				res._Id_CGMovR_IX = changes.GetValueOrDefault<int>("Id_CGMovR_IX", this._Id_CGMovR_IX );
				res._ImportoE = changes.GetValueOrDefault<decimal>("ImportoE", this._ImportoE );
				res._Note_RRTes = AdjustValue(changes.GetValueOrDefault<string>("Note_RRTes", this._Note_RRTes), true);
				res._QuotaTeoricaAmm = changes.GetValueOrDefault<decimal>("QuotaTeoricaAmm", this._QuotaTeoricaAmm );
				res._RR_Cd_CGConto = AdjustValue(changes.GetValueOrDefault<string>("RR_Cd_CGConto", this._RR_Cd_CGConto), true, 12);
				res._RR_DataFine = AdjustValue(changes.GetValueOrDefault<System.Nullable<System.DateTime>>("RR_DataFine", this._RR_DataFine));
				res._RR_DataInizio = AdjustValue(changes.GetValueOrDefault<System.Nullable<System.DateTime>>("RR_DataInizio", this._RR_DataInizio));
				res._Tipo = changes.GetValueOrDefault<System.Nullable<byte>>("Tipo", this._Tipo );
				res._TipoCausale = AdjustValue(changes.GetValueOrDefault<string>("TipoCausale", this._TipoCausale), false, 1);
				res._ValCespite = changes.GetValueOrDefault<decimal>("ValCespite", this._ValCespite );
				// Computed columns Giorni and Id_CGMovR_IX are copied or overridden like the rest,
				// not recomputed; call RefreshComputedProperties on the clone if the dates or ids
				// changed.
				res._Ts = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", this._Ts );
			}
			
			return res;
		}

		/// <summary>
		/// Untyped entry point for the base class, forwarding to the typed Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
 
    /// <summary>
    /// Typed wrapper over the base class's generic original-entity lookup.
    /// </summary>
    public RRTes GetOriginalEntity()
		{
			return this.GetOriginalEntity<RRTes>();
		}
		
		/// <summary>
		/// Takes a member lambda such as e =&gt; e.ImportoE and forwards it to the base
		/// implementation with this entity type fixed.
		/// </summary>
		public  T GetMemberOriginalValue<T>(Expression<Func<RRTes, T>> lamdba)
		{
			return GetMemberOriginalValue<RRTes, T>(lamdba);
		}
		
    /// <summary>
    /// Same lambda pattern as GetMemberOriginalValue, forwarded to the base modified-member check.
    /// </summary>
    public bool IsMemberModified<T>(Expression<Func<RRTes, T>> lamdba)
    {
      return IsMemberModified<RRTes, T>(lamdba);
    }

		#endregion

    public override string ToString()
    {
      return string.Format("RRTes(Id_RRTes: {0})", this.Id_RRTes);
    }

    /// <summary>
    /// Brings the two database-computed columns up to date in memory after their inputs change.
    /// Because the setters compare first, a column raises notifications only when its value
    /// actually changes.
    /// </summary>
    public override void RefreshComputedProperties()
    {
      // For example, with both dates on the same day the database formula datediff(day, start,
      // end) + 1 gives 0 + 1 = 1.
      this.Giorni = this.Giorni_Computed;
      // With Id_CGMovR = 57 the index becomes 57; with Id_CGMovR null and Id_RRTes = 12 it becomes
      // -12.
      this.Id_CGMovR_IX = this.Id_CGMovR_IX_Computed;
    }

		#region Properties

	    #region _Id_RRTes

		///<summary>
		/// int, Identity(1, 1), Not Null, PrimaryKey
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_RRTes", DbType="int Indentity(1,1) Not Null", CanBeNull=false, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged, IsPrimaryKey=true, IsDbGenerated=true)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56, Precision=10, Length=4)]
    public int Id_RRTes
		{
			// The mapping marks this as the database identity with AutoSync on insert, so LINQ to
			// SQL writes the generated value back here after an insert.
			get { return this._Id_RRTes ; }
			set
			{
    	  		// The comparison avoids change notifications when the same value is assigned
    	  		// again.
    	  		if ((this._Id_RRTes != value))
    	  		{
            // SendPropertyChanging receives the old and new values before the field is written;
            // SendPropertyChanged follows only after the write.
            this.SendPropertyChanging(@"Id_RRTes", this._Id_RRTes, value);
    				this._Id_RRTes = value;
    	  			this.SendPropertyChanged(@"Id_RRTes");
    			}
    	}
		}

	    #endregion

	    #region _Cd_CGConto

		///<summary>
		/// char(12), Not Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=175, Length=12, VEName="CGConto")]
    public string Cd_CGConto
		{
			// The getter and setter both use AdjustValue with false and 12, matching the char(12)
			// Not Null column, so comparison and storage work on adjusted values.
			get { return this.AdjustValue(this._Cd_CGConto, false, 12); }
			set
			{
        // Adjusting before the comparison means an assignment that adjusts to the stored value
        // raises no notification.
        value = this.AdjustValue(value, false, 12);
    	  		if ((this._Cd_CGConto != value))
    	  		{
                // A different key cannot be set while Ref_CGConto holds an entity; change the
                // reference instead, which also updates this key.
                if (_Ref_CGConto.HasLoadedOrAssignedValue)
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            this.SendPropertyChanging(@"Cd_CGConto", this._Cd_CGConto, value);
    				this._Cd_CGConto = value;
    	  			this.SendPropertyChanged(@"Cd_CGConto");
    			}
    	}
		}

	    #endregion

	    #region _Cd_CS

		///<summary>
		/// varchar(20), Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=20, Description="Codice Cespite", VEName="CS")]
    public string Cd_CS
		{
			// True with no length, matching the nullable varchar(20) column.
			get { return this.AdjustValue(this._Cd_CS, true); }
			set
			{
        value = this.AdjustValue(value, true);
    	  		if ((this._Cd_CS != value))
    	  		{
                // Same rule as Cd_CGConto: once Ref_CS is loaded or assigned, the key can only
                // change through the reference.
                if (_Ref_CS.HasLoadedOrAssignedValue)
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            this.SendPropertyChanging(@"Cd_CS", this._Cd_CS, value);
    				this._Cd_CS = value;
    	  			this.SendPropertyChanged(@"Cd_CS");
    			}
    	}
		}

	    #endregion

	    #region _DareAvere

		///<summary>
		/// char(1), Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=175, Length=1)]
    public string DareAvere
		{
			// Nullable one-character column, adjusted with true and 1.
			get { return this.AdjustValue(this._DareAvere, true, 1); }
			set
			{
        value = this.AdjustValue(value, true, 1);
    	  		if ((this._DareAvere != value))
    	  		{
            this.SendPropertyChanging(@"DareAvere", this._DareAvere, value);
    				this._DareAvere = value;
    	  			this.SendPropertyChanged(@"DareAvere");
    			}
    	}
		}

	    #endregion

	    #region _DataReg

		///<summary>
		/// smalldatetime, Not Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataReg", DbType="smalldatetime Not Null", CanBeNull=false, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=58, Precision=16, Length=4)]
    public System.DateTime DataReg
		{
			// AutoSync Always in the mapping makes LINQ to SQL read this value back from the
			// database after both inserts and updates.
			get { return this._DataReg; }
			set
			{
    	  		if ((this._DataReg != value))
    	  		{
            this.SendPropertyChanging(@"DataReg", this._DataReg, value);
    				this._DataReg = value;
    	  			this.SendPropertyChanged(@"DataReg");
    			}
    	}
		}

	    #endregion

	    #region _Giorni

		///<summary>
		/// int, Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Giorni", DbType="int Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, Expression="(datediff(day,[RR_DataInizio],[RR_DataFine])+(1))")]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56, Precision=10, Length=4, DepOnColums="RR_DataFine,RR_DataInizio", ExpressionCS="sf.DateDiff(\"day\",RR_DataInizio,RR_DataFine) + 1", ExpressionTS="sf.dateDiff(\"day\",{0}.RR_DataInizio,{0}.RR_DataFine) + 1")]
    public System.Nullable<int> Giorni
		{
			// Marked as database generated with UpdateCheck Never, so LINQ to SQL does not write
			// this value and refreshes it from the database after each save.
			get { return this._Giorni; }
			set
			{
    	  		if ((this._Giorni != value))
    	  		{
            this.SendPropertyChanging(@"Giorni", this._Giorni, value);
    				this._Giorni = value;
    	  			this.SendPropertyChanged(@"Giorni");
    			}
    	}
		}


    /// <summary>
    /// Proprietà di sola lettura. Calcolato tramite l'espressione 'sf.DateDiff("day",RR_DataInizio,RR_DataFine) + 1'
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    public  System.Nullable<int> Giorni_Computed
    { 
      // Client-side copy of the database formula, used by RefreshComputedProperties. It depends on
      // sf.DateDiff and nullable addition to give null when a date is missing.
      get { return sf.DateDiff("day", RR_DataInizio, RR_DataFine) + 1;}
    }
	    #endregion


	    #region _Id_CGMovR

		///<summary>
		/// int, Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56, Precision=10, Length=4, VEName="CGMovR")]
    public System.Nullable<int> Id_CGMovR
		{
			// Nullable link to CGMovR; the movement id also feeds Id_CGMovR_IX.
			get { return this._Id_CGMovR; }
			set
			{
    	  		if ((this._Id_CGMovR != value))
    	  		{
                // Once Ref_CGMovR is loaded or assigned, change the reference rather than the id.
                if (_Ref_CGMovR.HasLoadedOrAssignedValue)
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            this.SendPropertyChanging(@"Id_CGMovR", this._Id_CGMovR, value);
    				this._Id_CGMovR = value;
    	  			this.SendPropertyChanged(@"Id_CGMovR");
    			}
    	}
		}

	    #endregion

	    #region _Id_CGMovR_IX

		///<summary>
		/// int, Not Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR_IX", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, Expression="(isnull(isnull([Id_CGMovR], -[Id_RRTes]),(0)))")]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56, Precision=10, Length=4, DepOnColums="Id_CGMovR,Id_RRTes", ExpressionCS="(Id_CGMovR ?? -Id_RRTes)", ExpressionTS="({0}.Id_CGMovR ? {0}.Id_CGMovR : -{0}.Id_RRTes)")]
    public int Id_CGMovR_IX
		{
			// Database computed like Giorni, read back after saves, never written by LINQ to SQL.
			get { return this._Id_CGMovR_IX; }
			set
			{
    	  		if ((this._Id_CGMovR_IX != value))
    	  		{
            this.SendPropertyChanging(@"Id_CGMovR_IX", this._Id_CGMovR_IX, value);
    				this._Id_CGMovR_IX = value;
    	  			this.SendPropertyChanged(@"Id_CGMovR_IX");
    			}
    	}
		}


    /// <summary>
    /// Proprietà di sola lettura. Calcolato tramite l'espressione '(Id_CGMovR ?? -Id_RRTes)'
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    public  int Id_CGMovR_IX_Computed
    { 
      // Falls back to the negated row key when there is no movement. In the database formula an
      // outer isnull adds 0 as a last fallback.
      get { return this.Id_CGMovR ?? -this.Id_RRTes;}
    }
	    #endregion


	    #region _ImportoE

		///<summary>
		/// numeric(18,2), Not Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, Precision=18, Scale=2, Length=9)]
    public decimal ImportoE
		{
			get { return this._ImportoE; }
			set
			{
    	  		if ((this._ImportoE != value))
    	  		{
            this.SendPropertyChanging(@"ImportoE", this._ImportoE, value);
    				this._ImportoE = value;
    	  			this.SendPropertyChanged(@"ImportoE");
    			}
    	}
		}

	    #endregion

	    #region _Note_RRTes

		///<summary>
		/// varchar(max), Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=-1)]
    public string Note_RRTes
		{
			// Unlimited varchar column, adjusted only for nullability.
			get { return this.AdjustValue(this._Note_RRTes, true); }
			set
			{
        value = this.AdjustValue(value, true);
    	  		if ((this._Note_RRTes != value))
    	  		{
            this.SendPropertyChanging(@"Note_RRTes", this._Note_RRTes, value);
    				this._Note_RRTes = value;
    	  			this.SendPropertyChanged(@"Note_RRTes");
    			}
    	}
		}

	    #endregion

	    #region _QuotaTeoricaAmm

		///<summary>
		/// numeric(18,2), Not Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuotaTeoricaAmm", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, DefaultTS="0", Precision=18, Scale=2, Length=9, Description="Quota Teorica di ammortamento")]
    public decimal QuotaTeoricaAmm
		{
			// Not-null amount; the constructor starts it at zero.
			get { return this._QuotaTeoricaAmm; }
			set
			{
    	  		if ((this._QuotaTeoricaAmm != value))
    	  		{
            this.SendPropertyChanging(@"QuotaTeoricaAmm", this._QuotaTeoricaAmm, value);
    				this._QuotaTeoricaAmm = value;
    	  			this.SendPropertyChanged(@"QuotaTeoricaAmm");
    			}
    	}
		}

	    #endregion

	    #region _RR_Cd_CGConto

		///<summary>
		/// char(12), Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=175, Length=12, VEName="CGConto")]
    public string RR_Cd_CGConto
		{
			// Nullable char(12) account key, adjusted with true and 12.
			get { return this.AdjustValue(this._RR_Cd_CGConto, true, 12); }
			set
			{
        value = this.AdjustValue(value, true, 12);
    	  		if ((this._RR_Cd_CGConto != value))
    	  		{
                // Guarded by Ref_RR_Cd_CGConto, not Ref_CGConto.
                if (_Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue)
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
            this.SendPropertyChanging(@"RR_Cd_CGConto", this._RR_Cd_CGConto, value);
    				this._RR_Cd_CGConto = value;
    	  			this.SendPropertyChanged(@"RR_Cd_CGConto");
    			}
    	}
		}

	    #endregion

	    #region _RR_DataFine

		///<summary>
		/// smalldatetime, Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=58, Precision=16, Length=4)]
    public System.Nullable<System.DateTime> RR_DataFine
		{
			// Both date properties go through AdjustValue on read and write; Giorni and the
			// CK_RRTes_Data check depend on them.
			get { return this.AdjustValue(this._RR_DataFine); }
			set
			{
        value = this.AdjustValue(value);
    	  		if ((this._RR_DataFine != value))
    	  		{
            this.SendPropertyChanging(@"RR_DataFine", this._RR_DataFine, value);
    				this._RR_DataFine = value;
    	  			this.SendPropertyChanged(@"RR_DataFine");
    			}
    	}
		}

	    #endregion

	    #region _RR_DataInizio

		///<summary>
		/// smalldatetime, Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=58, Precision=16, Length=4)]
    public System.Nullable<System.DateTime> RR_DataInizio
		{
			get { return this.AdjustValue(this._RR_DataInizio); }
			set
			{
        value = this.AdjustValue(value);
    	  		if ((this._RR_DataInizio != value))
    	  		{
            this.SendPropertyChanging(@"RR_DataInizio", this._RR_DataInizio, value);
    				this._RR_DataInizio = value;
    	  			this.SendPropertyChanged(@"RR_DataInizio");
    			}
    	}
		}

	    #endregion

	    #region _Tipo

		///<summary>
		/// tinyint, Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="tinyint Null", UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=48, Precision=3, Length=1, ChkName="CK_RRTes", ChkExpr="([Tipo]=(4) OR [Tipo]=(3) OR [Tipo]=(2) OR [Tipo]=(1))")]
    public System.Nullable<byte> Tipo
		{
			// The table's CK_RRTes constraint accepts 1 to 4; ValidateCheck_CK_RRTes mirrors it.
			get { return this._Tipo; }
			set
			{
    	  		if ((this._Tipo != value))
    	  		{
            this.SendPropertyChanging(@"Tipo", this._Tipo, value);
    				this._Tipo = value;
    	  			this.SendPropertyChanged(@"Tipo");
    			}
    	}
		}

	    #endregion

	    #region _TipoCausale

		///<summary>
		/// char(1), Not Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=175, Length=1)]
    public string TipoCausale
		{
			// Not-null one-character column, adjusted with false and 1; the constructor starts it
			// at a single space.
			get { return this.AdjustValue(this._TipoCausale, false, 1); }
			set
			{
        value = this.AdjustValue(value, false, 1);
    	  		if ((this._TipoCausale != value))
    	  		{
            this.SendPropertyChanging(@"TipoCausale", this._TipoCausale, value);
    				this._TipoCausale = value;
    	  			this.SendPropertyChanged(@"TipoCausale");
    			}
    	}
		}

	    #endregion

	    #region _ValCespite

		///<summary>
		/// numeric(18,2), Not Null
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValCespite", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, DefaultTS="0", Precision=18, Scale=2, Length=9, Description="Valore della fattura di acquisto del cespite")]
    public decimal ValCespite
		{
			// Not-null amount; the constructor starts it at zero.
			get { return this._ValCespite; }
			set
			{
    	  		if ((this._ValCespite != value))
    	  		{
            this.SendPropertyChanging(@"ValCespite", this._ValCespite, value);
    				this._ValCespite = value;
    	  			this.SendPropertyChanged(@"ValCespite");
    			}
    	}
		}

	    #endregion

	    #region _Ts

		///<summary>
		/// timestamp, Null, IsVersion, DbGenerated
		///</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, IsDbGenerated=true)]
    [Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=189, Length=8)]
    public global::System.Data.Linq.Binary Ts
		{
			// IsVersion in the mapping makes LINQ to SQL use this value for optimistic concurrency
			// on updates and deletes, and read it back after each save.
			get { return this._Ts; }
			set
			{
    	  		if ((this._Ts != value))
    	  		{
            this.SendPropertyChanging(@"Ts", this._Ts, value);
    				this._Ts = value;
    	  			this.SendPropertyChanged(@"Ts");
    			}
    	}
		}

	    #endregion

		#endregion
		
		#region Associations

    #region Ref_CGConto

    /// <summary>
    /// JsonIgnore keeps the referenced account out of Newtonsoft serialization; only the Cd_CGConto
    /// key is serialized.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = false)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRTes_Cd_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
    public CGConto Ref_CGConto
    {
      get { return this._Ref_CGConto.Entity; }
      set
      {
        // Captures the current entity so it can be unlinked from its collection below.
        CGConto previousValue = this._Ref_CGConto.Entity;
                // Runs when the entity differs, or when the reference has never been loaded or
                // assigned. Reassigning the already-loaded entity does nothing.
                if (((previousValue != value) 
                            || (this._Ref_CGConto.HasLoadedOrAssignedValue == false)))
        {
                    this.SendPropertyChanging("Ref_CGConto");
          // The reference is cleared first, then this row is taken out of the old account's
          // Set_RRTes, so both sides stop pointing at each other.
          if ((previousValue != null))
          {
            this._Ref_CGConto.Entity = null;
            previousValue.Set_RRTes.Remove(this);
          }
          // After this assignment HasLoadedOrAssignedValue is true, so the Cd_CGConto setter would
          // now reject a different key.
          this._Ref_CGConto.Entity = value;
          if ((value != null))
          {
            value.Set_RRTes.Add(this);
            // The key is written to the field directly, bypassing the Cd_CGConto setter and its
            // guard, so key and reference stay in step.
            this._Cd_CGConto = value.Cd_CGConto;
          }
          else
          {
            // Clearing the reference also sets the key field to null, even though the column is
            // declared Not Null.
            this._Cd_CGConto = default(string);
          }
          this.SendPropertyChanged("Ref_CGConto");
        }
      }
    }
    #endregion
    #region Ref_RR_Cd_CGConto

    /// <summary>
    /// Same pattern as Ref_CGConto, but it uses CGConto's Set_RRTes_RR_Cd_CGConto collection and
    /// the RR_Cd_CGConto key.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRTes_RR_Cd_CGConto", Storage="_Ref_RR_Cd_CGConto", ThisKey="RR_Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
    public CGConto Ref_RR_Cd_CGConto
    {
      get { return this._Ref_RR_Cd_CGConto.Entity; }
      set
      {
        CGConto previousValue = this._Ref_RR_Cd_CGConto.Entity;
                if (((previousValue != value) 
                            || (this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue == false)))
        {
                    this.SendPropertyChanging("Ref_RR_Cd_CGConto");
          if ((previousValue != null))
          {
            this._Ref_RR_Cd_CGConto.Entity = null;
            previousValue.Set_RRTes_RR_Cd_CGConto.Remove(this);
          }
          this._Ref_RR_Cd_CGConto.Entity = value;
          if ((value != null))
          {
            value.Set_RRTes_RR_Cd_CGConto.Add(this);
            this._RR_Cd_CGConto = value.Cd_CGConto;
          }
          else
          {
            this._RR_Cd_CGConto = default(string);
          }
          this.SendPropertyChanged("Ref_RR_Cd_CGConto");
        }
      }
    }
    #endregion
    #region Ref_CGMovR

    /// <summary>
    /// Same unlink and relink steps, keeping Id_CGMovR equal to the referenced movement's id, or
    /// null.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRTes_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true)]
    public CGMovR Ref_CGMovR
    {
      get { return this._Ref_CGMovR.Entity; }
      set
      {
        CGMovR previousValue = this._Ref_CGMovR.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGMovR.HasLoadedOrAssignedValue == false)))
        {
                    this.SendPropertyChanging("Ref_CGMovR");
          if ((previousValue != null))
          {
            this._Ref_CGMovR.Entity = null;
            previousValue.Set_RRTes.Remove(this);
          }
          this._Ref_CGMovR.Entity = value;
          if ((value != null))
          {
            value.Set_RRTes.Add(this);
            // Copying the id changes an input of Id_CGMovR_IX without recomputing it; call
            // RefreshComputedProperties to update it.
            this._Id_CGMovR = value.Id_CGMovR;
          }
          else
          {
            this._Id_CGMovR = default(int?);
          }
          this.SendPropertyChanged("Ref_CGMovR");
        }
      }
    }
    #endregion
    #region Ref_CS

    /// <summary>
    /// The mapping declares a cascading delete from CS for this foreign key; the setter follows the
    /// same pattern as the other references.
    /// </summary>
    [Newtonsoft.Json.JsonIgnore()]
    [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRTes_CD_CS", Storage="_Ref_CS", ThisKey="Cd_CS", OtherKey="Cd_CS", IsForeignKey=true, DeleteRule="CASCADE")]
    public CS Ref_CS
    {
      get { return this._Ref_CS.Entity; }
      set
      {
        CS previousValue = this._Ref_CS.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CS.HasLoadedOrAssignedValue == false)))
        {
                    this.SendPropertyChanging("Ref_CS");
          if ((previousValue != null))
          {
            this._Ref_CS.Entity = null;
            previousValue.Set_RRTes.Remove(this);
          }
          this._Ref_CS.Entity = value;
          if ((value != null))
          {
            value.Set_RRTes.Add(this);
            this._Cd_CS = value.Cd_CS;
          }
          else
          {
            this._Cd_CS = default(string);
          }
          this.SendPropertyChanged("Ref_CS");
        }
      }
    }
    #endregion
    #region Set_RRRig

    /// <summary>
    /// One-to-many side of FK_RRRig_RRTes, matching each child's Id_RRTes to this row's key.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RRRig_RRTes", Storage="_Set_RRRig", ThisKey="Id_RRTes", OtherKey="Id_RRTes")]
    public EntitySet<RRRig> Set_RRRig
    {
      get { return this._Set_RRRig; }
      // Assign replaces the set's contents, so the attach and detach callbacks run for the items
      // added and removed.
      set { this._Set_RRRig.Assign(value); }
    }

    /// <summary>
    /// Called by the EntitySet when a child is added; it points the child's Ref_RRTes at this row.
    /// </summary>
    private void attach_RRRig(RRRig entity)
    {
      this.SendPropertyChanging("Ref_RRTes");
      entity.Ref_RRTes = this;
    }

    /// <summary>
    /// Called when a child is removed; it clears the child's back-reference.
    /// </summary>
    private void detach_RRRig(RRRig entity)
    {
      this.SendPropertyChanging("Ref_RRTes");
      entity.Ref_RRTes = null;
    }
    #endregion

    #endregion

    #region Check

    #region CK_RRTes

		/// <summary>
		/// Indica se i valori assegnati al oggetto verificano il vincolo 'CK_RRTes'.
		/// </summary>
		/// <remarks>Il vincolo non verifica:([Tipo]=(4) OR [Tipo]=(3) OR [Tipo]=(2) OR [Tipo]=(1))</remarks>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_RRTes", Columns = "Tipo", SourceSQL = "([Tipo]=(4) OR [Tipo]=(3) OR [Tipo]=(2) OR [Tipo]=(1))", SourceCS = "(sf.In(Tipo, 4, 3, 2, 1)).IsNotFalse()", SourceTS = "sf.IsNotFalse((" +
				"{0}.Tipo === 4 || " +
				"{0}.Tipo === 3 || " +
				"{0}.Tipo === 2 || " +
				"{0}.Tipo === 1))" )]
		public bool ValidateCheck_CK_RRTes(List<string> messages)
		{
      // Tipo is widened to int? so it can be compared with the int literals. A null Tipo stays
      // null instead of becoming 0.
      var Temp0 = Tipo;
      // Tested with IsNotFalse rather than for true, so only a clearly false result fails, in line
      // with the SQL constraint letting a null Tipo through.
      if (sf.In(Temp0.HasValue ? (int?)Temp0.GetValueOrDefault() : (int?)null, 4, 3, 2, 1).IsNotFalse())
			{
				return true;
			}
			else
			{
				// The constraint name is added to messages; a null list here throws, which
				// ValidateChecks_All avoids by creating one.
				messages.Add("CK_RRTes");
				return false;
			}
		}
		#endregion
		

    #region CK_RRTes_Data

		/// <summary>
		/// Indica se i valori assegnati al oggetto verificano il vincolo 'CK_RRTes_Data'.
		/// </summary>
		/// <remarks>Il vincolo non verifica:([RR_DataInizio] IS NULL OR [RR_DataFine] IS NULL OR [RR_DataInizio]&lt;=[RR_DataFine])</remarks>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_RRTes_Data", Columns = "RR_DataFine,RR_DataInizio", SourceSQL = "([RR_DataInizio] IS NULL OR [RR_DataFine] IS NULL OR [RR_DataInizio]<=[RR_DataFine])", SourceCS = "(sf.OR(RR_DataInizio == null || RR_DataFine == null, sf.LE(RR_DataInizio, RR_DataFine))).IsNot" +
				"False()", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.IsNull({0}.RR_DataInizio), sf.IsNull({0}.RR_DataFine)), sf" +
				".LE({0}.RR_DataInizio, {0}.RR_DataFine)))" )]
		public bool ValidateCheck_CK_RRTes_Data(List<string> messages)
		{
			// Passes when either date is missing, or when the start is on or before the end.
			if (sf.OR(RR_DataInizio == null || RR_DataFine == null, sf.LE(RR_DataInizio, RR_DataFine)).IsNotFalse())
			{
				return true;
			}
			else
			{
				// Reports the failing constraint by name, like CK_RRTes.
				messages.Add("CK_RRTes_Data");
				return false;
			}
		}
		#endregion
		

    #region public ValidateChecks_All

    /// <summary>
    /// Restituisce un valore che indica se i dati nel business object verificano tutti i vincoli 'CK'.
    /// </summary>
    public override bool ValidateChecks_All(List<string> messages = null)
    {
      // A caller passing null still gets a correct result, but cannot see which constraints
      // failed.
      messages = messages ?? new List<string>(); 

      bool Temp = true;

      // Both checks always run, without short-circuiting, so messages collects every failure. Tipo
      // = 7 with a start after the end adds both names and returns false.
      if (!ValidateCheck_CK_RRTes(messages)) Temp = false;
      if (!ValidateCheck_CK_RRTes_Data(messages)) Temp = false;

      // True only when no check failed.
      return Temp;
    }
    #endregion

    #endregion

		#region ISqlIdentity

		/// <summary>
		/// Exposes the identity key through ISqlIdentity. The setter goes through Id_RRTes, so
		/// assigning it raises the usual change notifications.
		/// </summary>
		public int SqlIdentityProperty
		{
			get { return this.Id_RRTes; }
      set { this.Id_RRTes = value; }
		}

		#endregion
	}
}
#pragma warning restore 1591
