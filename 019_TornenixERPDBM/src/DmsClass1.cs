/*
 * Maps one database table to a LINQ to SQL entity with an identity key, a short description, a
 * rowversion timestamp and a one-to-many set of DmsClass2 children. Every FindByPK and FindByPK1
 * overload ends in the private findByPK query on the DC table, then applies an optional
 * dynamic-LINQ filter and projection. FindByPK materializes the first row, or null when none
 * matches, while FindByPK1 runs the query as a SQL command and returns the reader. Property
 * setters raise changing and changed notifications through the base class only when the value
 * actually differs. The nested PK type turns a key into where strings, expressions and resource
 * ids.
 */
using System.Diagnostics;
using Tornenix.DBM;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Data.Linq;
using System.Data.SqlClient;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System;
using System.Linq;
using System.Collections.Generic;

namespace Tornenix.ERP.DBM {
    // Class1: Table/View
    // ***********************************************************
    [ Serializable]
    [ DebuggerStepThrough()]
    [ DebuggerDisplay("DmsClass1 [{Id_DmsClass1}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.DmsClass1")]
    [ DbTable(Name = "dbo.DmsClass1", PrimaryKeys = "Id_DmsClass1")]
    public class DmsClass1: DbmEntity, ISqlIdentity {
        /// <summary>
        /// The column mapping names this field as Storage, so LINQ to SQL writes the
        /// database-generated key here directly, without the setter's notifications.
        /// </summary>
        [ DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_DmsClass1;

        /// <summary>
        /// The Descrizione column mapping names no Storage, so LINQ to SQL reads and writes through
        /// the property, and AdjustValue is applied.
        /// </summary>
        [ DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        /// <summary>
        /// Rowversion storage, filled directly by LINQ to SQL through the Storage mapping.
        /// </summary>
        [ DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// The constructor creates this set with the attach and detach callbacks, so adding or
        /// removing a child keeps the child's back-reference in step.
        /// </summary>
        [ DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Tornenix.ERP.DBM.DmsClass2> _Set_DmsClass2;

        // Class Constructors
        // ***********************************************************
        public DmsClass1() {
            // The tracker is created before the property assignments below, which raise change
            // notifications.
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            // Starts empty rather than null, in line with the Not Null varchar column.
            Descrizione = string.Empty;
            // Eight bytes, to match the timestamp column; the column is database generated with
            // AutoSync.Always, so saves overwrite it.
            Ts = new Binary(new byte[8]);
            _Set_DmsClass2 = new EntitySet<Tornenix.ERP.DBM.DmsClass2>(attach_DmsClass2, detach_DmsClass2);
        }

        /// <summary>
        /// The key is set through the property, so a non-zero id raises a change notification on
        /// the new instance.
        /// </summary>
        public DmsClass1(int id_DmsClass1): this() {
            Id_DmsClass1 = id_DmsClass1;
        }
    
        // Class Primary Key
        // ***********************************************************
        [ JsonIgnore()]
        public override IPK IPK => new PK(Id_DmsClass1);

        /// <summary>
        /// Same key as IPK, but typed as the nested PK so callers can read Id_DmsClass1.
        /// </summary>
        [ JsonIgnore()]
        public PK PK1 => new PK(Id_DmsClass1);

        [ JsonIgnore()]
        public override object[] PKAsObjectArray => new object[] {Id_DmsClass1};

        [ JsonIgnore()]
        public override string[] PKAsSqlLiteralArray => new string[] {ToSqlLiteral_Extensions.ToSqlLiteral(Id_DmsClass1)};	

        // Class Methods
        // ***********************************************************
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            // The resource id is decoded as an Int32 key by the PK constructor, then rendered as a
            // dynamic-LINQ where string.
            return (new PK(resourceId)).ToDLinqWhere(extraFilter);			
        }

        public static Expression<Func<DmsClass1, bool>> PkToWhere(object[] pks) {
            return (new PK(pks)).ToWhere();
        }

        // FindByPK template
        // ***********************************************************
        private static IQueryable<DmsClass1> findByPK(DC dc, int Id_DmsClass1) {			
            // Returns the query unexecuted; callers add filters and projections before it runs.
            return dc.DmsClass1.Where(e => e.Id_DmsClass1 == Id_DmsClass1);								
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static DmsClass1 FindByPK(DC dc, int Id_DmsClass1, string extraWhere = null) {		            
            var query = findByPK(dc, Id_DmsClass1);
            // A non-null extraWhere is chained as a second Where, so both conditions must hold;
            // only null skips it.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Runs the query; null when no row has the key.
            return query.FirstOrDefault();
        }

        public static DmsClass1 FindByPK(DC dc, PK pk, string extraWhere = null) {
            return DmsClass1.FindByPK(
                dc
                , pk.Id_DmsClass1                
                , extraWhere
            );			
        }

        public static DmsClass1 FindByPK(DC dc, object[] pks, string extraWhere = null) {
            // PK reads only pks[0] through Convert.ToInt32, so both {42} and {"42"} find key 42.
            return DmsClass1.FindByPK(dc, new PK(pks, dc), extraWhere);		
        }

        public static object FindByPK(DC dc, string projection, int Id_DmsClass1, string extraWhere = null) {		            
            IQueryable qry = findByPK(dc, Id_DmsClass1);

            // The extra filter runs before the projection, so it can name any member of the
            // entity, projected or not.
            if (extraWhere != null) {
                qry = qry.Where(extraWhere);
            }

            if (projection != null) {
                // The projection is a comma-separated member list: "Id_DmsClass1, Descrizione"
                // becomes new(Id_DmsClass1, Descrizione), a dynamic type holding just those
                // members.
                qry = qry.Select($"new({projection})");
            }
            
            // The untyped query is materialized as objects; the key filter allows at most one row,
            // and an empty result gives null.
            return qry.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return DmsClass1.FindByPK(
                dc                
                , projection
                , pk.Id_DmsClass1                
                , extraWhere
            );			
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return DmsClass1.FindByPK(dc, projection, new PK(pks, dc), extraWhere);						
        }

        /// <summary>
        /// Builds the same filter and projection pipeline, but returns the open reader instead of
        /// objects, so the caller must close it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_DmsClass1, string extraWhere = null) {		            
            IQueryable qry = findByPK(dc, Id_DmsClass1);

            if (extraWhere != null) {
                qry = qry.Where(extraWhere);
            }                

            if (projection != null) {
                qry = qry.Select($"new({projection})");
            }
            
            return dc.GetSqlCommand(qry).ExecReader(); 			
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return DmsClass1.FindByPK1(
                dc
                , projection
                , pk.Id_DmsClass1                
                , extraWhere
            );			
        }

        /// <summary>
        /// Object-array variant; the key goes through the PK constructor and then the PK overload.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            return DmsClass1.FindByPK1(dc, projection, new PK(pks, dc), extraWhere);						
        }

        // class Attach / Duplicate
        // ***********************************************************
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // Attaching requires a context with deferred loading off; otherwise nothing is
            // attached and this exception is thrown.
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            base.AttachToContext(dc);

            // Children are attached only when this entity is not being inserted; with Insert, the
            // loop is skipped.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {                                
                foreach (var entry in Set_DmsClass2) {
                    entry.AttachToContext(dc);
                }            	                    
            }
        }

