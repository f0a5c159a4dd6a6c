/*
 * Maps the dbo.AE_Paese table to a LINQ to SQL entity with change notification, a foreign-key
 * reference to Nazione and a child collection of RAAnagrafe rows. Property setters pass values
 * through AdjustValue, report the change to the base class, and keep the Cd_Nazione key in step
 * with the Ref_Nazione reference. The nested PK class holds the single key column and turns it
 * into query filters, expressions and resource ids. The static FindByPK overloads use that key to
 * load an entity, a projection or a data reader. Saving goes through AttachToContext, which needs
 * a context with deferred loading off, and ValidateChecks_All repeats the table's two SQL check
 * constraints in code.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Linq;
using Newtonsoft.Json;
using Tornenix;
using Tornenix.Extensions;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.DBM
{
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.AE_Paese")]
    [DbTable(Name = "dbo.AE_Paese", PrimaryKeys = "Cd_AE_Paese")]
    [DebuggerStepThrough]
    [Serializable]
    [DebuggerDisplay("AE_Paese [{Cd_AE_Paese}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class AE_Paese : DbmEntity
    {
        /// <summary>
        /// Sets column defaults and wires the RAAnagrafe collection so that adding or removing a
        /// child runs attach_RAAnagrafe or detach_RAAnagrafe, which update that child's
        /// back-reference.
        /// </summary>
        public AE_Paese()
        {
            ChangeTracker = new ChangeTracker();
            // Three spaces fill the char(3) key but trim to an empty string, so
            // ValidateCheck_CK_AE_Paese_Cd_AE_Paese fails until a real code is assigned.
            Cd_AE_Paese = "   ";
            BlackList = false;
            Descrizione = string.Empty;
            // The column is database-generated with AutoSync.Always, so this placeholder is
            // replaced by the server value after a save.
            Ts = new Binary(new byte[8]);
            _Ref_Nazione = default(EntityRef<Nazione>);
            _Set_RAAnagrafe = new EntitySet<RAAnagrafe>(attach_RAAnagrafe, detach_RAAnagrafe);
        }

        /// <summary>
        /// Runs the default constructor first, then assigns the key through the setter so it is
        /// adjusted and reported like any other change.
        /// </summary>
        public AE_Paese(string cd_AE_Paese)
            : this()
        {
            Cd_AE_Paese = cd_AE_Paese;
        }



        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AE_Paese;

        [ColumnEx(Length=3, SqlUserTypeId=175, ChkName=@"CK_AE_Paese_Cd_AE_Paese", ChkExpr=@"([Cd_AE_Paese]<>'')")]
        [Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_AE_Paese
        {
            // The getter also applies AdjustValue, so reads return the adjusted form even when the
            // field was written directly, as Clone does.
            get { return AdjustValue(_Cd_AE_Paese, false, 3); }
            set
            {
                value = AdjustValue(value, false, 3);
                // The comparison runs after adjustment, so assigning a value that adjusts to the
                // current one raises no notifications.
                if ((_Cd_AE_Paese != value))
                {
                    // Both the old and the new value are passed, so the base class receives the
                    // previous value along with the change.
                    SendPropertyChanging("Cd_AE_Paese", _Cd_AE_Paese, value);
                    _Cd_AE_Paese = value;
                    SendPropertyChanged("Cd_AE_Paese");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _BlackList;

        [ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS=@"false")]
        [Column(Storage="_BlackList", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool BlackList
        {
            get { return _BlackList; }
            set
            {
                if ((_BlackList != value))
                {
                    SendPropertyChanging("BlackList", _BlackList, value);
                    _BlackList = value;
                    SendPropertyChanged("BlackList");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione;

        [ColumnEx(Length=2, SqlUserTypeId=175, ChkName=@"CK_AE_Paese_Cd_Nazione", ChkExpr=@"([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)", VEName = "Nazione")]
        [Column(DbType="char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_Nazione
        {
            get { return AdjustValue(_Cd_Nazione, true, 2); }
            set
            {
                value = AdjustValue(value, true, 2);
                if ((_Cd_Nazione != value))
                {
                    // Once the Nazione reference has been loaded or assigned, the key cannot be
                    // edited directly; assign Ref_Nazione instead, which rewrites the key itself.
                    if (_Ref_Nazione.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging("Cd_Nazione", _Cd_Nazione, value);
                    _Cd_Nazione = value;
                    SendPropertyChanged("Cd_Nazione");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        [ColumnEx(Length=50, SqlUserTypeId=167, DefaultTS=@"""""")]
        [Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get { return AdjustValue(_Descrizione, false); }
            set
            {
                value = AdjustValue(value, false);
                if ((_Descrizione != value))
                {
                    SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged("Descrizione");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        [ColumnEx(Length=8, SqlUserTypeId=189)]
        [Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        public Binary Ts
        {
            get { return _Ts; }
            set
            {
                // Ts is a version column, so LINQ to SQL compares it on update to detect
                // concurrent edits; normally only the server changes it.
                if ((_Ts != value))
                {
                    SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione;

        [AssociationEx(IsNullable=true)]
        [Association(Name="FK_AE_Paese_Cd_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        [Newtonsoft.Json.JsonIgnore()]
        public Nazione Ref_Nazione
        {
            get { return _Ref_Nazione.Entity; }
            set
            {
                Nazione oldValue = _Ref_Nazione.Entity;
                // The second condition makes the first assignment run even when the value equals
                // the current one, for example null, so the reference becomes marked as assigned
                // and the key is synced.
                if (((oldValue != value) 
                            || (_Ref_Nazione.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging("Ref_Nazione");
                    if ((oldValue != null))
                    {
                        // The reference is cleared before removing this entity from the old
                        // parent's set, so if that removal calls back into this setter, it finds
                        // no old value and does not repeat the work.
                        _Ref_Nazione.Entity = null;
                        oldValue.Set_AE_Paese.Remove(this);
                    }
                    _Ref_Nazione.Entity = value;
                    if ((value != null))
                    {
                        value.Set_AE_Paese.Add(this);
                        // Writes the field rather than the Cd_Nazione property, because the
                        // property setter would throw now that the reference is assigned.
                        _Cd_Nazione = value.Cd_Nazione;
                    }
                    else
                    {
                        // Clearing the reference also nulls the key; the column is nullable.
                        _Cd_Nazione = default(string);
                    }
                    SendPropertyChanged("Ref_Nazione");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RAAnagrafe> _Set_RAAnagrafe;

        [Association(Name="FK_RAAnagrafe_AE_Paese", Storage="_Set_RAAnagrafe", ThisKey="Cd_AE_Paese", OtherKey="Cd_AE_Paese")]
        public EntitySet<Tornenix.ERP.DBM.RAAnagrafe> Set_RAAnagrafe
        {
            get { return _Set_RAAnagrafe; }
            // Assign replaces the contents of the existing set rather than the set object, so the
            // attach and detach callbacks run for each row added or removed.
            set { _Set_RAAnagrafe.Assign(value); }
        }

        /// <summary>
        /// Called by the EntitySet when a row is added; it points the child at this entity so both
        /// sides of the relation agree.
        /// </summary>
        private void attach_RAAnagrafe(RAAnagrafe entity)
        {
            SendPropertyChanging("Ref_AE_Paese");
            entity.Ref_AE_Paese = this;
        }

        private void detach_RAAnagrafe(RAAnagrafe entity)
        {
            // Called when a row leaves the set; it clears the child's reference, which also clears
            // the child's foreign key through its own setter.
            SendPropertyChanging("Ref_AE_Paese");
            entity.Ref_AE_Paese = null;
        }

        #region Custom properties

        [Newtonsoft.Json.JsonIgnore()]
        public override IPK IPK
        {
            get
            {
                // Each read builds a new PK, so changing the returned object never alters this
                // entity.
                return new PK(Cd_AE_Paese);
            }
        }

        [Newtonsoft.Json.JsonIgnore()]
        public AE_Paese.PK PK1
        {
            get
            {
                return new PK(Cd_AE_Paese);
            }
        }

        [Newtonsoft.Json.JsonIgnore()]
        public override object[] PKAsObjectArray
        {
            get { return new object[] {  Cd_AE_Paese }; }
        }

        [Newtonsoft.Json.JsonIgnore()]
        public override string[] PKAsSqlLiteralArray
        {
            // Formats the key as an SQL literal for callers that build SQL text directly.
            get { return new string[] {  Cd_AE_Paese.ToSqlLiteral() }; }
        }

        /// <summary>
        /// Decodes the resource id into a key and returns a Dynamic LINQ filter string, with any
        /// extra filter ANDed on.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId, null).ToDLinqWhere(extraFilter);
        }

        public static Expression<Func<AE_Paese, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Returns an unexecuted query, so callers can add further Where or Select steps before it
        /// reaches the database.
        /// </summary>
        private static IQueryable<AE_Paese> findByPK(DC dc, string Cd_AE_Paese)
        {
            return dc.AE_Paese.Where(e =>
                e.Cd_AE_Paese == Cd_AE_Paese );
        }

        /// <summary>
        /// extraWhere is a Dynamic LINQ string applied after the key match; the result is null when
        /// no row has the key or the extra filter excludes it.
        /// </summary>
        public static AE_Paese FindByPK(DC dc, string Cd_AE_Paese, string extraWhere = null)
        {
            var q = findByPK(dc, Cd_AE_Paese);
            if (extraWhere != null) q = q.Where(extraWhere);
            return q.FirstOrDefault();
        }

        public static AE_Paese FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_AE_Paese, extraWhere);
        }

        /// <summary>
        /// Only the first array element is used as the key, converted to a string by the PK
        /// constructor.
        /// </summary>
        public static AE_Paese FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// With a null projection this returns the entity itself; otherwise it returns a dynamic
        /// object holding only the listed members.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_AE_Paese, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_AE_Paese);
            if (extraWhere != null) q = q.Where(extraWhere);
            // extraWhere is applied before the projection, so the extra filter is written against the
            // entity columns, projected or not.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The key is unique, so at most one row is materialised before FirstOrDefault.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_AE_Paese, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Same query shape as the projection overload, but it returns an open SqlDataReader
        /// instead of objects; the caller owns the reader and must dispose it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_AE_Paese, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_AE_Paese);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            return dc.GetSqlCommand(q).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_AE_Paese, extraWhere);
        }

        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // Converts the raw key array through PK, then delegates to the string-key overload.
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Throws unless the context has deferred loading off, attaches this entity through the
        /// base class, then walks its RAAnagrafe children recursively.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            base.AttachToContext(dc);

            // Children are attached only when this entity is not being inserted and attachChildren
            // is true; the flag is passed down so the whole subtree follows one choice.
            if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
                foreach (RAAnagrafe value in Set_RAAnagrafe)
                {
                    value.AttachToContext(dc, attachChildren);
                }
            }
        }

        /// <summary>
        /// Returns a detached copy with a fresh ChangeTracker and no Nazione reference or children.
        /// Example: passing a dictionary holding only Descrizione keeps the key, BlackList,
        /// Cd_Nazione and Ts, and takes the new Descrizione after adjustment.
        /// </summary>
        public AE_Paese Clone(Dictionary<string, object> changes = null)
        {
            var e = new AE_Paese();
            if (changes == null)
            {
                e._Cd_AE_Paese = _Cd_AE_Paese;
                e._BlackList = _BlackList;
                e._Cd_Nazione = _Cd_Nazione;
                e._Descrizione = _Descrizione;
                e._Ts = _Ts;
            }
            else
            {
                // Each column is looked up by its property name; missing entries fall back to the
                // current field, and string values are adjusted as the setters would.
                e._Cd_AE_Paese = AdjustValue(changes.GetValueOrDefault("Cd_AE_Paese", _Cd_AE_Paese), false, 3);
                e._BlackList = changes.GetValueOrDefault("BlackList", _BlackList);
                e._Cd_Nazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione", _Cd_Nazione), true, 2);
                e._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                e._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            return e;
        }

        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        public AE_Paese GetOriginalEntity()
        {
            return GetOriginalEntity<AE_Paese>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<AE_Paese, T>> lamdba)
        {
            return GetMemberOriginalValue<AE_Paese, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<AE_Paese, T>> lamdba)
        {
            return IsMemberModified<AE_Paese, T>(lamdba);
        }

        public override string ToString()
        {
            return string.Format(@"AE_Paese(Cd_AE_Paese: {0})", Cd_AE_Paese);
        }

        /// <summary>
        /// Every check runs even after one fails, so messages collects the name of each failing
        /// constraint; the result is true only if all pass. With a null list the messages are
        /// gathered and discarded.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool result = true;
            if (!ValidateCheck_CK_AE_Paese_Cd_AE_Paese(messages)) result = false;
            if (!ValidateCheck_CK_AE_Paese_Cd_Nazione(messages)) result = false;
            return result;
        }


        [CheckMethod(Name = "CK_AE_Paese_Cd_AE_Paese", SourceCS = @"Cd_AE_Paese.TrimEnd() != String.Empty", SourceSQL = @"([Cd_AE_Paese]<>'')", SourceTS = @"sf.IsNotFalse(sf.NE({0}.Cd_AE_Paese, """"))", Columns = @"Cd_AE_Paese")]
        public bool ValidateCheck_CK_AE_Paese_Cd_AE_Paese(List<string> messages)
        {
            // TrimEnd matches the SQL check, because SQL Server ignores trailing spaces when
            // comparing with an empty string, so a key of spaces fails both.
            if (Cd_AE_Paese.TrimEnd() != String.Empty) return true;
            messages.Add("CK_AE_Paese_Cd_AE_Paese");
            return false;
        }

        [CheckMethod(Name = "CK_AE_Paese_Cd_Nazione", SourceCS = @"(sf.NIsUpper(Cd_Nazione)).IsNotFalse()", SourceSQL = @"([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)", SourceTS = @"sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", Columns = @"Cd_Nazione")]
        public bool ValidateCheck_CK_AE_Paese_Cd_Nazione(List<string> messages)
        {
            // On the database side, a CHECK whose expression is unknown does not reject the row,
            // so a NULL Cd_Nazione is accepted there.
            if (sf.NIsUpper(Cd_Nazione).IsNotFalse()) return true;
            messages.Add("CK_AE_Paese_Cd_Nazione");
            return false;
        }

        /// <summary>
        /// Key of an AE_Paese row: the single Cd_AE_Paese column, usable as an IPK or as a resource
        /// id.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public string Cd_AE_Paese;

            public Domain Domain => Domain.ERP;

            private void initialize(string Cd_AE_Paese)
            {
                this.Cd_AE_Paese = Cd_AE_Paese;
            }

            public PK(string Cd_AE_Paese)
            {
                initialize(Cd_AE_Paese);
            }


            public PK(object[] pk, DC dc = null)
            {
                // Only pk[0] is read; Convert.ToString turns a null element into an empty string,
                // and an empty array throws IndexOutOfRangeException.
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id as a string key and goes through the array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            {
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                var baseWhere = $"Cd_AE_Paese = { Cd_AE_Paese.ToDLinq() }";
                // A null or whitespace filter yields only the key condition.
                if (extraFilter.IsNullOrWhiteSpace()) return baseWhere;
                // Each part is wrapped in parentheses before joining with &&, so an || inside the
                // extra filter cannot widen the match beyond this key.
                return "({0}) && ({1})".Merge(baseWhere, extraFilter);
            }

            public Expression<Func<AE_Paese, bool>> ToWhere()
            {
                // The lambda reads this PK's field when the query runs, not when the expression is
                // built, so changing Cd_AE_Paese afterwards changes what the expression matches.
                return e =>
                    e.Cd_AE_Paese == Cd_AE_Paese;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(Cd_AE_Paese);
            }

            public override string ToString()
            {
                return Cd_AE_Paese.ToString();
            }
        }






        #endregion
    }
}
