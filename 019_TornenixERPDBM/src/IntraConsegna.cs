/*
 * Maps the dbo.IntraConsegna table to a LINQ to SQL entity with a one-character key code, a
 * description and a row-version timestamp, plus three child collections (CF, DOPorto, Intra)
 * joined on the same key. Every static FindByPK overload funnels into the private findByPK query.
 * That query can be narrowed by a dynamic-LINQ where string, then returned as the entity, as a
 * projected object or as a SqlDataReader. The nested PK class builds the key from a string, an
 * object array or a ResourceId, and turns it back into dynamic where text, a lambda or a resource
 * id. Property setters notify only when the adjusted value differs, and the entity-set callbacks
 * keep each child's back-reference in step. Saving goes through AttachToContext on a context with
 * deferred loading off, and ValidateChecks_All repeats the table's check constraint in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Diagnostics;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System.Data.Linq.Mapping;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// The same table name and key column are declared twice: once for LINQ to SQL's Table mapping
    /// and once for the Tornenix DbTable attribute. DebuggerStepThrough makes the debugger step
    /// over this class's members.
    /// </summary>
    [Serializable]
    [DebuggerStepThroughAttribute]
    [DebuggerDisplay("IntraConsegna [{Cd_IntraConsegna}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.IntraConsegna")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.IntraConsegna", PrimaryKeys = "Cd_IntraConsegna")]
    public class IntraConsegna: DbmEntity
    {
        //--------------------------------
        //*** -Campi - ***
        //--------------------------------
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _Cd_IntraConsegna;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private String _Descrizione;
        /// <summary>
        /// Holds the SQL timestamp row version, read back from the database rather than set by
        /// callers.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Data.Linq.Binary _Ts;
        /// <summary>
        /// The three child sets are created in the parameterless constructor, so any instance built
        /// through a constructor has non-null sets.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CF> _Set_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DOPorto> _Set_DOPorto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Intra> _Set_Intra;
                                
        #region Constructores
        //--------------------------------
        //*** -Constructores- ***
        //--------------------------------
        public IntraConsegna()
        {
            this.ChangeTracker = new ChangeTracker();
            // The key defaults to a single space, not an empty string.
            // ValidateCheck_CK_INTRAConsegna_Cd_INTRAConsegna trims " " to empty and fails on it,
            // so a new entity needs a real code before it validates.
            this.Cd_IntraConsegna = " ";
            this.Descrizione = String.Empty;
            // An eight-byte placeholder matching the timestamp column's length. The column is
            // IsDbGenerated with AutoSync.Always, so LINQ to SQL refreshes it after a write.
            this.Ts = (System.Data.Linq.Binary) new Byte[8];
            // The attach callback runs when a child is added to the set and the detach callback
            // when one is removed. Both are defined further down.
            _Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
            _Set_DOPorto = new EntitySet<DOPorto>(attach_DOPorto, detach_DOPorto);
            _Set_Intra = new EntitySet<Intra>(attach_Intra, detach_Intra);
        }

        /// <summary>
        /// Chains to the parameterless constructor so the defaults and child sets exist first, then
        /// replaces the key through its setter.
        /// </summary>
        public IntraConsegna(string cd_IntraConsegna): this()
        {
            this.Cd_IntraConsegna = cd_IntraConsegna;
        }                
        #endregion

        #region Keys
        //--------------------------------- 
        //*** -Keys-  ***
        //---------------------------------
        /// <summary> Implements <see cref="IDbmEntity.IPK"/> by <see cref="IntraConsegna.PK"/>. </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override IPK IPK { get { return new IntraConsegna.PK(this.Cd_IntraConsegna); } }
        /// <summary> Same of <see cref="IPK"/>, but with your original type. </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public IntraConsegna.PK PK1 { get { return new IntraConsegna.PK(this.Cd_IntraConsegna); } }
       
        /// <summary> Overrides <see cref="IDbmEntity.PKAsObjectArray"/> </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override Object[] PKAsObjectArray { get { return new Object[] { Cd_IntraConsegna }; } }
        /// <summary> Overrides <see cref="IDbmEntity.PKAsSqlLiteralArray"/> </summary>
        [Newtonsoft.Json.JsonIgnore()]
        public override String[] PKAsSqlLiteralArray { get { return new String[] { this.Cd_IntraConsegna.ToSqlLiteral() }; } }
        //---------------------------------
        #endregion

        #region Sql "Helper"
        //--------------------------------------------------------------
        //*** -Metodi statici per la costruzione della HelperSqlClause- ***       
        //--------------------------------------------------------------
        public static String ToDLinqWhere(ResourceId resourceId, String extraFilter = null)
        {
            // The ResourceId is decoded into the string key by the PK constructor, then rendered
            // as dynamic-LINQ where text with the optional extra filter.
            return new IntraConsegna.PK(resourceId).ToDLinqWhere(extraFilter);
        }

        public static Expression<Func<IntraConsegna, Boolean>> PkToWhere(Object[] pks)
        {
            // Only the first element of pks is used as the key.
            return new IntraConsegna.PK(pks).ToWhere();
        }
        //-------------------------------------------------------        
        #endregion      

        #region "FindByPK"
        //----------------------------------------------------------              
        //*** -Find static methods- *** 
        //--------------------------------------------------------- 
        static IQueryable<IntraConsegna> findByPK(DC dc, String Cd_IntraConsegna)
        {
            // The query is deferred, so nothing reaches the database until a caller enumerates it.
            return from e in dc.IntraConsegna where e.Cd_IntraConsegna == Cd_IntraConsegna select e;
        }
        
        /// <summary> Find IntraConsegna bye PK (Optimized SqlCommand). </summary>            
        public static IntraConsegna FindByPK(DC dc, String Cd_IntraConsegna, String extraWhere=null)
        {
            var query = findByPK(dc, Cd_IntraConsegna);
            // extraWhere is dynamic-LINQ text appended as a second Where. FirstOrDefault then
            // returns null when no row has the key or the filter excludes it.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        
        /// <summary> Returns FindByPK(dc, pk... )"/> </summary>  
        public static IntraConsegna FindByPK(DC dc, IntraConsegna.PK pk, String extraWhere=null)
        {
            return FindByPK(dc, pk.Cd_IntraConsegna, extraWhere);            
        }
        
        public static IntraConsegna FindByPK(DC dc, object[] pks, String extraWhere=null)
        {
            // The array is converted to a PK first, so every object-array overload reads the key
            // the same way.
            IntraConsegna.PK pk = new IntraConsegna.PK(pks, dc);
            return FindByPK(dc, pk, extraWhere);
        }        

        /// <summary> Find by PK (Optimized SqlCommand), projectioning with a comma-separated "Field" list (dynamic select with foreach parent fields). </summary>            
        public static Object FindByPK(DC dc, String projection, String Cd_IntraConsegna, String extraWhere=null)
        {
            // Typed as non-generic IQueryable because a string Select produces a runtime-built
            // type, not IntraConsegna.
            IQueryable query = findByPK(dc, Cd_IntraConsegna);
            if (extraWhere != null) query = query.Where(extraWhere);
            // The extra filter is applied first, so extraWhere filters the entity. It may name any
            // of its fields, whether or not they appear in the projection.
            if (projection != null) query = query.Select("new(" + projection + ")");
            // Returns null when nothing matches. With a null projection the entity itself comes
            // back, typed as Object.
            return query.ToList<Object>().FirstOrDefault();            
        }
        
        /// <summary> Returns FindByPK(dc, projection, pk...)  </summary> 
        public static Object FindByPK(DC dc, String projection, IntraConsegna.PK pk, String extraWhere=null)
        {
            return FindByPK(dc, projection, pk.Cd_IntraConsegna, extraWhere);                        
        }
        
        public static Object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null)
        {
            IntraConsegna.PK pk = new IntraConsegna.PK(pks, dc);
            return FindByPK(dc, projection, pk, extraWhere);
        }
                               
        /// <summary> Find by PK (return SqlDataReader, optimized for only runtime SqlCommand), projectioning with a comma-separated "Field" list (dynamic select with foreach parent fields). </summary>            
        public static SqlDataReader FindByPK1(DC dc, String projection, String Cd_IntraConsegna, String extraWhere = null)
        {
            // Builds the same query as the Object-returning overload, but skips materialization.
            IQueryable query = findByPK(dc, Cd_IntraConsegna);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null)  query = query.Select("new(" + projection + ")");
            // The query is translated into a SqlCommand by the context and executed directly. The
            // reader is handed to the caller, who reads it and must close it.
            return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default); 
        }
        
        /// <summary> Returns FindByPK1(dc, projection, pk...)  </summary>         
        public static SqlDataReader FindByPK1(DC dc, String projection, IntraConsegna.PK pk, String extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_IntraConsegna, extraWhere);
        }
        
        /// <summary>
        /// Converts the object array to a PK and delegates to FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null)
        {
            IntraConsegna.PK pk = new IntraConsegna.PK(pks, dc);
            return FindByPK1(dc, projection, pk, extraWhere);
        }               
        //---------------------------------------------------- 
        #endregion

        #region Methods                
        //--------------------------------         
        //*** -Methods- ***
        //--------------------------------        
        public void AttachToContext(DC dc, Boolean attachChildren = true)
        {
            // A context with deferred loading enabled is rejected before anything is attached, so
            // neither this entity nor any child is attached in that case.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            // Children are walked only when attachChildren is true and this entity is not marked
            // Insert. Each child is called with true, so the walk continues down their own
            // children.
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)            
            {
                foreach (CF child_CF in this.Set_CF)   child_CF.AttachToContext(dc, true); 
                foreach (DOPorto child_DOPorto in this.Set_DOPorto)   child_DOPorto.AttachToContext(dc, true); 
                foreach (Intra child_Intra in this.Set_Intra)   child_Intra.AttachToContext(dc, true); 
            }
        }        
       
        /// <summary>
        /// Clona l'istanza corrente dell'entity. /// 
        /// </summary>
        /// <param name="changes">
        /// Dictionary con chiave = <see cref="DataColumn.ColumnName"/>    
        /// ed l'oggetto Value che sostituisce il valore corrente. 
        /// La chiave può anche essere il nome camelCase, es. in caso di navigation properties in json: Ref_Company </param>        
        /// <returns></returns>
        public IntraConsegna Clone(Dictionary<String, Object> changes = null)
        {
            // Built through the parameterless constructor, so the clone gets its own ChangeTracker
            // and empty child sets. Only the three scalar fields are copied, never the children.
            IntraConsegna entity = new IntraConsegna();            
            if (changes == null)
            {   entity._Cd_IntraConsegna = this._Cd_IntraConsegna;
                entity._Descrizione = this._Descrizione;              
                entity._Ts = this._Ts;
            }
            else
            {
                // Each field is looked up by column name, with the current field passed as the
                // fallback. Key and description go through AdjustValue with the same arguments
                // their setters use. For example, changes {"Descrizione": "X"} yields a clone with
                // this key and Ts and the description X.
                entity._Cd_IntraConsegna = this.AdjustValue(changes.GetValueOrDefault<String>("Cd_IntraConsegna", _Cd_IntraConsegna), false, 1);
                entity._Descrizione = this.AdjustValue(changes.GetValueOrDefault<String>("Descrizione", _Descrizione), false);
                entity._Ts = changes.GetValueOrDefault<System.Data.Linq.Binary>("Ts", _Ts);
            }
            return entity;
        }

        /// <inheritdoc />        
        public override Object CloneBase(Dictionary<string, object> changes)
        {
            // Lets base-class code clone an entity without knowing its concrete type.
            return this.Clone(changes);
        }
        
        /// <summary>
        /// Creates a copy of the entity with the changes rollbacked, always return an entity, even if ChangeAction == None.
        /// </summary>
        public IntraConsegna GetOriginalEntity() { return base.GetOriginalEntity<IntraConsegna>(); }

        /// <summary>
        /// Returns the entity member value before any changes.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<IntraConsegna, T>> lamdba)
        {            
            return base.GetMemberOriginalValue<IntraConsegna, T>(lamdba);
        }
                
        /// <summary>
        /// Check if, in the current istance, the <paramref name="lamdba">specified member</paramref> has changed its value.
        /// </summary>
        public Boolean IsMemberModified<T>(Expression<Func<IntraConsegna, T>> lamdba)
        {
            return base.IsMemberModified<IntraConsegna, T>(lamdba);
        }
                
        public override String ToString()
        {
            return String.Format("IntraConsegna(Cd_IntraConsegna: {0})", Cd_IntraConsegna);
        }
        #endregion

        #region Properties
        //--------------------------------         
        //*** -Properties- ***
        //--------------------------------        
    
		[ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_INTRAConsegna_Cd_INTRAConsegna", ChkExpr = "([Cd_INTRAConsegna] <> '')")]
		[Column(DbType = "char(1) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public String Cd_IntraConsegna { 
            // Getter and setter both apply AdjustValue with length 1, the char(1) column size, so
            // the stored and returned values are treated alike.
            get { return this.AdjustValue(_Cd_IntraConsegna, false, 1); }
            set { 
            	value = this.AdjustValue(value, false, 1);
                // The comparison uses the already-adjusted value, so assigning something that
                // adjusts to the current key raises no notifications.
                if (_Cd_IntraConsegna != value) 
		    	{
		    		// The changing notification carries the old and new values and is sent before
		    		// the field is written. The changed notification follows the write.
		    		this.SendPropertyChanging("Cd_IntraConsegna", _Cd_IntraConsegna, value);
		    		_Cd_IntraConsegna = value;
		    		this.SendPropertyChanged("Cd_IntraConsegna");       
		    	}
            }
        }
       
		[ColumnEx(Length = 100, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public String Descrizione { 
            // Same pattern as the key, without a length argument, even though the column is
            // varchar(100).
            get { return this.AdjustValue(_Descrizione, false); }
            set { 
            	value = this.AdjustValue(value, false);
                if (_Descrizione != value) 
		    	{
		    		this.SendPropertyChanging("Descrizione", _Descrizione, value);
		    		_Descrizione = value;
		    		this.SendPropertyChanged("Descrizione");       
		    	}
            }
        }
       
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.Always)]
        public System.Data.Linq.Binary Ts { 
            // Unlike the string columns, Ts passes through unchanged, with no AdjustValue on
            // either side.
            get { return this._Ts; }
            set { 
                if (this._Ts != value) 
		    	{
		    		this.SendPropertyChanging("Ts", _Ts, value);
		    		this._Ts = value;
		    		this.SendPropertyChanged("Ts");                       
		    	}
            } 
        }

        /// <summary>
        /// Set of all <see cref="CF"/> with <see cref="IntraConsegna"/>
        /// </summary>
        [Association(Name="FK_CF_INTRAConsegna", Storage="_Set_CF", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna")]
        public EntitySet<CF> Set_CF
        {
            get { return _Set_CF; }
            // Assign refills the existing EntitySet rather than replacing it, so the attach/detach
            // callbacks wired in the constructor stay in effect.
            set { _Set_CF.Assign(value); }
        }

        private void attach_CF(CF entity)
        {
            // This entity sends a changing notification under the name Ref_IntraConsegna before
            // the child's back-reference is pointed at it.
            this.SendPropertyChanging("Ref_IntraConsegna");
            entity.Ref_IntraConsegna = this;
        }
                
        private void detach_CF(CF entity)
        {
            this.SendPropertyChanging("Ref_IntraConsegna");
            // Removal clears the child's back-reference to null after the same notification.
            entity.Ref_IntraConsegna = null;
        }
        
        /// <summary>
        /// Set of all <see cref="DOPorto"/> with <see cref="IntraConsegna"/>
        /// </summary>
        [Association(Name="FK_DOPorto_INTRAConsegna", Storage="_Set_DOPorto", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna")]
        public EntitySet<DOPorto> Set_DOPorto
        {
            get { return _Set_DOPorto; }
            set { _Set_DOPorto.Assign(value); }
        }

        private void attach_DOPorto(DOPorto entity)
        {
            // Same linking as for CF: notify, then point the DOPorto child at this entity.
            this.SendPropertyChanging("Ref_IntraConsegna");
            entity.Ref_IntraConsegna = this;
        }
                
        private void detach_DOPorto(DOPorto entity)
        {
            this.SendPropertyChanging("Ref_IntraConsegna");
            // Clears the DOPorto child's back-reference when it leaves the set.
            entity.Ref_IntraConsegna = null;
        }
        
        /// <summary>
        /// Set of all <see cref="Intra"/> with <see cref="IntraConsegna"/>
        /// </summary>
        [Association(Name="FK_INTRA_INTRAConsegna", Storage="_Set_Intra", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna")]
        public EntitySet<Intra> Set_Intra
        {
            get { return _Set_Intra; }
            set { _Set_Intra.Assign(value); }
        }

        private void attach_Intra(Intra entity)
        {
            this.SendPropertyChanging("Ref_IntraConsegna");
            // Same linking for Intra children.
            entity.Ref_IntraConsegna = this;
        }
                
        private void detach_Intra(Intra entity)
        {
            this.SendPropertyChanging("Ref_IntraConsegna");
            // Clears the Intra child's back-reference on removal.
            entity.Ref_IntraConsegna = null;
        }
        #endregion

        #region Sql Check Constraint
        //--------------------------------         
        //*** -CkValidate methods- ***
        //--------------------------------        
        /// <inheritdoc />             
        public override Boolean ValidateChecks_All(List<String> messages = null)
        {
            // A list is created when none is given, so the check methods can always append. A
            // caller passing null then sees only the Boolean, not the failed constraint names.
            if(messages == null) messages = new List<string>();            
            Boolean ret = true;
            // ret starts true and turns false on any failure, so every check would run rather than
            // stopping at the first.
            if (ValidateCheck_CK_INTRAConsegna_Cd_INTRAConsegna(messages) == false) ret = false;
            return ret;
        }
            
        [CheckMethod(
        Name = "CK_INTRAConsegna_Cd_INTRAConsegna", 
        SourceCS = "Cd_IntraConsegna.TrimEnd() != String.Empty", 
        SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_IntraConsegna, \"\"))",
        Columns = "Cd_IntraConsegna",
        SourceSQL = "([Cd_INTRAConsegna] <> '')")]
        public Boolean ValidateCheck_CK_INTRAConsegna_Cd_INTRAConsegna(List<String> messages)
        {
            // "A" passes. " " trims to empty, fails, and adds the constraint name to messages.
            // Called directly, messages must be non-null.
            if (Cd_IntraConsegna.TrimEnd() != String.Empty) return true;
            else
            {
		    	messages.Add("CK_INTRAConsegna_Cd_INTRAConsegna");
		    	return false;
            }
        }
        #endregion
        
        #region PK class (Primary Key)
        /// <summary>
        /// Nested class for PrimaryKey struct
        /// </summary>        
        public class PK : IPK, IResourceId
        {
            public String Cd_IntraConsegna;
            /// <summary>
            /// Every key of this type reports the ERP domain.
            /// </summary>
            public Domain Domain { get { return Domain.ERP; } }

            void initialize(String Cd_IntraConsegna) 
            {
                // Both public constructors funnel through here, so the key is set in one place.
                this.Cd_IntraConsegna = Cd_IntraConsegna;
            }	        
            
            public PK(String Cd_IntraConsegna)
	        {
	            initialize(Cd_IntraConsegna);               
	        }

            /// <summary>
            /// Reads only pk[0], so an empty array throws IndexOutOfRangeException.
            /// Convert.ToString turns a null element into String.Empty.
            /// </summary>
            public PK(Object[] pk, DC dc = null)
            {
                initialize(
                    Convert.ToString(pk[0])
                );
            }

            /// <summary>
            /// The ResourceId is decoded as a single String key, cast to an object array and passed
            /// to the array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null): this((Object[])resourceId.DecodeKey(typeof(String)), dc)
            { }
                        
            public String ToDLinqWhere(String extraFilter = null)
            {
                // The key is formatted with ToDLinq. A non-blank extraFilter is merged as "(key
                // filter) && (extra)"; a blank or null one leaves the key filter alone.
                String filter = "Cd_IntraConsegna = " + this.Cd_IntraConsegna.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return filter;
                else return String_Extensions.Merge("({0}) && ({1})", filter, extraFilter);
            }
            
            public Expression<Func<IntraConsegna, Boolean>> ToWhere()
            {
                // The lambda captures this PK instance, so the field is read when the expression
                // is evaluated, not when it is built.
                return e=> 
                    e.Cd_IntraConsegna == this.Cd_IntraConsegna;
            }

            public String ToResourceId(Boolean skipTenant = false)
            {
                // Encodes the key column as a resource id, the reverse of the ResourceId
                // constructor above.
                return ResourceId.Encode(this.Cd_IntraConsegna);
            }

            public override string ToString()
            {
                return this.Cd_IntraConsegna.ToString();
            }
        }
        #endregion
    }
}
