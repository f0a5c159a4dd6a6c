/*
 * Maps rows of the dbo.ARCodCF table, which pairs an article code (Cd_AR) with a customer/supplier
 * code (Cd_CF), to a LINQ to SQL entity with a two-column primary key. The nested PK type holds
 * both key values and turns them into a Dynamic LINQ filter string, an expression tree or a
 * resource id. The static FindByPK overloads all reduce to the private findByPK query, then
 * optionally add a Dynamic LINQ filter and projection before running it. Column setters normalise
 * values with AdjustValue, report changes through SendPropertyChanging/SendPropertyChanged, and
 * refuse to edit a key once the related AR or CF entity is attached. The Ref_ setters keep both
 * sides of each association and the key field in step, and ValidateChecks_All re-runs the table's
 * check constraints in C#.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Linq;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq.Expressions;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Tornenix.Reflection;

using Newtonsoft.Json;


namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// The attribute is followed by the mapping attributes: the table name and composite key order
    /// (Cd_AR, then Cd_CF) given here are what the PK type and PKAsObjectArray follow.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060", MessageId = "Remove unused parameter", Justification = "<Sospeso>")]

    [global::System.Data.Linq.Mapping.Table(Name = "dbo.ARCodCF")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.ARCodCF", PrimaryKeys = "Cd_AR,Cd_CF")]
    [System.Diagnostics.DebuggerDisplay("ARCodCF [{Cd_AR},{Cd_CF}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [System.Diagnostics.DebuggerStepThrough()]
    [Serializable()]
    public class ARCodCF : DbmEntity
    {

        /// <summary>
        /// Value holder for the composite key; the field order Cd_AR, Cd_CF matches the object[]
        /// layout that the array constructor expects.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_AR; 
            public string Cd_CF; 

            public Domain Domain => Domain.ERP;

            private void initialize(string Cd_AR, string Cd_CF) {
              this.Cd_AR = Cd_AR;
              this.Cd_CF = Cd_CF;
            }

            public PK(string Cd_AR, string Cd_CF) {
                initialize(Cd_AR, Cd_CF);
            }

            /// <summary>
            /// Expects at least two elements, in the order Cd_AR, Cd_CF; a shorter array throws
            /// IndexOutOfRangeException. Convert.ToString turns a null element into an empty string
            /// rather than null. The dc argument is not read here.
            /// </summary>
            public PK(object[] pk, DC dc = null) {
                initialize(
                    Convert.ToString(pk[0]),
                    Convert.ToString(pk[1])
                );
            }

            /// <summary>
            /// The resource id is decoded into two strings and then goes through the object[]
            /// constructor, so the same element order and conversion rules apply.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) :this(resourceId.DecodeKey(typeof(string), typeof(string)), dc) {
            }

            /// <summary>
            /// Builds a Dynamic LINQ predicate from the two key values, each rendered as a literal
            /// by ToDLinq.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                var s = "Cd_AR = " + Cd_AR.ToDLinq() + " && Cd_CF = " + Cd_CF.ToDLinq();

                // With no extra filter (null, empty or blank), only the key predicate is returned.
                if(extraFilter.IsNullOrWhiteSpace()) return s;

                // Both parts are wrapped in parentheses so that an extra filter containing ||
                // cannot bind to only one of the key comparisons. For example, the filter "A || B"
                // gives "(keys) && (A || B)" rather than "keys && A || B".
                return "({0}) && ({1})".Merge(s, extraFilter);
            }

            /// <summary>
            /// The lambda captures this PK's fields, so a change to them before the query runs also
            /// changes the filter.
            /// </summary>
            public Expression<Func<ARCodCF, bool>> ToWhere() {
                return e => e.Cd_AR == Cd_AR && e.Cd_CF == Cd_CF;
            }

            public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(Cd_AR, Cd_CF);
            public override string ToString() {
                return Cd_AR.ToString() + "-" + Cd_CF.ToString();
            }
        }


        /// <summary>
        /// Each read builds a new PK from the current key values, so a held PK does not follow
        /// later changes to Cd_AR or Cd_CF.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override IPK IPK => new PK(Cd_AR, Cd_CF);


        [Newtonsoft.Json.JsonIgnore]
        public PK PK1 => new PK(Cd_AR, Cd_CF);


        /// <summary>
        /// Element order is Cd_AR then Cd_CF, the same order the PK(object[]) constructor reads.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray => new object[] { Cd_AR, Cd_CF };

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[] { Cd_AR.ToSqlLiteral(), Cd_CF.ToSqlLiteral() };


        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AR;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CodiceAlternativo;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _FornitorePreferenziale;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Ricarica;
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Backing store for the AR association; the Cd_AR setter checks HasLoadedOrAssignedValue
        /// on it before allowing a key change.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<AR> _Ref_AR;

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF;
        /// <summary>
        /// Creates the change tracker first, because the property assignments that follow go
        /// through setters that raise change notifications. CodiceAlternativo is not assigned and
        /// stays null, which its nullable column and its check allow.
        /// </summary>
        public ARCodCF()
        {
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            
            Cd_AR = string.Empty;
            // Seven spaces, the full width of the char(7) column; the value passes through the
            // Cd_CF setter and so through AdjustValue with length 7.
            Cd_CF = "       ";
            Descrizione = string.Empty;
            FornitorePreferenziale = false;
            Ricarica = string.Empty;
            
            this._Ref_AR = default(EntityRef<AR>);
            this._Ref_CF = default(EntityRef<CF>);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the defaults and the tracker exist before
        /// the two keys are overwritten through their setters.
        /// </summary>
        public ARCodCF(
            string cd_AR,
            string cd_CF
            ) : this()
        {

            this.Cd_AR = cd_AR;
            this.Cd_CF = cd_CF;
        }

    



        /// <summary>
        /// Decodes the resource id into a PK and returns its Dynamic LINQ predicate, combined with
        /// extraFilter when one is given.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {

            var tableWhere = new PK(resourceId).ToDLinqWhere(extraFilter);

            return tableWhere;
        }


        /// <summary>
        /// Same array layout and conversion rules as PK(object[]): element 0 is Cd_AR, element 1 is
        /// Cd_CF.
        /// </summary>
        public static System.Linq.Expressions.Expression<Func<ARCodCF, bool>> PkToWhere(object[] pks) {
            var pk = new PK(pks);
            return pk.ToWhere();
        }




        /// <summary>
        /// Returns a deferred query and runs nothing by itself. Both key columns are in the primary
        /// key, so the query matches at most one row.
        /// </summary>
        private static IQueryable<ARCodCF> findByPK(DC dc, string Cd_AR, string Cd_CF) {
            return (from e in dc.ARCodCF
                    where e.Cd_AR == Cd_AR && e.Cd_CF == Cd_CF
                    select e);
        }


        /// <summary>
        /// extraWhere, when given, is applied as a Dynamic LINQ filter in addition to the two key
        /// values.
        /// </summary>
        public static ARCodCF FindByPK(DC dc, string Cd_AR, string Cd_CF, string extraWhere = null) {
            // The public overloads that take a PK or an object[] all reach this method, so a
            // change to the lookup belongs in findByPK.
            IQueryable<ARCodCF> q = findByPK(dc, Cd_AR, Cd_CF);

            // extraWhere is parsed by the Dynamic LINQ Where(string) extension; a row that fails
            // it gives null, just as a missing row does.
            if (extraWhere != null) q = q.Where(extraWhere);

            return q.FirstOrDefault();
        }
        /// <summary>
        /// extraWhere is passed on to the key overload.
        /// </summary>
        public static ARCodCF FindByPK(DC dc, PK pk, string extraWhere = null) => FindByPK(dc, pk.Cd_AR, pk.Cd_CF, extraWhere);

        public static ARCodCF FindByPK(DC dc, object[] pks, string extraWhere = null) => FindByPK(dc, new PK(pks, dc), extraWhere);


        /// <summary>
        /// Returns either the entity or, when projection is given, an object of a dynamically built
        /// type holding only the listed members.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_AR, string Cd_CF, string extraWhere = null) {
            IQueryable q = findByPK(dc, Cd_AR, Cd_CF);
            if (extraWhere != null) q = q.Where(extraWhere);

            //Dynamic queries
            if (projection != null) q = q.Select("new(" + projection + ")");

            // Materialises the matches into a list before taking the first; because of the key
            // filter this is at most one item, and the result is null when none match.
            return q.ToList<object>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK(dc, projection, pk.Cd_AR, pk.Cd_CF, extraWhere);

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK(dc, projection, new PK(pks, dc), extraWhere);



        /// <summary>
        /// Same query building as the projection overload, but the query is turned into a
        /// SqlCommand and a SqlDataReader is returned instead. The reader keeps its connection busy
        /// until the caller closes or disposes it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_AR, string Cd_CF, string extraWhere = null) {
            IQueryable q = findByPK(dc, Cd_AR, Cd_CF);
            if (extraWhere != null) q = q.Where(extraWhere);

            //Dynamic queries
            if (projection != null) q = q.Select("new(" + projection + ")");

            return dc.GetSqlCommand(q).ExecReader();
        }
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK1(dc, projection, pk.Cd_AR, pk.Cd_CF, extraWhere);

        /// <summary>
        /// Takes the key as an object[] and converts it through PK(object[]) before delegating.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK1(dc, projection, new PK(pks, dc), extraWhere);






        /// <summary>
        /// Attach the entity to the DataContext.
        /// </summary>
        /// <param name="dc">DataContext where the entity must be attached.</param>
        /// <param name="attachChildren">If true, attach also the children.</param>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // Attaching is refused unless the DataContext has deferred loading switched off; the
            // exception is thrown before base.AttachToContext runs, so nothing is attached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            if (attachChildren) {
                var action = ChangeTracker.ChangeAction;
                
            }
        }



        



    /// <summary>
    /// Builds a detached copy. The _Ref_AR and _Ref_CF associations are not copied and keep the
    /// defaults set by the constructor.
    /// </summary>
    public ARCodCF Clone(Dictionary<string, object> changes = null) {
      var clone = new ARCodCF();

      // Without changes, the backing fields are copied directly, bypassing the setters, so no
      // change notifications are raised and no AdjustValue is applied.
      if (changes == null) {
        clone._Cd_AR = this._Cd_AR;
        clone._Cd_CF = this._Cd_CF;
        clone._CodiceAlternativo = this._CodiceAlternativo;
        clone._Descrizione = this._Descrizione;
        clone._FornitorePreferenziale = this._FornitorePreferenziale;
        clone._Ricarica = this._Ricarica;
        clone._Ts = this._Ts;
      }
      else {
        // Each field is taken from the dictionary by its property name, falling back to this
        // instance's value. String fields go through AdjustValue with the same arguments their
        // properties use. For example, {"Descrizione": "X"} gives a clone whose Descrizione is
        // AdjustValue("X") and whose other fields come from this entity. Keys other than these
        // seven names are never read.
        clone._Cd_AR = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_AR", this._Cd_AR));
        clone._Cd_CF = this.AdjustValue(changes.GetValueOrDefault<string>("Cd_CF", this._Cd_CF), false, 7);
        clone._CodiceAlternativo = this.AdjustValue(changes.GetValueOrDefault<string>("CodiceAlternativo", this._CodiceAlternativo), true);
        clone._Descrizione = this.AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione));
        // The bool and timestamp fields are copied or replaced as is, matching their properties,
        // which also skip AdjustValue.
        clone._FornitorePreferenziale = changes.GetValueOrDefault<bool>("FornitorePreferenziale", this._FornitorePreferenziale);
        clone._Ricarica = this.AdjustValue(changes.GetValueOrDefault<string>("Ricarica", this._Ricarica));
        clone._Ts = changes.GetValueOrDefault<System.Data.Linq.Binary>("Ts", this._Ts);
      }

      return clone;
    }



    /// <summary>
    /// Lets base-class code clone through the typed Clone with the same change rules.
    /// </summary>
    public override object CloneBase(Dictionary<string, object> changes) {
      return Clone(changes);
    }


    public ARCodCF GetOriginalEntity() {
        return GetOriginalEntity<ARCodCF>();
    }

    /// <summary>
    /// Typed wrapper, so callers pass a lambda over ARCodCF, such as e =&gt; e.Descrizione, without
    /// naming the entity type.
    /// </summary>
    public T GetMemberOriginalValue<T>(Expression<Func<ARCodCF, T>> lamdba) {
        return GetMemberOriginalValue<ARCodCF, T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<ARCodCF, T>> lamdba) {
        return IsMemberModified<ARCodCF, T>(lamdba);
    }



    public override string ToString() {
      return String.Format("ARCodCF(Cd_AR: {0},Cd_CF: {1})", Cd_AR,Cd_CF);
    }


        [ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice dell'articolo  ", VEName = "AR", ChkName = "CK_ARCodCF_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        [Column(DbType = "varchar(20) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_AR {
            // The getter applies the same AdjustValue call as the setter, so a value read back has
            // the same normalisation as the one stored.
            get { return this.AdjustValue(this._Cd_AR); }
            set {
                // Normalising before the comparison means that an assignment which normalises to
                // the stored value raises no change notification.
                value = this.AdjustValue(value);
                if ((this._Cd_AR != value)) {
                    // Once the AR reference is loaded or assigned, the key can only be changed by
                    // assigning Ref_AR, which writes _Cd_AR directly.
                    if (this._Ref_AR.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // The old and new values are passed to the tracker before the field is
                    // overwritten, so the old value is still available at that point.
                    this.SendPropertyChanging(nameof(Cd_AR), this._Cd_AR, value);
                    this._Cd_AR = value;
                    this.SendPropertyChanged(nameof(Cd_AR));
                }
            }
        }

        [ColumnEx(Length = 7, SqlUserTypeId = 175, Description = "Codice del cliente/fornitore ", VEName = "CF")]
        [Column(DbType = "char(7) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CF {
            // The length 7 matches the char(7) column; the setter uses the same arguments.
            get { return this.AdjustValue(this._Cd_CF, false, 7); }
            set {
                value = this.AdjustValue(value, false, 7);
                if ((this._Cd_CF != value)) {
                    // Once the CF reference is loaded or assigned, the key can only be changed by
                    // assigning Ref_CF.
                    if (this._Ref_CF.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_CF), this._Cd_CF, value);
                    this._Cd_CF = value;
                    this.SendPropertyChanged(nameof(Cd_CF));
                }
            }
        }

        [ColumnEx(Length = 20, SqlUserTypeId = 167, Description = "Codice associato all'articolo dal cliente/fornitore", ChkName = "CK_ArCodCF_CodiceAlternativo", ChkExpr = "([CodiceAlternativo] IS NULL OR [CodiceAlternativo]<>'')")]
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]

        public string CodiceAlternativo {
            // The extra true argument is passed only for this nullable column, in both the getter
            // and the setter.
            get { return this.AdjustValue(this._CodiceAlternativo, true); }
            set {
                value = this.AdjustValue(value, true);
                if ((this._CodiceAlternativo != value)) {
                    this.SendPropertyChanging(nameof(CodiceAlternativo), this._CodiceAlternativo, value);
                    this._CodiceAlternativo = value;
                    this.SendPropertyChanged(nameof(CodiceAlternativo));
                }
            }
        }

        [ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione dell'articolo associato al Cliente/Fornitore")]
        [Column(DbType = "varchar(80) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione {
            get { return this.AdjustValue(this._Descrizione); }
            set {
                value = this.AdjustValue(value);
                if ((this._Descrizione != value)) {
                    this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged(nameof(Descrizione));
                }
            }
        }

        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_FornitorePreferenziale", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]

        public bool FornitorePreferenziale {
            // A plain bool needs no normalisation, so it is stored and compared as given.
            get { return this._FornitorePreferenziale; }
            set {
                if ((this._FornitorePreferenziale != value)) {
                    this.SendPropertyChanging(nameof(FornitorePreferenziale), this._FornitorePreferenziale, value);
                    this._FornitorePreferenziale = value;
                    this.SendPropertyChanged(nameof(FornitorePreferenziale));
                }
            }
        }

        [ColumnEx(Length = 15, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        [Column(DbType = "varchar(15) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Ricarica {
            get { return this.AdjustValue(this._Ricarica); }
            set {
                value = this.AdjustValue(value);
                if ((this._Ricarica != value)) {
                    this.SendPropertyChanging(nameof(Ricarica), this._Ricarica, value);
                    this._Ricarica = value;
                    this.SendPropertyChanged(nameof(Ricarica));
                }
            }
        }

        /// <summary>
        /// As a database-generated version column with AutoSync Always, LINQ to SQL reads Ts back
        /// after each insert or update and uses it for the optimistic concurrency check.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]

        public System.Data.Linq.Binary Ts {
            get { return this._Ts; }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging(nameof(Ts), this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged(nameof(Ts));
                }
            }
        }







        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARCodCF_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [Newtonsoft.Json.JsonIgnore]
        [AssociationEx(IsNullable = false)]

        public AR Ref_AR {
            get {
                return this._Ref_AR.Entity;
            }
            set {
                // The body also runs when the reference was never loaded or assigned, even if the
                // new value equals the current one, so a first assignment of null is still
                // recorded.
                AR previousValue = this._Ref_AR.Entity;
                if (((previousValue != value)
                   || (this._Ref_AR.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging(nameof(Ref_AR));
                    // The entity is removed from the previous AR's Set_ARCodCF before it is added
                    // to the new one, so it is never listed under two parents.
                    if ((previousValue != null)) {
                        this._Ref_AR.Entity = null;
                        previousValue.Set_ARCodCF.Remove(this);
                    }
                    this._Ref_AR.Entity = value;
                    if ((value != null)) {
                        value.Set_ARCodCF.Add(this);
                        // Writes the backing field instead of the Cd_AR property, whose setter
                        // would throw now that the reference holds a value.
                        this._Cd_AR = value.Cd_AR;
                    }
                    else {
                        // With DeleteOnNull set on the association, clearing the reference makes
                        // LINQ to SQL delete this row when changes are submitted.
                        this._Cd_AR = null;
                    }
                    this.SendPropertyChanged(nameof(Ref_AR));
                }
            }
        }
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARCodCF_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        [Newtonsoft.Json.JsonIgnore]
        [AssociationEx(IsNullable = false)]

        public CF Ref_CF {
            get {
                return this._Ref_CF.Entity;
            }
            set {
                // Same steps as Ref_AR, applied to the CF side and the _Cd_CF key.
                CF previousValue = this._Ref_CF.Entity;
                if (((previousValue != value)
                   || (this._Ref_CF.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging(nameof(Ref_CF));
                    if ((previousValue != null)) {
                        this._Ref_CF.Entity = null;
                        previousValue.Set_ARCodCF.Remove(this);
                    }
                    this._Ref_CF.Entity = value;
                    if ((value != null)) {
                        value.Set_ARCodCF.Add(this);
                        this._Cd_CF = value.Cd_CF;
                    }
                    else {
                        this._Cd_CF = null;
                    }
                    this.SendPropertyChanged(nameof(Ref_CF));
                }
            }
        }





        /// <summary>
        /// All four checks run without stopping at the first failure, so every failing constraint
        /// name is collected. When messages is null a private list is used, and only the bool
        /// result reaches the caller.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            messages = messages ?? new List<string>();

            bool result = true;
            if (!ValidateCheck_CK_ARCodCF_Cd_AR(messages)) result = false;
            if (!ValidateCheck_CK_ARCodCF_CF(messages)) result = false;
            if (!ValidateCheck_CK_ArCodCF_CodiceAlternativo(messages)) result = false;
            if (!ValidateCheck_CK_ARCodCF_FornitorePreferenziale(messages)) result = false;
            return result;
        }

        [CheckMethodAttribute(Name = "CK_ARCodCF_Cd_AR", SourceCS = "sf.NnIsUpper(Cd_AR)", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)", Columns = "Cd_AR")]
        public bool ValidateCheck_CK_ARCodCF_Cd_AR(List<string> messages) {
            // Passes when the check helper accepts Cd_AR; the rule mirrors the SQL in the
            // attribute, where Cd_AR must equal its upper-case form under a case-sensitive
            // collation.
            if (sf.NnIsUpper(Cd_AR)) return true;
            messages.Add("CK_ARCodCF_Cd_AR");
            return false;
        }

        [CheckMethodAttribute(Name = "CK_ARCodCF_CF", SourceCS = "(sf.OR(CodiceAlternativo != null || Descrizione.TrimEnd() != String.Empty, sf.Like(Cd_CF,\"F%\"))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.IsNotNull(sf.trimEnd({0}.CodiceAlternativo)), sf.NE(sf.trimEnd({0}.Descrizione), \"\")), sf.like({0}.Cd_CF,\"F%\")))", SourceSQL = "([CodiceAlternativo] IS NOT NULL OR [Descrizione]<>'' OR [Cd_CF] like 'F%')", Columns = "Cd_CF,CodiceAlternativo,Descrizione")]
        public bool ValidateCheck_CK_ARCodCF_CF(List<string> messages) {
            // Passes when CodiceAlternativo is set, or Descrizione is non-blank after trimming
            // trailing spaces, or Cd_CF starts with F. For example, Cd_CF "C000001" with a null
            // CodiceAlternativo and an empty Descrizione fails.
            if (sf.OR(CodiceAlternativo != null || Descrizione.TrimEnd() != String.Empty, sf.Like(Cd_CF,"F%")).IsNotFalse()) return true;
            messages.Add("CK_ARCodCF_CF");
            return false;
        }

        [CheckMethodAttribute(Name = "CK_ArCodCF_CodiceAlternativo", SourceCS = "(sf.OR(CodiceAlternativo == null, sf.NE(CodiceAlternativo, String.Empty))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.CodiceAlternativo)), sf.NE(sf.trimEnd({0}.CodiceAlternativo), \"\")))", SourceSQL = "([CodiceAlternativo] IS NULL OR [CodiceAlternativo]<>'')", Columns = "CodiceAlternativo")]
        public bool ValidateCheck_CK_ArCodCF_CodiceAlternativo(List<string> messages) {
            // A null code passes and an empty string fails; this is why Clone and the setter keep
            // null distinct from empty for this column.
            if (sf.OR(CodiceAlternativo == null, sf.NE(CodiceAlternativo, String.Empty)).IsNotFalse()) return true;
            messages.Add("CK_ArCodCF_CodiceAlternativo");
            return false;
        }

        [CheckMethodAttribute(Name = "CK_ARCodCF_FornitorePreferenziale", SourceCS = "(sf.OR(FornitorePreferenziale == false, sf.Like(Cd_CF,\"F%\"))).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.FornitorePreferenziale, false), sf.like({0}.Cd_CF,\"F%\")))", SourceSQL = "([FornitorePreferenziale]=(0) OR [Cd_CF] like 'F%')", Columns = "Cd_CF,FornitorePreferenziale")]
        public bool ValidateCheck_CK_ARCodCF_FornitorePreferenziale(List<string> messages) {
            // The preferred-supplier flag is accepted only for Cd_CF codes starting with F. For
            // example, true with "C000001" fails, while false passes with any code.
            if (sf.OR(FornitorePreferenziale == false, sf.Like(Cd_CF,"F%")).IsNotFalse()) return true;
            messages.Add("CK_ARCodCF_FornitorePreferenziale");
            return false;
        }

    }
}
