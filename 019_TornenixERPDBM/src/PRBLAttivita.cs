/*
 * Maps one row of the dbo.PRBLAttivita table for LINQ to SQL and adds key handling, lookups,
 * cloning and client-side validation on top of the DbmEntity base. The nested PK holds the single
 * int key and turns it into dynamic-LINQ filter strings, expression filters and resource ids. The
 * static FindByPK overloads all pass through findByPK, then optionally add a string filter and a
 * string projection. Column setters report each change and refuse to move a foreign key column
 * once its parent reference is loaded or assigned, while the Ref_ setters and the child-set
 * callbacks keep both ends of each association in step. AttachToContext requires a context with
 * deferred loading switched off before it attaches the row and, unless the row is being inserted,
 * its loaded child rows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using System.Data.Linq.Mapping;
    using System.Data.Linq;
    //----------------------------------------------------------------------------------------------------
    [Serializable()]
    [DebuggerStepThrough()]
    [DebuggerDisplay("PRBLAttivita [{Id_PRBLAttivita}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.PRBLAttivita")]
    [Tornenix.DBM.Attributes.DbTableAttribute(Name = "dbo.PRBLAttivita", PrimaryKeys = "Id_PRBLAttivita")]
    public class PRBLAttivita : global::Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
    {
        #region PK ---------------------------------------------
        /// <summary>
        /// Key of a row, used to build filters, lookups and resource ids; it always belongs to the
        /// ERP domain.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// The only key column. PK can be built from an int, an object array or a ResourceId,
            /// and each of the three constructors ends in initialize.
            /// </summary>
            public int Id_PRBLAttivita;
            public Domain Domain { get { return Domain.ERP; } }

            private void initialize(int Id_PRBLAttivita)
            {
                this.Id_PRBLAttivita = Id_PRBLAttivita;
            }

            public PK(int Id_PRBLAttivita)
            {
                initialize(Id_PRBLAttivita);
            }

            /// <summary>
            /// Only the first element is read, and it goes through Convert.ToInt32, so 42, 42L and
            /// the string "42" all give key 42. An empty array throws IndexOutOfRangeException, a
            /// null element becomes 0 and a non-numeric string throws FormatException.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id into an object array of int parts and reuses the array
            /// constructor, so the first-element rule above applies here too. If DecodeKey returns
            /// something other than an object array, the cast throws InvalidCastException.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : 
                this((object[])resourceId.DecodeKey(typeof(int)), dc) 
            {
            }

            /// <summary>
            /// Builds a dynamic-LINQ predicate string from the column name, an equals sign and the
            /// key rendered by ToDLinq. PK.ToDLinqWhere below and the static ToDLinqWhere both
            /// produce this form.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var result = "Id_PRBLAttivita = " + Id_PRBLAttivita.ToDLinq();

                // A null, empty or whitespace-only extra filter means the key comparison is
                // returned on its own.
                if (extraFilter.IsNullOrWhiteSpace() == true)
                    return result;

                // Both sides are wrapped in parentheses before being joined with &&. An extra
                // filter such as "Sequenza = 1 || Bloccata" is therefore evaluated as one unit and
                // cannot loosen the key match.
                return "({0}) && ({1})".Merge(result, extraFilter);
            }

            /// <summary>
            /// The same filter as an expression tree. The lambda reads this.Id_PRBLAttivita each
            /// time it is evaluated, so changing the field on this PK afterwards changes which row
            /// the expression matches.
            /// </summary>
            public System.Linq.Expressions.Expression<Func<PRBLAttivita, bool>> ToWhere()
            {
                return e => e.Id_PRBLAttivita == this.Id_PRBLAttivita;
            }

            /// <summary>
            /// Encodes the key into a resource id string. PK(ResourceId) reverses it through
            /// DecodeKey(typeof(int)).
            /// </summary>
            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(this.Id_PRBLAttivita);
            }

            public override string ToString()
            {
                return Id_PRBLAttivita.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Each column that carries a DefaultTS gets that value here, so the numeric checks in
        /// ValidateChecks_All hold on a fresh row. Quantita starts at 1 because its check requires
        /// more than 0, and FattoreMks starts at 60, one of the four values its check allows. The
        /// tracker is created first because the assignments below go through the property setters
        /// and their change reports. Assignments equal to the field's initial value, such as Attesa
        /// = 0, report nothing.
        /// </summary>
        private void initialize()
        {
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
            this.Attesa = 0;
            this.Attrezzaggio = 0;
            this.Bloccata = false;
            this.Coda = 0;
            this.Esecuzione = 0;
            this.FattoreMks = 60;
            this.Priorita = 0;
            this.Quantita = 1;
            this.Quantita_Fatt = 0;
            this.Sequenza = 0;
            // Eight bytes to match the timestamp column's Length = 8; the byte array converts
            // implicitly to Binary. The column is database generated with AutoSync.Always, so LINQ
            // to SQL replaces this value after an insert or update.
            this.Ts = new byte[8];

            // A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
            // This lets the foreign key setters change Cd_AR, Cd_MG and the other key columns
            // freely until a reference is set.
            this._Ref_AR = default(EntityRef<AR>);
            this._Ref_DORig_DDL = default(EntityRef<DORig>);
            this._Ref_DOTes_Ddl = default(EntityRef<DOTes>);
            this._Ref_MG = default(EntityRef<MG>);
            this._Ref_MgUbicazione = default(EntityRef<MGUbicazione>);
            this._Ref_PRBL = default(EntityRef<PRBL>);

            // Each child set is wired to an attach and a detach callback. LINQ to SQL calls them
            // when an item is added to or removed from the set, and they point the child's
            // Ref_PRBLAttivita at this row or clear it.
            this._Set_PRBLMateriale = new EntitySet<PRBLMateriale>(new Action<PRBLMateriale>(this.attach_PRBLMateriale), new Action<PRBLMateriale>(this.detach_PRBLMateriale));
            this._Set_PRRLAttivita = new EntitySet<PRRLAttivita>(new Action<PRRLAttivita>(this.attach_PRRLAttivita), new Action<PRRLAttivita>(this.detach_PRRLAttivita));
            this._Set_PRTRAttivita = new EntitySet<PRTRAttivita>(new Action<PRTRAttivita>(this.attach_PRTRAttivita), new Action<PRTRAttivita>(this.detach_PRTRAttivita));
            this._Set_PRVRAttivita = new EntitySet<PRVRAttivita>(new Action<PRVRAttivita>(this.attach_PRVRAttivita), new Action<PRVRAttivita>(this.detach_PRVRAttivita));
        }

        /// <summary>
        /// All construction passes through initialize, including the id constructor and Clone, so
        /// defaults and child sets are always in place before any column is written.
        /// </summary>
        public PRBLAttivita() 
        {
            this.initialize();
        }

        /// <summary>
        /// The id is assigned through the property after the defaults are set. For any id other
        /// than 0 a change is reported; 0 equals the field's initial value, so it reports nothing.
        /// </summary>
        public PRBLAttivita(int id_PRBLAttivita) : this()
        {
            this.Id_PRBLAttivita = id_PRBLAttivita;
        }

        /// <summary>
        /// A new PK is built on each read from the current Id_PRBLAttivita. A key taken before the
        /// id changes keeps the old value, because PK copies the int into its own field.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override IPK IPK { get { return new PRBLAttivita.PK(this.Id_PRBLAttivita); } }

        [Newtonsoft.Json.JsonIgnore]
        public PRBLAttivita.PK PK1 { get { return new PRBLAttivita.PK(this.Id_PRBLAttivita); } }

        /// <summary>
        /// Key values in column order. The table has one key column, so the array always has
        /// exactly one element.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray { get { return new object[] { Id_PRBLAttivita }; } }

        /// <summary>
        /// One SQL literal per key column, in the same order as PKAsObjectArray.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray { get { return new string[]{ Extensions.ToSqlLiteral_Extensions.ToSqlLiteral(Id_PRBLAttivita) }; } }

        /// <summary>
        /// Shortcut that decodes a resource id and returns the key filter string, joined with
        /// extraFilter under the rules in PK.ToDLinqWhere.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        
        /// <summary>
        /// Only pks[0] is used, under the conversion rules of PK(object[]).
        /// </summary>
        public static Expression<Func<PRBLAttivita, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Base query for every lookup. It stays an IQueryable, so the filters and projections the
        /// callers add are composed into the same query sent to the database, not applied in memory
        /// afterwards.
        /// </summary>
        private static IQueryable<PRBLAttivita> findByPK(DC dc, int Id_PRBLAttivita)
        {
            return dc.PRBLAttivita
                .Where(e => e.Id_PRBLAttivita == Id_PRBLAttivita);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static PRBLAttivita FindByPK(DC dc, int Id_PRBLAttivita, string extraWhere = null)
        {
            // Returns null when no row has the id or when extraWhere excludes it. Because the
            // column is the primary key, at most one row can match.
            var query = findByPK
                    (dc,
                        Id_PRBLAttivita);
            // The string filter is composed on top of the key filter, so it can only narrow the
            // result, never widen it to other rows.
            if (extraWhere != null) query = query.Where(extraWhere);
            return 
                
                query
                .FirstOrDefault();
        }

        /// <summary>
        /// extraWhere is passed on with the key.
        /// </summary>
        public static PRBLAttivita FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // Unwraps the key and delegates, so the behaviour matches the int overload exactly.
            return FindByPK(dc, pk.Id_PRBLAttivita, extraWhere);
        }

        public static PRBLAttivita FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // Converts pks under the PK(object[]) rules, then delegates through the PK overload.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// The extra filter is applied before the projection, so extraWhere can refer to any of
        /// the table columns, projected or not.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_PRBLAttivita, string extraWhere = null)
        {
            // Typed as the non-generic IQueryable because, after the projection, the element type
            // is an anonymous type built at run time.
            IQueryable q =
                findByPK(dc, Id_PRBLAttivita);

            // The filter is added before the projection, as the summary above states.
            if (extraWhere != null)
                q = q.Where(extraWhere);

            // projection is a comma-separated dynamic-LINQ member list. For example, "Quantita,
            // Sequenza" becomes "new(Quantita, Sequenza)", and the result is an object with those
            // two properties. With a null projection, the PRBLAttivita entity itself is returned
            // as object.
            if (projection != null)
                q = q.Select("new(" + projection + ")");

            // ToList<object> runs the query and materialises the matches before the first is
            // taken. The key filter allows at most one row, and null is returned when there is
            // none.
            return q
                .ToList<object>()
                .FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_PRBLAttivita, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projecting FindByPK, but returns an open SqlDataReader over
        /// the generated command instead of materialised objects. The caller owns the reader and
        /// must close or dispose it.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_PRBLAttivita, string extraWhere = null)
        {
            IQueryable q =
                findByPK(dc, Id_PRBLAttivita);

            if (extraWhere != null)
                q = q.Where(extraWhere);

            // The projection is composed in the same way as in FindByPK, so the reader's columns
            // follow the order of the members in projection.
            if (projection != null)
                q = q.Select("new(" + projection + ")");

            // The cast exposes the context as a System.Data.Linq.DataContext for GetSqlCommand,
            // which turns the composed query into a command; the reader returned by ExecReader is
            // handed straight back.
            return ((DataContext)dc)
                .GetSqlCommand(q)
                .ExecReader();           
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_PRBLAttivita, extraWhere);
        }

        /// <summary>
        /// Takes the key as an object array, converts it under the PK(object[]) rules and delegates
        /// to FindByPK1.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Attaches this row to dc through the base class and then, by default, each row already
        /// held in the four child sets.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // The message asks for a DataContext with DeferredLoadingEnabled set to false when
            // saving the model. The check runs before anything is attached, so a wrong context
            // leaves this row and its children untouched.
            if (dc.DeferredLoadingEnabled == true)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            // Children are skipped when attachChildren is false or when this row is tracked for
            // insert. For any other change action, the loops visit PRBLMateriale, PRRLAttivita,
            // PRTRAttivita and PRVRAttivita in that order and attach each item to the same
            // context.
            if (attachChildren == true && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                // Each child is attached with its own default arguments. What it does with its own
                // children is decided in that child's AttachToContext.
                foreach (var e in this.Set_PRBLMateriale)
                {
                    e.AttachToContext(dc);
                }
                foreach (var e in this.Set_PRRLAttivita)
                {
                    e.AttachToContext(dc);
                }
                foreach (var e in this.Set_PRTRAttivita)
                {
                    e.AttachToContext(dc);
                }
                foreach (var e in this.Set_PRVRAttivita)
                {
                    e.AttachToContext(dc);
                }
            }
        }

        /// <summary>
        /// Builds a copy that is not attached to any context. The copy comes from the default
        /// constructor, so it gets its own ChangeTracker and empty references and child sets, and
        /// then its column fields are filled. Fields are written directly, so the copy raises no
        /// change notifications and the foreign key guards are not involved. Id_PRBLAttivita and Ts
        /// are copied as well, so an unchanged clone carries the same key and row version as the
        /// source.
        /// </summary>
        public PRBLAttivita Clone(Dictionary<string, object> changes = null)
        {
            var result = new PRBLAttivita();
            // With no dictionary, the backing fields are copied as stored, without passing through
            // AdjustValue.
            if (changes == null)
            {
                result._Id_PRBLAttivita = this._Id_PRBLAttivita;
                result._Attesa = this._Attesa;
                result._Attrezzaggio = this._Attrezzaggio;
                result._Bloccata = this._Bloccata;
                result._Cd_AR = this._Cd_AR;
                result._Cd_MG = this._Cd_MG;
                result._Cd_MGUbicazione = this._Cd_MGUbicazione;
                result._Coda = this._Coda;
                result._DataPresuntaF = this._DataPresuntaF;
                result._DataPresuntaI = this._DataPresuntaI;
                result._Esecuzione = this._Esecuzione;
                result._FattoreMks = this._FattoreMks;
                result._Id_DORig_DDL = this._Id_DORig_DDL;
                result._Id_DOTes_Ddl = this._Id_DOTes_Ddl;
                result._Id_PRBL = this._Id_PRBL;
                result._Id_PROLAttivita = this._Id_PROLAttivita;
                result._NotePRBLAttivita = this._NotePRBLAttivita;
                result._Priorita = this._Priorita;
                result._Quantita = this._Quantita;
                result._Quantita_Fatt = this._Quantita_Fatt;
                result._Sequenza = this._Sequenza;
                // Binary is a reference type, so the copy holds the same Ts instance as the
                // source.
                result._Ts = this._Ts;
            }
            else
            {
                // Each column is looked up by its exact name in changes and falls back to this
                // row's value when the name is absent. For example, Clone(new Dictionary<string,
                // object> { { "Quantita", 5m } }) returns a copy with Quantita 5 and every other
                // column unchanged. Keys that match no column name are never read.
                result._Id_PRBLAttivita = changes.GetValueOrDefault("Id_PRBLAttivita", this._Id_PRBLAttivita);
                result._Attesa = changes.GetValueOrDefault("Attesa", this._Attesa);
                result._Attrezzaggio = changes.GetValueOrDefault("Attrezzaggio", this._Attrezzaggio);
                result._Bloccata = changes.GetValueOrDefault("Bloccata", this._Bloccata);
                // String and date columns go through AdjustValue with the same arguments their
                // property accessors use. A value supplied in changes is therefore stored in the
                // form it would take if set through the property. Cd_MG also passes 5, its column
                // length.
                result._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR", this._Cd_AR), true);
                result._Cd_MG = AdjustValue(changes.GetValueOrDefault("Cd_MG", this._Cd_MG), true, 5);
                result._Cd_MGUbicazione = AdjustValue(changes.GetValueOrDefault("Cd_MGUbicazione", this._Cd_MGUbicazione), true);
                result._Coda = changes.GetValueOrDefault("Coda", this._Coda);
                result._DataPresuntaF = AdjustValue(changes.GetValueOrDefault("DataPresuntaF", this._DataPresuntaF));
                result._DataPresuntaI = AdjustValue(changes.GetValueOrDefault("DataPresuntaI", this._DataPresuntaI));
                result._Esecuzione = changes.GetValueOrDefault("Esecuzione", this._Esecuzione);
                result._FattoreMks = changes.GetValueOrDefault("FattoreMks", this._FattoreMks);
                result._Id_DORig_DDL = changes.GetValueOrDefault("Id_DORig_DDL", this._Id_DORig_DDL);
                result._Id_DOTes_Ddl = changes.GetValueOrDefault("Id_DOTes_Ddl", this._Id_DOTes_Ddl);
                result._Id_PRBL = changes.GetValueOrDefault("Id_PRBL", this._Id_PRBL);
                result._Id_PROLAttivita = changes.GetValueOrDefault("Id_PROLAttivita", this._Id_PROLAttivita);
                result._NotePRBLAttivita = AdjustValue(changes.GetValueOrDefault("NotePRBLAttivita", this._NotePRBLAttivita), true);
                result._Priorita = changes.GetValueOrDefault("Priorita", this._Priorita);
                result._Quantita = changes.GetValueOrDefault("Quantita", this._Quantita);
                result._Quantita_Fatt = changes.GetValueOrDefault("Quantita_Fatt", this._Quantita_Fatt);
                result._Sequenza = changes.GetValueOrDefault("Sequenza", this._Sequenza);
                result._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return result;
        }

        /// <summary>
        /// Lets base-class code clone without knowing the concrete type. A null changes copies
        /// every column as stored.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// Typed shortcut over the base-class original-entity lookup, with PRBLAttivita filled in
        /// as the type argument.
        /// </summary>
        public PRBLAttivita GetOriginalEntity()
        {
            return GetOriginalEntity<PRBLAttivita>();
        }

        /// <summary>
        /// The expression picks the member by name, for example e =&gt; e.Quantita; the base class
        /// does the lookup.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<PRBLAttivita, T>> lamdba)
        {
            return GetMemberOriginalValue<PRBLAttivita, T>(lamdba);
        }

        /// <summary>
        /// Same pattern as GetMemberOriginalValue, delegating the modified test for the selected
        /// member to the base class.
        /// </summary>
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<PRBLAttivita, T>> lamdba)
        {
            return IsMemberModified<PRBLAttivita, T>(lamdba);
        }

        public override string ToString()
        {
            return string.Format("PRBLAttivita(Id_PRBLAttivita: {0})", Id_PRBLAttivita);
        }

        #region Columns ---------------------------------------------
        /// <summary>
        /// Primary key column. UpdateCheck.Never keeps it out of the concurrency comparison, and
        /// SqlIdentityProperty reads and writes it too.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Name = "Id_PRBLAttivita", UpdateCheck = UpdateCheck.Never, IsPrimaryKey = true, Storage = "_Id_PRBLAttivita", DbType = "int Not Null")]
        public int Id_PRBLAttivita 
        { 
            get
            {
                return this._Id_PRBLAttivita;
            }
            set
            {
                // Every column setter follows this shape. Nothing happens when the value is
                // unchanged; otherwise the old and new values are reported before the field is
                // written, and the name after. A tracker can therefore record the original value
                // before it is lost.
                if (this._Id_PRBLAttivita != value)
                {
                    SendPropertyChanging("Id_PRBLAttivita", this._Id_PRBLAttivita, value);
                    this._Id_PRBLAttivita = value;
                    SendPropertyChanged("Id_PRBLAttivita");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_PRBLAttivita;
        
        /// <summary>
        /// The ColumnEx attribute carries the database CHECK that
        /// ValidateCheck_CK_PrBLAttivita_Attesa repeats on the client: the value must be 0 or more.
        /// numeric(18,8) allows ten digits before the decimal point and eight after it.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 9
            , Precision = 18
            , Scale = 8
            , SqlUserTypeId = 108
            , DefaultTS = "0"
            , ChkName = "CK_PrBLAttivita_Attesa"
            , ChkExpr = "([Attesa]>=(0))")]
        [Column(Name = "Attesa", DbType = "numeric(18,8) Not Null")]
        public decimal Attesa 
        { 
            get
            {
                return this._Attesa;
            }
            set
            {
                if (this._Attesa != value)
                {
                    SendPropertyChanging("Attesa", this._Attesa, value);
                    this._Attesa = value;
                    SendPropertyChanged("Attesa");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Attesa;
        
        /// <summary>
        /// Same range rule as Attesa, 0 or more, checked by
        /// ValidateCheck_CK_PrBLAttivita_Attrezzaggio.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 9
            , Precision = 18
            , Scale = 8
            , SqlUserTypeId = 108
            , DefaultTS = "0"
            , ChkName = "CK_PrBLAttivita_Attrezzaggio"
            , ChkExpr = "([Attrezzaggio]>=(0))")]
        [Column(Name = "Attrezzaggio", DbType = "numeric(18,8) Not Null")]
        public decimal Attrezzaggio 
        { 
            get
            {
                return this._Attrezzaggio;
            }
            set
            {
                if (this._Attrezzaggio != value)
                {
                    SendPropertyChanging("Attrezzaggio", this._Attrezzaggio, value);
                    this._Attrezzaggio = value;
                    SendPropertyChanged("Attrezzaggio");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Attrezzaggio;
        
        /// <summary>
        /// A bit column defaulting to false. Unlike most columns here, it carries no CHECK and has
        /// no validation method.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        [Column(Storage = "_Bloccata", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool Bloccata 
        { 
            get
            {
                return this._Bloccata;
            }
            set
            {
                if (this._Bloccata != value)
                {
                    SendPropertyChanging("Bloccata", this._Bloccata, value);
                    this._Bloccata = value;
                    SendPropertyChanged("Bloccata");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Bloccata;
        
        /// <summary>
        /// The code must equal its upper-case form under a case-sensitive collation, so "ab01" is
        /// rejected by the database while "AB01" passes. A null code passes too, because a CHECK
        /// constraint rejects only a false result.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 20
            , SqlUserTypeId = 167
            , Description = "Codice Articolo di Fase"
            , VEName = "AR"
            , ChkName = "CK_PRBLAttivita_Cd_AR"
            , ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_AR 
        { 
            // The stored value is returned through AdjustValue with the same arguments the setter
            // uses. Readers therefore see the adjusted form even when the field was written
            // directly, as the Ref_AR setter and Clone do.
            get
            {
                return AdjustValue(this._Cd_AR, true);
            }
            set
            {
                // The incoming value is adjusted before the comparison, so a value that adjusts to
                // the current one causes no notification.
                value = AdjustValue(value, true);
                
                if (this._Cd_AR != value)
                {
                	// Once Ref_AR holds a loaded or assigned AR, the key may only change through
                	// Ref_AR. A direct change would leave the key and the reference pointing at
                	// different rows, so LINQ to SQL's ForeignKeyReferenceAlreadyHasValueException
                	// is thrown before anything is reported.
                	if (this._Ref_AR.HasLoadedOrAssignedValue == true) throw new ForeignKeyReferenceAlreadyHasValueException();
                	
                    SendPropertyChanging("Cd_AR", this._Cd_AR, value);
                    this._Cd_AR = value;
                    SendPropertyChanged("Cd_AR");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AR;
        
        /// <summary>
        /// char(5) column. AdjustValue gets 5 as an extra argument on read and write, matching
        /// Length = 5.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 5
            , SqlUserTypeId = 175
            , VEName = "MG"
            , ChkName = "CK_PRBLAttivita_Cd_MG"
            , ChkExpr = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
        [Column(DbType = "char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_MG 
        { 
            get
            {
                return AdjustValue(this._Cd_MG, true, 5);
            }
            set
            {
                value = AdjustValue(value, true, 5);
                
                if (this._Cd_MG != value)
                {
                	// Cd_MG takes part in two associations: on its own for Ref_MG, and together
                	// with Cd_MGUbicazione for Ref_MgUbicazione. Either reference being loaded or
                	// assigned blocks a direct change.
                	if (this._Ref_MG.HasLoadedOrAssignedValue == true) throw new ForeignKeyReferenceAlreadyHasValueException();
                	if (this._Ref_MgUbicazione.HasLoadedOrAssignedValue == true) throw new ForeignKeyReferenceAlreadyHasValueException();
                	
                    SendPropertyChanging("Cd_MG", this._Cd_MG, value);
                    this._Cd_MG = value;
                    SendPropertyChanged("Cd_MG");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_MG;
        
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 20
            , SqlUserTypeId = 167
            , VEName = "MGUbicazione"
            , ChkName = "CK_PRBLAttivita_Cd_MGUbicazione"
            , ChkExpr = "([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
        [Column(DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_MGUbicazione 
        { 
            get
            {
                return AdjustValue(this._Cd_MGUbicazione, true);
            }
            set
            {
                value = AdjustValue(value, true);
                
                if (this._Cd_MGUbicazione != value)
                {
                	// Only Ref_MgUbicazione uses this column, so only that reference blocks the
                	// change.
                	if (this._Ref_MgUbicazione.HasLoadedOrAssignedValue == true) throw new ForeignKeyReferenceAlreadyHasValueException();
                	
                    SendPropertyChanging("Cd_MGUbicazione", this._Cd_MGUbicazione, value);
                    this._Cd_MGUbicazione = value;
                    SendPropertyChanged("Cd_MGUbicazione");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_MGUbicazione;
        
        /// <summary>
        /// Same range rule as Attesa, 0 or more, checked by ValidateCheck_CK_PrBLAttivita_Coda.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 9
            , Precision = 18
            , Scale = 8
            , SqlUserTypeId = 108
            , DefaultTS = "0"
            , ChkName = "CK_PrBLAttivita_Coda"
            , ChkExpr = "([Coda]>=(0))")]
        [Column(Name = "Coda", DbType = "numeric(18,8) Not Null")]
        public decimal Coda 
        { 
            get
            {
                return this._Coda;
            }
            set
            {
                if (this._Coda != value)
                {
                    SendPropertyChanging("Coda", this._Coda, value);
                    this._Coda = value;
                    SendPropertyChanged("Coda");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Coda;
        
        /// <summary>
        /// smalldatetime column; the value passes through AdjustValue on read and on write. No
        /// check in this class ties it to DataPresuntaI.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 4
            , Precision = 16
            , SqlUserTypeId = 58)]
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public DateTime? DataPresuntaF 
        { 
            get
            {
                return AdjustValue(this._DataPresuntaF);
            }
            set
            {
                value = AdjustValue(value);
                
                if (this._DataPresuntaF != value)
                {
                    SendPropertyChanging("DataPresuntaF", this._DataPresuntaF, value);
                    this._DataPresuntaF = value;
                    SendPropertyChanged("DataPresuntaF");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _DataPresuntaF;
        
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 4
            , Precision = 16
            , SqlUserTypeId = 58)]
        [Column(DbType = "smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public DateTime? DataPresuntaI 
        { 
            get
            {
                return AdjustValue(this._DataPresuntaI);
            }
            set
            {
                value = AdjustValue(value);
                
                if (this._DataPresuntaI != value)
                {
                    SendPropertyChanging("DataPresuntaI", this._DataPresuntaI, value);
                    this._DataPresuntaI = value;
                    SendPropertyChanged("DataPresuntaI");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _DataPresuntaI;
        
        /// <summary>
        /// Same range rule as Attesa, 0 or more, checked by
        /// ValidateCheck_CK_PrBLAttivita_Esecuzione.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 9
            , Precision = 18
            , Scale = 8
            , SqlUserTypeId = 108
            , DefaultTS = "0"
            , ChkName = "CK_PrBLAttivita_Esecuzione"
            , ChkExpr = "([Esecuzione]>=(0))")]
        [Column(Name = "Esecuzione", DbType = "numeric(18,8) Not Null")]
        public decimal Esecuzione 
        { 
            get
            {
                return this._Esecuzione;
            }
            set
            {
                if (this._Esecuzione != value)
                {
                    SendPropertyChanging("Esecuzione", this._Esecuzione, value);
                    this._Esecuzione = value;
                    SendPropertyChanged("Esecuzione");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Esecuzione;
        
        /// <summary>
        /// The description calls this a factor that brings the times into seconds. The CHECK and
        /// ValidateCheck_CK_PrBLAttivita_FattoreMks admit only 86400, 3600, 60 and 1, and new rows
        /// start at 60.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 4
            , Precision = 10
            , SqlUserTypeId = 56
            , DefaultTS = "60"
            , Description = "Fattore di conversione che riporta in secondi i vari tempi"
            , ChkName = "CK_PrBLAttivita_FattoreMks"
            , ChkExpr = "([FattoreMks]=(86400) OR ([FattoreMks]=(3600) OR ([FattoreMks]=(60) OR [FattoreMks]=(1))))")]
        [Column(Name = "FattoreMks", DbType = "int Not Null")]
        public int FattoreMks 
        { 
            get
            {
                return this._FattoreMks;
            }
            set
            {
                if (this._FattoreMks != value)
                {
                    SendPropertyChanging("FattoreMks", this._FattoreMks, value);
                    this._FattoreMks = value;
                    SendPropertyChanged("FattoreMks");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _FattoreMks;
        
        /// <summary>
        /// Nullable key matched by Ref_DORig_DDL against DORig.Id_DORig. A null value leaves that
        /// reference without a row.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 4
            , Precision = 10
            , SqlUserTypeId = 56
            , Description = "Id_DoRig Documento di Lavorazione (con righe descrittive)"
            , VEName = "DORig")]
        [Column(Name = "Id_DORig_DDL", DbType = "int Null", CanBeNull = true)]
        public int? Id_DORig_DDL 
        { 
            get
            {
                return this._Id_DORig_DDL;
            }
            set
            {
                // With int? operands, null and a number compare as different and two nulls compare
                // as equal. Switching between null and a value therefore reports a change, while
                // setting null over null does not.
                if (this._Id_DORig_DDL != value)
                {
                	if (this._Ref_DORig_DDL.HasLoadedOrAssignedValue == true) throw new ForeignKeyReferenceAlreadyHasValueException();
                	
                    SendPropertyChanging("Id_DORig_DDL", this._Id_DORig_DDL, value);
                    this._Id_DORig_DDL = value;
                    SendPropertyChanged("Id_DORig_DDL");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_DORig_DDL;
        
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 4
            , Precision = 10
            , SqlUserTypeId = 56
            , VEName = "DOTes")]
        [Column(Name = "Id_DOTes_Ddl", DbType = "int Null", CanBeNull = true)]
        public int? Id_DOTes_Ddl 
        { 
            get
            {
                return this._Id_DOTes_Ddl;
            }
            set
            {
                if (this._Id_DOTes_Ddl != value)
                {
                	if (this._Ref_DOTes_Ddl.HasLoadedOrAssignedValue == true) throw new ForeignKeyReferenceAlreadyHasValueException();
                	
                    SendPropertyChanging("Id_DOTes_Ddl", this._Id_DOTes_Ddl, value);
                    this._Id_DOTes_Ddl = value;
                    SendPropertyChanged("Id_DOTes_Ddl");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _Id_DOTes_Ddl;
        
        /// <summary>
        /// Non-nullable key into PRBL, the required parent. Its association carries the CASCADE
        /// delete rule and DeleteOnNull.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 4
            , Precision = 10
            , SqlUserTypeId = 56
            , VEName = "PRBL")]
        [Column(Name = "Id_PRBL", DbType = "int Not Null")]
        public int Id_PRBL 
        { 
            get
            {
                return this._Id_PRBL;
            }
            set
            {
                if (this._Id_PRBL != value)
                {
                	if (this._Ref_PRBL.HasLoadedOrAssignedValue == true) throw new ForeignKeyReferenceAlreadyHasValueException();
                	
                    SendPropertyChanging("Id_PRBL", this._Id_PRBL, value);
                    this._Id_PRBL = value;
                    SendPropertyChanged("Id_PRBL");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_PRBL;
        
        /// <summary>
        /// Plain int column. Unlike the other Id_ columns, it has no mapped reference, so its
        /// setter has no guard.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Name = "Id_PROLAttivita", DbType = "int Not Null")]
        public int Id_PROLAttivita 
        { 
            get
            {
                return this._Id_PROLAttivita;
            }
            set
            {
                if (this._Id_PROLAttivita != value)
                {
                    SendPropertyChanging("Id_PROLAttivita", this._Id_PROLAttivita, value);
                    this._Id_PROLAttivita = value;
                    SendPropertyChanged("Id_PROLAttivita");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_PROLAttivita;
        
        /// <summary>
        /// varchar(max), hence Length = -1. It is adjusted like the code columns but has no foreign
        /// key guard and no check.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = -1
            , SqlUserTypeId = 167)]
        [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string NotePRBLAttivita 
        { 
            get
            {
                return AdjustValue(this._NotePRBLAttivita, true);
            }
            set
            {
                value = AdjustValue(value, true);
                
                if (this._NotePRBLAttivita != value)
                {
                    SendPropertyChanging("NotePRBLAttivita", this._NotePRBLAttivita, value);
                    this._NotePRBLAttivita = value;
                    SendPropertyChanged("NotePRBLAttivita");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NotePRBLAttivita;
        
        /// <summary>
        /// smallint maps to short, so the range is -32768 to 32767; no CHECK narrows it.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(Length = 2, Precision = 5, SqlUserTypeId = 52, DefaultTS = "0")]
        [Column(Name = "Priorita", DbType = "smallint Not Null")]
        public short Priorita 
        { 
            get
            {
                return this._Priorita;
            }
            set
            {
                if (this._Priorita != value)
                {
                    SendPropertyChanging("Priorita", this._Priorita, value);
                    this._Priorita = value;
                    SendPropertyChanged("Priorita");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _Priorita;
        
        /// <summary>
        /// Strictly greater than 0, unlike the other numeric columns, which allow 0. The default of
        /// 1 keeps a fresh row valid.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 9
            , Precision = 18
            , Scale = 8
            , SqlUserTypeId = 108
            , DefaultTS = "1"
            , ChkName = "CK_PrBLAttivita_Quantita"
            , ChkExpr = "([Quantita]>(0))")]
        [Column(Storage = "_Quantita", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public decimal Quantita 
        { 
            get
            {
                return this._Quantita;
            }
            set
            {
                if (this._Quantita != value)
                {
                    SendPropertyChanging("Quantita", this._Quantita, value);
                    this._Quantita = value;
                    SendPropertyChanged("Quantita");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Quantita;
        
        /// <summary>
        /// Must be 0 or more. It is checked on its own, and nothing in this class compares it with
        /// Quantita.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 9
            , Precision = 18
            , Scale = 8
            , SqlUserTypeId = 108
            , DefaultTS = "0"
            , ChkName = "CK_PrBLAttivita_Quantita_Fatt"
            , ChkExpr = "([Quantita_Fatt]>=(0))")]
        [Column(Storage = "_Quantita_Fatt", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public decimal Quantita_Fatt 
        { 
            get
            {
                return this._Quantita_Fatt;
            }
            set
            {
                if (this._Quantita_Fatt != value)
                {
                    SendPropertyChanging("Quantita_Fatt", this._Quantita_Fatt, value);
                    this._Quantita_Fatt = value;
                    SendPropertyChanged("Quantita_Fatt");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Quantita_Fatt;
        
        /// <summary>
        /// The description says it keeps the ordering. It must be 0 or more, and new rows start at
        /// 0.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(
            Length = 4
            , Precision = 10
            , SqlUserTypeId = 56
            , DefaultTS = "0"
            , Description = "Per mantenere l'ordinamento"
            , ChkName = "CK_PrBLAttivita_Sequenza"
            , ChkExpr = "([Sequenza]>=(0))")]
        [Column(Storage = "_Sequenza", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public int Sequenza 
        { 
            get
            {
                return this._Sequenza;
            }
            set
            {
                if (this._Sequenza != value)
                {
                    SendPropertyChanging("Sequenza", this._Sequenza, value);
                    this._Sequenza = value;
                    SendPropertyChanged("Sequenza");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Sequenza;
        
        /// <summary>
        /// Row version. Because IsVersion is set, LINQ to SQL compares this value instead of the
        /// per-column UpdateCheck settings when it updates or deletes. A row changed elsewhere
        /// since it was read then fails with a concurrency conflict. IsDbGenerated with
        /// AutoSync.Always refreshes the value after each insert and update.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnExAttribute(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        public Binary Ts 
        { 
            get
            {
                return this._Ts;
            }
            set
            {
                // Binary overloads its equality operators to compare content, so assigning an
                // equal copy reports no change.
                if (this._Ts != value)
                {
                    SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        #endregion
        
        #region Relazioni verso l'alto - Ref_TableName (friend/foreign/PAdre)
        /// <summary>
        /// Loaded or assigned parent rows. Each is paired with one or two key columns, and those
        /// columns' setters check it before allowing a direct change.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<AR> _Ref_AR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DORig> _Ref_DORig_DDL;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOTes> _Ref_DOTes_Ddl;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<MG> _Ref_MG;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<MGUbicazione> _Ref_MgUbicazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<PRBL> _Ref_PRBL;

        /// <summary>
        /// Nullable association matched on Cd_AR. JsonIgnore keeps the parent out of JSON
        /// serialization of this row.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_AR", Storage = "_Ref_AR", ThisKey = "Cd_AR", OtherKey = "Cd_AR", IsForeignKey = true)]
        public AR Ref_AR 
        { 
            get
            {
                return this._Ref_AR.Entity;
            }
            set
            {
                AR previousValue = this._Ref_AR.Entity;
                // The body runs when the parent really changes. It also runs the first time a
                // value is set while nothing is loaded or assigned, even if both old and new are
                // null. After that, reassigning the same parent does nothing.
                if (((previousValue != value) 
                            || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_AR");
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this row leaves the old parent's set. If
                        // that set's detach callback assigns Ref_AR = null, this setter finds null
                        // already in place with a value assigned and returns at once instead of
                        // recursing.
                        this._Ref_AR.Entity = null;
                        previousValue.Set_PRBLAttivita.Remove(this);
                    }
                    // Likewise, the new parent is stored before this row is added to its set, so a
                    // callback that assigns the same parent finds it already there.
                    this._Ref_AR.Entity = value;
                    if ((value != null))
                    {
                        value.Set_PRBLAttivita.Add(this);
                        // The key field is written directly, not through Cd_AR, because the Cd_AR
                        // setter would throw now that the reference holds an assigned value.
                        // Setting the parent to null also clears the key.
                        this._Cd_AR = value.Cd_AR;
                    }
                    else
                    {
                        this._Cd_AR = default(string);
                    }
                    this.SendPropertyChanged("Ref_AR");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_DoRig_DDL", Storage = "_Ref_DORig_DDL", ThisKey = "Id_DORig_DDL", OtherKey = "Id_DORig", IsForeignKey = true)]
        public DORig Ref_DORig_DDL 
        { 
            get
            {
                return this._Ref_DORig_DDL.Entity;
            }
            set
            {
                // Same pattern as Ref_AR, here joining Id_DORig_DDL to DORig.Id_DORig and
                // registering this row in the parent's Set_PRBLAttivita_DDL.
                DORig previousValue = this._Ref_DORig_DDL.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DORig_DDL.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DORig_DDL");
                    if ((previousValue != null))
                    {
                        this._Ref_DORig_DDL.Entity = null;
                        previousValue.Set_PRBLAttivita_DDL.Remove(this);
                    }
                    this._Ref_DORig_DDL.Entity = value;
                    if ((value != null))
                    {
                        value.Set_PRBLAttivita_DDL.Add(this);
                        this._Id_DORig_DDL = value.Id_DORig;
                    }
                    else
                    {
                        this._Id_DORig_DDL = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_DORig_DDL");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_DoTes_DDL", Storage = "_Ref_DOTes_Ddl", ThisKey = "Id_DOTes_Ddl", OtherKey = "Id_DOTes", IsForeignKey = true)]
        public DOTes Ref_DOTes_Ddl 
        { 
            get
            {
                return this._Ref_DOTes_Ddl.Entity;
            }
            set
            {
                // Same pattern as Ref_AR, joining Id_DOTes_Ddl to DOTes.Id_DOTes through the
                // parent's Set_PRBLAttivita_Ddl.
                DOTes previousValue = this._Ref_DOTes_Ddl.Entity;
                if (((previousValue != value) 
                            || (this._Ref_DOTes_Ddl.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_DOTes_Ddl");
                    if ((previousValue != null))
                    {
                        this._Ref_DOTes_Ddl.Entity = null;
                        previousValue.Set_PRBLAttivita_Ddl.Remove(this);
                    }
                    this._Ref_DOTes_Ddl.Entity = value;
                    if ((value != null))
                    {
                        value.Set_PRBLAttivita_Ddl.Add(this);
                        this._Id_DOTes_Ddl = value.Id_DOTes;
                    }
                    else
                    {
                        this._Id_DOTes_Ddl = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Ref_DOTes_Ddl");
                }
            }
        }

        /// <summary>
        /// Assigning here rewrites Cd_MG only. Cd_MGUbicazione and Ref_MgUbicazione are left as
        /// they are, even though Ref_MgUbicazione's key also uses Cd_MG.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
        [Association(Name = "FK_PrBLAttivita_MG", Storage = "_Ref_MG", ThisKey = "Cd_MG", OtherKey = "Cd_MG", IsForeignKey = true)]
        public MG Ref_MG 
        { 
            get
            {
                return this._Ref_MG.Entity;
            }
            set
            {
                MG previousValue = this._Ref_MG.Entity;
                if (((previousValue != value) 
                            || (this._Ref_MG.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_MG");
                    if ((previousValue != null))
                    {
                        this._Ref_MG.Entity = null;
                        previousValue.Set_PRBLAttivita.Remove(this);
                    }
                    this._Ref_MG.Entity = value;
                    if ((value != null))
                    {
                        value.Set_PRBLAttivita.Add(this);
                        this._Cd_MG = value.Cd_MG;
                    }
                    else
                    {
                        this._Cd_MG = default(string);
                    }
                    this.SendPropertyChanged("Ref_MG");
                }
            }
        }

        /// <summary>
        /// Composite association on Cd_MG and Cd_MGUbicazione. Assigning a value copies both key
        /// parts from it; assigning null clears both, which also empties the Cd_MG that Ref_MG is
        /// matched on without changing Ref_MG.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = true)]
        [Association(Name = "FK_PrBLAttivita_MGUbicazione", Storage = "_Ref_MgUbicazione", ThisKey = "Cd_MG,Cd_MGUbicazione", OtherKey = "Cd_MG,Cd_MGUbicazione", IsForeignKey = true)]
        public MGUbicazione Ref_MgUbicazione 
        { 
            get
            {
                return this._Ref_MgUbicazione.Entity;
            }
            set
            {
                MGUbicazione previousValue = this._Ref_MgUbicazione.Entity;
                if (((previousValue != value) 
                            || (this._Ref_MgUbicazione.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_MgUbicazione");
                    if ((previousValue != null))
                    {
                        this._Ref_MgUbicazione.Entity = null;
                        // On this parent type, the collection that holds this row is named
                        // Set_MGUbicazione.
                        previousValue.Set_MGUbicazione.Remove(this);
                    }
                    this._Ref_MgUbicazione.Entity = value;
                    if ((value != null))
                    {
                        value.Set_MGUbicazione.Add(this);
                        this._Cd_MG = value.Cd_MG;
                        this._Cd_MGUbicazione = value.Cd_MGUbicazione;
                    }
                    else
                    {
                        this._Cd_MG = default(string);
                        this._Cd_MGUbicazione = default(string);
                    }
                    this.SendPropertyChanged("Ref_MgUbicazione");
                }
            }
        }

        /// <summary>
        /// The required parent. Once this row is tracked by a context, DeleteOnNull makes setting
        /// Ref_PRBL to null mark the row for deletion on SubmitChanges instead of leaving it
        /// without a parent. DeleteRule records the CASCADE rule the database applies when the
        /// parent row is deleted.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable = false)]
        [System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrBLAttivita_PrBL", Storage = "_Ref_PRBL", ThisKey = "Id_PRBL", OtherKey = "Id_PRBL", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        public PRBL Ref_PRBL 
        { 
            get
            {
                return this._Ref_PRBL.Entity;
            }
            set
            {
                PRBL previousValue = this._Ref_PRBL.Entity;
                if (((previousValue != value) 
                            || (this._Ref_PRBL.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_PRBL");
                    if ((previousValue != null))
                    {
                        this._Ref_PRBL.Entity = null;
                        previousValue.Set_PRBLAttivita.Remove(this);
                    }
                    this._Ref_PRBL.Entity = value;
                    if ((value != null))
                    {
                        value.Set_PRBLAttivita.Add(this);
                        this._Id_PRBL = value.Id_PRBL;
                    }
                    else
                    {
                        // Clearing the parent sets Id_PRBL to 0, since the column cannot hold
                        // null.
                        this._Id_PRBL = default(int);
                    }
                    this.SendPropertyChanged("Ref_PRBL");
                }
            }
        }

        #endregion
        
        #region Relazioni verso il basso - Ref_TableName (discendenti/child)
        /// <summary>
        /// Child rows that carry this row's Id_PRBLAttivita. initialize creates each set with its
        /// callbacks, so these fields are not null after construction.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<PRBLMateriale> _Set_PRBLMateriale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<PRTRAttivita> _Set_PRTRAttivita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<PRVRAttivita> _Set_PRVRAttivita;

        /// <summary>
        /// Assigning a collection calls Assign, which replaces the current contents. Removed items
        /// pass through detach_PRBLMateriale and added ones through attach_PRBLMateriale, so each
        /// child's back-reference follows the set.
        /// </summary>
        [Association(Name = "FK_PrBLMateriale_PrBLAttivita", Storage = "_Set_PRBLMateriale", ThisKey = "Id_PRBLAttivita", OtherKey = "Id_PRBLAttivita")]
        public EntitySet<PRBLMateriale> Set_PRBLMateriale
        {
            get
            {
                return this._Set_PRBLMateriale;
            }
            set
            {
                this._Set_PRBLMateriale.Assign(value);
            }
        }

        private void attach_PRBLMateriale(PRBLMateriale entity)
        {
            // The change is reported on this row under the name Ref_PRBLAttivita before the child
            // is touched.
            this.SendPropertyChanging("Ref_PRBLAttivita");
            // Called when a child is added to the set; this points the child's Ref_PRBLAttivita at
            // this row.
            entity.Ref_PRBLAttivita = this;
        }

        private void detach_PRBLMateriale(PRBLMateriale entity)
        {
            this.SendPropertyChanging("Ref_PRBLAttivita");
            // Called when a child leaves the set. What clearing the reference does to the child's
            // key column is decided by the child's own setter.
            entity.Ref_PRBLAttivita = null;
        }

        /// <summary>
        /// Same wiring as Set_PRBLMateriale, for PRRLAttivita children.
        /// </summary>
        [Association(Name = "FK_PRRLAttivita_PRBLAttivita", Storage = "_Set_PRRLAttivita", ThisKey = "Id_PRBLAttivita", OtherKey = "Id_PRBLAttivita")]
        public EntitySet<PRRLAttivita> Set_PRRLAttivita
        {
            get
            {
                return this._Set_PRRLAttivita;
            }
            set
            {
                this._Set_PRRLAttivita.Assign(value);
            }
        }

        private void attach_PRRLAttivita(PRRLAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRBLAttivita");
            // Points the added PRRLAttivita child at this row, as attach_PRBLMateriale does.
            entity.Ref_PRBLAttivita = this;
        }

        private void detach_PRRLAttivita(PRRLAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRBLAttivita");
            // Clears the removed PRRLAttivita child's reference.
            entity.Ref_PRBLAttivita = null;
        }

        /// <summary>
        /// Same wiring as Set_PRBLMateriale, for PRTRAttivita children.
        /// </summary>
        [Association(Name = "FK_PrTRAttivita_BLAttivita", Storage = "_Set_PRTRAttivita", ThisKey = "Id_PRBLAttivita", OtherKey = "Id_PRBLAttivita")]
        public EntitySet<PRTRAttivita> Set_PRTRAttivita
        {
            get
            {
                return this._Set_PRTRAttivita;
            }
            set
            {
                this._Set_PRTRAttivita.Assign(value);
            }
        }

        private void attach_PRTRAttivita(PRTRAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRBLAttivita");
            // Points the added PRTRAttivita child at this row.
            entity.Ref_PRBLAttivita = this;
        }

        private void detach_PRTRAttivita(PRTRAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRBLAttivita");
            // Clears the removed PRTRAttivita child's reference.
            entity.Ref_PRBLAttivita = null;
        }

        /// <summary>
        /// Same wiring as Set_PRBLMateriale, for PRVRAttivita children.
        /// </summary>
        [Association(Name = "FK_PrVRAttivita_BLAttivita", Storage = "_Set_PRVRAttivita", ThisKey = "Id_PRBLAttivita", OtherKey = "Id_PRBLAttivita")]
        public EntitySet<PRVRAttivita> Set_PRVRAttivita
        {
            get
            {
                return this._Set_PRVRAttivita;
            }
            set
            {
                this._Set_PRVRAttivita.Assign(value);
            }
        }

        private void attach_PRVRAttivita(PRVRAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRBLAttivita");
            // Points the added PRVRAttivita child at this row.
            entity.Ref_PRBLAttivita = this;
        }

        private void detach_PRVRAttivita(PRVRAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRBLAttivita");
            // Clears the removed PRVRAttivita child's reference.
            entity.Ref_PRBLAttivita = null;
        }

        #endregion
    	
        #region ValidateChecks -----------------------------------
        /// <summary>
        /// Runs every check without stopping at the first failure, so messages collects the name of
        /// each failing constraint in the order below. The result is true only if all twelve pass.
        /// A null list is replaced by a new one that the caller never sees, so pass a list when you
        /// need the names.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool isOk = true;
            // Example: with Quantita = 0 and Sequenza = -1 and everything else valid, the result
            // is false and messages gains "CK_PrBLAttivita_Quantita" followed by
            // "CK_PrBLAttivita_Sequenza".
            if (this.ValidateCheck_CK_PrBLAttivita_Attesa(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PrBLAttivita_Attrezzaggio(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PRBLAttivita_Cd_AR(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PRBLAttivita_Cd_MG(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PRBLAttivita_Cd_MGUbicazione(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PrBLAttivita_Coda(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PrBLAttivita_Esecuzione(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PrBLAttivita_FattoreMks(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PrBLAttivita_MG_MGUbicazione(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PrBLAttivita_Quantita(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PrBLAttivita_Quantita_Fatt(messages) == false) isOk = false;
            if (this.ValidateCheck_CK_PrBLAttivita_Sequenza(messages) == false) isOk = false;
            return isOk;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PrBLAttivita_Attesa", SourceCS = "Attesa >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Attesa, 0))", Columns = "Attesa", SourceSQL = "([Attesa]>=(0))")]
        public bool ValidateCheck_CK_PrBLAttivita_Attesa(List<string> messages)
        {
            // Each check returns true when its rule holds; otherwise it adds its constraint name
            // to messages and returns false. messages must therefore be non-null whenever a check
            // can fail. SourceSQL in the attribute shows the database constraint being mirrored.
            if ((this.Attesa >= 0))
                return true;

            // The message is the constraint name, not readable text, so callers can map it back to
            // the column named in the attribute's Columns.
            messages.Add("CK_PrBLAttivita_Attesa");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PrBLAttivita_Attrezzaggio", SourceCS = "Attrezzaggio >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Attrezzaggio, 0))", Columns = "Attrezzaggio", SourceSQL = "([Attrezzaggio]>=(0))")]
        public bool ValidateCheck_CK_PrBLAttivita_Attrezzaggio(List<string> messages)
        {
            if ((this.Attrezzaggio >= 0))
                return true;

            messages.Add("CK_PrBLAttivita_Attrezzaggio");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PRBLAttivita_Cd_AR", SourceCS = "(sf.NIsUpper(Cd_AR)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", Columns = "Cd_AR", SourceSQL = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_PRBLAttivita_Cd_AR(List<string> messages)
        {
            // Reads Cd_AR through the property, so the adjusted value is tested. It mirrors the
            // SQL constraint, under which a null code passes because a CHECK rejects only a false
            // result.
            if (sf.NIsUpper(this.Cd_AR).IsNotFalse())
                return true;

            messages.Add("CK_PRBLAttivita_Cd_AR");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PRBLAttivita_Cd_MG", SourceCS = "(sf.NIsUpper(Cd_MG)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG))", Columns = "Cd_MG", SourceSQL = "([Cd_MG]=upper([Cd_MG]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_PRBLAttivita_Cd_MG(List<string> messages)
        {
            // Same test applied to the adjusted Cd_MG, including the length argument its getter
            // passes.
            if (sf.NIsUpper(this.Cd_MG).IsNotFalse())
                return true;

            messages.Add("CK_PRBLAttivita_Cd_MG");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PRBLAttivita_Cd_MGUbicazione", SourceCS = "(sf.NIsUpper(Cd_MGUbicazione)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_MGUbicazione)))", Columns = "Cd_MGUbicazione", SourceSQL = "([Cd_MGUbicazione]=upper([Cd_MGUbicazione]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_PRBLAttivita_Cd_MGUbicazione(List<string> messages)
        {
            // Same test applied to the adjusted Cd_MGUbicazione.
            if (sf.NIsUpper(this.Cd_MGUbicazione).IsNotFalse())
                return true;

            messages.Add("CK_PRBLAttivita_Cd_MGUbicazione");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PrBLAttivita_Coda", SourceCS = "Coda >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Coda, 0))", Columns = "Coda", SourceSQL = "([Coda]>=(0))")]
        public bool ValidateCheck_CK_PrBLAttivita_Coda(List<string> messages)
        {
            // A value of 0 passes; any negative amount fails.
            if ((this.Coda >= 0))
                return true;

            messages.Add("CK_PrBLAttivita_Coda");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PrBLAttivita_Esecuzione", SourceCS = "Esecuzione >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Esecuzione, 0))", Columns = "Esecuzione", SourceSQL = "([Esecuzione]>=(0))")]
        public bool ValidateCheck_CK_PrBLAttivita_Esecuzione(List<string> messages)
        {
            if ((this.Esecuzione >= 0))
                return true;

            messages.Add("CK_PrBLAttivita_Esecuzione");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PrBLAttivita_FattoreMks", SourceCS = "sf.In(FattoreMks, 86400, 3600, 60, 1)", SourceTS = "sf.IsNotFalse(({0}.FattoreMks === 86400 || {0}.FattoreMks === 3600 || {0}.FattoreMks === 60 || {0}.FattoreMks === 1))", Columns = "FattoreMks", SourceSQL = "([FattoreMks]=(86400) OR ([FattoreMks]=(3600) OR ([FattoreMks]=(60) OR [FattoreMks]=(1))))")]
        public bool ValidateCheck_CK_PrBLAttivita_FattoreMks(List<string> messages)
        {
            // As the SQL form shows, only 86400, 3600, 60 and 1 are valid; 120, 0 or a negative
            // factor fail.
            if (sf.In(this.FattoreMks, 86400, 3600, 60, 1))
                return true;

            messages.Add("CK_PrBLAttivita_FattoreMks");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PrBLAttivita_MG_MGUbicazione", SourceCS = "Cd_MG == null && Cd_MGUbicazione == null || Cd_MG != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.Cd_MG), sf.IsNull(sf.trimEnd({0}.Cd_MGUbicazione))), sf.IsNotNull({0}.Cd_MG)))", Columns = "Cd_MG,Cd_MGUbicazione", SourceSQL = "([Cd_MG] IS NULL AND [Cd_MGUbicazione] IS NULL OR [Cd_MG] IS NOT NULL)")]
        public bool ValidateCheck_CK_PrBLAttivita_MG_MGUbicazione(List<string> messages)
        {
            // Only one combination fails: Cd_MG null while Cd_MGUbicazione is set. Both null
            // passes, and any non-null Cd_MG passes whatever Cd_MGUbicazione holds. This matches
            // Ref_MgUbicazione, whose key uses both columns.
            if ((((this.Cd_MG == null) 
                        && (this.Cd_MGUbicazione == null)) 
                        || (this.Cd_MG != null)))
                return true;

            messages.Add("CK_PrBLAttivita_MG_MGUbicazione");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PrBLAttivita_Quantita", SourceCS = "Quantita > 0", SourceTS = "sf.IsNotFalse(sf.GT({0}.Quantita, 0))", Columns = "Quantita", SourceSQL = "([Quantita]>(0))")]
        public bool ValidateCheck_CK_PrBLAttivita_Quantita(List<string> messages)
        {
            // Strict comparison: 0 fails here, while 0 passes the other numeric checks.
            if ((this.Quantita > 0))
                return true;

            messages.Add("CK_PrBLAttivita_Quantita");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PrBLAttivita_Quantita_Fatt", SourceCS = "Quantita_Fatt >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Quantita_Fatt, 0))", Columns = "Quantita_Fatt", SourceSQL = "([Quantita_Fatt]>=(0))")]
        public bool ValidateCheck_CK_PrBLAttivita_Quantita_Fatt(List<string> messages)
        {
            // A value of 0 passes; any negative amount fails.
            if ((this.Quantita_Fatt >= 0))
                return true;

            messages.Add("CK_PrBLAttivita_Quantita_Fatt");
            return false;
        }

        [Tornenix.DBM.Attributes.CheckMethodAttribute(Name = "CK_PrBLAttivita_Sequenza", SourceCS = "Sequenza >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Sequenza, 0))", Columns = "Sequenza", SourceSQL = "([Sequenza]>=(0))")]
        public bool ValidateCheck_CK_PrBLAttivita_Sequenza(List<string> messages)
        {
            // A value of 0 passes, which is also the default for new rows.
            if ((this.Sequenza >= 0))
                return true;

            messages.Add("CK_PrBLAttivita_Sequenza");
            return false;
        }

        #endregion
        #region ISqlIdentity impl 

        /// <summary>
        /// Reads and writes the key through the Id_PRBLAttivita property, so writing it reports a
        /// change like any other assignment.
        /// </summary>
        public int SqlIdentityProperty
        {
            get
            {
                return this.Id_PRBLAttivita;
            }
            set
            {
                this.Id_PRBLAttivita = value;
            }
        }
        #endregion
    }
}
