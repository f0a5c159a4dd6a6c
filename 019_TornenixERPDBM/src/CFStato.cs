/*
 * Maps rows of dbo.CFStato, keyed by the pair TipoCF and Cd_CFStato, to a LINQ to SQL entity with
 * key helpers, lookups, cloning and client-side copies of the table's check constraints. The
 * nested PK type carries the two key strings and renders them as a dynamic LINQ filter string, a
 * typed predicate, a resource id or display text. The static FindByPK overloads all start from the
 * private findByPK query and may narrow it with a dynamic filter and a projection before taking
 * the first row or opening a data reader. Column setters pass values through AdjustValue and raise
 * change notifications only when the adjusted value differs. Two EntitySets hold related CF and
 * CFDest rows, and their attach and detach callbacks keep each child's Ref_CFStato pointing at
 * this entity.
 */
namespace Tornenix.ERP.DBM {
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using Tornenix.ERP;
    using Tornenix.Extensions;
    using Tornenix.DBM;
    using Tornenix.Linq.Dynamic;

    /// <summary>
    /// Cliente/Fornitore (Stato)<para>
    /// SQLSERVER Table: dbo.CFStato, PK: "TipoCF, Cd_CFStato" </para>
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFStato")]
    [global::Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.CFStato", PrimaryKeys="TipoCF,Cd_CFStato")]
    [Serializable()]
    [DebuggerDisplay("CFStato [{TipoCF},{Cd_CFStato}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough()]
    public class CFStato : global::Tornenix.DBM.DbmEntity
    {
        #region PK
        /// <summary>
        /// Holds the two key strings in the table's key order, TipoCF then Cd_CFStato. Every
        /// constructor funnels through initialize, and the methods below turn that pair into a
        /// dynamic LINQ filter, an expression predicate, a resource id or a hyphenated string.
        /// </summary>
        public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId
        {
#region Properties

        /// <summary>
        /// Fixed to Domain.ERP for every key instance, whatever the key values are.
        /// </summary>
        public Domain Domain { get { return Domain.ERP; } }

#endregion

#region Fields (PK)

            /// <summary>
            /// Public mutable fields, so a key can change after construction. ToWhere reads them
            /// when its expression is evaluated, not when it is built.
            /// </summary>
            public string TipoCF;
            public string Cd_CFStato;
#endregion

#region PK Constructors (PK)
            /// <summary>
            /// Shared by the constructors so that every path assigns the values in the same order
            /// as the object[] and resource-id layouts.
            /// </summary>
            private void initialize(string TipoCF, string Cd_CFStato)
            {
                this.TipoCF = TipoCF;
                this.Cd_CFStato = Cd_CFStato;
            }
            public PK(string TipoCF, string Cd_CFStato)
            {
                initialize( TipoCF, Cd_CFStato);
            }
            /// <summary>
            /// Reads pk[0] as TipoCF and pk[1] as Cd_CFStato, so the array needs at least two
            /// elements or indexing throws. Convert.ToString turns a null element into an empty
            /// string and any other element into its string form.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(
                    Convert.ToString(pk[0]), 
                    Convert.ToString(pk[1]));
            }
            /// <summary>
            /// DecodeKey is asked for two strings, in the order ToResourceId encodes them, and the
            /// result is passed on to the object[] constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) 
                : this((object[])resourceId.DecodeKey(typeof(string), typeof(string)), dc)
            { }
#endregion
#region "Methods (PK)"
            /// <summary>
            /// Builds a filter in the dynamic LINQ syntax that FindByPK accepts as extraWhere, with
            /// each value formatted by ToDLinq. A null or whitespace extraFilter returns the key
            /// filter alone. Otherwise the template puts each side in its own parentheses before
            /// joining them with &amp;&amp;, so an extra filter containing || still applies only
            /// together with the full key.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string pkFilter = 
"TipoCF = "  + this.TipoCF.ToDLinq   () + " && "
+ "Cd_CFStato = "  + this.Cd_CFStato.ToDLinq   () ;
                return extraFilter.IsNullOrWhiteSpace()
                    ? pkFilter
                    : "({0}) && ({1})".Merge(pkFilter, extraFilter);
            }
            /// <summary>
            /// The lambda captures this PK instance, so both fields are read when the query is
            /// evaluated; changing them after calling ToWhere changes the filter.
            /// </summary>
            public Expression<Func<CFStato, bool>> ToWhere()
            {
                 return e => 
                   e.TipoCF == this.TipoCF && 
                   e.Cd_CFStato == this.Cd_CFStato;
            }
            /// <summary>
            /// Encodes TipoCF before Cd_CFStato, the order in which the ResourceId constructor
            /// decodes them.
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                 return ResourceId.Encode(this.TipoCF,  this.Cd_CFStato);
            }
            /// <summary>
            /// Example: TipoCF "C" and Cd_CFStato "X01" give "C-X01". Calling ToString on a null
            /// field throws, so both fields must be set first.
            /// </summary>
            public override string ToString() 
            {
                 return
                     TipoCF.ToString() + "-" + 
                     Cd_CFStato.ToString() ;
            }
#endregion
        }
        #endregion


