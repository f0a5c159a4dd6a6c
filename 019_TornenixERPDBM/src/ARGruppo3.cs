/*
 * Maps one row of the dbo.ARGruppo3 table to a LINQ to SQL entity. The row is keyed by three
 * three-character codes, and the entity carries change notification, foreign-key navigation and
 * client-side copies of the table's check constraints. The nested PK type holds the three codes
 * and turns them into a Dynamic LINQ filter string, a typed expression tree or a resource id. The
 * static FindByPK family starts from one private key query and can narrow it with a string filter
 * and a projection. Column setters pass every value through AdjustValue and refuse to change a
 * foreign-key code while its reference is loaded or assigned, whereas the Ref_ setters write the
 * code fields directly and keep the parent's child set in step. AttachToContext refuses a context
 * with deferred loading turned on, and ValidateChecks_All runs the three checks and gathers the
 * names of those that fail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Data.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Data;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Path = System.String;
using Guid = System.Guid;
using DateTime = System.DateTime;
using DBNull = System.DBNull;
using Decimal = System.Decimal;
using String = System.String;
using Int32 = System.Int32;
using Boolean = System.Boolean;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Table and DbTable name the same table. DbTable also lists the three key columns in key
    /// order, which is the order PK, PKAsObjectArray, PKAsSqlLiteralArray and every FindByPK
    /// overload use. DebuggerStepThrough makes the debugger step over this class's members instead
    /// of into them, so breakpoints inside property accessors are needed to stop here.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.ARGruppo3")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.ARGruppo3", PrimaryKeys="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
    [DebuggerDisplay("ARGruppo3 [{Cd_ARGruppo1},{Cd_ARGruppo2},{Cd_ARGruppo3}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough]
    [Serializable]
    public class ARGruppo3 : Tornenix.DBM.DbmEntity
    {
        #region IPK
        /// <summary>
        /// Value holder for the composite key. Its fields are public and writable, and
        /// ToDLinqWhere, ToWhere, ToResourceId and ToString read them at the moment they run.
        /// Changing a field after building a PK therefore changes what those methods produce,
        /// including an expression returned earlier by ToWhere.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// Key parts in table order: first-, second- and third-level code. No AdjustValue call
            /// happens inside PK, so a PK built from raw input keeps that input exactly as given. A
            /// PK taken from the entity's IPK or PK1 property holds the adjusted property values.
            /// </summary>
            public string Cd_ARGruppo1;
            public string Cd_ARGruppo2;
            public string Cd_ARGruppo3;

            /// <summary>
            /// Returns Domain.ERP for every instance. It is the IResourceId member that tells
            /// resource-id consumers which domain the key belongs to.
            /// </summary>
            public Domain Domain => Domain.ERP;
            
            /// <summary>
            /// Shared by the object-array and string constructors, so that both fill the three
            /// fields in the same order and the same way.
            /// </summary>
            void initialize(string Cd_ARGruppo1, string Cd_ARGruppo2, string Cd_ARGruppo3)
            {
                this.Cd_ARGruppo1 = Cd_ARGruppo1;
                this.Cd_ARGruppo2 = Cd_ARGruppo2;
                this.Cd_ARGruppo3 = Cd_ARGruppo3;
            }
            
            /// <summary>
            /// Accepts the key as loose objects, the form generic callers and PKAsObjectArray use.
            /// It converts each of the first three elements with Convert.ToString: a null element
            /// becomes an empty string, extra elements are ignored, and an array with fewer than
            /// three elements throws IndexOutOfRangeException. For example, {"A01", "B02", "C03"}
            /// gives the fields A01, B02 and C03, and a non-string element such as 7 becomes "7".
            /// </summary>
            public PK(object[] pk, DC dc=null)
            {
                initialize(Convert.ToString(pk[0]),Convert.ToString(pk[1]),Convert.ToString(pk[2]));
            }


            /// <summary>
            /// Decodes the resource id into three string-typed parts and forwards them to the
            /// object-array constructor, so the same Convert.ToString handling applies to them.
            /// ToResourceId below encodes the same three fields in the same order.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this(resourceId.DecodeKey(typeof(string), typeof(string), typeof(string)),dc) { }
            
            /// <summary>
            /// Takes the codes already as strings. This is the form the entity's IPK and PK1
            /// properties use with their adjusted values.
            /// </summary>
            public PK(string Cd_ARGruppo1, string Cd_ARGruppo2, string Cd_ARGruppo3)
            {
                initialize(Cd_ARGruppo1, Cd_ARGruppo2, Cd_ARGruppo3);
            }
            
            /// <summary>
            /// Builds a Dynamic LINQ predicate that requires all three key columns to match, with
            /// each value rendered by ToDLinq. Callers pass the result to a Where that takes a
            /// string. The predicate names the entity's property names, so it only applies to
            /// queries over ARGruppo3.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) 
            {
                var ret = $"Cd_ARGruppo1 = {Cd_ARGruppo1.ToDLinq()} && Cd_ARGruppo2 = {Cd_ARGruppo2.ToDLinq()} && Cd_ARGruppo3 = {Cd_ARGruppo3.ToDLinq()}";
                // A null, empty or whitespace extraFilter returns the key predicate unchanged.
                // Otherwise both parts go into the "({0}) && ({1})" template. For example, keys
                // A01/B02/C03 with extraFilter "ARGruppo3_Def" give "(Cd_ARGruppo1 = … &&
                // Cd_ARGruppo2 = … && Cd_ARGruppo3 = …) && (ARGruppo3_Def)". The brackets stop an
                // || inside extraFilter from loosening the key match.
                return extraFilter.IsNullOrWhiteSpace() ? ret : "({0}) && ({1})".Merge(ret, extraFilter);
            }
            
            /// <summary>
            /// Typed counterpart of ToDLinqWhere, suited to Queryable.Where so LINQ to SQL
            /// translates it to SQL. The lambda reads this PK's fields through a captured reference
            /// instead of copying them, so the values used are whatever the fields hold when the
            /// expression is evaluated.
            /// </summary>
            public Expression<Func<ARGruppo3, bool>> ToWhere() 
            {
                return e => e.Cd_ARGruppo1 == Cd_ARGruppo1 && e.Cd_ARGruppo2 == Cd_ARGruppo2 && e.Cd_ARGruppo3 == Cd_ARGruppo3;
            }
            
            /// <summary>
            /// Encodes the three codes, in key order, into the resource-id string that the
            /// ResourceId constructor above decodes.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) 
            {
                return ResourceId.Encode(Cd_ARGruppo1, Cd_ARGruppo2, Cd_ARGruppo3);
            }
            
            /// <summary>
            /// Joins the codes with hyphens: A01, B02, C03 give "A01-B02-C03". ToString is called
            /// on each field, so a null field throws NullReferenceException here.
            /// </summary>
            public override string ToString()
            {
                return Cd_ARGruppo1.ToString() + "-" + Cd_ARGruppo2.ToString() + "-" + Cd_ARGruppo3.ToString();
            }
        }
        #endregion

        /// <summary>
        /// Raw storage for the key codes. The key properties adjust these values on both read and
        /// write. Clone without a change dictionary and the Ref_ARGruppo1 and Ref_ARGruppo2 setters
        /// write them directly, without adjusting.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_ARGruppo1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_ARGruppo2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_ARGruppo3;
        /// <summary>
        /// Backing bit for the default flag. The constructor sets it to false through the property.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Boolean _ARGruppo3_Def;
        /// <summary>
        /// Foreign-key codes, one for each _Ref_ field below. The constructor leaves all of them
        /// null, matching their nullable columns, and the setter of each matching Ref_ property
        /// overwrites its code.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Aliquota_A;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Aliquota_V;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CAVda_AE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CAVda_AI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CAVda_VE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CAVda_VI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CGConto_AE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CGConto_AI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CGConto_VE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CGConto_VI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_VBReparto;
        /// <summary>
        /// Text columns mapped as NOT NULL. The constructor starts each of them at String.Empty, so
        /// a new entity satisfies the mapping before any value is set.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Provvigione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Ricarica;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Sconto;
        /// <summary>
        /// Row version bytes produced by the database. They are written by the Ts setter, by Clone,
        /// and by LINQ to SQL through the Storage name in the Column mapping.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;
        /// <summary>
        /// Parent rows, one per foreign key. Each reference's HasLoadedOrAssignedValue flag is what
        /// the matching code setter checks before it allows a change.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Aliquota> _Ref_Aliquota_A;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Aliquota> _Ref_Aliquota_V;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<ARGruppo1> _Ref_ARGruppo1;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<ARGruppo2> _Ref_ARGruppo2;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CAVda> _Ref_CAVda_AE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CAVda> _Ref_CAVda_AI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CAVda> _Ref_CAVda_VE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CAVda> _Ref_CAVda_VI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGConto> _Ref_CGConto_AE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGConto> _Ref_CGConto_AI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGConto> _Ref_CGConto_VE;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGConto> _Ref_CGConto_VI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<VBReparto> _Ref_VBReparto;
        /// <summary>
        /// Child collections whose rows refer to this group through all three key columns. The
        /// constructor creates each one with an attach/detach callback pair.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<AR> _Set_AR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<AROther> _Set_AROther;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<LSScAgenteARGruppo> _Set_LSScAgenteARGruppo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<LSSCCFARGruppo> _Set_LSSCCFARGruppo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;

        #region Construct & Initialize

        /// <summary>
        /// Creates the change tracker before any property is assigned. The keys and text columns
        /// are then set through their setters, so they pass AdjustValue and the change
        /// notifications just like any later assignment.
        /// </summary>
        public ARGruppo3()
        {
            ChangeTracker = new ChangeTracker();
            // Three spaces fill each char(3) key with a blank value.
            // ValidateCheck_CK_ARGruppo3_Cd_ARGruppo3 fails on such a value because TrimEnd
            // reduces it to an empty string, so a real third-level code has to be set before
            // validation passes.
            Cd_ARGruppo1="   ";
            Cd_ARGruppo2="   ";
            Cd_ARGruppo3="   ";
            ARGruppo3_Def=false;
            // Empty strings for the text columns. ValidateChecks_All still runs the Provvigione
            // and Sconto checks on them, so whether an empty value passes depends on those checks.
            Descrizione=String.Empty;
            Provvigione=String.Empty;
            Ricarica=String.Empty;
            Sconto=String.Empty;
            // The references start unset, with HasLoadedOrAssignedValue false. Until a Ref_ setter
            // runs or LINQ to SQL loads a parent, the code setters can change their values freely.
            _Ref_Aliquota_A=default(EntityRef<Aliquota>);
            _Ref_Aliquota_V=default(EntityRef<Aliquota>);
            _Ref_ARGruppo1=default(EntityRef<ARGruppo1>);
            _Ref_ARGruppo2=default(EntityRef<ARGruppo2>);
            _Ref_CAVda_AE=default(EntityRef<CAVda>);
            _Ref_CAVda_AI=default(EntityRef<CAVda>);
            _Ref_CAVda_VE=default(EntityRef<CAVda>);
            _Ref_CAVda_VI=default(EntityRef<CAVda>);
            _Ref_CGConto_AE=default(EntityRef<CGConto>);
            _Ref_CGConto_AI=default(EntityRef<CGConto>);
            _Ref_CGConto_VE=default(EntityRef<CGConto>);
            _Ref_CGConto_VI=default(EntityRef<CGConto>);
            _Ref_VBReparto=default(EntityRef<VBReparto>);
            // Each set gets this entity's attach and detach methods. Adding a child to the set
            // then points its Ref_ARGruppo3 at this entity, and removing the child clears that
            // reference.
            _Set_AR = new EntitySet<AR>(this.attach_AR, this.detach_AR);
            _Set_AROther = new EntitySet<AROther>(this.attach_AROther, this.detach_AROther);
            _Set_LSScAgenteARGruppo = new EntitySet<LSScAgenteARGruppo>(this.attach_LSScAgenteARGruppo, this.detach_LSScAgenteARGruppo);
            _Set_LSSCCFARGruppo = new EntitySet<LSSCCFARGruppo>(this.attach_LSSCCFARGruppo, this.detach_LSSCCFARGruppo);
            _Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(this.attach_LSSCCFGruppoARGruppo, this.detach_LSSCCFGruppoARGruppo);
        }
        /// <summary>
        /// Runs the parameterless constructor first to get the defaults and collections, then
        /// replaces the blank keys through the setters. No reference is loaded or assigned at this
        /// point, so the foreign-key guards in those setters cannot throw.
        /// </summary>
        public ARGruppo3(string cd_ARGruppo1, string cd_ARGruppo2, string cd_ARGruppo3) : this()
        {
            this.Cd_ARGruppo1=cd_ARGruppo1;
            this.Cd_ARGruppo2=cd_ARGruppo2;
            this.Cd_ARGruppo3=cd_ARGruppo3;
        }
        #endregion Construct & Initialize

        /// <summary>
        /// Builds a new PK from the current adjusted key properties on every read. The instance is
        /// a snapshot and does not follow later key changes. JsonIgnore keeps this and the other
        /// derived key members out of JSON output.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK => new PK(Cd_ARGruppo1, Cd_ARGruppo2, Cd_ARGruppo3);

        /// <summary>
        /// Same snapshot as IPK but typed as the nested PK, so its fields and ToWhere are available
        /// without a cast.
        /// </summary>
        [JsonIgnore]
        public PK PK1 => new PK(Cd_ARGruppo1, Cd_ARGruppo2, Cd_ARGruppo3);

        /// <summary>
        /// The key values in key order as plain objects. This is the shape the object-array PK
        /// constructor, PkToWhere and the object[] overloads of FindByPK accept.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[]{Cd_ARGruppo1, Cd_ARGruppo2, Cd_ARGruppo3};

        /// <summary>
        /// The key values, in the same order, each rendered by ToSqlLiteral, for callers that build
        /// SQL text themselves.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[]{Cd_ARGruppo1.ToSqlLiteral(), Cd_ARGruppo2.ToSqlLiteral(), Cd_ARGruppo3.ToSqlLiteral()};
        #region RecordWhere
        
        /// <summary>
        /// Decodes the resource id through PK and returns the Dynamic LINQ key predicate, joined
        /// with extraFilter when that is not blank.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        #endregion RecordWhere

        #region PkToWhere
        /// <summary>
        /// Turns a loose key array into the typed key expression. The array is read as the
        /// object-array PK constructor reads it, so null parts become empty strings and only the
        /// first three elements count.
        /// </summary>
        public static Expression<Func<ARGruppo3, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }
        #endregion PkToWhere
        #region FindByPK

        /// <summary>
        /// Single source of the key query for every FindByPK and FindByPK1 overload. It only
        /// composes the query; nothing reaches the database until the result is enumerated or
        /// turned into a command.
        /// </summary>
        private static IQueryable<ARGruppo3> findByPK(DC dc,string Cd_ARGruppo1, string Cd_ARGruppo2, string Cd_ARGruppo3)
        {
            return dc.ARGruppo3.Where(e => e.Cd_ARGruppo1 == Cd_ARGruppo1 && e.Cd_ARGruppo2 == Cd_ARGruppo2 && e.Cd_ARGruppo3 == Cd_ARGruppo3);
        }

        /// <summary>
        /// Returns the row matching the key, or null when none matches or when extraWhere rules it
        /// out. extraWhere is Dynamic LINQ text evaluated against ARGruppo3 members.
        /// </summary>
        public static ARGruppo3 FindByPK(DC dc,
            string Cd_ARGruppo1, string Cd_ARGruppo2, string Cd_ARGruppo3,
            string extraWhere = null
            )
        {
            // The extraWhere argument, when given, is applied on top of the key filter, as in the
            // other overloads.
            IQueryable<ARGruppo3> query = findByPK(dc,Cd_ARGruppo1, Cd_ARGruppo2, Cd_ARGruppo3);
            if (extraWhere != null)
            {
                query = query.Where(extraWhere);
            }
            // The three key columns are the table's primary key, so at most one row can match, and
            // FirstOrDefault yields that row or null.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Unpacks a typed key into the string overload. The PK fields are passed as stored and are
        /// compared with the columns in SQL.
        /// </summary>
        public static ARGruppo3 FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_ARGruppo1, pk.Cd_ARGruppo2, pk.Cd_ARGruppo3, extraWhere);
        }

        /// <summary>
        /// Accepts the key as an object array, converted the way the object-array PK constructor
        /// does it.
        /// </summary>
        public static ARGruppo3 FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Projection variant. Without a projection it returns the whole entity. With one it
        /// returns a single dynamic object holding only the listed members: for example,
        /// "Descrizione, Sconto" becomes Select("new(Descrizione, Sconto)"), a run-time type with
        /// those two properties. The return type is object because that type exists only at run
        /// time, and null comes back when no row matches.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_ARGruppo1, string Cd_ARGruppo2, string Cd_ARGruppo3, string extraWhere = null)
        {
            // The non-generic IQueryable lets one variable hold the query both before and after
            // Select changes its element type.
            IQueryable query = findByPK(dc,Cd_ARGruppo1, Cd_ARGruppo2, Cd_ARGruppo3);
            if (extraWhere != null) 
            {
                query = query.Where(extraWhere);
            }
            
            // The extra filter is applied before the projection, so it is evaluated against the entity
            // and may name any of its members, projected or not.
            if (projection != null) 
            {
                // The projection text is placed inside new(...) unchecked, so it must be valid
                // Dynamic LINQ member syntax for ARGruppo3. A member name that does not exist
                // fails when the query is parsed.
                query = query.Select("new(" + projection +")");
            }
            
            // The query is materialized into a list first, and FirstOrDefault then takes the
            // single row the key allows, or null.
            return query.ToList<object>().FirstOrDefault(); 
        }
        /// <summary>
        /// Typed-key form of the projection overload, forwarding the three fields unchanged.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc,projection, pk.Cd_ARGruppo1, pk.Cd_ARGruppo2, pk.Cd_ARGruppo3, extraWhere);
        }
        /// <summary>
        /// Object-array form of the projection overload. The array goes through the PK
        /// constructor's Convert.ToString handling.
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Same key filter, extra filter and projection as the object-returning overload. Instead
        /// of materializing objects, it translates the query into a SQL command and returns the
        /// SqlDataReader. The caller reads the columns directly and is responsible for closing or
        /// disposing the reader.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_ARGruppo1, string Cd_ARGruppo2, string Cd_ARGruppo3, string extraWhere = null)
        {
            IQueryable query = findByPK(dc,Cd_ARGruppo1, Cd_ARGruppo2, Cd_ARGruppo3);
            if (extraWhere != null) 
            {
                query = query.Where(extraWhere);
            }
            
            if (projection != null) 
            {
                query = query.Select("new(" + projection +")");
            }
            

            // GetSqlCommand turns the composed query into a command, so the extra filter and the
            // projection are already part of the SQL text when the reader opens.
            return dc.GetSqlCommand(query).ExecReader(System.Data.CommandBehavior.Default);
        }
        /// <summary>
        /// Typed-key form of the reader overload, forwarding the three fields unchanged.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc,projection, pk.Cd_ARGruppo1, pk.Cd_ARGruppo2, pk.Cd_ARGruppo3, extraWhere);
        }

        /// <summary>
        /// Object-array form of the reader overload. The array is converted through the PK
        /// constructor before forwarding.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #endregion FindByPK

        /// <summary>
        /// Attaches this entity to dc and, when attachChildren is true and the entity is not marked
        /// for insert, also attaches every child currently held in its five sets. Only children
        /// already in the sets are visited; each child's own AttachToContext runs with that
        /// method's defaults.
        /// </summary>
        public void AttachToContext(DC dc, Boolean attachChildren = true)
        {
            // The deferred-loading check runs before anything is attached, so a context with
            // DeferredLoadingEnabled true throws without changing state. The message says the
            // model can only be saved with a DataContext whose DeferredLoadingEnabled is false.
            if (dc.DeferredLoadingEnabled) throw(new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false." ));
            base.AttachToContext(dc);
            // With attachChildren false or ChangeAction Insert, only this entity is attached and
            // the child sets are not iterated.
            if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
                foreach(var e_AR in Set_AR)
                {
                    e_AR.AttachToContext(dc);
                }
                foreach(var e_AROther in Set_AROther)
                {
                    e_AROther.AttachToContext(dc);
                }
                foreach(var e_LSScAgenteARGruppo in Set_LSScAgenteARGruppo)
                {
                    e_LSScAgenteARGruppo.AttachToContext(dc);
                }
                foreach(var e_LSSCCFARGruppo in Set_LSSCCFARGruppo)
                {
                    e_LSSCCFARGruppo.AttachToContext(dc);
                }
                foreach(var e_LSSCCFGruppoARGruppo in Set_LSSCCFGruppoARGruppo)
                {
                    e_LSSCCFGruppoARGruppo.AttachToContext(dc);
                }
            }
        }

        #region Clone

        /// <summary>
        /// Copies the scalar columns into a fresh entity. References and child sets are not copied,
        /// so the clone starts with unset references, empty sets and the new ChangeTracker made by
        /// the constructor. The constructor's defaults are overwritten by direct field writes, so
        /// no change notification fires for the copied values.
        /// </summary>
        public ARGruppo3 Clone(Dictionary<string,object> changes = null)
        {
            var ret = new ARGruppo3();
            // Without a dictionary, every backing field is copied exactly, bypassing the setters,
            // AdjustValue and the foreign-key guards; Ts is copied as well.
            if (changes == null)
            {
                ret._Cd_ARGruppo1=this._Cd_ARGruppo1;
                ret._Cd_ARGruppo2=this._Cd_ARGruppo2;
                ret._Cd_ARGruppo3=this._Cd_ARGruppo3;
                ret._ARGruppo3_Def=this._ARGruppo3_Def;
                ret._Cd_Aliquota_A=this._Cd_Aliquota_A;
                ret._Cd_Aliquota_V=this._Cd_Aliquota_V;
                ret._Cd_CAVda_AE=this._Cd_CAVda_AE;
                ret._Cd_CAVda_AI=this._Cd_CAVda_AI;
                ret._Cd_CAVda_VE=this._Cd_CAVda_VE;
                ret._Cd_CAVda_VI=this._Cd_CAVda_VI;
                ret._Cd_CGConto_AE=this._Cd_CGConto_AE;
                ret._Cd_CGConto_AI=this._Cd_CGConto_AI;
                ret._Cd_CGConto_VE=this._Cd_CGConto_VE;
                ret._Cd_CGConto_VI=this._Cd_CGConto_VI;
                ret._Cd_VBReparto=this._Cd_VBReparto;
                ret._Descrizione=this._Descrizione;
                ret._Provvigione=this._Provvigione;
                ret._Ricarica=this._Ricarica;
                ret._Sconto=this._Sconto;
                ret._Ts=this._Ts;
            }
            else
            {
                // With a dictionary, each column takes the entry under its property name when
                // present and this entity's value otherwise. String columns then pass AdjustValue
                // with the same nullable flag and length as their properties: false/3 for the
                // keys, true/3 for the Aliquota codes, true/12 for the CAVda and CGConto codes,
                // true/2 for Cd_VBReparto. Dictionary names that match no column are ignored.
                ret._Cd_ARGruppo1=AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo1", this._Cd_ARGruppo1), false, 3);
                ret._Cd_ARGruppo2=AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo2", this._Cd_ARGruppo2), false, 3);
                ret._Cd_ARGruppo3=AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo3", this._Cd_ARGruppo3), false, 3);
                // The flag and Ts take their dictionary entries without AdjustValue, since they
                // are not strings.
                ret._ARGruppo3_Def=changes.GetValueOrDefault("ARGruppo3_Def", this._ARGruppo3_Def);
                ret._Cd_Aliquota_A=AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_A", this._Cd_Aliquota_A), true, 3);
                ret._Cd_Aliquota_V=AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_V", this._Cd_Aliquota_V), true, 3);
                ret._Cd_CAVda_AE=AdjustValue(changes.GetValueOrDefault("Cd_CAVda_AE", this._Cd_CAVda_AE), true, 12);
                ret._Cd_CAVda_AI=AdjustValue(changes.GetValueOrDefault("Cd_CAVda_AI", this._Cd_CAVda_AI), true, 12);
                ret._Cd_CAVda_VE=AdjustValue(changes.GetValueOrDefault("Cd_CAVda_VE", this._Cd_CAVda_VE), true, 12);
                ret._Cd_CAVda_VI=AdjustValue(changes.GetValueOrDefault("Cd_CAVda_VI", this._Cd_CAVda_VI), true, 12);
                ret._Cd_CGConto_AE=AdjustValue(changes.GetValueOrDefault("Cd_CGConto_AE", this._Cd_CGConto_AE), true, 12);
                ret._Cd_CGConto_AI=AdjustValue(changes.GetValueOrDefault("Cd_CGConto_AI", this._Cd_CGConto_AI), true, 12);
                ret._Cd_CGConto_VE=AdjustValue(changes.GetValueOrDefault("Cd_CGConto_VE", this._Cd_CGConto_VE), true, 12);
                ret._Cd_CGConto_VI=AdjustValue(changes.GetValueOrDefault("Cd_CGConto_VI", this._Cd_CGConto_VI), true, 12);
                ret._Cd_VBReparto=AdjustValue(changes.GetValueOrDefault("Cd_VBReparto", this._Cd_VBReparto), true, 2);
                ret._Descrizione=AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione));
                ret._Provvigione=AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione));
                ret._Ricarica=AdjustValue(changes.GetValueOrDefault("Ricarica", this._Ricarica));
                ret._Sconto=AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto));
                // Ts is taken as given, so a clone that changes keys still carries the source
                // row's version stamp unless the dictionary supplies another.
                ret._Ts=changes.GetValueOrDefault("Ts", this._Ts);
            }
            return ret;
        }
        
        /// <summary>
        /// Untyped entry point for base-class code that clones any entity. It forwards to Clone, so
        /// a null dictionary gives the plain field copy.
        /// </summary>
        public override object CloneBase(Dictionary<string,object> changes)
        {
            return Clone(changes);
        }
        #endregion Clone

        /// <summary>
        /// Typed wrapper that fixes the base class's generic GetOriginalEntity to ARGruppo3, so
        /// callers need no type argument.
        /// </summary>
        public ARGruppo3 GetOriginalEntity()
        {
            return this.GetOriginalEntity<ARGruppo3>();
        }

        /// <summary>
        /// Takes a member selector such as e =&gt; e.Sconto and returns what the base
        /// implementation reports for that member, with the entity type fixed to ARGruppo3.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<ARGruppo3, T>> lamdba)
        {
			return base.GetMemberOriginalValue<ARGruppo3, T>(lamdba);
        }

        /// <summary>
        /// Same selector shape as GetMemberOriginalValue. It asks the base implementation whether
        /// the selected member is modified.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<ARGruppo3, T>> lamdba)
		{
			return IsMemberModified<ARGruppo3, T>(lamdba);
		}

        /// <summary>
        /// Values come from the adjusted key properties. For example, A01, B02 and C03 give
        /// "ARGruppo3(Cd_ARGruppo1: A01,Cd_ARGruppo2: B02,Cd_ARGruppo3: C03)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("ARGruppo3(Cd_ARGruppo1: {0},Cd_ARGruppo2: {1},Cd_ARGruppo3: {2})", Cd_ARGruppo1, Cd_ARGruppo2, Cd_ARGruppo3);
        }

        #region Column mapping

        /// <summary>Codice gruppo articolo primo livello.
		/// `char(3) NOT NULL` PK FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=3,SqlUserTypeId=175,Description="Codice gruppo articolo primo livello.",VEName="ARGruppo1")]
        [Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_ARGruppo1
        {
            // The read also passes AdjustValue, so a raw field written by a Ref_ setter or by
            // Clone without changes still comes back in adjusted form.
            get
            {
                return this.AdjustValue(this._Cd_ARGruppo1, false, 3);
            }
            set
            {
                // The value is adjusted before the comparison, so assigning a value that adjusts
                // to the stored one raises no notification and skips the guards.
                value = this.AdjustValue(value, false, 3);
                if ((this._Cd_ARGruppo1 != value))
                {
                    // Cd_ARGruppo1 appears in the ThisKey of both FK_ARGruppo3_ARGruppo1 and
                    // FK_ARGruppo3_ARGruppo2, so either reference being loaded or assigned blocks
                    // the change. In that state the code changes through Ref_ARGruppo1 or
                    // Ref_ARGruppo2, whose setters write the field themselves.
                    if (this._Ref_ARGruppo1.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // SendPropertyChanging receives the old and new values before the field is
                    // written, and SendPropertyChanged runs after, so listeners see the change in
                    // that order.
                    this.SendPropertyChanging(nameof(Cd_ARGruppo1), this._Cd_ARGruppo1, value);
                    this._Cd_ARGruppo1 = value;
                    this.SendPropertyChanged(nameof(Cd_ARGruppo1));
                }
            }
        }

        /// <summary>Codice gruppo articolo secondo livello.
		/// `char(3) NOT NULL` PK FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=3,SqlUserTypeId=175,Description="Codice gruppo articolo secondo livello.",VEName="ARGruppo2")]
        [Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_ARGruppo2
        {
            // Same adjust-on-read, adjust-on-write pattern as Cd_ARGruppo1, with the nullable flag
            // false and length 3.
            get
            {
                return this.AdjustValue(this._Cd_ARGruppo2, false, 3);
            }
            set
            {
                value = this.AdjustValue(value, false, 3);
                if ((this._Cd_ARGruppo2 != value))
                {
                    // Only FK_ARGruppo3_ARGruppo2 uses this column, so only that reference is
                    // checked.
                    if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_ARGruppo2), this._Cd_ARGruppo2, value);
                    this._Cd_ARGruppo2 = value;
                    this.SendPropertyChanged(nameof(Cd_ARGruppo2));
                }
            }
        }

        /// <summary>Codice gruppo articolo terzo livello.
		/// `char(3) NOT NULL` PK Chk.
        /// [dbo].[CK_ARGruppo3_Cd_ARGruppo3] `([Cd_ARGruppo3]<>'')` 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=3,SqlUserTypeId=175,Description="Codice gruppo articolo terzo livello.",ChkName="CK_ARGruppo3_Cd_ARGruppo3",ChkExpr="([Cd_ARGruppo3]<>'')")]
        [Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_ARGruppo3
        {
            // Cd_ARGruppo3 belongs to no foreign key of this entity, so its setter has no
            // reference guard. It is part of the ThisKey of all five child sets, which match
            // children on the full three-column key.
            get
            {
                return this.AdjustValue(this._Cd_ARGruppo3, false, 3);
            }
            set
            {
                value = this.AdjustValue(value, false, 3);
                if ((this._Cd_ARGruppo3 != value))
                {
                    // Same changing-then-changed notification order as the other key setters.
                    this.SendPropertyChanging(nameof(Cd_ARGruppo3), this._Cd_ARGruppo3, value);
                    this._Cd_ARGruppo3 = value;
                    this.SendPropertyChanged(nameof(Cd_ARGruppo3));
                }
            }
        }

        /// <summary>Codice gruppo di default da proporre per i nuovi articoli inseriti! 
		/// `bit NOT NULL` DF O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=1,Precision=1,SqlUserTypeId=104,DefaultTS="false",Description="Codice gruppo di default da proporre per i nuovi articoli inseriti!")]
        [Column(Storage="_ARGruppo3_Def", DbType="bit Not Null", CanBeNull=false, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public Boolean ARGruppo3_Def
        {
            // A plain Boolean with no AdjustValue step; the column default is false, as the
            // constructor also sets.
            get
            {
                return this._ARGruppo3_Def;
            }
            set
            {
                // Only a real change of the bit raises notifications.
                if ((this._ARGruppo3_Def != value))
                {
                    this.SendPropertyChanging(nameof(ARGruppo3_Def), this._ARGruppo3_Def, value);
                    this._ARGruppo3_Def = value;
                    this.SendPropertyChanged(nameof(ARGruppo3_Def));
                }
            }
        }

        /// <summary>Codice IVA acquisti 
		/// `char(3) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=3,SqlUserTypeId=175,Description="Codice IVA acquisti",VEName="Aliquota")]
        [Column(DbType="char(3) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_Aliquota_A
        {
            // Nullable three-character code: AdjustValue gets true and 3, the same arguments Clone
            // uses for this column.
            get
            {
                return this.AdjustValue(this._Cd_Aliquota_A, true, 3);
            }
            set
            {
                value = this.AdjustValue(value, true, 3);
                if ((this._Cd_Aliquota_A != value))
                {
                    // Once Ref_Aliquota_A is loaded or assigned, this code changes only through
                    // that reference's setter, which writes the field directly.
                    if (this._Ref_Aliquota_A.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_Aliquota_A), this._Cd_Aliquota_A, value);
                    this._Cd_Aliquota_A = value;
                    this.SendPropertyChanged(nameof(Cd_Aliquota_A));
                }
            }
        }

        /// <summary>Codice IVA vendite 
		/// `char(3) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=3,SqlUserTypeId=175,Description="Codice IVA vendite",VEName="Aliquota")]
        [Column(DbType="char(3) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_Aliquota_V
        {
            get
            {
                return this.AdjustValue(this._Cd_Aliquota_V, true, 3);
            }
            set
            {
                value = this.AdjustValue(value, true, 3);
                if ((this._Cd_Aliquota_V != value))
                {
                    if (this._Ref_Aliquota_V.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_Aliquota_V), this._Cd_Aliquota_V, value);
                    this._Cd_Aliquota_V = value;
                    this.SendPropertyChanged(nameof(Cd_Aliquota_V));
                }
            }
        }

        /// <summary> 
		/// `char(12) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=12,SqlUserTypeId=175,VEName="CAVda")]
        [Column(DbType="char(12) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CAVda_AE
        {
            // The four CAVda codes and the four CGConto codes all follow this pattern with the
            // nullable flag true and length 12, each guarded by its own reference with the same
            // suffix.
            get
            {
                return this.AdjustValue(this._Cd_CAVda_AE, true, 12);
            }
            set
            {
                value = this.AdjustValue(value, true, 12);
                if ((this._Cd_CAVda_AE != value))
                {
                    if (this._Ref_CAVda_AE.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_CAVda_AE), this._Cd_CAVda_AE, value);
                    this._Cd_CAVda_AE = value;
                    this.SendPropertyChanged(nameof(Cd_CAVda_AE));
                }
            }
        }

        /// <summary> 
		/// `char(12) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=12,SqlUserTypeId=175,VEName="CAVda")]
        [Column(DbType="char(12) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CAVda_AI
        {
            get
            {
                return this.AdjustValue(this._Cd_CAVda_AI, true, 12);
            }
            set
            {
                value = this.AdjustValue(value, true, 12);
                if ((this._Cd_CAVda_AI != value))
                {
                    if (this._Ref_CAVda_AI.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_CAVda_AI), this._Cd_CAVda_AI, value);
                    this._Cd_CAVda_AI = value;
                    this.SendPropertyChanged(nameof(Cd_CAVda_AI));
                }
            }
        }

        /// <summary> 
		/// `char(12) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=12,SqlUserTypeId=175,VEName="CAVda")]
        [Column(DbType="char(12) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CAVda_VE
        {
            get
            {
                return this.AdjustValue(this._Cd_CAVda_VE, true, 12);
            }
            set
            {
                value = this.AdjustValue(value, true, 12);
                if ((this._Cd_CAVda_VE != value))
                {
                    if (this._Ref_CAVda_VE.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_CAVda_VE), this._Cd_CAVda_VE, value);
                    this._Cd_CAVda_VE = value;
                    this.SendPropertyChanged(nameof(Cd_CAVda_VE));
                }
            }
        }

        /// <summary> 
		/// `char(12) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=12,SqlUserTypeId=175,VEName="CAVda")]
        [Column(DbType="char(12) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CAVda_VI
        {
            get
            {
                return this.AdjustValue(this._Cd_CAVda_VI, true, 12);
            }
            set
            {
                value = this.AdjustValue(value, true, 12);
                if ((this._Cd_CAVda_VI != value))
                {
                    if (this._Ref_CAVda_VI.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_CAVda_VI), this._Cd_CAVda_VI, value);
                    this._Cd_CAVda_VI = value;
                    this.SendPropertyChanged(nameof(Cd_CAVda_VI));
                }
            }
        }

        /// <summary>Codice conto Acquisto Estero 
		/// `char(12) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=12,SqlUserTypeId=175,Description="Codice conto Acquisto Estero",VEName="CGConto")]
        [Column(DbType="char(12) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CGConto_AE
        {
            // Nullable twelve-character code guarded by Ref_CGConto_AE, as in the CAVda group.
            get
            {
                return this.AdjustValue(this._Cd_CGConto_AE, true, 12);
            }
            set
            {
                value = this.AdjustValue(value, true, 12);
                if ((this._Cd_CGConto_AE != value))
                {
                    if (this._Ref_CGConto_AE.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_CGConto_AE), this._Cd_CGConto_AE, value);
                    this._Cd_CGConto_AE = value;
                    this.SendPropertyChanged(nameof(Cd_CGConto_AE));
                }
            }
        }

        /// <summary>Codice conto Acquisto Italia 
		/// `char(12) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=12,SqlUserTypeId=175,Description="Codice conto Acquisto Italia",VEName="CGConto")]
        [Column(DbType="char(12) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CGConto_AI
        {
            get
            {
                return this.AdjustValue(this._Cd_CGConto_AI, true, 12);
            }
            set
            {
                value = this.AdjustValue(value, true, 12);
                if ((this._Cd_CGConto_AI != value))
                {
                    if (this._Ref_CGConto_AI.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_CGConto_AI), this._Cd_CGConto_AI, value);
                    this._Cd_CGConto_AI = value;
                    this.SendPropertyChanged(nameof(Cd_CGConto_AI));
                }
            }
        }

        /// <summary>Codice conto Vendite Estero 
		/// `char(12) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=12,SqlUserTypeId=175,Description="Codice conto Vendite Estero",VEName="CGConto")]
        [Column(DbType="char(12) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CGConto_VE
        {
            get
            {
                return this.AdjustValue(this._Cd_CGConto_VE, true, 12);
            }
            set
            {
                value = this.AdjustValue(value, true, 12);
                if ((this._Cd_CGConto_VE != value))
                {
                    if (this._Ref_CGConto_VE.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_CGConto_VE), this._Cd_CGConto_VE, value);
                    this._Cd_CGConto_VE = value;
                    this.SendPropertyChanged(nameof(Cd_CGConto_VE));
                }
            }
        }

        /// <summary>Codice conto Vendite Italia 
		/// `char(12) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=12,SqlUserTypeId=175,Description="Codice conto Vendite Italia",VEName="CGConto")]
        [Column(DbType="char(12) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_CGConto_VI
        {
            get
            {
                return this.AdjustValue(this._Cd_CGConto_VI, true, 12);
            }
            set
            {
                value = this.AdjustValue(value, true, 12);
                if ((this._Cd_CGConto_VI != value))
                {
                    if (this._Ref_CGConto_VI.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_CGConto_VI), this._Cd_CGConto_VI, value);
                    this._Cd_CGConto_VI = value;
                    this.SendPropertyChanged(nameof(Cd_CGConto_VI));
                }
            }
        }

        /// <summary> 
		/// `char(2) NULL` FK O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=2,SqlUserTypeId=175,VEName="VBReparto")]
        [Column(DbType="char(2) Null", CanBeNull=true, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Cd_VBReparto
        {
            // Nullable code of length 2 guarded by Ref_VBReparto; AdjustValue gets true and 2, as
            // in Clone.
            get
            {
                return this.AdjustValue(this._Cd_VBReparto, true, 2);
            }
            set
            {
                value = this.AdjustValue(value, true, 2);
                if ((this._Cd_VBReparto != value))
                {
                    if (this._Ref_VBReparto.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging(nameof(Cd_VBReparto), this._Cd_VBReparto, value);
                    this._Cd_VBReparto = value;
                    this.SendPropertyChanged(nameof(Cd_VBReparto));
                }
            }
        }

        /// <summary>Descrizione gruppo articolo terzo livello. 
		/// `varchar(50) NOT NULL` DF O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=50,SqlUserTypeId=167,DefaultTS="\"\"",Description="Descrizione gruppo articolo terzo livello.")]
        [Column(DbType="varchar(50) Not Null", CanBeNull=false, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            // The text columns call AdjustValue without a nullable flag or length. The varchar(50)
            // limit in the mapping is therefore not applied on the client and is only enforced by
            // the database.
            get
            {
                return this.AdjustValue(this._Descrizione);
            }
            set
            {
                // As with every column here, the adjusted value is what gets compared and stored.
                value = this.AdjustValue(value);
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging(nameof(Descrizione), this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged(nameof(Descrizione));
                }
            }
        }

        /// <summary>Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)   Chk. 
        /// [dbo].[CK_ARGruppo3_Provvigione] `([dbo].[afn_PercStrValid]([Provvigione])=(1))` 
		/// `varchar(10) NOT NULL` DF O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=10,SqlUserTypeId=167,DefaultTS="\"\"",Description="Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)  ",ChkName="CK_ARGruppo3_Provvigione",ChkExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        [Column(DbType="varchar(10) Not Null", CanBeNull=false, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Provvigione
        {
            // The check CK_ARGruppo3_Provvigione is copied into
            // ValidateCheck_CK_ARGruppo3_Provvigione, but this setter does not call it; an invalid
            // value is only reported when a ValidateCheck method runs or when the database rejects
            // it.
            get
            {
                return this.AdjustValue(this._Provvigione);
            }
            set
            {
                // Same adjust-compare-notify sequence as Descrizione.
                value = this.AdjustValue(value);
                if ((this._Provvigione != value))
                {
                    this.SendPropertyChanging(nameof(Provvigione), this._Provvigione, value);
                    this._Provvigione = value;
                    this.SendPropertyChanged(nameof(Provvigione));
                }
            }
        }

        /// <summary> 
		/// `varchar(15) NOT NULL` DF O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=15,SqlUserTypeId=167,DefaultTS="\"\"")]
        [Column(DbType="varchar(15) Not Null", CanBeNull=false, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Ricarica
        {
            // Ricarica has no check constraint of its own; only the NOT NULL mapping and the
            // string default apply.
            get
            {
                return this.AdjustValue(this._Ricarica);
            }
            set
            {
                value = this.AdjustValue(value);
                if ((this._Ricarica != value))
                {
                    this.SendPropertyChanging(nameof(Ricarica), this._Ricarica, value);
                    this._Ricarica = value;
                    this.SendPropertyChanged(nameof(Ricarica));
                }
            }
        }

        /// <summary>Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)   Chk. 
        /// [dbo].[CK_ARGruppo3_Sconto] `([dbo].[afn_PercStrValid]([Sconto])=(1))` 
		/// `varchar(10) NOT NULL` DF O.C. 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=10,SqlUserTypeId=167,DefaultTS="\"\"",Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)  ",ChkName="CK_ARGruppo3_Sconto",ChkExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        [Column(DbType="varchar(10) Not Null", CanBeNull=false, IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged)]
        public string Sconto
        {
            // Sconto's check is copied into ValidateCheck_CK_ARGruppo3_Sconto and, as for
            // Provvigione, is not run by the setter.
            get
            {
                return this.AdjustValue(this._Sconto);
            }
            set
            {
                value = this.AdjustValue(value);
                if ((this._Sconto != value))
                {
                    this.SendPropertyChanging(nameof(Sconto), this._Sconto, value);
                    this._Sconto = value;
                    this.SendPropertyChanged(nameof(Sconto));
                }
            }
        }

        /// <summary> 
		/// `timestamp NULL` 
        /// </summary>  
        [Tornenix.DBM.Attributes.ColumnEx(Length=8,SqlUserTypeId=189)]
        [Column(Storage="_Ts", DbType="timestamp Null", CanBeNull=true, IsPrimaryKey=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        public Binary Ts
        {
            // Row version column: IsVersion makes LINQ to SQL include it in the update check for
            // optimistic concurrency, and AutoSync.Always refreshes it from the database after
            // each insert or update.
            get
            {
                return this._Ts;
            }
            set
            {
                // Binary's != compares the byte contents, so assigning an equal stamp raises no
                // notification.
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging(nameof(Ts), this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged(nameof(Ts));
                }
            }
        }

        /// <summary>association: `FK_ARGruppo3_Aliquota_A` `([Cd_Aliquota_A] NULL) REFERENCES Aliquota([Cd_Aliquota])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_Aliquota_A", Storage="_Ref_Aliquota_A", ThisKey="Cd_Aliquota_A", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        [JsonIgnore()]
        public Aliquota Ref_Aliquota_A
        {
            // Returns the parent held in the reference, or null when none is loaded or assigned.
            get
            {
                return this._Ref_Aliquota_A.Entity;
            }
            set
            {
                Aliquota previousValue = this._Ref_Aliquota_A.Entity;
                // The second condition lets the first assignment through even when both the old
                // and new values are null. That marks the reference as assigned, and from then on
                // the code setter's guard applies.
                if (((previousValue != value) 
                            || (this._Ref_Aliquota_A.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_Aliquota_A));
                    if ((previousValue != null))
                    {
                        // The link is emptied before the entity is removed from the old parent's
                        // set. If that removal calls back into this setter with null,
                        // previousValue is then null and HasLoadedOrAssignedValue is true, so
                        // nothing runs again.
                        this._Ref_Aliquota_A.Entity = null;
                        previousValue.Set_ARGruppo3_A.Remove(this);
                    }
                    // The new parent is stored before the code is copied, so any read of the
                    // reference during the Add below already sees it.
                    this._Ref_Aliquota_A.Entity = value;
                    if ((value != null))
                    {
                        // The code is written straight into the field. The code setter would throw
                        // here, because the reference now has an assigned value.
                        value.Set_ARGruppo3_A.Add(this);
                        this._Cd_Aliquota_A = value.Cd_Aliquota;
                    }
                    else
                    {
                        // Clearing the reference also clears the code, so the column is saved as
                        // NULL.
                        this._Cd_Aliquota_A = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_Aliquota_A));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_Aliquota_V` `([Cd_Aliquota_V] NULL) REFERENCES Aliquota([Cd_Aliquota])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_Aliquota_V", Storage="_Ref_Aliquota_V", ThisKey="Cd_Aliquota_V", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        [JsonIgnore()]
        public Aliquota Ref_Aliquota_V
        {
            get
            {
                return this._Ref_Aliquota_V.Entity;
            }
            set
            {
                Aliquota previousValue = this._Ref_Aliquota_V.Entity;
                if (((previousValue != value) 
                            || (this._Ref_Aliquota_V.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_Aliquota_V));
                    if ((previousValue != null))
                    {
                        this._Ref_Aliquota_V.Entity = null;
                        previousValue.Set_ARGruppo3_V.Remove(this);
                    }
                    this._Ref_Aliquota_V.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3_V.Add(this);
                        this._Cd_Aliquota_V = value.Cd_Aliquota;
                    }
                    else
                    {
                        this._Cd_Aliquota_V = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_Aliquota_V));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_ARGruppo1` `([Cd_ARGruppo1]) REFERENCES ARGruppo1([Cd_ARGruppo1])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
        [Association(Name = "FK_ARGruppo3_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
        [JsonIgnore()]
        public ARGruppo1 Ref_ARGruppo1
        {
            // Same setter sequence as Ref_Aliquota_A. The parent's list is Set_ARGruppo3, and only
            // the Cd_ARGruppo1 key part is copied.
            get
            {
                return this._Ref_ARGruppo1.Entity;
            }
            set
            {
                ARGruppo1 previousValue = this._Ref_ARGruppo1.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARGruppo1.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_ARGruppo1));
                    if ((previousValue != null))
                    {
                        this._Ref_ARGruppo1.Entity = null;
                        // The old parent loses this row from its Set_ARGruppo3 after the link is
                        // emptied, as in the other reference setters.
                        previousValue.Set_ARGruppo3.Remove(this);
                    }
                    this._Ref_ARGruppo1.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3.Add(this);
                        // Writes only the first key part directly. The key setter's guard would
                        // throw here, since this reference is now assigned.
                        this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
                    }
                    else
                    {
                        this._Cd_ARGruppo1 = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_ARGruppo1));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_ARGruppo2` `([Cd_ARGruppo1],[Cd_ARGruppo2]) REFERENCES ARGruppo2([Cd_ARGruppo1],[Cd_ARGruppo2])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
        [Association(Name = "FK_ARGruppo3_ARGruppo2", Storage="_Ref_ARGruppo2", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        [JsonIgnore()]
        public ARGruppo2 Ref_ARGruppo2
        {
            // The association is marked DeleteOnNull, so setting this reference to null makes LINQ
            // to SQL delete the row on submit; it is also declared with a CASCADE delete rule.
            get
            {
                return this._Ref_ARGruppo2.Entity;
            }
            set
            {
                ARGruppo2 previousValue = this._Ref_ARGruppo2.Entity;
                if (((previousValue != value) 
                            || (this._Ref_ARGruppo2.HasLoadedOrAssignedValue == false)))
                {
                    // The notification names only Ref_ARGruppo2, even though two key fields change
                    // below.
                    this.SendPropertyChanging(nameof(Ref_ARGruppo2));
                    if ((previousValue != null))
                    {
                        this._Ref_ARGruppo2.Entity = null;
                        previousValue.Set_ARGruppo3.Remove(this);
                    }
                    this._Ref_ARGruppo2.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3.Add(this);
                        // FK_ARGruppo3_ARGruppo2 spans two columns, so both key parts come from
                        // the parent. Ref_ARGruppo1 is left as it was.
                        this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
                        this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
                    }
                    else
                    {
                        // Both key fields become null together with the reference.
                        this._Cd_ARGruppo1 = default(string);
                        this._Cd_ARGruppo2 = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_ARGruppo2));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_CAVda_AE` `([Cd_CAVda_AE] NULL) REFERENCES CAVda([Cd_CAVda])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_CAVda_AE", Storage="_Ref_CAVda_AE", ThisKey="Cd_CAVda_AE", OtherKey="Cd_CAVda", IsForeignKey=true)]
        [JsonIgnore()]
        public CAVda Ref_CAVda_AE
        {
            get
            {
                return this._Ref_CAVda_AE.Entity;
            }
            set
            {
                // The four CAVda and four CGConto references repeat this sequence, each
                // registering with the parent's set whose suffix matches its own: _AE, _AI, _VE or
                // _VI.
                CAVda previousValue = this._Ref_CAVda_AE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_AE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_CAVda_AE));
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_AE.Entity = null;
                        // The parent's list for this link is Set_ARGruppo3_AE; the AI, VE and VI
                        // references use their own matching sets.
                        previousValue.Set_ARGruppo3_AE.Remove(this);
                    }
                    this._Ref_CAVda_AE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3_AE.Add(this);
                        this._Cd_CAVda_AE = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_AE = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_CAVda_AE));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_CAVda_AI` `([Cd_CAVda_AI] NULL) REFERENCES CAVda([Cd_CAVda])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_CAVda_AI", Storage="_Ref_CAVda_AI", ThisKey="Cd_CAVda_AI", OtherKey="Cd_CAVda", IsForeignKey=true)]
        [JsonIgnore()]
        public CAVda Ref_CAVda_AI
        {
            get
            {
                return this._Ref_CAVda_AI.Entity;
            }
            set
            {
                CAVda previousValue = this._Ref_CAVda_AI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_AI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_CAVda_AI));
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_AI.Entity = null;
                        previousValue.Set_ARGruppo3_AI.Remove(this);
                    }
                    this._Ref_CAVda_AI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3_AI.Add(this);
                        this._Cd_CAVda_AI = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_AI = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_CAVda_AI));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_CAVda_VE` `([Cd_CAVda_VE] NULL) REFERENCES CAVda([Cd_CAVda])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_CAVda_VE", Storage="_Ref_CAVda_VE", ThisKey="Cd_CAVda_VE", OtherKey="Cd_CAVda", IsForeignKey=true)]
        [JsonIgnore()]
        public CAVda Ref_CAVda_VE
        {
            get
            {
                return this._Ref_CAVda_VE.Entity;
            }
            set
            {
                CAVda previousValue = this._Ref_CAVda_VE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_VE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_CAVda_VE));
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_VE.Entity = null;
                        previousValue.Set_ARGruppo3_VE.Remove(this);
                    }
                    this._Ref_CAVda_VE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3_VE.Add(this);
                        this._Cd_CAVda_VE = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_VE = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_CAVda_VE));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_CAVda_VI` `([Cd_CAVda_VI] NULL) REFERENCES CAVda([Cd_CAVda])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_CAVda_VI", Storage="_Ref_CAVda_VI", ThisKey="Cd_CAVda_VI", OtherKey="Cd_CAVda", IsForeignKey=true)]
        [JsonIgnore()]
        public CAVda Ref_CAVda_VI
        {
            get
            {
                return this._Ref_CAVda_VI.Entity;
            }
            set
            {
                CAVda previousValue = this._Ref_CAVda_VI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CAVda_VI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_CAVda_VI));
                    if ((previousValue != null))
                    {
                        this._Ref_CAVda_VI.Entity = null;
                        previousValue.Set_ARGruppo3_VI.Remove(this);
                    }
                    this._Ref_CAVda_VI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3_VI.Add(this);
                        this._Cd_CAVda_VI = value.Cd_CAVda;
                    }
                    else
                    {
                        this._Cd_CAVda_VI = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_CAVda_VI));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_CGConto_AE` `([Cd_CGConto_AE] NULL) REFERENCES CGConto([Cd_CGConto])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_CGConto_AE", Storage="_Ref_CGConto_AE", ThisKey="Cd_CGConto_AE", OtherKey="Cd_CGConto", IsForeignKey=true)]
        [JsonIgnore()]
        public CGConto Ref_CGConto_AE
        {
            // Same sequence against CGConto. The code is copied from the parent's Cd_CGConto.
            get
            {
                return this._Ref_CGConto_AE.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto_AE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_AE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_CGConto_AE));
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_AE.Entity = null;
                        previousValue.Set_ARGruppo3_AE.Remove(this);
                    }
                    this._Ref_CGConto_AE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3_AE.Add(this);
                        this._Cd_CGConto_AE = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_AE = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_CGConto_AE));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_CGConto_AI` `([Cd_CGConto_AI] NULL) REFERENCES CGConto([Cd_CGConto])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_CGConto_AI", Storage="_Ref_CGConto_AI", ThisKey="Cd_CGConto_AI", OtherKey="Cd_CGConto", IsForeignKey=true)]
        [JsonIgnore()]
        public CGConto Ref_CGConto_AI
        {
            get
            {
                return this._Ref_CGConto_AI.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto_AI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_AI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_CGConto_AI));
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_AI.Entity = null;
                        previousValue.Set_ARGruppo3_AI.Remove(this);
                    }
                    this._Ref_CGConto_AI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3_AI.Add(this);
                        this._Cd_CGConto_AI = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_AI = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_CGConto_AI));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_CGConto_VE` `([Cd_CGConto_VE] NULL) REFERENCES CGConto([Cd_CGConto])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_CGConto_VE", Storage="_Ref_CGConto_VE", ThisKey="Cd_CGConto_VE", OtherKey="Cd_CGConto", IsForeignKey=true)]
        [JsonIgnore()]
        public CGConto Ref_CGConto_VE
        {
            get
            {
                return this._Ref_CGConto_VE.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto_VE.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_VE.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_CGConto_VE));
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_VE.Entity = null;
                        previousValue.Set_ARGruppo3_VE.Remove(this);
                    }
                    this._Ref_CGConto_VE.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3_VE.Add(this);
                        this._Cd_CGConto_VE = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_VE = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_CGConto_VE));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_CGConto_VI` `([Cd_CGConto_VI] NULL) REFERENCES CGConto([Cd_CGConto])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_CGConto_VI", Storage="_Ref_CGConto_VI", ThisKey="Cd_CGConto_VI", OtherKey="Cd_CGConto", IsForeignKey=true)]
        [JsonIgnore()]
        public CGConto Ref_CGConto_VI
        {
            get
            {
                return this._Ref_CGConto_VI.Entity;
            }
            set
            {
                CGConto previousValue = this._Ref_CGConto_VI.Entity;
                if (((previousValue != value) 
                            || (this._Ref_CGConto_VI.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_CGConto_VI));
                    if ((previousValue != null))
                    {
                        this._Ref_CGConto_VI.Entity = null;
                        previousValue.Set_ARGruppo3_VI.Remove(this);
                    }
                    this._Ref_CGConto_VI.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3_VI.Add(this);
                        this._Cd_CGConto_VI = value.Cd_CGConto;
                    }
                    else
                    {
                        this._Cd_CGConto_VI = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_CGConto_VI));
                }
            }
        }
        /// <summary>association: `FK_ARGruppo3_VbReparto` `([Cd_VBReparto] NULL) REFERENCES VBReparto([Cd_VBReparto])` O.C.
        /// </summary>
        [Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
        [Association(Name = "FK_ARGruppo3_VbReparto", Storage="_Ref_VBReparto", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto", IsForeignKey=true)]
        [JsonIgnore()]
        public VBReparto Ref_VBReparto
        {
            get
            {
                return this._Ref_VBReparto.Entity;
            }
            set
            {
                // Same sequence against VBReparto. The code is copied from the parent's
                // Cd_VBReparto.
                VBReparto previousValue = this._Ref_VBReparto.Entity;
                if (((previousValue != value) 
                            || (this._Ref_VBReparto.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging(nameof(Ref_VBReparto));
                    if ((previousValue != null))
                    {
                        this._Ref_VBReparto.Entity = null;
                        // This reference registers with the parent's Set_ARGruppo3 list.
                        previousValue.Set_ARGruppo3.Remove(this);
                    }
                    this._Ref_VBReparto.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARGruppo3.Add(this);
                        this._Cd_VBReparto = value.Cd_VBReparto;
                    }
                    else
                    {
                        this._Cd_VBReparto = default(string);
                    }
                    this.SendPropertyChanged(nameof(Ref_VBReparto));
                }
            }
        }
        
        /// <summary>
        /// Children are matched on all three key columns, so a change to any key part of this
        /// entity changes which AR rows the association covers.
        /// </summary>
        [Association(Name = "FK_AR_ARGruppo3", Storage="_Set_AR", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
        public EntitySet<AR> Set_AR
        {
            get
            {
                return this._Set_AR;
            }
            set
            {
                // Assign replaces the set's contents with the given sequence. Removed children go
                // through detach_AR and added ones through attach_AR.
                this._Set_AR.Assign(value);
            }
        }
        /// <summary>
        /// Called by the EntitySet when an AR is added. It raises a changing notification for
        /// Ref_ARGruppo3 on this entity, then points the child at this group through the child's
        /// own Ref_ARGruppo3 setter.
        /// </summary>
        private void attach_AR(AR entity)
        {
		    this.SendPropertyChanging("Ref_ARGruppo3");
            entity.Ref_ARGruppo3 = this;
        }
        /// <summary>
        /// Called when an AR leaves the set. It clears the child's Ref_ARGruppo3 after the same
        /// changing notification.
        /// </summary>
        private void detach_AR(AR entity)
        {
            this.SendPropertyChanging("Ref_ARGruppo3");
            entity.Ref_ARGruppo3 = null;
        }
        
        /// <summary>
        /// AROther rows are linked on the same three key columns and use the same Assign and
        /// callback pattern as Set_AR.
        /// </summary>
        [Association(Name = "FK_AROther_ARGruppo3", Storage="_Set_AROther", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
        public EntitySet<AROther> Set_AROther
        {
            get
            {
                return this._Set_AROther;
            }
            set
            {
                this._Set_AROther.Assign(value);
            }
        }
        /// <summary>
        /// Keeps the AROther child's back-reference in step with the set, as attach_AR does for AR.
        /// </summary>
        private void attach_AROther(AROther entity)
        {
		    this.SendPropertyChanging("Ref_ARGruppo3");
            entity.Ref_ARGruppo3 = this;
        }
        private void detach_AROther(AROther entity)
        {
            this.SendPropertyChanging("Ref_ARGruppo3");
            entity.Ref_ARGruppo3 = null;
        }
        
        /// <summary>
        /// Same three-column link and callback pattern for LSScAgenteARGruppo rows.
        /// </summary>
        [Association(Name = "FK_LSScAgenteARGruppo_ARGruppo3", Storage="_Set_LSScAgenteARGruppo", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
        public EntitySet<LSScAgenteARGruppo> Set_LSScAgenteARGruppo
        {
            get
            {
                return this._Set_LSScAgenteARGruppo;
            }
            set
            {
                this._Set_LSScAgenteARGruppo.Assign(value);
            }
        }
        /// <summary>
        /// Points an added LSScAgenteARGruppo at this group; its detach counterpart clears the
        /// reference.
        /// </summary>
        private void attach_LSScAgenteARGruppo(LSScAgenteARGruppo entity)
        {
		    this.SendPropertyChanging("Ref_ARGruppo3");
            entity.Ref_ARGruppo3 = this;
        }
        private void detach_LSScAgenteARGruppo(LSScAgenteARGruppo entity)
        {
            this.SendPropertyChanging("Ref_ARGruppo3");
            entity.Ref_ARGruppo3 = null;
        }
        
        /// <summary>
        /// Same three-column link and callback pattern for LSSCCFARGruppo rows; the association
        /// name is spelled FK_LSScCFARGruppo_ARGruppo3.
        /// </summary>
        [Association(Name = "FK_LSScCFARGruppo_ARGruppo3", Storage="_Set_LSSCCFARGruppo", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
        public EntitySet<LSSCCFARGruppo> Set_LSSCCFARGruppo
        {
            get
            {
                return this._Set_LSSCCFARGruppo;
            }
            set
            {
                this._Set_LSSCCFARGruppo.Assign(value);
            }
        }
        /// <summary>
        /// Points an added LSSCCFARGruppo at this group; its detach counterpart clears the
        /// reference.
        /// </summary>
        private void attach_LSSCCFARGruppo(LSSCCFARGruppo entity)
        {
		    this.SendPropertyChanging("Ref_ARGruppo3");
            entity.Ref_ARGruppo3 = this;
        }
        private void detach_LSSCCFARGruppo(LSSCCFARGruppo entity)
        {
            this.SendPropertyChanging("Ref_ARGruppo3");
            entity.Ref_ARGruppo3 = null;
        }
        
        /// <summary>
        /// Same three-column link and callback pattern for LSSCCFGruppoARGruppo rows.
        /// </summary>
        [Association(Name = "FK_LSScCFGruppoARGruppo_ARGruppo3", Storage="_Set_LSSCCFGruppoARGruppo", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
        public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
        {
            get
            {
                return this._Set_LSSCCFGruppoARGruppo;
            }
            set
            {
                this._Set_LSSCCFGruppoARGruppo.Assign(value);
            }
        }
        /// <summary>
        /// Points an added LSSCCFGruppoARGruppo at this group; its detach counterpart clears the
        /// reference.
        /// </summary>
        private void attach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
        {
		    this.SendPropertyChanging("Ref_ARGruppo3");
            entity.Ref_ARGruppo3 = this;
        }
        private void detach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity)
        {
            this.SendPropertyChanging("Ref_ARGruppo3");
            entity.Ref_ARGruppo3 = null;
        }

        #endregion Column mapping

        #region CHECK autoinserted

        /// <summary>
        /// Runs all three check copies and returns true only when each one passes.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // With null, failures go into a local list that the caller never sees, and only the
            // boolean result reaches it.
            messages = messages ?? new List<string>();
            bool ret = true;
            // No check short-circuits another, so every failure is recorded. For example, a blank
            // Cd_ARGruppo3 plus a failing Sconto return false and add "CK_ARGruppo3_Cd_ARGruppo3"
            // and "CK_ARGruppo3_Sconto", in that order.
            if (!this.ValidateCheck_CK_ARGruppo3_Cd_ARGruppo3(messages)) ret = false;
            if (!this.ValidateCheck_CK_ARGruppo3_Provvigione(messages)) ret = false;
            if (!this.ValidateCheck_CK_ARGruppo3_Sconto(messages)) ret = false;
            return ret;
        }

        /// <summary>([Cd_ARGruppo3]&lt;&gt;'')
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(Name="CK_ARGruppo3_Cd_ARGruppo3",SourceCS="Cd_ARGruppo3.TrimEnd() != String.Empty",SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_ARGruppo3, \"\"))",Columns="Cd_ARGruppo3",SourceSQL="([Cd_ARGruppo3]<>'')")]
        public bool ValidateCheck_CK_ARGruppo3_Cd_ARGruppo3(List<string> messages)
        {
            // Client copy of the SQL check ([Cd_ARGruppo3]<>''). The adjusted value is trimmed at
            // the end, so a code of three spaces fails and "A" followed by two spaces passes.
            if (Cd_ARGruppo3.TrimEnd() != String.Empty)
            {
                return true;
            }
            else
            {
                messages.Add("CK_ARGruppo3_Cd_ARGruppo3" );
                return false;
            }
        }
        /// <summary>Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)   Chk. [dbo].[CK_ARGruppo3_Provvigione] ([dbo].[afn_PercStrValid]([Provvigione])=(1))
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(Name="CK_ARGruppo3_Provvigione",SourceCS="(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()",SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))",Columns="Provvigione",SourceSQL="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public bool ValidateCheck_CK_ARGruppo3_Provvigione(List<string> messages)
        {
            // Client copy of afn_PercStrValid([Provvigione])=1 as given in the attribute. When the
            // condition is not met, the constraint name is added to messages and false is
            // returned.
            if (sf.EQ<bool>(sf.PercStrValid(Provvigione), true).IsNotFalse())
            {
                return true;
            }
            else
            {
                messages.Add("CK_ARGruppo3_Provvigione" );
                return false;
            }
        }
        /// <summary>Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)   Chk. [dbo].[CK_ARGruppo3_Sconto] ([dbo].[afn_PercStrValid]([Sconto])=(1))
        /// </summary>
        [Tornenix.DBM.Attributes.CheckMethod(Name="CK_ARGruppo3_Sconto",SourceCS="(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()",SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))",Columns="Sconto",SourceSQL="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public bool ValidateCheck_CK_ARGruppo3_Sconto(List<string> messages)
        {
            // Same form as the Provvigione check, applied to Sconto, with CK_ARGruppo3_Sconto as
            // the recorded name.
            if (sf.EQ<bool>(sf.PercStrValid(Sconto), true).IsNotFalse())
            {
                return true;
            }
            else
            {
                messages.Add("CK_ARGruppo3_Sconto" );
                return false;
            }
        }
        #endregion CHECK autoinserted
    }
}
