/*
 * Maps rows of dbo.IntraTrasporto, keyed by a single-character code, to an entity that LINQ to SQL
 * queries and tracks. Its nested PK converts the key to expression trees, dynamic-LINQ strings and
 * resource ids. Object arrays and ResourceIds become a PK, then a key string, then the one query
 * that findByPK builds, narrowed by optional filter and projection strings. Setters pass values
 * through AdjustValue and notify before and after each store. Two EntitySets hold dependent CF and
 * Intra rows, and their callbacks set each child's back reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

#pragma warning disable 1591 // ignora caratteristiche mancanti nei commenti
#pragma warning disable 162  // ignora "unreachable code"

namespace Tornenix.ERP.DBM {
    /// <summary>
    /// Entity for one row of dbo.IntraTrasporto; the Table and DbTable attributes name the same
    /// table, and DbTable also names the key column.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.IntraTrasporto")]
    [DbTable(Name = "dbo.IntraTrasporto", PrimaryKeys = "Cd_IntraTrasporto")]
    [DebuggerDisplay("IntraTrasporto [{Cd_IntraTrasporto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable]
    [DebuggerStepThrough]
    public class IntraTrasporto : DbmEntity{
        /// <summary>
        /// Raw column storage. The getters normalize the two strings with AdjustValue, while Clone
        /// reads these fields as stored.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private     string      _Cd_IntraTrasporto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private     string      _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private     Binary      _Ts;
        /// <summary>
        /// Created once in the constructor with the attach and detach callbacks; later assignments
        /// through Set_CF and Set_Intra only change their contents.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private     EntitySet<CF>          _Set_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private     EntitySet<Intra>       _Set_Intra;
        
        /// <summary>
        /// Each new instance gets its own ChangeTracker, a one-space key, an empty description, an
        /// eight-byte version and empty child sets. The defaults are set through the properties, so
        /// they are normalized and raise notifications. The child sets call attach_ and detach_ to
        /// maintain back references.
        /// </summary>
        public                                                        IntraTrasporto() {
            ChangeTracker                  =    new ChangeTracker();
            Cd_IntraTrasporto              =    " ";
            Descrizione                    =    string.Empty;
            Ts                             =    new Byte[8];
            _Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
            _Set_Intra = new EntitySet<Intra>(attach_Intra, detach_Intra);
        }

        /// <summary>
        /// The chained default constructor runs first; the key setter then overwrites the one-space
        /// default.
        /// </summary>
        public                                                        IntraTrasporto(string cd_IntraTrasporto) : this() {
            Cd_IntraTrasporto = cd_IntraTrasporto;
        }

        /// <summary>
        /// Each read creates a fresh PK holding the current code; an existing PK keeps the code it
        /// was built with.
        /// </summary>
        [JsonIgnore]             public    override                   IPK     IPK                             { get { return new PK(Cd_IntraTrasporto); } }
        [JsonIgnore] public    PK      PK1 { get { return new PK(        Cd_IntraTrasporto); } }
        
        /// <summary>
        /// A single-element array, matching the one-column key that PK(object[]) expects.
        /// </summary>
        [JsonIgnore] public    override   object[]   PKAsObjectArray {
            get {
                return new object[] {
                    Cd_IntraTrasporto
                };
            }
        }

        /// <summary>
        /// The key as a SQL literal produced by ToSqlLiteral.
        /// </summary>
        [JsonIgnore] public    override   string[]   PKAsSqlLiteralArray {
            get {
                return new string[] {
                    Cd_IntraTrasporto.ToSqlLiteral()
                };
            }
        }
        
        /// <summary>
        /// Turns a ResourceId into a PK and returns its dynamic-LINQ predicate, joined with
        /// extraFilter when that is not blank.
        /// </summary>
        public static          string  ToDLinqWhere(
            ResourceId                            resourceId,
            string                                extraFilter     = null
        ) {                          
            return new PK(resourceId, null).ToDLinqWhere(extraFilter);
        }
        
        /// <summary>
        /// Makes a key expression from pks[0]; the null context is unused by PK.
        /// </summary>
        public static          Expression<Func<IntraTrasporto, bool>>      PkToWhere(object[] pks) {
            return new PK(pks, null).ToWhere();
        }

        /// <summary>
        /// Shared base query for all lookups; every FindByPK and FindByPK1 overload reaches it, so
        /// the key comparison runs in SQL.
        /// </summary>
        private static IQueryable<IntraTrasporto> findByPK(DC dc, string Cd_IntraTrasporto) {
            return dc.IntraTrasporto.Where(e  =>
                    e.Cd_IntraTrasporto == Cd_IntraTrasporto);
        }
        
        
        /// <summary>
        /// Returns the matching row or null. A non-null extraWhere adds a dynamic-LINQ predicate
        /// string, so a row that exists but fails that predicate also yields null.
        /// </summary>
        public static IntraTrasporto FindByPK(DC dc, string Cd_IntraTrasporto, string extraWhere = null) {
            
            
            var query = findByPK(dc, Cd_IntraTrasporto);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        
        public static IntraTrasporto FindByPK(DC dc, PK pk, string extraWhere = null) {

    
            // Passes the PK's code to the string overload.
            return FindByPK(dc, pk.Cd_IntraTrasporto, extraWhere);
        }
        
        public static IntraTrasporto FindByPK(DC dc, object[] pks, string extraWhere = null) {
    
            // Wraps pks in a PK, which keeps only pks[0].
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }
        
        
        // FindByPK projection operators...
        public static object FindByPK(DC dc, string  projection, string Cd_IntraTrasporto, string extraWhere = null) {
            // Projection variant: a non-null projection becomes the dynamic-LINQ selector
            // new(projection). For example, "Cd_IntraTrasporto, Descrizione" returns an object
            // with just those two members instead of the entity. Null when nothing matches.
            IQueryable q = findByPK(dc, Cd_IntraTrasporto);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // The query executes at ToList; the key filter limits the result to at most one row
            // before FirstOrDefault picks it.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string  projection, PK pk, string extraWhere = null) {
                       return FindByPK(dc, projection, pk.Cd_IntraTrasporto, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {

            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Builds the same filtered and projected query, has the data context produce its
        /// SqlCommand, and returns the reader from executing it instead of materialized objects.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string  projection, string Cd_IntraTrasporto, string extraWhere = null) {
            IQueryable q = findByPK(dc, Cd_IntraTrasporto);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            return dc.GetSqlCommand(q).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string  projection, PK pk, string extraWhere = null) {
              return FindByPK1(dc, projection, pk.Cd_IntraTrasporto, extraWhere);
        }
        /// <summary>
        /// Array-key variant of FindByPK1; only pks[0] is used, and the call goes through the PK
        /// overload.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {

            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Needs a context with deferred loading disabled, otherwise it throws before attaching
        /// anything. After attaching itself, it attaches each CF and Intra child recursively,
        /// except when attachChildren is false or this entity's ChangeAction is Insert.
        /// </summary>
        public                 void  AttachToContext(DC dc, bool attachChildren = true) {
           if(dc.DeferredLoadingEnabled)
            throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            if(attachChildren && ChangeTracker.ChangeAction!=ChangeAction.Insert) {
                    foreach(var l in Set_CF)
                        l.AttachToContext(dc, true);
                    foreach(var l in Set_Intra)
                        l.AttachToContext(dc, true);
            }
        }

        /// <summary>
        /// Produces a detached copy with a new ChangeTracker and empty child sets. Passing no
        /// changes copies the raw fields as stored. Otherwise a dictionary entry named after a
        /// column overrides that column, with strings normalized as their setters do (the key with
        /// length 1). Direct field writes skip notifications, and Ts ends up referencing the same
        /// Binary object.
        /// </summary>
        public                 IntraTrasporto  Clone(Dictionary<string, object> changes = null) {
            var clone = new IntraTrasporto();
            if(changes == null) { 
                clone._Cd_IntraTrasporto   = _Cd_IntraTrasporto;
                clone._Descrizione         = _Descrizione;
                clone._Ts                  = _Ts;
            }
            else { 
                clone._Cd_IntraTrasporto   = AdjustValue(changes.GetValueOrDefault("Cd_IntraTrasporto",   _Cd_IntraTrasporto),   false, 1);
                clone._Descrizione         = AdjustValue(changes.GetValueOrDefault("Descrizione",         _Descrizione),         false);
                clone._Ts                  =             changes.GetValueOrDefault("Ts",                  _Ts);
            }
            return clone;
        }
        /// <summary>
        /// Lets callers holding a DbmEntity clone without knowing the concrete type.
        /// </summary>
        public override Object  CloneBase(Dictionary<string, object> changes) {
            return                 Clone(changes);
        }

        public                 IntraTrasporto  GetOriginalEntity() {
            // Typed cast of the base original-values copy.
            return (IntraTrasporto)base.GetOriginalEntity<IntraTrasporto>();
        }
        public                 T     GetMemberOriginalValue<T>(Expression<Func<IntraTrasporto, T>> lamdba) {
            // The lambda selects the member, for example e => e.Cd_IntraTrasporto; this wrapper
            // and IsMemberModified only type the base calls for this entity.
            return base.GetMemberOriginalValue(lamdba);
        }
        public                 bool  IsMemberModified<T>(Expression<Func<IntraTrasporto, T>> lamdba) {
           return base.IsMemberModified(lamdba);
        }

        public override         string  ToString() {
            return $"IntraTrasporto(Cd_IntraTrasporto: {Cd_IntraTrasporto})";
        }


        #region Columns
        /// <summary>
        /// Primary key, char(1). Values are normalized with length 1 on both read and write, and
        /// notifications fire only for a real change after normalizing. ChkExpr holds the SQL rule
        /// that the code is not empty.
        /// </summary>
        [Column(DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck = UpdateCheck.WhenChanged),  ColumnEx(Length = 1, SqlUserTypeId = 175, ChkName = "CK_INTRATrasporto_Cd_INTRATrasporto", ChkExpr = "([Cd_INTRATrasporto] <> '')")]
        public                 string  Cd_IntraTrasporto{
            get { return AdjustValue(_Cd_IntraTrasporto, false, 1); }
            set {
                value = AdjustValue(value, false, 1);
                if(_Cd_IntraTrasporto != value) {
                    SendPropertyChanging(       "Cd_IntraTrasporto", _Cd_IntraTrasporto, value);
                    _Cd_IntraTrasporto = value;
                    SendPropertyChanged(        "Cd_IntraTrasporto");
                }
            }
        }
        
        /// <summary>
        /// Unlike IntraTransazione's description, this one is varchar(100) and mapped Not Null; the
        /// constructor therefore starts it as an empty string.
        /// </summary>
        [Column(DbType="varchar(100) Not Null", CanBeNull=false,                UpdateCheck = UpdateCheck.WhenChanged),  ColumnEx(Length = 100, SqlUserTypeId = 167)]
        public                 string  Descrizione{
            get { return AdjustValue(_Descrizione, false); }
            set {
                value = AdjustValue(value, false);
                if(_Descrizione != value) {
                    SendPropertyChanging(       "Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged(        "Descrizione");
                }
            }
        }
        
        /// <summary>
        /// Database-generated row version used by LINQ to SQL for concurrency checks;
        /// AutoSync.Always refreshes it after writes, and it skips AdjustValue.
        /// </summary>
        [Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync = AutoSync.Always),  ColumnEx(Length = 8, SqlUserTypeId = 189)]
        public                 Binary  Ts{
            get { return _Ts; }
            set {
                if(_Ts != value) {
                    SendPropertyChanging(       "Ts", _Ts, value);
                    _Ts = value;
                    SendPropertyChanged(        "Ts");
                }
            }
        }

        /// <summary>
        /// CF rows that reference this transport code. The setter copies the given items into the
        /// existing set through Assign.
        /// </summary>
        [Association(Name="FK_CF_INTRATrasporto", Storage="_Set_CF", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto")]
        public           EntitySet<CF>     Set_CF{
            get { return _Set_CF; }
            set {      _Set_CF.Assign(value); }
        }
        /// <summary>
        /// Invoked on add: announces a change on this entity and sets the child's reference to this
        /// entity, so both sides agree.
        /// </summary>
        private void attach_CF(CF entity) {
            this.SendPropertyChanging("Ref_IntraTrasporto");
            entity.Ref_IntraTrasporto = this;
        }
        private void detach_CF(CF entity) {
            // Invoked on removal: the child's reference is set back to null.
            this.SendPropertyChanging("Ref_IntraTrasporto");
            entity.Ref_IntraTrasporto = null;
        }
        /// <summary>
        /// Same pattern as Set_CF, for Intra rows.
        /// </summary>
        [Association(Name="FK_INTRA_INTRATrasporto", Storage="_Set_Intra", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto")]
        public           EntitySet<Intra>  Set_Intra{
            get { return _Set_Intra; }
            set {      _Set_Intra.Assign(value); }
        }
        private void attach_Intra(Intra entity) {
            this.SendPropertyChanging("Ref_IntraTrasporto");
            entity.Ref_IntraTrasporto = this;
        }
        private void detach_Intra(Intra entity) {
            this.SendPropertyChanging("Ref_IntraTrasporto");
            entity.Ref_IntraTrasporto = null;
        }
        #endregion
        
        #region Checks
        /// <summary>
        /// Creates the messages list when null is passed, runs each check without stopping at the
        /// first failure, and returns false if any check fails; failing check names are appended to
        /// messages.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            messages      =         messages    ?? new List<string>();
            var res  = true;
            if(!ValidateCheck_CK_INTRATrasporto_Cd_INTRATrasporto(messages)) res = false;
            return res;
        }
            #region Checks: Single
        /// <summary>
        /// The key must not be empty after trailing spaces are trimmed; a key read as " " fails,
        /// and its check name is added to messages. The attribute states the same rule in C#,
        /// TypeScript and SQL. messages must not be null when this is called directly.
        /// </summary>
        [
          CheckMethod(Name = "CK_INTRATrasporto_Cd_INTRATrasporto",
          SourceCS   = "Cd_IntraTrasporto.TrimEnd() != String.Empty",
          SourceTS   = "sf.IsNotFalse(sf.NE({0}.Cd_IntraTrasporto, \"\"))",
          Columns    = "Cd_IntraTrasporto",
           SourceSQL ="([Cd_INTRATrasporto] <> '')")
        ]
        public                 bool  ValidateCheck_CK_INTRATrasporto_Cd_INTRATrasporto(List<string> messages) {
            if(Cd_IntraTrasporto.TrimEnd() != string.Empty) return true;
            messages.Add("CK_INTRATrasporto_Cd_INTRATrasporto");
            return false;
        }

            #endregion
        #endregion

        /// <summary>
        /// Single-field key holder in the ERP domain; all three constructors set the code through
        /// initialize.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {
                          public Domain               Domain                           { get { return Domain.ERP;       } } 
                          public string               Cd_IntraTrasporto;
            private       void                        initialize(     string Cd_IntraTrasporto) {
                              this.Cd_IntraTrasporto             = Cd_IntraTrasporto;
            }

            public           PK(string Cd_IntraTrasporto) {
                initialize(Cd_IntraTrasporto);
            }

            /// <summary>
            /// Only pk[0] is read; a null element becomes an empty string through Convert.ToString,
            /// and an empty array throws IndexOutOfRangeException. dc is ignored.
            /// </summary>
            public           PK(Object[] pk, DC dc = null) {
                initialize(
                    Convert.ToString(pk[0])
                );
            }
            /// <summary>
            /// Decodes the resource id as one string and hands the resulting array to the array
            /// constructor.
            /// </summary>
            public           PK(ResourceId resourceId, DC dc = null)
                : this(((object[])resourceId.DecodeKey(
                     typeof(           string)
                    )), dc)
            {
            }

            /// <summary>
            /// Produces "Cd_IntraTrasporto = key" with the key formatted by ToDLinq. A non-blank
            /// extraFilter is attached with &amp;&amp;, and each side is parenthesized so an ||
            /// inside the filter cannot loosen the key condition; a blank one leaves the key test
            /// alone.
            /// </summary>
            public           string ToDLinqWhere(string extraFilter = null) {

                String where = $"Cd_IntraTrasporto = {Cd_IntraTrasporto.ToDLinq()}";
                if(extraFilter.IsNullOrWhiteSpace())
                  return         where; 
                return         "({0}) && ({1})".Merge(where, extraFilter);
            }
            
            public Expression<Func<IntraTrasporto, bool>> ToWhere() {
     
                // Captures this PK rather than copying the code, so the field's value at
                // evaluation time is used.
                return (l => l.Cd_IntraTrasporto == Cd_IntraTrasporto  );
	       }
	       
            public string ToResourceId(bool skipTenant = false) {
                // Encodes a one-element array, which the ResourceId constructor decodes back into
                // the same key.
                return ResourceId.Encode(new object[] {
                    Cd_IntraTrasporto
                });
            }
            
            public override string ToString() {
                // Plain code, without the type-name wrapper used by the entity's ToString.
                return Cd_IntraTrasporto.ToString();
            }
        }


       
    }
}