        #region Members
        /// <summary>
        /// Clone writes these backing fields directly, bypassing the setters and raising no change
        /// notifications. The public properties below are the path that goes through AdjustValue
        /// and the notifications.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFStato;
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TipoCF;
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _AddNoteC;
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int16 _AddNoteD;
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Contabilita;
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Documenti;
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _MessageC;
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _MessageD;
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        #endregion

        #region Set
        /// <summary>
        /// Child collections for the two associations declared further down. The constructor
        /// creates them with callbacks that maintain each child's back reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CF> _Set_CF;

        [global::System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CFDest> _Set_CFDest;
        #endregion

        /// <summary>
        /// Default CSharp constructor. 
        /// </summary>
        public CFStato()
        {
            // Each instance gets its own tracker. The defaults below are then assigned through the
            // public properties, so they pass through AdjustValue and the change notifications
            // like any other write.
            ChangeTracker = new ChangeTracker();

            // Three spaces fill the char(3) key but trim to empty, so a new entity fails
            // CK_CFStato_Cd_CFStato until a real code is assigned.
            Cd_CFStato =   "   ";
            TipoCF =   " ";
            AddNoteC =   0;
            AddNoteD =   0;
            // "N" matches the column default in DefaultTS for both Contabilita and Documenti.
            // While both are "N", the MessageC and MessageD checks pass even though both messages
            // are still null.
            Contabilita =   "N";
            Descrizione =   string.Empty;
            Documenti =   "N";
            // The EntitySet calls attach_CF when a child is added and detach_CF when one is
            // removed.
            _Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
            _Set_CFDest = new EntitySet<CFDest>(attach_CFDest, detach_CFDest);
        }

        /// <summary>
        /// Runs the default constructor first, so every other column keeps its default and only the
        /// two key values are replaced.
        /// </summary>
        public CFStato(string tipoCF, string cd_CFStato) : this() 
        {
            TipoCF = tipoCF;
            Cd_CFStato = cd_CFStato;
        }

#region Methods
        #region "Methods (PK)"
        /// <summary>
        /// Each of these members builds a new object from the current key values. The result is a
        /// snapshot and does not follow later key changes.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override IPK IPK => new CFStato.PK( TipoCF,  Cd_CFStato);
        [Newtonsoft.Json.JsonIgnore]
        public PK PK1 { get  { return new PK(TipoCF, Cd_CFStato); } }

        /// <summary>
        /// Array order is TipoCF then Cd_CFStato, the layout that the object[] PK constructor and
        /// PkToWhere expect.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray 
            { get  { return new object[] {TipoCF, Cd_CFStato}; } }
        
        /// <summary>
        /// Same order as PKAsObjectArray, with each value rendered by ToSqlLiteral.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray 
            { get  { return new string[] {TipoCF.ToSqlLiteral(), Cd_CFStato.ToSqlLiteral()}; } }

        /// <summary>
        /// Decodes the resource id into a PK and reuses its filter builder, so the combined string
        /// has the same parenthesized form.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) 
            => new CFStato.PK(resourceId).ToDLinqWhere(extraFilter);
        public static Expression<Func<global::Tornenix.ERP.DBM.CFStato, bool>> PkToWhere(object[] pks) 
            => new PK(pks).ToWhere();

        /// <summary>
        /// Typed query matching both key columns. Every public lookup starts from it, so extra
        /// filters and projections are layered on a query already limited to one key.
        /// </summary>
        private static IQueryable<global::Tornenix.ERP.DBM.CFStato> findByPK(DC dc
                , string TipoCF, string Cd_CFStato)
            => from e in dc.CFStato
             where 
            e.TipoCF == TipoCF && 
            e.Cd_CFStato == Cd_CFStato
             select e;
        /// <summary>
        /// Returns null when no row matches the key together with the extra filter. extraWhere is a
        /// dynamic LINQ string applied after the key condition.
        /// </summary>
        public static CFStato FindByPK(DC dc, string TipoCF, string Cd_CFStato, string extraWhere = null) 
            => (extraWhere == null ? findByPK(dc, TipoCF, Cd_CFStato) : findByPK(dc, TipoCF, Cd_CFStato).Where(extraWhere)).FirstOrDefault();
        /// <summary>
        /// extraWhere is passed on with the key.
        /// </summary>
        public static CFStato FindByPK(DC dc, PK pk, string extraWhere = null) 
            => FindByPK(dc, pk.TipoCF, pk.Cd_CFStato, extraWhere);
        /// <summary>
        /// The array goes through the PK constructor, so its elements are converted to strings
        /// before the lookup.
        /// </summary>
        public static CFStato FindByPK(DC dc, object[] pks, string extraWhere = null) 
            => FindByPK(dc, new PK(pks, dc: dc), extraWhere);
        /// <summary>
        /// extraWhere is applied before the projection. The extra filter therefore runs on the
        /// entity and can name any of its fields, projected or not.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string TipoCF, string Cd_CFStato, string extraWhere = null)
        {
            // The query is held as a non-generic IQueryable so the dynamic Where and Select
            // strings can be chained on it.
            IQueryable query = findByPK(dc, TipoCF, Cd_CFStato);
            if (extraWhere != null) query = query.Where(extraWhere);
            // Example: projection "Descrizione, Documenti" becomes "new(Descrizione, Documenti)",
            // so the result is an object with those two members instead of a CFStato. A null
            // projection returns the entity itself.
            if (projection != null) query = query.Select("new("+projection+ ")");
            // Materializes the results and takes the first one, giving null when nothing matches.
            return query.ToList<object>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) 
                => FindByPK( dc, projection, pk.TipoCF, pk.Cd_CFStato, extraWhere);
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) 
                => FindByPK( dc, projection, new PK(pks, dc: dc), extraWhere);

