/*
 * Maps the dbo.OrsDO2 table, whose rows pair an int Id_Operatore with a three-character Cd_DO, as
 * a LINQ to SQL entity keyed on both columns. The nested PK class holds those two values and turns
 * them into a typed predicate, a dynamic-LINQ filter string, a resource id or display text. All
 * the static FindByPK lookups build on one key query and can add a string filter and then a
 * projection. Setters raise change notifications, and the Ref_DO and Ref_Operatore references keep
 * the key columns and the other side's Set_OrsDO2 collection in step. Clone copies only the key
 * fields, with optional overrides.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP;


using Tornenix.Linq.Dynamic;
namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// The composite key is declared twice, once for LINQ to SQL through IsPrimaryKey on each
    /// column and once as the PrimaryKeys list read by the DbTable attribute.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.OrsDO2")]
    [DbTable(Name = "dbo." + nameof(OrsDO2), PrimaryKeys = "Id_Operatore,Cd_DO")]
    [DebuggerDisplay("OrsDO2 [{Id_Operatore},{Cd_DO}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable()]
    [DebuggerStepThrough()]
    public class OrsDO2: DbmEntity
    {
        public OrsDO2():base()
        {
            // Created before Cd_DO is assigned, because that assignment runs through the property
            // setter and its change notifications.
            this.ChangeTracker = new ChangeTracker();
    
            {
                // Three spaces, the width of the char(3) key column, so a new entity starts with a
                // full-length code rather than null.
                Cd_DO = "   ";
            }
            this._Ref_DO = default(EntityRef<DO>);
            this._Ref_Operatore = default(EntityRef<Operatore>);
            
            
        }
        /// <summary>
        /// Both values go through the setters, so Cd_DO gets the same AdjustValue handling as any
        /// later assignment.
        /// </summary>
        public OrsDO2(int id_Operatore, string cd_DO) : this()
        {
            Id_Operatore = id_Operatore;
            Cd_DO = cd_DO;
        }


        [JsonIgnore]
        public override IPK IPK => new PK(Id_Operatore, Cd_DO);
        [JsonIgnore]
        public PK PK1 => new PK(Id_Operatore, Cd_DO);
        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[] { Id_Operatore, Cd_DO };
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[] { Id_Operatore.ToSqlLiteral(), Cd_DO.ToSqlLiteral() };
        
        
        /// <summary>
        /// Decodes the resource id into an (int, string) pair and returns the key filter as text
        /// for string-based dynamic LINQ.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);
        public static Expression<Func<OrsDO2, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();
        /// <summary>
        /// Returns a deferred query: nothing runs against the database until a caller enumerates
        /// it. Because both key columns are matched, it yields at most one row.
        /// </summary>
        static IQueryable<OrsDO2> findByPK(DC dc, int Id_Operatore, string Cd_DO)
        {
            return from e in dc.OrsDO2
                    where e.Id_Operatore == Id_Operatore && e.Cd_DO == Cd_DO
                    select e;
        }
        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static OrsDO2 FindByPK(DC dc, int Id_Operatore, string Cd_DO, string extraWhere = null) => (extraWhere == null ? findByPK( dc, Id_Operatore, Cd_DO) : findByPK( dc, Id_Operatore, Cd_DO).Where(extraWhere)).FirstOrDefault();
        /// <summary>
        /// Builds on the same key query; FirstOrDefault returns null when no row matches.
        /// </summary>
        public static OrsDO2 FindByPK(DC dc, PK pk, string extraWhere = null) => FindByPK(dc, pk.Id_Operatore , pk.Cd_DO, extraWhere);
        public static OrsDO2 FindByPK(DC dc, object[] pks, string extraWhere = null) => FindByPK(dc, new PK(pks, dc), extraWhere);

        /// <summary>
        /// When projection is null the result is the entity itself, typed as object; otherwise it
        /// is the dynamic object built from new(projection), for example new(Id_Operatore, Cd_DO).
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_Operatore, string Cd_DO, string extraWhere = null)
        {
            IQueryable queryable = findByPK(dc, Id_Operatore, Cd_DO);
            if( extraWhere != null)
            {
                queryable = queryable.Where(extraWhere);
            }
            if (projection != null )
            {
                // The extra filter is applied before the projection, so extraWhere can use any of the
                // entity's columns, projected or not.
                queryable = queryable.Select($"new({projection})");
            }
            // ToList materializes the matches, which the key filter limits to at most one, before
            // FirstOrDefault picks the row or null.
            return queryable.ToList<object>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK(dc, projection, pk.Id_Operatore , pk.Cd_DO, extraWhere);
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        
        
        /// <summary>
        /// Builds the same filtered and projected query as the projection overload of FindByPK, but
        /// turns it into a SQL command and hands back its reader instead of materializing objects.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_Operatore, string Cd_DO, string extraWhere = null)
        {
            IQueryable queryable = findByPK(dc, Id_Operatore, Cd_DO);
            if( extraWhere != null)
            {
                // The same ordering applies here: the filter runs on the entity before the projection.
                queryable = queryable.Where(extraWhere);
            }
            if (projection != null )
            {
                queryable = queryable.Select($"new({projection})");
            }
            var cmd = dc.GetSqlCommand(queryable);
            return cmd.ExecReader();
        }
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK1(dc, projection, pk.Id_Operatore , pk.Cd_DO, extraWhere);
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK1(dc, projection, new PK(pks, dc), extraWhere);

        #region InterfaceIPartitionDs
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Saving requires a context with deferred loading off; any other context is rejected
            // before the entity is attached.
            if (dc.DeferredLoadingEnabled ) throw new Exception( "Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false." );
            base.AttachToContext(dc);
            if (attachChildren )
            {
                var changeAction = this.ChangeTracker.ChangeAction;
            }
        }

        
        #endregion
        
        #region Features
        /// <summary>
        /// Writes the backing fields directly, so the clone raises no change notifications and its
        /// references keep the defaults set by the constructor.
        /// </summary>
        public OrsDO2 Clone(Dictionary<string, object> changes = null)
        {
            var clone = new OrsDO2();
            if (changes == null)
            {
                clone._Cd_DO = this._Cd_DO;
                clone._Id_Operatore = this._Id_Operatore;
            }
            else
            {
                // A supplied Cd_DO gets the same AdjustValue treatment as the property setter.
                // Example: changes holding only Cd_DO = "ABC" yield a clone with this Id_Operatore
                // and Cd_DO "ABC".
                clone._Cd_DO = AdjustValue(changes.GetValueOrDefault("Cd_DO", _Cd_DO), false, 3);
				clone._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", _Id_Operatore);
            }
            return clone;
        }
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
       
     
        #endregion

        #region Members
        
        public OrsDO2 GetOriginalEntity()
            => this.GetOriginalEntity<OrsDO2>();
        /// <summary>
        /// Typed wrappers that fix the entity type for the base change-tracking helpers, so callers
        /// pass only a member lambda such as e =&gt; e.Cd_DO.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<OrsDO2, T>> lamdba)
            => base.GetMemberOriginalValue<OrsDO2,T>(lamdba);
        public bool IsMemberModified<T>(Expression<Func<OrsDO2, T>> lamdba)
            => base.IsMemberModified<OrsDO2,T>(lamdba);
        #endregion
        
        #region ToString
        public override string ToString()
        {
            // Example: Id_Operatore 5 and Cd_DO "ABC" print as OrsDO2(Id_Operatore: 5,Cd_DO: ABC).
            return $"OrsDO2(Id_Operatore: {Id_Operatore},Cd_DO: {Cd_DO})";
        }
        #endregion

        #region PK
        /// <summary>
        /// Holds the two key values as public fields, read by FindByPK in the order Id_Operatore,
        /// Cd_DO.
        /// </summary>
        public class PK: IPK, IResourceId
        {	
            public int Id_Operatore;
            public string Cd_DO;
        
            public Domain Domain => Domain.ERP;

            private void initialize(int Id_Operatore, string Cd_DO)
            {
                this.Id_Operatore = Id_Operatore;
                this.Cd_DO = Cd_DO;
            }
            public PK(int Id_Operatore, string Cd_DO)
            {
                initialize(Id_Operatore, Cd_DO);
            }
            public PK(object[] pk, DC dc = null)
            {
                // The array must hold Id_Operatore first and Cd_DO second; element 0 goes through
                // Convert.ToInt32 and element 1 through Convert.ToString.
                initialize(Convert.ToInt32(pk[0])
 , Convert.ToString(pk[1])
);
            }
            /// <summary>
            /// The decode types must match the order the object[] constructor expects: int first,
            /// then string.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(int), typeof(string) }), dc)
            {
            }
            public string ToDLinqWhere(string extraFilter = null)
            {
                string pkFilter = $"Id_Operatore = {Id_Operatore.ToDLinq()} && Cd_DO = {Cd_DO.ToDLinq()}";
                // With a null or blank extra filter only the key filter is returned.
                if (StringIsNnnnExtensions.IsNullOrWhiteSpace(extraFilter))
                    return pkFilter;
                // Each part is wrapped in parentheses, so an || inside the extra filter cannot
                // widen the key match.
                return "({0}) && ({1})".Merge(pkFilter, extraFilter);
            }
            public Expression<Func<OrsDO2, bool>> ToWhere()
                => e => e.Id_Operatore == Id_Operatore && e.Cd_DO == Cd_DO;
            #region IResourceId Members
            public string ToResourceId(bool skipTenant = false)
                => ResourceId.Encode(new object[] { Id_Operatore, Cd_DO });
            public override string ToString()
            {
                // Example: Id_Operatore 5 and Cd_DO "ABC" give "5-ABC".
                return Id_Operatore.ToString()
 + "-" + Cd_DO.ToString()
;
            }
            #endregion
        }
        #endregion
    
        #region DataMember
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private string _Cd_DO;
        
        /// <summary>
        /// UpdateCheck.WhenChanged makes LINQ to SQL include this column's original value in update
        /// concurrency checks only after it has changed.
        /// </summary>
        [ColumnEx( Length = 3, SqlUserTypeId = 175, VEName = "DO")]
        [Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_DO
        {
            // Both getter and setter apply the same AdjustValue call, so stored and returned
            // values follow one rule.
            get => AdjustValue(_Cd_DO, false, 3);
            set {
                value = AdjustValue(value, false, 3);
                if ((_Cd_DO != value))
                {
                    // The key may not change once the DO reference is loaded or assigned; LINQ to
                    // SQL's exception keeps the key and the reference from disagreeing.
                    if (this._Ref_DO.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_DO), _Cd_DO, value);
                    this._Cd_DO = value;
                    this.SendPropertyChanged(nameof(Cd_DO));
                }
            }
        }
        [DebuggerBrowsable( DebuggerBrowsableState.Never )]
        private int _Id_Operatore;
        
        /// <summary>
        /// Unlike Cd_DO, this column uses UpdateCheck.Never and no AdjustValue step.
        /// </summary>
        [ColumnEx( Length = 4, Precision = 10, SqlUserTypeId = 56, VEName = "Operatore")]
        [Column(Storage="_Id_Operatore", DbType="int Not Null", IsPrimaryKey=true, UpdateCheck = UpdateCheck.Never)]
        public int Id_Operatore
        {
            get => _Id_Operatore;
            set {
                if ((_Id_Operatore != value))
                {
                    // The same guard as for Cd_DO: changing the key under a loaded Operatore
                    // reference throws.
                    if (this._Ref_Operatore.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Id_Operatore), _Id_Operatore, value);
                    this._Id_Operatore = value;
                    this.SendPropertyChanged(nameof(Id_Operatore));
                }
            }
        }
        #endregion

        #region VertRefs
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DO> _Ref_DO;
        [JsonIgnore]
        [AssociationEx(IsNullable=false)]
        [Association(Name="FK_orsDO2_Do", Storage="_Ref_DO", ThisKey="Cd_DO", OtherKey="Cd_DO", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
        public DO Ref_DO 
        {
            get => _Ref_DO.Entity;
            set 
            {
                var previousValue = _Ref_DO.Entity;
                // Runs when the entity changes, and also on the first assignment even when the
                // value equals the current one, so the back-link and key get set.
                if (((previousValue != value) 
                            || (_Ref_DO.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_DO));
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the entity is removed from the old DO's
                        // Set_OrsDO2, so a call from that collection back into this setter finds
                        // nothing left to change.
                        _Ref_DO.Entity = null;
                        previousValue.Set_OrsDO2.Remove(this);
                    }
                    _Ref_DO.Entity = value;
                    if ((value != null))
                    {
                        value.Set_OrsDO2.Add(this);
                        // The key is written to the backing field, because the Cd_DO setter would
                        // throw now that the reference holds a value.
                        this._Cd_DO = value.Cd_DO;
                    }
                    else
                    {
                        // With DeleteOnNull set on the association, LINQ to SQL deletes this row
                        // on submit once the reference is set to null.
                        this._Cd_DO = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_DO));
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Operatore> _Ref_Operatore;
        [JsonIgnore]
        [AssociationEx(IsNullable=false)]
        [Association(Name="FK_orsDO2_Operatore", Storage="_Ref_Operatore", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull = true)]
        public Operatore Ref_Operatore 
        {
            get => _Ref_Operatore.Entity;
            set 
            {
                var previousValue = _Ref_Operatore.Entity;
                // Same pattern as Ref_DO: detach from the old Operatore's Set_OrsDO2, attach to
                // the new one, then copy its Id_Operatore into the backing field.
                if (((previousValue != value) 
                            || (_Ref_Operatore.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_Operatore));
                    if ((previousValue != null))
                    {
                        _Ref_Operatore.Entity = null;
                        previousValue.Set_OrsDO2.Remove(this);
                    }
                    _Ref_Operatore.Entity = value;
                    if ((value != null))
                    {
                        value.Set_OrsDO2.Add(this);
                        this._Id_Operatore = value.Id_Operatore;
                    }
                    else
                    {
                        // A null Operatore resets the key to 0; DeleteOnNull then marks the row
                        // for deletion when changes are submitted.
                        this._Id_Operatore = default(int);
                    }
                    this.SendPropertyChanged(nameof(Ref_Operatore));
                }
            }
        }
        #endregion
    
        #region Checks
        /// <summary>
        /// Returns true without adding anything to messages.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages=null)
        {
            var rc = true;


            return rc;
        }
  
        #endregion
    
    
    }

}
