/*
 * Maps rows of dbo.IntraTransazione, keyed by a two-character code, to an entity that LINQ to SQL
 * can query and track. A nested PK type turns that key into LINQ expressions, dynamic-LINQ filter
 * strings and resource ids. Lookups go from an object array or ResourceId to PK, then to the key
 * string, and finally into the single query built by findByPK, optionally narrowed by an extra
 * filter and a projection. Property setters normalize values through AdjustValue and raise change
 * notifications around each store. Child CF and Intra rows sit in two EntitySets whose callbacks
 * keep each child's back reference in step, and AttachToContext walks those sets.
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
    /// Entity for one row of dbo.IntraTransazione. The Table attribute drives LINQ to SQL mapping
    /// and DbTable names the key column for the DBM layer; both point at the same table and key.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.IntraTransazione")]
    [DbTable(Name = "dbo.IntraTransazione", PrimaryKeys = "Cd_IntraTransazione")]
    [DebuggerDisplay("IntraTransazione [{Cd_IntraTransazione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable]
    [DebuggerStepThrough]
    public class IntraTransazione : DbmEntity{
        /// <summary>
        /// Backing fields hold the raw stored values. The public getters pass the two strings
        /// through AdjustValue, so code that reads these fields directly, as Clone does, sees them
        /// unadjusted.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private     string      _Cd_IntraTransazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private     string      _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private     Binary      _Ts;
        /// <summary>
        /// Child collections for the two associations. The EntitySet objects are created once in
        /// the constructor; the Set_ setters change their contents through Assign and never replace
        /// the objects.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private     EntitySet<CF>          _Set_CF;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private     EntitySet<Intra>       _Set_Intra;
        
        /// <summary>
        /// Gives each instance a fresh ChangeTracker, a two-space key, an empty description, an
        /// eight-byte version and empty child sets. The defaults go through the setters, so they
        /// are normalized and announced like any other change. The EntitySet callbacks are wired
        /// here so that adding a child sets its back reference.
        /// </summary>
        public                                                        IntraTransazione() {
            ChangeTracker                  =    new ChangeTracker();
            Cd_IntraTransazione            =    "  ";
            Descrizione                    =    string.Empty;
            Ts                             =    new Byte[8];
            _Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
            _Set_Intra = new EntitySet<Intra>(attach_Intra, detach_Intra);
        }

        /// <summary>
        /// Runs the default constructor first, so the key setter replaces the two-space default and
        /// raises its notifications.
        /// </summary>
        public                                                        IntraTransazione(string cd_IntraTransazione) : this() {
            Cd_IntraTransazione = cd_IntraTransazione;
        }

        /// <summary>
        /// Both key properties build a new PK from the current code on every read, so a PK already
        /// handed out does not follow later changes to Cd_IntraTransazione.
        /// </summary>
        [JsonIgnore]             public    override                   IPK     IPK                             { get { return new PK(Cd_IntraTransazione); } }
        [JsonIgnore] public    PK      PK1 { get { return new PK(        Cd_IntraTransazione); } }
        
        /// <summary>
        /// One-element array because the table has a single key column; PK(object[]) reads this
        /// same shape back.
        /// </summary>
        [JsonIgnore] public    override   object[]   PKAsObjectArray {
            get {
                return new object[] {
                    Cd_IntraTransazione
                };
            }
        }

        /// <summary>
        /// Same key, formatted with ToSqlLiteral for use in SQL text.
        /// </summary>
        [JsonIgnore] public    override   string[]   PKAsSqlLiteralArray {
            get {
                return new string[] {
                    Cd_IntraTransazione.ToSqlLiteral()
                };
            }
        }
        
        /// <summary>
        /// Decodes the ResourceId into a PK and returns that key's dynamic-LINQ filter, combined
        /// with extraFilter when extraFilter is not blank.
        /// </summary>
        public static          string  ToDLinqWhere(
            ResourceId                            resourceId,
            string                                extraFilter     = null
        ) {                          
            return new PK(resourceId, null).ToDLinqWhere(extraFilter);
        }
        
        /// <summary>
        /// Builds the key expression tree from pks[0]; null is passed for the data context, which
        /// PK does not use.
        /// </summary>
        public static          Expression<Func<IntraTransazione, bool>>      PkToWhere(object[] pks) {
            return new PK(pks, null).ToWhere();
        }

        /// <summary>
        /// The key-equality query is built only here, and every FindByPK and FindByPK1 overload
        /// reaches it, so the comparison is translated to SQL instead of being run in memory.
        /// </summary>
        private static IQueryable<IntraTransazione> findByPK(DC dc, string Cd_IntraTransazione) {
            return dc.IntraTransazione.Where(e  =>
                    e.Cd_IntraTransazione == Cd_IntraTransazione);
        }
        
        
        /// <summary>
        /// Returns the row with this key, or null when none matches or when extraWhere, a
        /// dynamic-LINQ predicate string, filters it out. Only a null extraWhere skips the extra
        /// filter.
        /// </summary>
        public static IntraTransazione FindByPK(DC dc, string Cd_IntraTransazione, string extraWhere = null) {
            
            
            var query = findByPK(dc, Cd_IntraTransazione);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        
        public static IntraTransazione FindByPK(DC dc, PK pk, string extraWhere = null) {

    
            // Unwraps the PK to its key string.
            return FindByPK(dc, pk.Cd_IntraTransazione, extraWhere);
        }
        
        public static IntraTransazione FindByPK(DC dc, object[] pks, string extraWhere = null) {
    
            // Takes the key from pks[0] through PK; any further elements are ignored.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }
        
        
        // FindByPK projection operators...
        public static object FindByPK(DC dc, string  projection, string Cd_IntraTransazione, string extraWhere = null) {
            // Same lookup, except that a non-null projection reshapes the row through the
            // dynamic-LINQ text new(projection). For example, projection "Descrizione" yields an
            // object with only that member. Returns null when nothing matches.
            IQueryable q = findByPK(dc, Cd_IntraTransazione);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // ToList runs the query and materializes the matches before the first one is taken;
            // the key filter keeps that to at most one row.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string  projection, PK pk, string extraWhere = null) {
                       return FindByPK(dc, projection, pk.Cd_IntraTransazione, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {

            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }
        
        /// <summary>
        /// Builds the same query as the projection lookup but does not materialize it: the data
        /// context turns it into a SqlCommand, and the reader from executing that command is
        /// returned for the caller to read.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string  projection, string Cd_IntraTransazione, string extraWhere = null) {
            IQueryable q = findByPK(dc, Cd_IntraTransazione);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            return dc.GetSqlCommand(q).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string  projection, PK pk, string extraWhere = null) {
              return FindByPK1(dc, projection, pk.Cd_IntraTransazione, extraWhere);
        }
        /// <summary>
        /// Takes the key from pks[0] and forwards to the PK overload of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {

            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Rejects a context that has deferred loading enabled, then attaches this entity. The CF
        /// and Intra children are attached recursively, unless attachChildren is false or this
        /// entity is marked for insert, in which case they are left untouched.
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
        /// Copies the three column values into a new, untracked instance; the clone gets empty
        /// child sets and its own ChangeTracker from the constructor. Without changes the raw
        /// fields are copied. With changes, each column comes from the dictionary when its name is
        /// a key and from this entity otherwise, and strings get the same AdjustValue arguments as
        /// their setters. The direct field writes fire no notifications, and Ts refers to the same
        /// Binary instance.
        /// </summary>
        public                 IntraTransazione  Clone(Dictionary<string, object> changes = null) {
            var clone = new IntraTransazione();
            if(changes == null) { 
                clone._Cd_IntraTransazione   = _Cd_IntraTransazione;
                clone._Descrizione           = _Descrizione;
                clone._Ts                    = _Ts;
            }
            else { 
                clone._Cd_IntraTransazione   = AdjustValue(changes.GetValueOrDefault("Cd_IntraTransazione",   _Cd_IntraTransazione),   false, 2);
                clone._Descrizione           = AdjustValue(changes.GetValueOrDefault("Descrizione",           _Descrizione),           false);
                clone._Ts                    =             changes.GetValueOrDefault("Ts",                    _Ts);
            }
            return clone;
        }
        /// <summary>
        /// Untyped entry point for callers that hold a DbmEntity; it forwards to the typed Clone.
        /// </summary>
        public override Object  CloneBase(Dictionary<string, object> changes) {
            return                 Clone(changes);
        }

        public                 IntraTransazione  GetOriginalEntity() {
            // Casts the base copy of the original values back to this type.
            return (IntraTransazione)base.GetOriginalEntity<IntraTransazione>();
        }
        public                 T     GetMemberOriginalValue<T>(Expression<Func<IntraTransazione, T>> lamdba) {
            // The lambda picks the member, for example e => e.Descrizione; this wrapper and
            // IsMemberModified only narrow the base calls to this entity type.
            return base.GetMemberOriginalValue(lamdba);
        }
        public                 bool  IsMemberModified<T>(Expression<Func<IntraTransazione, T>> lamdba) {
           return base.IsMemberModified(lamdba);
        }

        public override         string  ToString() {
            return $"IntraTransazione(Cd_IntraTransazione: {Cd_IntraTransazione})";
        }

      
        #region Columns
        /// <summary>
        /// Primary key, char(2). The getter and the setter both normalize with length 2, so stored
        /// and returned values agree. The setter raises notifications only when the normalized
        /// value differs, so assigning an equivalent value is not a change. ChkExpr mirrors the SQL
        /// rule that the code is not empty.
        /// </summary>
        [Column(DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck = UpdateCheck.WhenChanged),  ColumnEx(Length = 2, SqlUserTypeId = 175, ChkName = "CK_INTRATransazione_Cd_INTRATransazione", ChkExpr = "([Cd_INTRATransazione]<>'')")]
        public                 string  Cd_IntraTransazione{
            get { return AdjustValue(_Cd_IntraTransazione, false, 2); }
            set {
                value = AdjustValue(value, false, 2);
                if(_Cd_IntraTransazione != value) {
                    SendPropertyChanging(       "Cd_IntraTransazione", _Cd_IntraTransazione, value);
                    _Cd_IntraTransazione = value;
                    SendPropertyChanged(        "Cd_IntraTransazione");
                }
            }
        }
        
        /// <summary>
        /// Description stored as varchar(250) and normalized without a length argument; its column
        /// mapping, unlike the key's, has no Not Null.
        /// </summary>
        [Column(DbType="varchar(250)",                                        UpdateCheck = UpdateCheck.WhenChanged),  ColumnEx(Length = 250, SqlUserTypeId = 167)]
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
        /// Row version: the database generates it, IsVersion makes LINQ to SQL use it for
        /// optimistic concurrency, and AutoSync.Always reloads it after each write. It is not
        /// passed through AdjustValue.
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
        /// One-to-many link to the CF rows whose Cd_IntraTransazione equals this key; the setter
        /// fills the existing set through Assign instead of swapping the object.
        /// </summary>
        [Association(Name="FK_CF_INTRATransazione", Storage="_Set_CF", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione")]
        public           EntitySet<CF>     Set_CF{
            get { return _Set_CF; }
            set {      _Set_CF.Assign(value); }
        }
        /// <summary>
        /// Runs when a CF is added to the set: raises a changing notification on this entity and
        /// points the child's reference back here, keeping both sides of the association
        /// consistent.
        /// </summary>
        private void attach_CF(CF entity) {
            this.SendPropertyChanging("Ref_IntraTransazione");
            entity.Ref_IntraTransazione = this;
        }
        private void detach_CF(CF entity) {
            // Counterpart on removal: clears the child's reference to this entity.
            this.SendPropertyChanging("Ref_IntraTransazione");
            entity.Ref_IntraTransazione = null;
        }
        /// <summary>
        /// Same pattern as Set_CF, for Intra rows matched on the same key column.
        /// </summary>
        [Association(Name="FK_INTRA_INTRATransazione", Storage="_Set_Intra", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione")]
        public           EntitySet<Intra>  Set_Intra{
            get { return _Set_Intra; }
            set {      _Set_Intra.Assign(value); }
        }
        private void attach_Intra(Intra entity) {
            this.SendPropertyChanging("Ref_IntraTransazione");
            entity.Ref_IntraTransazione = this;
        }
        private void detach_Intra(Intra entity) {
            this.SendPropertyChanging("Ref_IntraTransazione");
            entity.Ref_IntraTransazione = null;
        }
        #endregion
        
        #region Checks
        /// <summary>
        /// Runs each check, adds the name of each failing one to messages, and creates a list when
        /// null is passed. Failures do not short-circuit, so every failing check is recorded; the
        /// result is false if any check fails.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            messages      =         messages    ?? new List<string>();
            var res  = true;
            if(!ValidateCheck_CK_INTRATransazione_Cd_INTRATransazione(messages)) res = false;
            return res;
        }
            #region Checks: Single
        /// <summary>
        /// C# form of the SQL check: the key must not be empty once trailing spaces are trimmed. A
        /// key read as "  " trims to empty, fails, and adds the check name; "A " passes. The
        /// attribute carries the same rule in C#, TypeScript and SQL. Called directly, the method
        /// needs a non-null messages list.
        /// </summary>
        [
          CheckMethod(Name = "CK_INTRATransazione_Cd_INTRATransazione",
          SourceCS   = "Cd_IntraTransazione.TrimEnd() != String.Empty",
          SourceTS   = "sf.IsNotFalse(sf.NE({0}.Cd_IntraTransazione, \"\"))",
          Columns    = "Cd_IntraTransazione",
           SourceSQL ="([Cd_INTRATransazione]<>'')")
        ]
        public                 bool  ValidateCheck_CK_INTRATransazione_Cd_INTRATransazione(List<string> messages) {
            if(Cd_IntraTransazione.TrimEnd() != string.Empty) return true;
            messages.Add("CK_INTRATransazione_Cd_INTRATransazione");
            return false;
        }

            #endregion
        #endregion

        /// <summary>
        /// Key value object that doubles as a resource id in the ERP domain; every constructor ends
        /// in initialize, which only stores the code.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId {
                          public Domain               Domain                           { get { return Domain.ERP;       } } 
                          public string               Cd_IntraTransazione;
            private       void                        initialize(     string Cd_IntraTransazione) {
                              this.Cd_IntraTransazione           = Cd_IntraTransazione;
            }

            public           PK(string Cd_IntraTransazione) {
                initialize(Cd_IntraTransazione);
            }

            /// <summary>
            /// Reads only pk[0]. Convert.ToString turns a null element into an empty string, and an
            /// empty array throws IndexOutOfRangeException. The dc argument is not used.
            /// </summary>
            public           PK(Object[] pk, DC dc = null) {
                initialize(
                    Convert.ToString(pk[0])
                );
            }
            /// <summary>
            /// Decodes the resource id into a one-string object array and reuses the array
            /// constructor.
            /// </summary>
            public           PK(ResourceId resourceId, DC dc = null)
                : this(((object[])resourceId.DecodeKey(
                     typeof(           string)
                    )), dc)
            {
            }

            /// <summary>
            /// Builds a dynamic-LINQ predicate on the key, with the value formatted by ToDLinq. A
            /// non-blank extraFilter is joined with &amp;&amp;, and both sides are parenthesized.
            /// For example, "Descrizione != null" gives (Cd_IntraTransazione = key) &amp;&amp;
            /// (Descrizione != null), so operators in the extra filter cannot regroup the key test.
            /// </summary>
            public           string ToDLinqWhere(string extraFilter = null) {

                String where = $"Cd_IntraTransazione = {Cd_IntraTransazione.ToDLinq()}";
                if(extraFilter.IsNullOrWhiteSpace())
                  return         where; 
                return         "({0}) && ({1})".Merge(where, extraFilter);
            }
            
            public Expression<Func<IntraTransazione, bool>> ToWhere() {
     
                // The lambda captures this PK, so the field is read when the expression is
                // evaluated or translated, not when ToWhere is called.
                return (l => l.Cd_IntraTransazione == Cd_IntraTransazione  );
	       }
	       
            public string ToResourceId(bool skipTenant = false) {
                // One-element array, the same shape the ResourceId constructor decodes back.
                return ResourceId.Encode(new object[] {
                    Cd_IntraTransazione
                });
            }
            
            public override string ToString() {
                // Bare key text; the entity's ToString adds the type name around it.
                return Cd_IntraTransazione.ToString();
            }
        }


       
    }
}