        /// <summary>
        /// Builds the same query as the object-returning overload but executes its SQL command
        /// directly and hands back the data reader. The caller owns the returned reader and has to
        /// close it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string TipoCF, string Cd_CFStato, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, TipoCF, Cd_CFStato);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new("+projection + ")");
            return dc.GetSqlCommand(query).ExecReader(System.Data.CommandBehavior.Default);
        }
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) 
                => FindByPK1( dc, projection, pk.TipoCF, pk.Cd_CFStato, extraWhere);
        /// <summary>
        /// Named differently from FindByPK1 but delegates to it once the array has been converted
        /// into a PK.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) 
                => FindByPK1( dc, projection, new PK(pks, dc: dc), extraWhere);

#endregion
        /// <summary>
        /// Attaches this entity first. Unless it is marked for insertion, it then walks both child
        /// sets recursively so that every CF and CFDest row is attached to the same context.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The context must have deferred loading turned off. Otherwise the call throws before
            // anything is attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            // Children are skipped when attachChildren is false or when this entity's ChangeAction
            // is Insert.
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var o in Set_CF) o.AttachToContext(dc, true);
                foreach (var o in Set_CFDest) o.AttachToContext(dc, true);
            }
        }

        /// <summary>
        /// With no changes, every column field is copied as is, Ts included. The copy gets its own
        /// tracker and empty child sets from the constructor; the contents of Set_CF and Set_CFDest
        /// are not copied.
        /// </summary>
        public CFStato Clone(Dictionary<string, object> changes = null)
        {
            var newEntity = new global::Tornenix.ERP.DBM.CFStato();
            if (changes == null) { 
            newEntity._Cd_CFStato = this._Cd_CFStato;
            newEntity._TipoCF = this._TipoCF;
            newEntity._AddNoteC = this._AddNoteC;
            newEntity._AddNoteD = this._AddNoteD;
            newEntity._Contabilita = this._Contabilita;
            newEntity._Descrizione = this._Descrizione;
            newEntity._Documenti = this._Documenti;
            newEntity._MessageC = this._MessageC;
            newEntity._MessageD = this._MessageD;
            newEntity._Ts = this._Ts;
                return newEntity;
            }

            // With a changes dictionary, each column takes the value stored under its property
            // name, falling back to this entity's value. String columns pass through AdjustValue
            // with the same arguments their properties use. Example: changes {"Documenti": "B"}
            // yields a copy whose Documenti is "B" and whose other columns match this entity.
            newEntity._Cd_CFStato = AdjustValue(changes.GetValueOrDefault<string>("Cd_CFStato", this._Cd_CFStato), false, 3);
            newEntity._TipoCF = AdjustValue(changes.GetValueOrDefault<string>("TipoCF", this._TipoCF), false, 1);
            newEntity._AddNoteC = changes.GetValueOrDefault<Int16>("AddNoteC", this._AddNoteC);
            newEntity._AddNoteD = changes.GetValueOrDefault<Int16>("AddNoteD", this._AddNoteD);
            newEntity._Contabilita = AdjustValue(changes.GetValueOrDefault<string>("Contabilita", this._Contabilita), false, 1);
            newEntity._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);
            newEntity._Documenti = AdjustValue(changes.GetValueOrDefault<string>("Documenti", this._Documenti), false, 1);
            newEntity._MessageC = AdjustValue(changes.GetValueOrDefault<string>("MessageC", this._MessageC), true);
            newEntity._MessageD = AdjustValue(changes.GetValueOrDefault<string>("MessageD", this._MessageD), true);
            // Ts is taken unchanged, so the copy keeps this row version unless changes supplies
            // another one.
            newEntity._Ts = changes.GetValueOrDefault<System.Data.Linq.Binary>("Ts", this._Ts);
            return newEntity;
        }

        /// <summary>
        /// Lets base-class code clone an entity without knowing its concrete type. The result is
        /// always a CFStato.
        /// </summary>
        override public object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        
        /// <summary>
        /// This and the two methods below are typed wrappers over the generic base helpers. They
        /// fix the entity type to CFStato, so callers pass only a member lambda such as e =&gt;
        /// e.Documenti.
        /// </summary>
        public CFStato GetOriginalEntity()
        {
			return base.GetOriginalEntity<CFStato>();
        }

        public TMember GetMemberOriginalValue<TMember>(Expression<Func<CFStato, TMember>> lamdba)
        {
			return base.GetMemberOriginalValue<CFStato, TMember>(lamdba);
		}

        public bool IsMemberModified<TMember>(Expression<Func<CFStato, TMember>> lamdba)
        {
			return base.IsMemberModified<CFStato, TMember>(lamdba);
		}

		
		/// <summary>
		/// Reads the key through the property getters, so the text shows the values as returned by
		/// AdjustValue.
		/// </summary>
		public override string ToString()
		{
			return
                $"{nameof(CFStato)}(" +
                    $"{nameof(TipoCF)}: {TipoCF},"+
                    $"{nameof(Cd_CFStato)}: {Cd_CFStato})";
		}

