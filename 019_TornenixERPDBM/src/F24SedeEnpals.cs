/*
 * Maps rows of the dbo.F24SedeEnpals table to LINQ to SQL entities keyed by a four-character code,
 * with a description, a row-version timestamp and one child collection of F24DelegaEnte rows.
 * Lookups start from one deferred query on the code, add an optional dynamic-LINQ filter and
 * projection, and hand back an entity, a projected object or an open SqlDataReader. The nested PK
 * class carries the code between resource ids, key arrays, filter strings and expression
 * predicates. String setters normalize through AdjustValue and notify only on real changes, while
 * AttachToContext, Clone and ValidateChecks_All prepare and check an entity before it is saved.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using Tornenix.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    #region TABLE Dbo.F24SedeEnpals (PK1 Cd_F24SedeEnpals)
    /// <summary>
    /// There are no comments for Tornenix.ERP.DBM.F24SedeEnpals in the schema.
    /// </summary>
    [Serializable]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.F24SedeEnpals")]
    [DbTable(Name = "dbo.F24SedeEnpals", PrimaryKeys = "Cd_F24SedeEnpals")]
    [DebuggerStepThrough]
    [DebuggerDisplay("F24SedeEnpals [{Cd_F24SedeEnpals}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class F24SedeEnpals: DbmEntity
    {
        #region PRIVATE STORAGES
        //-------------------------------------------------------
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string                       _Cd_F24SedeEnpals;
        /// <summary>
        /// Description column; starts as String.Empty, matching the varchar(50) Not Null column.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string                       _Descrizione;
        /// <summary>
        /// Timestamp marked IsVersion and AutoSync.Always, so LINQ to SQL compares it on update and
        /// refreshes it after insert and update.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary                       _Ts;
        /// <summary>
        /// Set of F24DelegaEnte children, built once in the constructor and never replaced.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24DelegaEnte>     _Set_F24DelegaEnte;
        #endregion


        #region CONSTRUCTORS
        //-------------------------------------------------------
        public F24SedeEnpals()
        {
            // Created before the defaults below, which are assigned through the setters and their
            // change notifications.
            ChangeTracker                   = new ChangeTracker();
            //
            //-- DEFAULT VALUES (#VV) -------------------------------
            //
            Cd_F24SedeEnpals                = "    ";
            Descrizione                     = String.Empty;
            // Eight-byte placeholder for the database-generated version column.
            Ts                              = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
            //
            //--- SET (1:m) PROPERTIES ---------------------------
            //
            _Set_F24DelegaEnte              = new EntitySet<F24DelegaEnte>(attach_F24DelegaEnte, detach_F24DelegaEnte);
        }

        /// <summary>
        /// Chains to the default constructor so the remaining members keep their defaults and the
        /// code goes through the normalizing setter.
        /// </summary>
        public F24SedeEnpals(string cd_F24SedeEnpals)
            : this()
        {
            Cd_F24SedeEnpals                = cd_F24SedeEnpals;
        }
        #endregion


        #region GENERATED PROPERTY (#VV)
        //-------------------------------------------------------
        #region IPK member
        [JsonIgnore]
        public override IPK                    IPK { get { return new  PK(Cd_F24SedeEnpals); } }
        #endregion

        #region PK member
        /// <summary>
        /// Oggetto con le chiavi primarie.
        /// </summary>
        [JsonIgnore]
        public PK                              PK1 { get { return new  PK(Cd_F24SedeEnpals); } }
        #endregion

        #region PK Value member
        /// <summary>
        /// Oggetto object[] con le chiavi primarie.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray { get { return new object[] { Cd_F24SedeEnpals }; } }
        #endregion

        #region PK Sql member
        /// <summary>
        /// Lista delle chiavi primarie sotto forma di lista di literal SQL.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_F24SedeEnpals.ToSqlLiteral() }; } }
        #endregion

        #endregion


        #region SINGLETON
        //-------------------------------------------------------
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // Decodes the resource id through PK and returns the key condition as a dynamic-LINQ
            // string, ANDed with extraFilter when that is not blank.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] contributes to the returned predicate.
        /// </summary>
        public static Expression<Func<F24SedeEnpals, bool>> PkToWhere(Object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Deferred base query used by every lookup, so later Where and Select calls end up in a
        /// single SQL statement.
        /// </summary>
        private static IQueryable<F24SedeEnpals>  findByPK(Tornenix.ERP.DBM.DC dc, string Cd_F24SedeEnpals)
        {
            return dc.F24SedeEnpals.Where(e => e.Cd_F24SedeEnpals == Cd_F24SedeEnpals);
        }

        public static F24SedeEnpals FindByPK(Tornenix.ERP.DBM.DC dc, string Cd_F24SedeEnpals
            , string extraWhere = null)
        {
            var query = findByPK(dc, Cd_F24SedeEnpals);
            // A non-null extraWhere is parsed as a dynamic-LINQ condition over F24SedeEnpals.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Filtering on the primary key leaves at most one row; null comes back when the code
            // is missing or the extra condition rejects the row.
            return query
                .FirstOrDefault();
        }

        public static F24SedeEnpals FindByPK(Tornenix.ERP.DBM.DC dc, PK pk
            , string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_F24SedeEnpals, extraWhere);
        }
        public static F24SedeEnpals FindByPK(Tornenix.ERP.DBM.DC dc, object[] pks
            , string extraWhere = null)
        {
            // The array passes through PK, which reads only its first element, so a null element
            // becomes an empty code.
            return FindByPK(dc, new PK(pks), extraWhere);
        }

        /// 
        /// Projection: "Prpr1, Prpr2, Prpr3,..." (without "new(...)")
        /// 
        public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, string Cd_F24SedeEnpals
            , string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_F24SedeEnpals);
            // extraWhere runs against the entity before the projection, so it can refer to any of
            // its members, projected or not.
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // With a null projection the result is the whole F24SedeEnpals; otherwise, for
            // example, "Descrizione" is wrapped as new(Descrizione) and the result carries only
            // that member.
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // ToList<object> materializes the untyped query before the first element is taken; no
            // match yields null.
            return q.ToList<object>()
                .FirstOrDefault();
        }

        /// 
        /// Projection: "Prpr1, Prpr2, Prpr3,..." (without "new(...)")
        /// 
        public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, PK pk
            , string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_F24SedeEnpals, extraWhere);
        }
        public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, object[] pks
            , string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// 
        /// Projection: "Prpr1, Prpr2, Prpr3,..." (without "new(...)")
        /// 
        public static SqlDataReader FindByPK1(Tornenix.ERP.DBM.DC dc, string projection, string Cd_F24SedeEnpals
            , string extraWhere = null)
        {
            // Same composition as the object overload, but the query is run as a SQL command
            // rather than turned into objects.
            IQueryable q = findByPK(dc, Cd_F24SedeEnpals);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // The command is produced by the context from the composed query.
            var command     = dc.GetSqlCommand(q);
            // The open reader goes back to the caller, who reads the projected columns and
            // disposes it.
            return command.ExecReader();
        }

        /// 
        /// Projection: "Prpr1, Prpr2, Prpr3,..." (without "new(...)")
        /// 
        public static SqlDataReader FindByPK1(Tornenix.ERP.DBM.DC dc, string projection, PK pk
            , string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_F24SedeEnpals, extraWhere);
        }

        /// 
        /// Projection: "Prpr1, Prpr2, Prpr3,..." (without "new(...)")
        /// 
        public static SqlDataReader FindByPK1a(Tornenix.ERP.DBM.DC dc, string projection, object[] pks
            , string extraWhere = null)
        {
            // Builds a PK from the array and forwards to the PK overload of FindByPK1.
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        #endregion


        #region AttachToContext
        //-------------------------------------------------------
        /// <summary>
        /// Collega l'entità e opzionalmente i figli dell'entità.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="attachChildren">True se si vuole collegare anche le entità collegate tramite associazione.</param>
        public void AttachToContext(Tornenix.ERP.DBM.DC dc, bool attachChildren = true)
        {
            // Throws unless deferred loading is off on the context; nothing is attached in that
            // case.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // This entity goes into the context first; its F24DelegaEnte children are attached
            // afterwards only when attachChildren is true and the entity is not pending insert,
            // each with its own children.
            base.AttachToContext((DataContext)dc);
            //
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                //
                //--- SET (1:m) ---------------------------
                //
                foreach (F24DelegaEnte entity in Set_F24DelegaEnte)
                    entity.AttachToContext(dc, true);
            }
        }
        #endregion


        #region CLONE
        //-------------------------------------------------------
        public F24SedeEnpals Clone(Dictionary<string, object> changes = null)
        {
            // The clone is a fresh instance with an empty child set, so children stay with the
            // source.
            var item = new F24SedeEnpals();
            var c = changes;
            //
            if (c == null)
            {
                // No changes: fields are copied directly, skipping the setters and their
                // notifications, and the Binary timestamp instance is shared.
                item._Cd_F24SedeEnpals            = _Cd_F24SedeEnpals;
                item._Descrizione                 = _Descrizione;
                item._Ts                          = _Ts;
            }
            else
            {
                // Changes given: each value is looked up by member name with the current field as
                // fallback, and strings are adjusted as in the setters; e.g. { "Cd_F24SedeEnpals":
                // "AB" } yields a clone with a new code and the same description and timestamp.
                item._Cd_F24SedeEnpals            = AdjustValue(c.GetValueOrDefault("Cd_F24SedeEnpals", _Cd_F24SedeEnpals), false, 4);
                item._Descrizione                 = AdjustValue(c.GetValueOrDefault("Descrizione", _Descrizione), false);
                // The timestamp is copied or replaced without adjustment.
                item._Ts                          = c.GetValueOrDefault("Ts", _Ts);
            }
            //
            return item;
        }

        /// <summary>
        /// Base-class hook that forwards to the typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
        #endregion


        #region GetOriginalEntity, Getter and Setter of Original Values
        //-------------------------------------------------------
        public F24SedeEnpals GetOriginalEntity()
        {
            return base.GetOriginalEntity<F24SedeEnpals>();
        }

        /// <summary>
        /// The lambda names the member, e.g. e =&gt; e.Cd_F24SedeEnpals, whose original value the
        /// base class looks up.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<F24SedeEnpals, T>> lamdba)
        {
            return base.GetMemberOriginalValue<F24SedeEnpals, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<F24SedeEnpals, T>> lamdba)
        {
            return base.IsMemberModified<F24SedeEnpals, T>(lamdba);
        }
        #endregion


        #region ToString
        //-------------------------------------------------------
        public override string ToString()
        {
            return String.Format("F24SedeEnpals(Cd_F24SedeEnpals: {0})", Cd_F24SedeEnpals);
        }
        #endregion


        #region GENERATED COLUMN PROPERTIES (#VV)
        //-------------------------------------------------------
        /// <summary>
        /// SedeEnpals -- Length: 4, NotNull
        /// </summary>
        [ColumnEx(Length = 4, SqlUserTypeId = 175, ChkName = "CK_F24SedeEnpals_Cd_F24SedeEnpals", ChkExpr = "([Cd_F24SedeEnpals]<>'')")]
        [ColumnAttribute(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string                             Cd_F24SedeEnpals
        {
            // Reads apply the same AdjustValue call with length 4 as writes, so a value put
            // straight into the field, as Clone does, comes back in the same form.
            get { return AdjustValue(_Cd_F24SedeEnpals, false, 4); }
            set { value = AdjustValue(value, false, 4);
                // Notifications are raised only when the adjusted value differs from the stored
                // one, with the old and new values passed before the field changes.
                if (_Cd_F24SedeEnpals != value) { this.SendPropertyChanging("Cd_F24SedeEnpals", _Cd_F24SedeEnpals, value); 
                    _Cd_F24SedeEnpals = value; this.SendPropertyChanged("Cd_F24SedeEnpals"); } }
        }

        /// <summary>
        /// Descrizione -- Length: 50, NotNull
        /// </summary>
        [ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        [ColumnAttribute(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string                             Descrizione
        {
            // Adjusted with no length argument and compared before notifying, like the code.
            get { return AdjustValue(_Descrizione, false); }
            set { value = AdjustValue(value, false);
                if (_Descrizione != value) { this.SendPropertyChanging("Descrizione", _Descrizione, value); 
                    _Descrizione = value; this.SendPropertyChanged("Descrizione"); } }
        }

        /// <summary>
        /// TS -- Length: 8, NotNull
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [ColumnAttribute(DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always, Storage = "_Ts")]
        public Binary                             Ts
        {
            // Returned and stored without adjustment.
            get { return _Ts;}
            set { if (_Ts != value) { this.SendPropertyChanging("Ts", _Ts, value); 
                    _Ts = value; this.SendPropertyChanged("Ts"); } }
        }
        #endregion

        #region GENERATED 1:m PROPERTIES (#VV)
        //-------------------------------------------------------
        [Association(Storage = "_Set_F24DelegaEnte", ThisKey = "Cd_F24SedeEnpals", OtherKey = "Cd_F24SedeEnpals", Name = "FK_F24DelegaEnte_F24SedeEnpals")]
        public EntitySet<F24DelegaEnte>          Set_F24DelegaEnte
        {
            get { return _Set_F24DelegaEnte; }
            // Assign refills the existing set, so the callbacks registered in the constructor stay
            // in effect.
            set { _Set_F24DelegaEnte.Assign(value); }
        }

        //- EntitySet's attach/detach methods --------------------
        //
        private void attach_F24DelegaEnte(F24DelegaEnte entity)
        {
            // Runs when a child joins the set: this entity signals the change, then becomes the
            // child's Ref_F24SedeEnpals.
            this.SendPropertyChanging("Ref_F24SedeEnpals");
            entity.Ref_F24SedeEnpals = this;
        }

        private void detach_F24DelegaEnte(F24DelegaEnte entity)
        {
            // Runs when a child leaves the set: its Ref_F24SedeEnpals is cleared after the change
            // is signalled.
            this.SendPropertyChanging("Ref_F24SedeEnpals");
            entity.Ref_F24SedeEnpals = null;
        }
        #endregion


        #region GENERATED CHECK VALIDATION (#VV)
        //-------------------------------------------------------
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A missing list is replaced by a new one so failures can be recorded, though the
            // caller does not see that list.
            messages                        = messages ?? new List<string>();
            bool result                     = true;
            //
            if (!ValidateCheck_CK_F24SedeEnpals_Cd_F24SedeEnpals(messages))   result = false;
            // False when any check failed; each failing check has added its name to messages.
            return result;
        }

        [CheckMethod(Name = "CK_F24SedeEnpals_Cd_F24SedeEnpals",
                SourceCS = "Cd_F24SedeEnpals.TrimEnd() != String.Empty",
                SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_F24SedeEnpals, \"\"))",
                Columns = "Cd_F24SedeEnpals", SourceSQL = "([Cd_F24SedeEnpals]<>'')")]
        public bool                       ValidateCheck_CK_F24SedeEnpals_Cd_F24SedeEnpals(List<string> messages)
        {
            // E.g. "    " trims to empty and fails, adding the check name; "12  " trims to "12"
            // and passes.
            if (Cd_F24SedeEnpals.TrimEnd() != String.Empty)
                return true;
            messages.Add("CK_F24SedeEnpals_Cd_F24SedeEnpals");
            return false;
        }
        #endregion


        #region PK Class
        //-------------------------------------------------------
        ///
        /// Genositor -- Describes the PK object
        /// 
        public class PK: IPK, IResourceId
        {
            /// <summary>
            /// Key field read at call time by ToDLinqWhere, ToWhere and ToResourceId.
            /// </summary>
            public string Cd_F24SedeEnpals;

            /// <summary>
            /// Fixed to the ERP domain.
            /// </summary>
            public Domain Domain {
                get { return Domain.ERP; }
            }

            private void initialize(string Cd_F24SedeEnpals)
            {
                this.Cd_F24SedeEnpals          = Cd_F24SedeEnpals;
            }

            public PK(string Cd_F24SedeEnpals)
            {
                initialize(Cd_F24SedeEnpals);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Reads only pk[0] and converts it with Convert.ToString, so a key of any object
                // type becomes a string.
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id as a string key into an array and reuses the array
            /// constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[]) resourceId.DecodeKey(typeof(string)), dc)
            {
            }

            /// <summary>
            /// Where -> "Cd_F24SedeEnpals = XXX"
            /// </summary>
            /// <param name="extraFilter"></param>
            /// <returns></returns>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // The code is rendered as a dynamic-LINQ literal for the filter string.
                var s = "Cd_F24SedeEnpals = " + Cd_F24SedeEnpals.ToDLinq();
                // Blank filters (null, empty or whitespace) leave the key condition on its own.
                if (extraFilter.IsNullOrWhiteSpace())
                    return s;
                // Each side is wrapped in parentheses so an OR inside extraFilter stays inside the
                // AND.
                return String_Extensions.Merge("({0}) && ({1})", new object[] { s, extraFilter });
            }

            /// <summary>
            /// Where -> "e => e.Cd_F24SedeEnpals == XXX"
            /// </summary>
            /// <returns></returns>
            public Expression<Func<F24SedeEnpals, bool>> ToWhere()
            {
                // Captures this PK, so the field is read when the expression is evaluated rather
                // than when it is created.
                return e => (e.Cd_F24SedeEnpals == Cd_F24SedeEnpals);
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // The single code is encoded as a one-element key array.
                return ResourceId.Encode(new object[] { Cd_F24SedeEnpals });
            }

            public override string ToString()
            {
                return Cd_F24SedeEnpals.ToString();
            }
        }
        #endregion
    }
    #endregion
}