        /// <summary>
        /// Fields are copied directly, so the clone raises no notifications. It gets its own
        /// tracker and an empty child set, so children are not copied.
        /// </summary>
        public DmsClass1 Clone(Dictionary<string, object> changes = null) {
            var cloned = new DmsClass1();			

            if (changes == null) {
                cloned._Id_DmsClass1 = _Id_DmsClass1;
                cloned._Descrizione = _Descrizione;
                cloned._Ts = _Ts;		                
            } else {
                // Keys in changes are property names, and each lookup passes the current field as
                // the fallback. With changes holding only "Descrizione", the clone keeps this
                // instance's key and Ts.
                cloned._Id_DmsClass1 = changes.GetValueOrDefault("Id_DmsClass1", _Id_DmsClass1);
                // A changed description goes through the same AdjustValue call as the property
                // setter.
                cloned._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                cloned._Ts = changes.GetValueOrDefault("Ts", _Ts);		                
            }
                        
            return cloned;
        }

        /// <summary>
        /// Lets code that holds only the base type clone through the typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return Clone(changes);
        }

        public DmsClass1 GetOriginalEntity() {
            return base.GetOriginalEntity<DmsClass1>();
        }

        /// <summary>
        /// The lambda picks the member, e.g. x =&gt; x.Descrizione, for the base helper to look up
        /// its original value.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<DmsClass1, T>> lamdba) {
            return base.GetMemberOriginalValue<DmsClass1, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<DmsClass1, T>> lamdba) {
            return base.IsMemberModified<DmsClass1, T>(lamdba);
        }
        
        public override string ToString() {
            return $"DmsClass1(Id_DmsClass1: {Id_DmsClass1})";
        }
        
        // Table Columns
        // ***********************************************************
        [ ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [ global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_DmsClass1", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert)]
        public int Id_DmsClass1 {
            get {
                return _Id_DmsClass1;
            }
            set {
                // Assigning the current value does nothing, so unchanged writes leave the tracker
                // untouched.
                if (_Id_DmsClass1 != value) {
                    this.SendPropertyChanging("Id_DmsClass1", _Id_DmsClass1, value);
                    _Id_DmsClass1 = value;
                    this.SendPropertyChanged("Id_DmsClass1");
                }
            }
        }
        
        [ ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        [ global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Descrizione {
            get {
                // Reads and writes both pass through AdjustValue(…, false), so the setter compares
                // and stores the adjusted value. A write that adjusts to the current value raises
                // no notification.
                return base.AdjustValue(_Descrizione, false);
            }
            set {
                value = base.AdjustValue(value, false);
                if (_Descrizione != value) {
	            this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        
        /// <summary>
        /// IsVersion makes LINQ to SQL use this column for the optimistic concurrency check on
        /// update, and AutoSync.Always reloads it after inserts and updates.
        /// </summary>
        [ ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [ global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
        public System.Data.Linq.Binary Ts {
            get {
                return _Ts;
            }
            set {
                if (_Ts != value) {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        
        // Table Relations 1:m
        // ***********************************************************
        [ global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DmsClass2_DmsClass1", Storage = "_Set_DmsClass2", ThisKey = "Id_DmsClass1", OtherKey = "Id_DmsClass1")]	
	    public EntitySet<Tornenix.ERP.DBM.DmsClass2> Set_DmsClass2 {
	        get {
	            return this._Set_DmsClass2;
	        }
	        set {
	            // Assign replaces the contents of the existing set instead of the reference, so
	            // the attach and detach callbacks still run for each child.
	            _Set_DmsClass2.Assign(value);
	        }			
	    }
        
        // Table Relations Attach / Detach events
        // ***********************************************************
        private void attach_DmsClass2(DmsClass2 entity) {
            // Announces the change, then points the child's back-reference at this parent; detach
            // sets it back to null.
            this.SendPropertyChanging("Ref_DmsClass1");
            entity.Ref_DmsClass1 = this;
        }
        
        private void detach_DmsClass2(DmsClass2 entity) {
            this.SendPropertyChanging("Ref_DmsClass1");
            entity.Ref_DmsClass1 = null;
        }
                    
        // Class Checks
        // ***********************************************************
        public override bool ValidateChecks_All(List<string> messages = null) {		
            // This entity defines no checks, so validation passes and messages is left untouched.
            return true;
        }

        // IsNew Proerty for keys ^= 0
        // ***********************************************************
        public int SqlIdentityProperty {
            // Exposes the identity key through ISqlIdentity; writes go through the Id_DmsClass1
            // setter, so notifications still fire.
            get {
                return Id_DmsClass1;
            }
            set {
                Id_DmsClass1 = value;
            }
        }

        // Helper Class Primary Key Structure
        // ***********************************************************
        public class PK: IPK, IResourceId {
            /// <summary>
            /// The only key column.
            /// </summary>
            public global::System.Int32 Id_DmsClass1;

	        /// <summary>
	        /// Keys of this entity belong to the ERP domain.
	        /// </summary>
	        public Domain Domain => Domain.ERP;	        	            
	    
	        // init PK
	        // ***********************************************************	
	        private void initialize(global::System.Int32 Id_DmsClass1) {
	            this.Id_DmsClass1 = Id_DmsClass1;
	        }                 	            
                
            // init by Id_DmsClass1
            // ***********************************************************
            public PK(global::System.Int32 Id_DmsClass1) {
                initialize(Id_DmsClass1);            
            }	                
            
            // init by object array
            // ***********************************************************
            public PK(object[] pk, DC dc = null) {
                // Only the first element is read; Convert.ToInt32 turns a null element into 0, and
                // an empty array throws.
                initialize(Convert.ToInt32(pk[0]));
            }
            
            // init by ResourceId
            // ***********************************************************
            public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(global::System.Int32)), dc) {                                
            }
            
            // create where dlinq query conditions                         
            public string ToDLinqWhere(string extraFilter = null) {
                // With an extraFilter, the result has the form "(Id_DmsClass1 = …) && (filter)". A
                // whitespace-only filter is dropped here, while FindByPK drops only null.
                string where = $"Id_DmsClass1 = {Id_DmsClass1.ToDLinq()}";
	            return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
            }

            public Expression<Func<DmsClass1, bool>> ToWhere() {
                // The lambda reads this PK's field when it is evaluated, so changing the field
                // later changes the filter.
                return e => e.Id_DmsClass1 == Id_DmsClass1;
            }

            public string ToResourceId(bool skipTenant = false) {
                // Encodes only the key; the ResourceId constructor of PK decodes it back as an
                // Int32.
                return ResourceId.Encode(Id_DmsClass1);   
            }
	                        
            public override string ToString() {
                // Just the bare number, unlike the entity's labelled ToString.
                return Id_DmsClass1.ToString();
            }
        }
    }
}    