#endregion

#region Columns

    /// <summary>
    /// Key column stored as char(3). The getter and the setter call AdjustValue with the same
    /// arguments, so the stored value, the comparison in the setter and the value read back all
    /// agree.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=3, SqlUserTypeId=175, Description="Codice blocco per cliente fornitore", ChkName="CK_CFStato_Cd_CFStato", ChkExpr="([Cd_CFStato]<>'')")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public string Cd_CFStato
	{
		get
		{
			return this.AdjustValue(this._Cd_CFStato, false, 3);
		}
		set
		{
            value = AdjustValue(value, false, 3);
			// The comparison uses the adjusted value, so assigning a value equal to the current
			// one raises no notifications.
			if (this._Cd_CFStato != value)
			{
				// The changing notification carries the old and new values and is sent before the
				// field is overwritten. The changed notification follows the write.
				this.SendPropertyChanging("Cd_CFStato", this._Cd_CFStato, value);
				this._Cd_CFStato = value;
				this.SendPropertyChanged("Cd_CFStato");
			}
		}
	}

    /// <summary>
    /// Second key column, char(1). Both the table check and ValidateCheck_CK_CFStato_TipoCF name
    /// only C and F.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, SqlUserTypeId=175, ChkName="CK_CFStato_TipoCF", ChkExpr="([TipoCF]='C' OR [TipoCF]='F')")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public string TipoCF
	{
		get
		{
			return this.AdjustValue(this._TipoCF, false, 1);
		}
		set
		{
            value = AdjustValue(value, false, 1);
			if (this._TipoCF != value)
			{
				this.SendPropertyChanging("TipoCF", this._TipoCF, value);
				this._TipoCF = value;
				this.SendPropertyChanged("TipoCF");
			}
		}
	}

    /// <summary>
    /// smallint with a lower bound of -1: -1 passes the check and -2 fails it. Numeric columns have
    /// no AdjustValue step.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", ChkName="CK_CFStato_AddNoteC", ChkExpr="([AddNoteC]>=(-1))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddNoteC", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public Int16 AddNoteC
	{
		get
		{
			return this._AddNoteC;
		}
		set
		{
			if (this._AddNoteC != value)
			{
				this.SendPropertyChanging("AddNoteC", this._AddNoteC, value);
				this._AddNoteC = value;
				this.SendPropertyChanged("AddNoteC");
            }
		}
	}

    [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", ChkName="CK_CFStato_AddNoteD", ChkExpr="([AddNoteD]>=(-1))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddNoteD", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public Int16 AddNoteD
	{
		get
		{
			return this._AddNoteD;
		}
		set
		{
			if (this._AddNoteD != value)
			{
				this.SendPropertyChanging("AddNoteD", this._AddNoteD, value);
				this._AddNoteD = value;
				this.SendPropertyChanged("AddNoteD");
            }
		}
	}

    /// <summary>
    /// B, N and S are the only values the check allows. Any value other than N also requires
    /// MessageC to be non-null.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, SqlUserTypeId=175, DefaultTS="\"N\"", Description="Tipo di blocco del cliente/fonritore per la contabilità (gestito solo dal programma di emissione prima nota contabile e dal programma di emissione documenti in caso di documenti di tipo fattura/fattura accompagnatoria):  \tB = Bloccato.  \tN = Normale  \tS =", ChkName="CK_CFStato_Contabilita", ChkExpr="([Contabilita]='S' OR ([Contabilita]='N' OR [Contabilita]='B'))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public string Contabilita
	{
		get
		{
			return this.AdjustValue(this._Contabilita, false, 1);
		}
		set
		{
            value = AdjustValue(value, false, 1);
			if (this._Contabilita != value)
			{
				this.SendPropertyChanging("Contabilita", this._Contabilita, value);
				this._Contabilita = value;
				this.SendPropertyChanged("Contabilita");
			}
		}
	}

    /// <summary>
    /// AdjustValue is called without a length for this varchar(60) column, unlike the fixed-length
    /// char columns above.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=60, SqlUserTypeId=167, DefaultTS="\"\"")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public string Descrizione
	{
		get
		{
			return this.AdjustValue(this._Descrizione, false);
		}
		set
		{
            value = AdjustValue(value, false);
			if (this._Descrizione != value)
			{
				this.SendPropertyChanging("Descrizione", this._Descrizione, value);
				this._Descrizione = value;
				this.SendPropertyChanged("Descrizione");
			}
		}
	}

    /// <summary>
    /// Same allowed values as Contabilita. Any value other than N requires MessageD to be non-null.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=1, SqlUserTypeId=175, DefaultTS="\"N\"", Description="Tipo di blocco del cliente/fornitore per i documenti (gestito solo dal programma di emissione documenti):  \tB = Bloccato.  \tN = Normale  \tS = Procedi e segnala.", ChkName="CK_CFStato_Documenti", ChkExpr="([Documenti]='S' OR ([Documenti]='N' OR [Documenti]='B'))")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
	public string Documenti
	{
		get
		{
			return this.AdjustValue(this._Documenti, false, 1);
		}
		set
		{
            value = AdjustValue(value, false, 1);
			if (this._Documenti != value)
			{
				this.SendPropertyChanging("Documenti", this._Documenti, value);
				this._Documenti = value;
				this.SendPropertyChanged("Documenti");
			}
		}
	}

    /// <summary>
    /// MessageC and MessageD are the only nullable string columns and the only ones that pass true
    /// to AdjustValue. Every Not Null string column passes false.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=-1, SqlUserTypeId=167, Description="Messaggio da visualizzare in caso di blocco.")]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
	public string MessageC
	{
		get
		{
			return this.AdjustValue(this._MessageC, true);
		}
		set
		{
            value = AdjustValue(value, true);
			if (this._MessageC != value)
			{
				this.SendPropertyChanging("MessageC", this._MessageC, value);
				this._MessageC = value;
				this.SendPropertyChanged("MessageC");
			}
		}
	}

    [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=-1, SqlUserTypeId=167)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
	public string MessageD
	{
		get
		{
			return this.AdjustValue(this._MessageD, true);
		}
		set
		{
            value = AdjustValue(value, true);
			if (this._MessageD != value)
			{
				this.SendPropertyChanging("MessageD", this._MessageD, value);
				this._MessageD = value;
				this.SendPropertyChanged("MessageD");
			}
		}
	}

    /// <summary>
    /// Row version column. LINQ to SQL uses IsVersion for optimistic concurrency, and
    /// AutoSync.Always reloads the value after each insert or update, so a value set in code is
    /// replaced by the database's.
    /// </summary>
    [global::Tornenix.DBM.Attributes.ColumnExAttribute(Length=8, SqlUserTypeId=189)]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", CanBeNull=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true, AutoSync=AutoSync.Always)]
	public System.Data.Linq.Binary Ts
	{
		get
		{
			return this._Ts;
		}
		set
		{
			if (this._Ts != value)
			{
                SendPropertyChanging("Ts", this._Ts, value);
				this._Ts = value;
				this.SendPropertyChanged("Ts");
            }
		}
	}
#endregion

#region Setters
		/// <summary>
		/// Matches this entity's TipoCF and Cd_CFStato against TipoCF_1 and Cd_CFStato on the CF
		/// side.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFStato", Storage="_Set_CF", ThisKey="TipoCF,Cd_CFStato", OtherKey="TipoCF_1,Cd_CFStato")]
		public EntitySet<global::Tornenix.ERP.DBM.CF> Set_CF
        {
            get { return this._Set_CF; }
            // Assign replaces the contents of the set rather than the set object, so the attach
            // and detach callbacks still run for the affected children.
            set { this._Set_CF.Assign(value); }
        }
        /// <summary>
        /// Called by the EntitySet when a CF is added. It sends the change signal first and then
        /// points the child's Ref_CFStato back at this entity.
        /// </summary>
        private void attach_CF(global::Tornenix.ERP.DBM.CF entity)
        {
            this.SendPropertyChanging("Ref_CFStato");
            entity.Ref_CFStato = this;
        }

        /// <summary>
        /// Called when a CF is removed. It sends the same signal and then clears the child's back
        /// reference.
        /// </summary>
        private void detach_CF(global::Tornenix.ERP.DBM.CF entity)
        {
            this.SendPropertyChanging("Ref_CFStato");
            entity.Ref_CFStato = null;
        }
		/// <summary>
		/// Uses the same key mapping as FK_CF_CFStato, here for CFDest rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFDest_CFStato", Storage="_Set_CFDest", ThisKey="TipoCF,Cd_CFStato", OtherKey="TipoCF_1,Cd_CFStato")]
		public EntitySet<global::Tornenix.ERP.DBM.CFDest> Set_CFDest
        {
            get { return this._Set_CFDest; }
            set { this._Set_CFDest.Assign(value); }
        }
        private void attach_CFDest(global::Tornenix.ERP.DBM.CFDest entity)
        {
            this.SendPropertyChanging("Ref_CFStato");
            entity.Ref_CFStato = this;
        }

        private void detach_CFDest(global::Tornenix.ERP.DBM.CFDest entity)
        {
            this.SendPropertyChanging("Ref_CFStato");
            entity.Ref_CFStato = null;
        }
#endregion

    #region Validators
        /// <summary>
        /// Runs every check without stopping at the first failure, so messages collects the name of
        /// each failed constraint. A null argument is replaced by a new list that the caller never
        /// sees. Example: AddNoteC -2 with Documenti "B" and MessageD null adds CK_CFStato_AddNoteC
        /// and then CK_CFStato_MessageD, and the method returns false.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool isValid = true;
            if (!ValidateCheck_CK_CFStato_AddNoteC(messages))
                isValid = false;
            if (!ValidateCheck_CK_CFStato_AddNoteD(messages))
                isValid = false;
            if (!ValidateCheck_CK_CFStato_Cd_CFStato(messages))
                isValid = false;
            if (!ValidateCheck_CK_CFStato_Contabilita(messages))
                isValid = false;
            if (!ValidateCheck_CK_CFStato_Documenti(messages))
                isValid = false;
            if (!ValidateCheck_CK_CFStato_MessageC(messages))
                isValid = false;
            if (!ValidateCheck_CK_CFStato_MessageD(messages))
                isValid = false;
            if (!ValidateCheck_CK_CFStato_TipoCF(messages))
                isValid = false;
            return isValid;
        }

        /// <summary>
        /// Each check returns true when its condition holds. Otherwise it adds its constraint name
        /// to messages, which therefore must not be null when a check fails.
        /// </summary>
        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFStato_AddNoteC", Columns="AddNoteC", SourceCS="AddNoteC >= -1", SourceSQL="([AddNoteC]>=(-1))", SourceTS="sf.IsNotFalse(sf.GE({0}.AddNoteC, -1))")]
        public bool ValidateCheck_CK_CFStato_AddNoteC(List<string> messages)
        {
            if ((AddNoteC >= -1))
                return true;
            else
            {
                messages.Add("CK_CFStato_AddNoteC");
                return false;
            }
        }

        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFStato_AddNoteD", Columns="AddNoteD", SourceCS="AddNoteD >= -1", SourceSQL="([AddNoteD]>=(-1))", SourceTS="sf.IsNotFalse(sf.GE({0}.AddNoteD, -1))")]
        public bool ValidateCheck_CK_CFStato_AddNoteD(List<string> messages)
        {
            if ((AddNoteD >= -1))
                return true;
            else
            {
                messages.Add("CK_CFStato_AddNoteD");
                return false;
            }
        }

        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFStato_Cd_CFStato", Columns="Cd_CFStato", SourceCS="Cd_CFStato.TrimEnd() != String.Empty", SourceSQL="([Cd_CFStato]<>'')", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CFStato, \"\"))")]
        public bool ValidateCheck_CK_CFStato_Cd_CFStato(List<string> messages)
        {
            // TrimEnd makes an all-space code count as empty, so the constructor's default of
            // three spaces fails.
            if (Cd_CFStato.TrimEnd() != String.Empty)
                return true;
            else
            {
                messages.Add("CK_CFStato_Cd_CFStato");
                return false;
            }
        }

        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFStato_Contabilita", Columns="Contabilita", SourceCS="sf.NnIn(Contabilita, \"S\", \"N\", \"B\")", SourceSQL="([Contabilita]='S' OR ([Contabilita]='N' OR [Contabilita]='B'))", SourceTS="sf.IsNotFalse(({0}.Contabilita === \"S\" || {0}.Contabilita === \"N\" || {0}.Contabilita === \"B\"))")]
        public bool ValidateCheck_CK_CFStato_Contabilita(List<string> messages)
        {
            // Follows the SQL check, which allows only S, N or B.
            if (sf.NnIn(Contabilita, "S", "N", "B"))
                return true;
            else
            {
                messages.Add("CK_CFStato_Contabilita");
                return false;
            }
        }

        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFStato_Documenti", Columns="Documenti", SourceCS="sf.NnIn(Documenti, \"S\", \"N\", \"B\")", SourceSQL="([Documenti]='S' OR ([Documenti]='N' OR [Documenti]='B'))", SourceTS="sf.IsNotFalse(({0}.Documenti === \"S\" || {0}.Documenti === \"N\" || {0}.Documenti === \"B\"))")]
        public bool ValidateCheck_CK_CFStato_Documenti(List<string> messages)
        {
            if (sf.NnIn(Documenti, "S", "N", "B"))
                return true;
            else
            {
                messages.Add("CK_CFStato_Documenti");
                return false;
            }
        }

        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFStato_MessageC", Columns="Contabilita,MessageC", SourceCS="MessageC != null || Contabilita.TrimEnd() == \"N\".TrimEnd()", SourceSQL="([MessageC] IS NOT NULL OR [Contabilita]='N')", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNotNull(sf.trimEnd({0}.MessageC)), sf.EQ({0}.Contabilita, \"N\")))")]
        public bool ValidateCheck_CK_CFStato_MessageC(List<string> messages)
        {
            // Passes when MessageC is non-null or Contabilita is "N". Example: Contabilita "B"
            // with MessageC null fails, and the same row passes once MessageC holds text.
            if ((MessageC != null || Contabilita.TrimEnd() == "N".TrimEnd()))
                return true;
            else
            {
                messages.Add("CK_CFStato_MessageC");
                return false;
            }
        }

        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFStato_MessageD", Columns="Documenti,MessageD", SourceCS="MessageD != null || Documenti.TrimEnd() == \"N\".TrimEnd()", SourceSQL="([MessageD] IS NOT NULL OR [Documenti]='N')", SourceTS="sf.IsNotFalse(sf.OR(sf.IsNotNull(sf.trimEnd({0}.MessageD)), sf.EQ({0}.Documenti, \"N\")))")]
        public bool ValidateCheck_CK_CFStato_MessageD(List<string> messages)
        {
            // Same rule for documents: MessageD must be non-null unless Documenti is "N".
            if ((MessageD != null || Documenti.TrimEnd() == "N".TrimEnd()))
                return true;
            else
            {
                messages.Add("CK_CFStato_MessageD");
                return false;
            }
        }

        [global::Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFStato_TipoCF", Columns="TipoCF", SourceCS="sf.NnIn(TipoCF, \"C\", \"F\")", SourceSQL="([TipoCF]='C' OR [TipoCF]='F')", SourceTS="sf.IsNotFalse(({0}.TipoCF === \"C\" || {0}.TipoCF === \"F\"))")]
        public bool ValidateCheck_CK_CFStato_TipoCF(List<string> messages)
        {
            // Follows the SQL check, which names only C and F. The constructor's default single
            // space is neither value.
            if (sf.NnIn(TipoCF, "C", "F"))
                return true;
            else
            {
                messages.Add("CK_CFStato_TipoCF");
                return false;
            }
        }
    #endregion
    }
}
