/*
 * Maps the dbo.PRRisorsa table to the PRRisorsa entity and supplies everything needed to find,
 * attach, copy and validate one row of it. The nested PK type carries the single string key and
 * turns it into dynamic-LINQ text, a typed predicate or a ResourceId string, and the static
 * FindByPK overloads use it to run a key-filtered query that can be narrowed by an extra string
 * filter and reshaped by a string projection. Property setters normalize values through
 * AdjustValue, skip unchanged values and raise change notifications around each write.
 * Parent-reference setters keep the foreign-key fields and the parents' child sets in step, while
 * child EntitySets point added items back at this resource through attach and detach callbacks.
 * AttachToContext, Clone and the ValidateCheck methods work on the same backing fields, with the
 * checks restating in C# the rules that the attributes also carry in SQL form.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;



namespace Tornenix.ERP.DBM
{

    #region PRRisorsa

/// <summary>
/// Anagrafica delle risorse produttive (macchine, operatori, reparti,...).
/// </summary>
        [DebuggerDisplay("PRRisorsa [{Cd_PRRisorsa}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
        [Serializable]
        [DebuggerStepThrough]
        [global::System.Data.Linq.Mapping.Table(Name = "dbo.PRRisorsa")]
        [DbTable(Name = "dbo.PRRisorsa", PrimaryKeys = "Cd_PRRisorsa")]
        public class PRRisorsa : DbmEntity
         {
            #region Domain, PK, ResourceId, FKs

            /// <summary>
            /// Typed key for a PRRisorsa row: it holds the single key value in the public
            /// Cd_PRRisorsa field and converts it to a dynamic-LINQ filter string, an expression
            /// predicate or a ResourceId string. Instances are built from a plain string, an object
            /// array or a ResourceId, and every constructor funnels through initialize, so the
            /// field is the only state.
            /// </summary>
            public class PK : IPK, IResourceId
            {
                    public string Cd_PRRisorsa;

                    /// <summary>
                    /// The domain is fixed: every key of this type reports Domain.ERP, whatever its
                    /// value.
                    /// </summary>
                    public Domain Domain
                    {
                        get { return Domain.ERP; }
                    }

                    /// <summary>
                    /// Shared by all constructors so every path stores the key the same way; no
                    /// normalization is applied here, unlike the entity's Cd_PRRisorsa setter.
                    /// </summary>
                    private void initialize(string Cd_PRRisorsa)
                    {
                    this.Cd_PRRisorsa = Cd_PRRisorsa;
                    }

                    public PK(string Cd_PRRisorsa)
                    {
                        initialize(Cd_PRRisorsa);
                    }

                    /// <summary>
                    /// Only pk[0] is read. Convert.ToString turns a null element into an empty
                    /// string and a non-string element into its text, so an element of 42 gives the
                    /// key "42". An empty array throws IndexOutOfRangeException, and any elements
                    /// after the first are ignored.
                    /// </summary>
                    public PK(object[] pk, DC dc = null)
                    {
                        initialize(Convert.ToString(pk[0]));
                    }

                    /// <summary>
                    /// Asks DecodeKey for exactly one part of type string and passes the decoded
                    /// array to the object-array constructor, which then reads element 0 as the
                    /// key.
                    /// </summary>
                    public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(new Type[] { typeof(string) }), dc)
                    {
                    }

                    /// <summary>
                    /// Builds a filter string for the string-based Where. With no extra filter the
                    /// result is just the key clause. With extraFilter "Esterno == true" it becomes
                    /// "(&lt;key clause&gt;) &amp;&amp; (Esterno == true)".
                    /// </summary>
                    public string ToDLinqWhere(string extraFilter = null)
                    {
                       string result = "Cd_PRRisorsa = " + Cd_PRRisorsa.ToDLinq();
                       
                       // A null, empty or whitespace-only extraFilter leaves the key clause on its
                       // own, so callers can pass null without getting an empty "&& ()" part.
                       if(extraFilter.IsNullOrWhiteSpace())
                            return result;

                       // Wrapping each side in parentheses keeps an extraFilter that contains ||
                       // from binding only to part of the key clause. Without them, "A || B" would
                       // end up combined as key && A || B.
                       return "({0}) && ({1})".Merge(result, extraFilter);
                    }

                    /// <summary>
                    /// The lambda reads this instance's field when the expression is evaluated, not
                    /// when ToWhere is called. If Cd_PRRisorsa is reassigned before the query runs,
                    /// the new value is used.
                    /// </summary>
                    public Expression<Func<PRRisorsa, bool>> ToWhere()
                    {
                       return _i => _i.Cd_PRRisorsa == Cd_PRRisorsa;
                    }

                    /// <summary>
                    /// Encodes only the key value, one part, which matches the single string part
                    /// that the ResourceId constructor asks DecodeKey for.
                    /// </summary>
                    public string ToResourceId(bool skipTenant = false)
                    {
                        return ResourceId.Encode(Cd_PRRisorsa);
                    }

                    /// <summary>
                    /// Gives the bare key text. The entity's own ToString adds the type name and a
                    /// label around it.
                    /// </summary>
                    public override string ToString()
                    {
                        return Cd_PRRisorsa.ToString();
                    }

            }

            /// <summary>
            /// Shortcut that decodes a ResourceId into a PK and builds the same filter string as
            /// the instance method, including the optional extraFilter combination.
            /// </summary>
            public static string ToDLinqWhere(ResourceId resourceId, string extraFilter= null)
            {
                return new PK(resourceId).ToDLinqWhere(extraFilter);
            }

            #endregion

            #region Private Fields

            /// <summary>
            /// Backing fields hold the raw stored values. Properties normalize them through
            /// AdjustValue on both read and write, while Clone, the parent-reference setters and
            /// the constructor's EntityRef defaults write these fields directly.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Cd_PRRisorsa;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Cd_CF;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Cd_CFDest;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Cd_MG_L;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Cd_MG_M;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Cd_MG_V;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Cd_PRReparto;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _ContaCicli;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool _ContaCicli_Reset;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal _CostoOrario;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _Descrizione;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool _Esterno;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private decimal _FattRendimento;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool _Gruppo;
            /// <summary>
            /// Binary content of the Image column. Its length is kept separately in _ImageLen,
            /// which is only brought up to date by the constructor or by RefreshComputedProperties.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private System.Data.Linq.Binary _Image;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _ImageLen;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool _MultiAttivita;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _NotePrRisorsa;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private int _NumUnitaProduttive;
            /// <summary>
            /// XML column value. It is compared and copied by reference, so two distinct XElement
            /// objects with equal content still count as different.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private System.Xml.Linq.XElement _Operatori;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private bool _SenzaOperatore;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private Guid? _Ud_Report;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private string _UrlWebCam;
            /// <summary>
            /// Row version value. Its column mapping marks it as database-generated and as the
            /// version member used for update checks.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private System.Data.Linq.Binary _Ts;

            /// <summary>
            /// One EntityRef per parent association. Their HasLoadedOrAssignedValue flags decide
            /// whether the matching key setters may still change the key columns.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityRef<CF> _Ref_CF;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityRef<CFDest> _Ref_CFDest;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityRef<MG> _Ref_MG_L;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityRef<MG> _Ref_MG_M;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityRef<MG> _Ref_MG_V;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntityRef<PRReparto> _Ref_PRReparto;

            /// <summary>
            /// One EntitySet per child association, each wired in the constructor to attach and
            /// detach callbacks that point the child back at this resource.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntitySet<DBFase> _Set_DBFase;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntitySet<DODBAttivita> _Set_DODBAttivita;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntitySet<PRAttivita> _Set_PRAttivita;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntitySet<PRAttivitaRisorsa> _Set_PRAttivitaRisorsa;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntitySet<PRBL> _Set_PRBL;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntitySet<PRRisorsaCal> _Set_PRRisorsaCal;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntitySet<PRRLAttivita> _Set_PRRLAttivita;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntitySet<PRTRAttivita> _Set_PRTRAttivita;
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            private EntitySet<PRVRAttivita> _Set_PRVRAttivita;
            #endregion Private Fields
            #region Constructors

            /// <summary>
            /// Sets every mapped column to its default, derives ImageLen from the default Image and
            /// wires the child collections. Both the key constructor and Clone start from this
            /// state.
            /// </summary>
            public PRRisorsa()
            {
                // The tracker is assigned before any property is set, because the assignments
                // below go through setters that call SendPropertyChanging and SendPropertyChanged.
                ChangeTracker = new ChangeTracker();

                // Defaults are assigned through the public setters rather than the fields, so
                // string and Binary values pass through the same AdjustValue step used for later
                // edits.
                Cd_PRRisorsa = string.Empty;
                // -1 meets CK_PrRisorsa_ContaCicli through its ContaCicli == -1 branch, whatever
                // Gruppo, Esterno, MultiAttivita and NumUnitaProduttive hold.
                ContaCicli = -1;
                ContaCicli_Reset = false;
                CostoOrario = 0m;
                Descrizione = string.Empty;
                Esterno = false;
                // 1 lies inside the FattRendimento check range of 0 to under 10 and also meets
                // Rule2, which requires exactly 1 once Gruppo is true.
                FattRendimento = 1m;
                Gruppo = false;
                Image = new byte[]{};
                MultiAttivita = false;
                // 1 is the only unit count that CK_PrRisorsa_NumUnitaProduttive accepts when
                // Gruppo is true, so the default stays valid if the resource is later turned into
                // a group.
                NumUnitaProduttive = 1;
                SenzaOperatore = false;
                Ts = new byte[]{0,0,0,0,0,0,0,0};



                // Must follow the Image assignment. It evaluates the same expression as
                // ImageLen_Computed, so a new instance starts with ImageLen in step with its empty
                // Image.
                ImageLen = sf.Len(Image) ?? 0;

                // A default EntityRef has no loaded or assigned entity. That leaves the key
                // setters such as Cd_CF free to change the key columns until a parent is attached.
                _Ref_CF= default(EntityRef<CF>);
                _Ref_CFDest= default(EntityRef<CFDest>);
                _Ref_MG_L= default(EntityRef<MG>);
                _Ref_MG_M= default(EntityRef<MG>);
                _Ref_MG_V= default(EntityRef<MG>);
                _Ref_PRReparto= default(EntityRef<PRReparto>);

                // Each EntitySet calls its attach method when an item is added and its detach
                // method when one is removed, so adding a child to a set also points that child
                // back at this resource.
                _Set_DBFase = new EntitySet<DBFase>(this.attach_DBFase, this.detach_DBFase);
                _Set_DODBAttivita = new EntitySet<DODBAttivita>(this.attach_DODBAttivita, this.detach_DODBAttivita);
                _Set_PRAttivita = new EntitySet<PRAttivita>(this.attach_PRAttivita, this.detach_PRAttivita);
                _Set_PRAttivitaRisorsa = new EntitySet<PRAttivitaRisorsa>(this.attach_PRAttivitaRisorsa, this.detach_PRAttivitaRisorsa);
                _Set_PRBL = new EntitySet<PRBL>(this.attach_PRBL, this.detach_PRBL);
                _Set_PRRisorsaCal = new EntitySet<PRRisorsaCal>(this.attach_PRRisorsaCal, this.detach_PRRisorsaCal);
                _Set_PRRLAttivita = new EntitySet<PRRLAttivita>(this.attach_PRRLAttivita, this.detach_PRRLAttivita);
                _Set_PRTRAttivita = new EntitySet<PRTRAttivita>(this.attach_PRTRAttivita, this.detach_PRTRAttivita);
                _Set_PRVRAttivita = new EntitySet<PRVRAttivita>(this.attach_PRVRAttivita, this.detach_PRVRAttivita);
            }


            /// <summary>
            /// Runs the default constructor first, then sets the key through the property setter,
            /// so the key is normalized and raises the same change notifications as any other edit.
            /// </summary>
            public PRRisorsa(string cd_PRRisorsa) : this()
            {
                    Cd_PRRisorsa = cd_PRRisorsa;
            }
        #endregion Constructors

       #region Virtuals Properties for PK/IPK

       /// <summary>
       /// Exposes the key through the base-class interface. It simply returns PK1, so it follows
       /// the current key value.
       /// </summary>
       [JsonIgnore]
       public override IPK IPK
       {
           get { return PK1; }
       }

       /// <summary>
       /// A new PK is built on every read from the current Cd_PRRisorsa, so a PK taken earlier
       /// keeps the old value if the key changes later.
       /// </summary>
       [JsonIgnore]
       public PK PK1
       {
           get { return new PK(Cd_PRRisorsa); }
       }

       /// <summary>
       /// Array form of the key, with the key at index 0, which is the only index that PK(object[])
       /// reads.
       /// </summary>
       [JsonIgnore]
       public override object[] PKAsObjectArray
       {
           get
           {
               return new object[] { Cd_PRRisorsa };
           }
       }

       /// <summary>
       /// Same single-element layout as PKAsObjectArray, but holding the value converted by
       /// ToSqlLiteral for use in SQL text.
       /// </summary>
       [JsonIgnore]
       public override string[] PKAsSqlLiteralArray
       {
           get
           {
               return new string[] { Cd_PRRisorsa.ToSqlLiteral() };
           }
       }
       #endregion Virtuals Properties for PK/IPK

       #region De-Serialization Methods

       /// <summary>
       /// Turns a raw key array into an expression predicate. It reads pks[0] through the PK
       /// constructor, so an empty array throws.
       /// </summary>
       public static Expression<Func<PRRisorsa, bool>> PkToWhere( object[] pks)
       {
           return new PK(pks).ToWhere();
       }

       #endregion
       #region Searches

       /// <summary>
       /// Returns an unexecuted query filtered on the key. The public overloads add filters or
       /// projections before anything is sent to the database.
       /// </summary>
       private static IQueryable<PRRisorsa> findByPK(DC dc, string Cd_PRRisorsa)
       {
           return dc.PRRisorsa.Where(e => e.Cd_PRRisorsa == Cd_PRRisorsa);
       }

       /// <summary>
       /// Find the LinqToSql entity corresponding to the specified (primary) key values.
       /// </summary>
       /// <returns>PRRisorsa</returns>
       public static PRRisorsa FindByPK(DC dc, string Cd_PRRisorsa, string extraWhere = null)
       {
           // Builds the key query, which the optional filter may narrow further before it runs.
           var query = findByPK(dc, Cd_PRRisorsa);
           // Only null skips the extra filter. An empty or whitespace string is still passed to
           // the string-based Where from the dynamic LINQ extensions.
           if (extraWhere != null) query = query.Where(extraWhere);
           // Returns null when no row matches the key or the extra filter rejects the row.
           return query.FirstOrDefault();
       }


       /// <summary>
       /// Find the LinqToSql entity corresponding to the specified (primary) key values.
       /// </summary>
       /// <param name="pk"> Instance of the PK struct representing the (primary) Key values.</param>
       /// <returns>PRRisorsa</returns>
       public static PRRisorsa FindByPK(DC dc, PRRisorsa.PK pk, string extraWhere = null)
       {
           // Unpacks the PK and delegates to the string overload. A null pk throws
           // NullReferenceException on the field access.
           return FindByPK(dc, pk.Cd_PRRisorsa, extraWhere);
       }

       
       /// <summary>
       /// Find the LinqToSql entity corresponding to the specified (primary) key values.
       /// </summary>
       /// <param name="pks"> Instance of a generic array representing the (primary) Key values.</param>
       /// <returns>PRRisorsa</returns>
       public static PRRisorsa FindByPK(DC dc, object[] pks, string extraWhere = null)
       {
           // Builds a PK from the array, reading element 0 only, then follows the PK overload down
           // to the string overload.
           return FindByPK(dc, new PK(pks, dc), extraWhere);
       }


       /// <summary>
       /// Find the LinqToSql entity with projection corresponding to the specified (primary) key values.
       /// <b>Warning: the projection is a dynamic properties class, as such actions/armies are not working</b>
       /// </summary>
       /// <returns>A dynamic class representing a projected version of PRRisorsa</returns>
       public static object FindByPK(DC dc, string projection, string Cd_PRRisorsa, string extraWhere = null)
       {
           // Held as the non-generic IQueryable because the dynamic Select below changes the
           // element type to a runtime-built class.
           IQueryable q = findByPK(dc, Cd_PRRisorsa);

           if (extraWhere != null)
           {
               q = q.Where(extraWhere);
           }

           // The projection is inserted between "new(" and ")". For example "Cd_PRRisorsa,
           // Descrizione" becomes "new(Cd_PRRisorsa, Descrizione)". With a null projection the
           // query returns the entity itself, typed as object.
           if (projection != null)
           {
               // extraWhere is applied before the projection. The filter can therefore name any
               // member of PRRisorsa, projected or not.
               q = q.Select("new(" + projection + ")");
           }

           // The list is materialized before taking the first item. Because the filter is on the
           // primary key, at most one row can come back, so the result is that row or null.
           return q.ToList<object>().FirstOrDefault();
       }


       /// <summary>
       /// Find the LinqToSql entity with projection corresponding to the specified (primary) key values.
       /// </summary>
       /// <returns>A dynamic class representing a projected version of PRRisorsa</returns>
       public static object FindByPK(DC dc, string projection, PRRisorsa.PK pk, string extraWhere = null)
       {
           return FindByPK(dc, projection, pk.Cd_PRRisorsa, extraWhere);
       }


       /// <summary>
       /// Find the LinqToSql entity with projection corresponding to the specified (primary) key values.
       /// </summary>
       /// <returns>A dynamic class representing a projected version of PRRisorsa</returns>
       public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
       {
           return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
       }


       /// <summary>
       /// Find the LinqToSql entity with projection corresponding to the specified (primary) key values.
       /// </summary>
       /// <returns>A SqlDataReader over a projected version of PRRisorsa</returns>
       public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_PRRisorsa, string extraWhere = null)
       {
           // Same pipeline as the object-returning FindByPK: key filter, then the optional extra
           // filter, then the optional projection.
           IQueryable q = findByPK(dc, Cd_PRRisorsa);

           if (extraWhere != null)
           {
               q = q.Where(extraWhere);
           }

           if (projection != null)
           {
               q = q.Select("new(" + projection + ")");
           }

           // Converts the query into a SQL command and executes it, returning a reader instead of
           // objects. The caller owns the reader and must read and dispose it.
           return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
       }


       /// <summary>
       /// Find the LinqToSql entity with projection corresponding to the specified (primary) key values.
       /// </summary>
       /// <returns>A SqlDataReader over a projected version of PRRisorsa</returns>
       public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PRRisorsa.PK pk, string extraWhere = null)
       {
           // Unpacks the PK and delegates to the string overload.
           return FindByPK1(dc, projection, pk.Cd_PRRisorsa, extraWhere);
       }

       /// <summary>
       /// Find the LinqToSql entity with projection corresponding to the specified (primary) key values.
       /// <b>Warning: the projection is a dynamic properties class, as such actions/armies are not working</b>
       /// </summary>
       /// <returns>A SqlDataReader over a projected version of PRRisorsa</returns>
       public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
       {
           // Builds a PK from the array, reading element 0, and delegates to the PK overload of
           // FindByPK1.
           return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
       }

       #endregion Searches

       #region AttachToContext

        /// <summary>
        /// Attaches this resource to the context and, when asked and the entity is not an insert,
        /// each child in all nine child sets. Passing attachChildren false attaches only this
        /// entity.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // A context with deferred loading enabled is refused before anything is attached, so a
            // failed call leaves neither this entity nor its children attached.
            if (dc.DeferredLoadingEnabled )
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // The parent is attached before any child, so children attach to a context that
            // already holds their parent.
            base.AttachToContext(dc);

            if (attachChildren)
            {
            // Entities marked for insert skip the child loop entirely. Their children are not
            // attached by this call even when attachChildren is true.
            if (this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
            // Each child attaches with the same context. The sets are walked in a fixed order:
            // DBFase, DODBAttivita, PRAttivita, PRAttivitaRisorsa, PRBL, PRRisorsaCal,
            // PRRLAttivita, PRTRAttivita, then PRVRAttivita.
            foreach (var child in this.Set_DBFase)
            {
                child.AttachToContext(dc);
            }

            foreach (var child in this.Set_DODBAttivita)
            {
                child.AttachToContext(dc);
            }

            foreach (var child in this.Set_PRAttivita)
            {
                child.AttachToContext(dc);
            }

            foreach (var child in this.Set_PRAttivitaRisorsa)
            {
                child.AttachToContext(dc);
            }

            foreach (var child in this.Set_PRBL)
            {
                child.AttachToContext(dc);
            }

            foreach (var child in this.Set_PRRisorsaCal)
            {
                child.AttachToContext(dc);
            }

            foreach (var child in this.Set_PRRLAttivita)
            {
                child.AttachToContext(dc);
            }

            foreach (var child in this.Set_PRTRAttivita)
            {
                child.AttachToContext(dc);
            }

            foreach (var child in this.Set_PRVRAttivita)
            {
                child.AttachToContext(dc);
            }
            }
            }
        }

       #endregion AttachToContext

       #region Clone/CloneBase

        /// <summary>
        /// Returns a new detached instance with the same column values, optionally overridden from
        /// a dictionary keyed by property name. Parent references and child sets are not copied;
        /// the copy gets the empty ones made by the constructor, plus its own ChangeTracker.
        /// </summary>
        public PRRisorsa Clone(Dictionary<string, object> changes = null)
        {
         var instance = new PRRisorsa();

         // With no changes, the backing fields are copied as they are. This bypasses the setters,
         // so no AdjustValue step and no change notifications run.
         if (changes == null)
         {
                 instance._Cd_PRRisorsa = this._Cd_PRRisorsa;
                 instance._Cd_CF = this._Cd_CF;
                 instance._Cd_CFDest = this._Cd_CFDest;
                 instance._Cd_MG_L = this._Cd_MG_L;
                 instance._Cd_MG_M = this._Cd_MG_M;
                 instance._Cd_MG_V = this._Cd_MG_V;
                 instance._Cd_PRReparto = this._Cd_PRReparto;
                 instance._ContaCicli = this._ContaCicli;
                 instance._ContaCicli_Reset = this._ContaCicli_Reset;
                 instance._CostoOrario = this._CostoOrario;
                 instance._Descrizione = this._Descrizione;
                 instance._Esterno = this._Esterno;
                 instance._FattRendimento = this._FattRendimento;
                 instance._Gruppo = this._Gruppo;
                 // _Image and _Operatori are reference types assigned directly, so the copy shares
                 // the same objects as the source.
                 instance._Image = this._Image;
                 instance._ImageLen = this._ImageLen;
                 instance._MultiAttivita = this._MultiAttivita;
                 instance._NotePrRisorsa = this._NotePrRisorsa;
                 instance._NumUnitaProduttive = this._NumUnitaProduttive;
                 instance._Operatori = this._Operatori;
                 instance._SenzaOperatore = this._SenzaOperatore;
                 instance._Ud_Report = this._Ud_Report;
                 instance._UrlWebCam = this._UrlWebCam;
            instance._Ts = this._Ts;

         }
         else
         {
              // Each value comes from changes when the key is present, otherwise from this
              // instance, and strings, Binary and Guid? go through AdjustValue with the same
              // arguments their setters use. For example, changes {"Descrizione": "Tornio"} copies
              // everything else and takes Descrizione from the dictionary.
              instance._Cd_PRRisorsa = AdjustValue(changes.GetValueOrDefault<string>("Cd_PRRisorsa", this._Cd_PRRisorsa), false);
              instance._Cd_CF = AdjustValue(changes.GetValueOrDefault<string>("Cd_CF", this._Cd_CF), true, 7);
              instance._Cd_CFDest = AdjustValue(changes.GetValueOrDefault<string>("Cd_CFDest", this._Cd_CFDest), true, 3);
              instance._Cd_MG_L = AdjustValue(changes.GetValueOrDefault<string>("Cd_MG_L", this._Cd_MG_L), true, 5);
              instance._Cd_MG_M = AdjustValue(changes.GetValueOrDefault<string>("Cd_MG_M", this._Cd_MG_M), true, 5);
              instance._Cd_MG_V = AdjustValue(changes.GetValueOrDefault<string>("Cd_MG_V", this._Cd_MG_V), true, 5);
              instance._Cd_PRReparto = AdjustValue(changes.GetValueOrDefault<string>("Cd_PRReparto", this._Cd_PRReparto), true, 10);
              instance._ContaCicli = changes.GetValueOrDefault<int>("ContaCicli", this._ContaCicli);
              instance._ContaCicli_Reset = changes.GetValueOrDefault<bool>("ContaCicli_Reset", this._ContaCicli_Reset);
              instance._CostoOrario = changes.GetValueOrDefault<decimal>("CostoOrario", this._CostoOrario);
              instance._Descrizione = AdjustValue(changes.GetValueOrDefault<string>("Descrizione", this._Descrizione), false);
              instance._Esterno = changes.GetValueOrDefault<bool>("Esterno", this._Esterno);
              instance._FattRendimento = changes.GetValueOrDefault<decimal>("FattRendimento", this._FattRendimento);
              instance._Gruppo = changes.GetValueOrDefault<bool>("Gruppo", this._Gruppo);
              instance._Image = AdjustValue(changes.GetValueOrDefault<System.Data.Linq.Binary>("Image", this._Image), false);
              // ImageLen is taken from changes or copied, not recomputed. A clone given a new
              // Image without an ImageLen keeps the old length until RefreshComputedProperties
              // runs.
              instance._ImageLen = changes.GetValueOrDefault<int>("ImageLen", this._ImageLen);
              instance._MultiAttivita = changes.GetValueOrDefault<bool>("MultiAttivita", this._MultiAttivita);
              instance._NotePrRisorsa = AdjustValue(changes.GetValueOrDefault<string>("NotePrRisorsa", this._NotePrRisorsa), true);
              instance._NumUnitaProduttive = changes.GetValueOrDefault<int>("NumUnitaProduttive", this._NumUnitaProduttive);
              // Operatori is not passed through AdjustValue, matching its property setter, which
              // also stores the value as given.
              instance._Operatori = changes.GetValueOrDefault<System.Xml.Linq.XElement>("Operatori", this._Operatori);
              instance._SenzaOperatore = changes.GetValueOrDefault<bool>("SenzaOperatore", this._SenzaOperatore);
              instance._Ud_Report = AdjustValue(changes.GetValueOrDefault<Guid?>("Ud_Report", this._Ud_Report));
              instance._UrlWebCam = AdjustValue(changes.GetValueOrDefault<string>("UrlWebCam", this._UrlWebCam), true);
              // The version value is copied or overridden like any other field, and no AdjustValue
              // step is applied, just as in the Ts setter.
              instance._Ts = changes.GetValueOrDefault<System.Data.Linq.Binary>("Ts", this._Ts);
         }

            // The copy is never attached to a context here, so the caller decides how it is
            // tracked or saved.
            return instance;
        }

        /// <summary>
        /// Untyped entry point for base-class callers. A null changes argument gives the plain
        /// field copy.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }

       /// <summary>
       /// Typed wrapper over the base generic, so callers get a PRRisorsa back without a cast.
       /// </summary>
       public PRRisorsa GetOriginalEntity()
       {
            return GetOriginalEntity<PRRisorsa>();
       }

       /// <summary>
       /// Typed wrapper that lets callers name a member with a lambda, such as e =&gt;
       /// e.CostoOrario, instead of passing the entity type explicitly.
       /// </summary>
       public T GetMemberOriginalValue<T>(Expression<Func<PRRisorsa, T>> lamdba)
       {
            return GetMemberOriginalValue<PRRisorsa, T>(lamdba);
       }

       /// <summary>
       /// Same lambda-based form as GetMemberOriginalValue, forwarded to the base generic for
       /// modification checks.
       /// </summary>
       public bool IsMemberModified<T>(Expression<Func<PRRisorsa, T>> lamdba)
       {
            return IsMemberModified<PRRisorsa, T>(lamdba);
       }
       #endregion Clone

       #region ToString

        /// <summary>
        /// For key M01 this gives "PRRisorsa(Cd_PRRisorsa: M01)".
        /// </summary>
        public override string ToString()
        {
            return "PRRisorsa" + string.Format("(Cd_PRRisorsa: {0})", this.Cd_PRRisorsa);
        }
        #endregion ToString

        #region Properties Mapped

        /// <summary>
        /// Primary key column, varchar(20) and not null. The ColumnEx check expression rejects an
        /// empty string, which ValidateCheck_CK_PrRisorsa_Cd_PrRisorsa mirrors in C#.
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = (byte)167, ChkName = "CK_PrRisorsa_Cd_PrRisorsa", ChkExpr = "([Cd_PRRisorsa]<>'')")]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(20) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_PRRisorsa
        {
            get
            {
                return this.AdjustValue(this._Cd_PRRisorsa, false);
            }
            set
            {
                // The incoming value is normalized before the comparison, so assigning something
                // that normalizes to the current value changes nothing and raises no notification.
                value = this.AdjustValue(value, false);

                if ((this._Cd_PRRisorsa != value))
                {
                    // Changing is raised with the old and new values before the field write, and
                    // Changed after it, so listeners see both states in order.
                    this.SendPropertyChanging("Cd_PRRisorsa", this._Cd_PRRisorsa, value);
                    this._Cd_PRRisorsa = value;
                    this.SendPropertyChanged("Cd_PRRisorsa");
                }
            }
        }

        /// <summary>
        /// Foreign-key column char(7) pointing at CF. It is shared by two associations: on its own
        /// for Ref_CF, and together with Cd_CFDest for Ref_CFDest.
        /// </summary>
        [ColumnEx(Length = 7, SqlUserTypeId = (byte)175, VEName = "CF")]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(7) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CF
        {
            get
            {
                return this.AdjustValue(this._Cd_CF, true, 7);
            }
            set
            {
                value = this.AdjustValue(value, true, 7);

                if ((this._Cd_CF != value))
                {
                    // Once a CF entity is loaded or assigned, the key cannot be changed directly.
                    // The change has to go through Ref_CF, which writes the backing field itself
                    // and keeps the reference and key in step.
                    if (this._Ref_CF.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Cd_CF is also part of the Ref_CFDest key, so a loaded or assigned
                    // destination blocks direct key changes as well.
                    if (this._Ref_CFDest.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
                    this._Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }

        /// <summary>
        /// Second part of the composite key to CFDest, char(3). CK_PrRisorsa_Cd_CF_Cd_CFDest allows
        /// it only when Cd_CF is also set.
        /// </summary>
        [ColumnEx(Length = 3, SqlUserTypeId = (byte)175, VEName = "CFDest")]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_CFDest
        {
            get
            {
                return this.AdjustValue(this._Cd_CFDest, true, 3);
            }
            set
            {
                value = this.AdjustValue(value, true, 3);

                if ((this._Cd_CFDest != value))
                {
                    // Only Ref_CFDest uses this column, so only that reference blocks a direct
                    // change.
                    if (this._Ref_CFDest.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CFDest", this._Cd_CFDest, value);
                    this._Cd_CFDest = value;
                    this.SendPropertyChanged("Cd_CFDest");
                }
            }
        }

        /// <summary>
        /// Foreign key char(5) to MG. The SQL check requires the stored value to equal its
        /// uppercase form under a case-sensitive collation. The setter does not enforce this;
        /// ValidateCheck_CK_PrRisorsa_Cd_MG_L does.
        /// </summary>
        [ColumnEx(Length = 5, SqlUserTypeId = (byte)175, VEName = "MG", ChkName = "CK_PrRisorsa_Cd_MG_L", ChkExpr = "([Cd_MG_L]=upper([Cd_MG_L]) collate Latin1_General_CS_AS)")]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(5) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_MG_L
        {
            get
            {
                return this.AdjustValue(this._Cd_MG_L, true, 5);
            }
            set
            {
                value = this.AdjustValue(value, true, 5);

                if ((this._Cd_MG_L != value))
                {
                    // A loaded or assigned Ref_MG_L blocks direct changes. Assigning Ref_MG_L
                    // updates this column instead.
                    if (this._Ref_MG_L.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MG_L", this._Cd_MG_L, value);
                    this._Cd_MG_L = value;
                    this.SendPropertyChanged("Cd_MG_L");
                }
            }
        }

        /// <summary>
        /// Same pattern as Cd_MG_L, for the Ref_MG_M association, with its own uppercase check.
        /// </summary>
        [ColumnEx(Length = 5, SqlUserTypeId = (byte)175, VEName = "MG", ChkName = "CK_PrRisorsa_Cd_MG_M", ChkExpr = "([Cd_MG_M]=upper([Cd_MG_M]) collate Latin1_General_CS_AS)")]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(5) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_MG_M
        {
            get
            {
                return this.AdjustValue(this._Cd_MG_M, true, 5);
            }
            set
            {
                value = this.AdjustValue(value, true, 5);

                if ((this._Cd_MG_M != value))
                {
                    if (this._Ref_MG_M.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MG_M", this._Cd_MG_M, value);
                    this._Cd_MG_M = value;
                    this.SendPropertyChanged("Cd_MG_M");
                }
            }
        }

        /// <summary>
        /// Same pattern as Cd_MG_L, for the Ref_MG_V association, with its own uppercase check.
        /// </summary>
        [ColumnEx(Length = 5, SqlUserTypeId = (byte)175, VEName = "MG", ChkName = "CK_PrRisorsa_Cd_MG_V", ChkExpr = "([Cd_MG_V]=upper([Cd_MG_V]) collate Latin1_General_CS_AS)")]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(5) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_MG_V
        {
            get
            {
                return this.AdjustValue(this._Cd_MG_V, true, 5);
            }
            set
            {
                value = this.AdjustValue(value, true, 5);

                if ((this._Cd_MG_V != value))
                {
                    if (this._Ref_MG_V.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_MG_V", this._Cd_MG_V, value);
                    this._Cd_MG_V = value;
                    this.SendPropertyChanged("Cd_MG_V");
                }
            }
        }

        /// <summary>
        /// Foreign key char(10) to PRReparto. It is locked against direct changes once
        /// Ref_PRReparto holds an entity.
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = (byte)175, VEName = "PRReparto")]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(10) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Cd_PRReparto
        {
            get
            {
                return this.AdjustValue(this._Cd_PRReparto, true, 10);
            }
            set
            {
                value = this.AdjustValue(value, true, 10);

                if ((this._Cd_PRReparto != value))
                {
                    if (this._Ref_PRReparto.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_PRReparto", this._Cd_PRReparto, value);
                    this._Cd_PRReparto = value;
                    this.SendPropertyChanged("Cd_PRReparto");
                }
            }
        }

        /// <summary>
        /// Defaults to -1. Per CK_PrRisorsa_ContaCicli, any value above -1 is allowed only for a
        /// single-unit resource that is not a group, not external and not multi-activity.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (byte)56, DefaultTS = "-1")]

        public int ContaCicli
        {
            get
            {
                return this._ContaCicli;
            }
            set
            {
                // Value types are compared directly, with no AdjustValue step, so only a different
                // number triggers notifications.
                if ((this._ContaCicli != value))
                {
                    this.SendPropertyChanging("ContaCicli", this._ContaCicli, value);
                    this._ContaCicli = value;
                    this.SendPropertyChanged("ContaCicli");
                }
            }
        }

        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = (byte)104, DefaultTS = "false")]

        public bool ContaCicli_Reset
        {
            get
            {
                return this._ContaCicli_Reset;
            }
            set
            {
                if ((this._ContaCicli_Reset != value))
                {
                    this.SendPropertyChanging("ContaCicli_Reset", this._ContaCicli_Reset, value);
                    this._ContaCicli_Reset = value;
                    this.SendPropertyChanged("ContaCicli_Reset");
                }
            }
        }

        /// <summary>
        /// Money value with scale 2. The check requires it to be at least 0, and
        /// CK_PrRisorsa_Esterno_CostoOrario requires exactly 0 when Esterno is true.
        /// </summary>
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = (byte)108, DefaultTS = "0", ChkName = "CK_PrRisorsa_CostoOrario", ChkExpr = "([CostoOrario]>=(0))")]

        public decimal CostoOrario
        {
            get
            {
                return this._CostoOrario;
            }
            set
            {
                if ((this._CostoOrario != value))
                {
                    this.SendPropertyChanging("CostoOrario", this._CostoOrario, value);
                    this._CostoOrario = value;
                    this.SendPropertyChanged("CostoOrario");
                }
            }
        }

        /// <summary>
        /// Not-null varchar(50). Normalization happens on both get and set, as for the key.
        /// </summary>
        [ColumnEx(Length = 50, SqlUserTypeId = (byte)167, DefaultTS = "\"\"")]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            get
            {
                return this.AdjustValue(this._Descrizione, false);
            }
            set
            {
                value = this.AdjustValue(value, false);

                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging("Descrizione", this._Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Drives three rules: an external resource must have Cd_CF set, a CostoOrario of 0 and no
        /// Operatori, while a resource that is not external must have a null Cd_CF.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = (byte)104, DefaultTS = "false")]

        public bool Esterno
        {
            get
            {
                return this._Esterno;
            }
            set
            {
                if ((this._Esterno != value))
                {
                    this.SendPropertyChanging("Esterno", this._Esterno, value);
                    this._Esterno = value;
                    this.SendPropertyChanged("Esterno");
                }
            }
        }

        /// <summary>
        /// Decimal with 6 decimal places, allowed from 0 up to but not including 10. Groups must
        /// keep it at exactly 1 (Rule2).
        /// </summary>
        [ColumnEx(Length = 5, Precision = 9, Scale = 6, SqlUserTypeId = (byte)108, DefaultTS = "1", ChkName = "CK_PrRisorsa_FattRendimento", ChkExpr = "([FattRendimento]>=(0) AND [FattRendimento]<(10))")]

        public decimal FattRendimento
        {
            get
            {
                return this._FattRendimento;
            }
            set
            {
                if ((this._FattRendimento != value))
                {
                    this.SendPropertyChanging("FattRendimento", this._FattRendimento, value);
                    this._FattRendimento = value;
                    this.SendPropertyChanged("FattRendimento");
                }
            }
        }

        /// <summary>
        /// Turns on the group rules: no Operatori, MultiAttivita, SenzaOperatore, Ud_Report or
        /// UrlWebCam, a NumUnitaProduttive of 1, a FattRendimento of 1, and all three Cd_MG columns
        /// null.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = (byte)104, DefaultTS = "false")]

        public bool Gruppo
        {
            get
            {
                return this._Gruppo;
            }
            set
            {
                if ((this._Gruppo != value))
                {
                    this.SendPropertyChanging("Gruppo", this._Gruppo, value);
                    this._Gruppo = value;
                    this.SendPropertyChanged("Gruppo");
                }
            }
        }

        /// <summary>
        /// varbinary(max), not null, defaulting to an empty array. Changing it does not update
        /// ImageLen; RefreshComputedProperties does.
        /// </summary>
        [ColumnEx(Length = -1, SqlUserTypeId = (byte)165, DefaultTS = "[]")]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varbinary(max) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public System.Data.Linq.Binary Image
        {
            get
            {
                return this.AdjustValue(this._Image, false);
            }
            set
            {
                value = this.AdjustValue(value, false);

                // This comparison uses Binary's equality operator, which compares contents, so
                // assigning a new Binary with the same bytes raises no notification.
                if ((this._Image != value))
                {
                    this.SendPropertyChanging("Image", this._Image, value);
                    this._Image = value;
                    this.SendPropertyChanged("Image");
                }
            }
        }

        /// <summary>
        /// Stored length derived from Image, using the same C# expression as ImageLen_Computed. The
        /// setter accepts any value, so it can drift from Image until RefreshComputedProperties
        /// copies the computed value back.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (byte)56, ExpressionCS = "((sf.Len(Image)) ?? 0)", ExpressionTS = "((sf.length({0}.Image)) ? (sf.length({0}.Image)) : 0)", DepOnColums = "Image")]

        public int ImageLen
        {
            get
            {
                return this._ImageLen;
            }
            set
            {
                if ((this._ImageLen != value))
                {
                    this.SendPropertyChanging("ImageLen", this._ImageLen, value);
                    this._ImageLen = value;
                    this.SendPropertyChanged("ImageLen");
                }
            }
        }

        /// <summary>
        /// CK_PrRisorsa_MultiAttivita forbids it on groups, and CK_PrRisorsa_ContaCicli requires it
        /// to be false whenever ContaCicli is above -1.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = (byte)104, DefaultTS = "false")]

        public bool MultiAttivita
        {
            get
            {
                return this._MultiAttivita;
            }
            set
            {
                if ((this._MultiAttivita != value))
                {
                    this.SendPropertyChanging("MultiAttivita", this._MultiAttivita, value);
                    this._MultiAttivita = value;
                    this.SendPropertyChanged("MultiAttivita");
                }
            }
        }

        /// <summary>
        /// Free-text note. It is normalized with the same AdjustValue arguments on read, write and
        /// Clone.
        /// </summary>
        [ColumnEx(Length = -1, SqlUserTypeId = (byte)167)]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(max) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string NotePrRisorsa
        {
            get
            {
                return this.AdjustValue(this._NotePrRisorsa, true);
            }
            set
            {
                value = this.AdjustValue(value, true);

                if ((this._NotePrRisorsa != value))
                {
                    this.SendPropertyChanging("NotePrRisorsa", this._NotePrRisorsa, value);
                    this._NotePrRisorsa = value;
                    this.SendPropertyChanged("NotePrRisorsa");
                }
            }
        }

        /// <summary>
        /// Number of production units, valid from 1 to 150. Groups must keep it at 1.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (byte)56, DefaultTS = "1")]

        public int NumUnitaProduttive
        {
            get
            {
                return this._NumUnitaProduttive;
            }
            set
            {
                if ((this._NumUnitaProduttive != value))
                {
                    this.SendPropertyChanging("NumUnitaProduttive", this._NumUnitaProduttive, value);
                    this._NumUnitaProduttive = value;
                    this.SendPropertyChanged("NumUnitaProduttive");
                }
            }
        }

        /// <summary>
        /// Excluded from JSON serialization. It must stay null for external resources and for
        /// groups.
        /// </summary>
        [JsonIgnore]
        [ColumnEx(Length = -1, SqlUserTypeId = (byte)241)]

        public System.Xml.Linq.XElement Operatori
        {
            get
            {
                return this._Operatori;
            }
            set
            {
                // XElement is compared by reference here, so assigning a new element with
                // identical content still raises change notifications.
                if ((this._Operatori != value))
                {
                    this.SendPropertyChanging("Operatori", this._Operatori, value);
                    this._Operatori = value;
                    this.SendPropertyChanged("Operatori");
                }
            }
        }

        /// <summary>
        /// Not allowed together with Gruppo, per CK_PrRisorsa_SenzaOperatore.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = (byte)104, DefaultTS = "false")]

        public bool SenzaOperatore
        {
            get
            {
                return this._SenzaOperatore;
            }
            set
            {
                if ((this._SenzaOperatore != value))
                {
                    this.SendPropertyChanging("SenzaOperatore", this._SenzaOperatore, value);
                    this._SenzaOperatore = value;
                    this.SendPropertyChanged("SenzaOperatore");
                }
            }
        }

        /// <summary>
        /// Nullable uniqueidentifier, normalized with the single-argument AdjustValue on get, set
        /// and Clone. Groups must leave it null (Rule3).
        /// </summary>
        [ColumnEx(Length = 16, SqlUserTypeId = (byte)36)]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "uniqueidentifier Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public Guid? Ud_Report
        {
            get
            {
                return this.AdjustValue(this._Ud_Report);
            }
            set
            {
                value = this.AdjustValue(value);

                if ((this._Ud_Report != value))
                {
                    this.SendPropertyChanging("Ud_Report", this._Ud_Report, value);
                    this._Ud_Report = value;
                    this.SendPropertyChanged("Ud_Report");
                }
            }
        }

        /// <summary>
        /// Free-text column that must be null on groups, per CK_PrRisorsa_URLWebCam.
        /// </summary>
        [ColumnEx(Length = -1, SqlUserTypeId = (byte)167)]

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(max) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string UrlWebCam
        {
            get
            {
                return this.AdjustValue(this._UrlWebCam, true);
            }
            set
            {
                value = this.AdjustValue(value, true);

                if ((this._UrlWebCam != value))
                {
                    this.SendPropertyChanging("UrlWebCam", this._UrlWebCam, value);
                    this._UrlWebCam = value;
                    this.SendPropertyChanged("UrlWebCam");
                }
            }
        }

        /// <summary>
        /// timestamp column mapped as the version member, database-generated and auto-synced after
        /// every save. The setter skips AdjustValue, so the value is stored exactly as given.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = (byte)189)]

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion = true, AutoSync = System.Data.Linq.Mapping.AutoSync.Always)]
        public System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        #endregion Properties Mapped

        #region Properties Mapped Refreshables

        /// <summary>
        /// Brings the stored ImageLen back in line with Image. It goes through the ImageLen setter,
        /// so a changed length raises change notifications and an unchanged one does not.
        /// </summary>
        public override void RefreshComputedProperties()
        {
            this.ImageLen = this.ImageLen_Computed;
        }

        #endregion Properties Mapped Refreshables

        #region Properties ReadOnly

        /// <summary>
        /// Read-only, excluded from JSON and evaluated on each read, which is why it can differ
        /// from the stored ImageLen.
        /// </summary>
        [JsonIgnore]
        public int ImageLen_Computed { get { return sf.Len(Image) ?? 0; }}

        #endregion Properties ReadOnly

        #region Parents

        /// <summary>
        /// Nullable parent reference that joins Cd_CF to CF.Cd_CF. The setter keeps both sides in
        /// step: it leaves the old CF's Set_PRRisorsa, joins the new one and copies the key.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrRisorsa_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true)]
        public CF Ref_CF
        {
            get
            {
                return this._Ref_CF.Entity;
            }
            set
            {
                var previousValue = this._Ref_CF.Entity;

                // It runs when the entity differs, or when nothing has been loaded or assigned
                // yet, so the first assignment of null still records an assigned value.
                if (((previousValue != value) || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CF");

                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so a callback from the old
                        // parent's set that assigns null back to this property finds nothing left
                        // to change and returns at once.
                        this._Ref_CF.Entity = null;
                        previousValue.Set_PRRisorsa.Remove(this);
                    }

                    // The new entity is stored before Add, so a callback from the new parent's set
                    // that assigns this same entity back sees it already in place and does
                    // nothing.
                    this._Ref_CF.Entity = value;

                    if ((value != null))
                    {
                        value.Set_PRRisorsa.Add(this);
                        // The backing field is written directly, because the Cd_CF setter would
                        // throw now that the reference holds an entity.
                        this._Cd_CF = value.Cd_CF;
                    }
                    else
                    {
                        // Clearing the reference also clears the key, so Esterno == true then
                        // fails CK_PrRisorsa_Esterno_Cd_CF until a new CF is assigned.
                        this._Cd_CF = default(string);
                    }

                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }

        /// <summary>
        /// Composite parent reference on Cd_CF and Cd_CFDest. Assigning it overwrites both key
        /// columns, including the Cd_CF that Ref_CF may have set.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrRisorsa_CFDest", Storage = "_Ref_CFDest", ThisKey = "Cd_CF,Cd_CFDest", OtherKey = "Cd_CF,Cd_CFDest", IsForeignKey = true)]
        public CFDest Ref_CFDest
        {
            get
            {
                return this._Ref_CFDest.Entity;
            }
            set
            {
                var previousValue = this._Ref_CFDest.Entity;

                if (((previousValue != value) || (this._Ref_CFDest.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CFDest");

                    if ((previousValue != null))
                    {
                        this._Ref_CFDest.Entity = null;
                        previousValue.Set_PRRisorsa.Remove(this);
                    }

                    this._Ref_CFDest.Entity = value;

                    if ((value != null))
                    {
                        value.Set_PRRisorsa.Add(this);
                        // Both key parts are copied, because the association matches on the two
                        // columns together.
                        this._Cd_CF = value.Cd_CF;
                        this._Cd_CFDest = value.Cd_CFDest;
                    }
                    else
                    {
                        // Clearing the destination nulls Cd_CF as well as Cd_CFDest, since both
                        // belong to this association's key.
                        this._Cd_CF = default(string);
                        this._Cd_CFDest = default(string);
                    }

                    this.SendPropertyChanged("Ref_CFDest");
                }
            }
        }

        /// <summary>
        /// Warehouse reference for the L column. It uses MG's Set_PRRisorsa_L collection and copies
        /// MG.Cd_MG into Cd_MG_L, following the same steps as Ref_CF.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PRRisorsa_MG_L", Storage = "_Ref_MG_L", ThisKey = "Cd_MG_L", OtherKey = "Cd_MG", IsForeignKey = true)]
        public MG Ref_MG_L
        {
            get
            {
                return this._Ref_MG_L.Entity;
            }
            set
            {
                var previousValue = this._Ref_MG_L.Entity;

                if (((previousValue != value) || (this._Ref_MG_L.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_MG_L");

                    if ((previousValue != null))
                    {
                        this._Ref_MG_L.Entity = null;
                        previousValue.Set_PRRisorsa_L.Remove(this);
                    }

                    this._Ref_MG_L.Entity = value;

                    if ((value != null))
                    {
                        value.Set_PRRisorsa_L.Add(this);
                        this._Cd_MG_L = value.Cd_MG;
                    }
                    else
                    {
                        this._Cd_MG_L = default(string);
                    }

                    this.SendPropertyChanged("Ref_MG_L");
                }
            }
        }

        /// <summary>
        /// Same as Ref_MG_L, for the M column and MG's Set_PRRisorsa_M collection.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PRRisorsa_MG_M", Storage = "_Ref_MG_M", ThisKey = "Cd_MG_M", OtherKey = "Cd_MG", IsForeignKey = true)]
        public MG Ref_MG_M
        {
            get
            {
                return this._Ref_MG_M.Entity;
            }
            set
            {
                var previousValue = this._Ref_MG_M.Entity;

                if (((previousValue != value) || (this._Ref_MG_M.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_MG_M");

                    if ((previousValue != null))
                    {
                        this._Ref_MG_M.Entity = null;
                        previousValue.Set_PRRisorsa_M.Remove(this);
                    }

                    this._Ref_MG_M.Entity = value;

                    if ((value != null))
                    {
                        value.Set_PRRisorsa_M.Add(this);
                        this._Cd_MG_M = value.Cd_MG;
                    }
                    else
                    {
                        this._Cd_MG_M = default(string);
                    }

                    this.SendPropertyChanged("Ref_MG_M");
                }
            }
        }

        /// <summary>
        /// Same as Ref_MG_L, for the V column and MG's Set_PRRisorsa_V collection.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PRRisorsa_MG_V", Storage = "_Ref_MG_V", ThisKey = "Cd_MG_V", OtherKey = "Cd_MG", IsForeignKey = true)]
        public MG Ref_MG_V
        {
            get
            {
                return this._Ref_MG_V.Entity;
            }
            set
            {
                var previousValue = this._Ref_MG_V.Entity;

                if (((previousValue != value) || (this._Ref_MG_V.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_MG_V");

                    if ((previousValue != null))
                    {
                        this._Ref_MG_V.Entity = null;
                        previousValue.Set_PRRisorsa_V.Remove(this);
                    }

                    this._Ref_MG_V.Entity = value;

                    if ((value != null))
                    {
                        value.Set_PRRisorsa_V.Add(this);
                        this._Cd_MG_V = value.Cd_MG;
                    }
                    else
                    {
                        this._Cd_MG_V = default(string);
                    }

                    this.SendPropertyChanged("Ref_MG_V");
                }
            }
        }

        /// <summary>
        /// Nullable department reference that joins Cd_PRReparto to PRReparto.Cd_PRReparto, using
        /// the same detach, attach and key-copy steps as Ref_CF.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = true)]
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrRisorsa_PRReparto", Storage = "_Ref_PRReparto", ThisKey = "Cd_PRReparto", OtherKey = "Cd_PRReparto", IsForeignKey = true)]
        public PRReparto Ref_PRReparto
        {
            get
            {
                return this._Ref_PRReparto.Entity;
            }
            set
            {
                var previousValue = this._Ref_PRReparto.Entity;

                if (((previousValue != value) || (this._Ref_PRReparto.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_PRReparto");

                    if ((previousValue != null))
                    {
                        this._Ref_PRReparto.Entity = null;
                        previousValue.Set_PRRisorsa.Remove(this);
                    }

                    this._Ref_PRReparto.Entity = value;

                    if ((value != null))
                    {
                        value.Set_PRRisorsa.Add(this);
                        this._Cd_PRReparto = value.Cd_PRReparto;
                    }
                    else
                    {
                        this._Cd_PRReparto = default(string);
                    }

                    this.SendPropertyChanged("Ref_PRReparto");
                }
            }
        }
        #endregion Parents

        #region Children

        /// <summary>
        /// Child collection of DBFase rows whose Cd_PRRisorsa matches this key. Adding or removing
        /// items runs attach_DBFase or detach_DBFase.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DBFase_PrRisorsa", Storage = "_Set_DBFase", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa")]
        public EntitySet<DBFase> Set_DBFase
        {
            get
            {
                return this._Set_DBFase;
            }
            set
            {
                // Assign replaces the set's contents with the given items instead of swapping the
                // EntitySet instance, so the callbacks wired in the constructor stay in place.
                this._Set_DBFase.Assign(value);
            }
        }

        /// <summary>
        /// Raised under the child's property name before the child's back-reference is set to this
        /// resource.
        /// </summary>
        private void attach_DBFase(DBFase entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = this;
        }

        /// <summary>
        /// Clears the child's back-reference. What that does to the child's key column is decided
        /// by the child's own Ref_PRRisorsa setter.
        /// </summary>
        private void detach_DBFase(DBFase entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = null;
        }

        /// <summary>
        /// Child set for DODBAttivita, with the same attach and detach wiring as Set_DBFase.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_DODBAttivita_PRRisorsa", Storage = "_Set_DODBAttivita", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa")]
        public EntitySet<DODBAttivita> Set_DODBAttivita
        {
            get
            {
                return this._Set_DODBAttivita;
            }
            set
            {
                this._Set_DODBAttivita.Assign(value);
            }
        }

        private void attach_DODBAttivita(DODBAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = this;
        }

        private void detach_DODBAttivita(DODBAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = null;
        }

        /// <summary>
        /// Child set for PRAttivita, with the same attach and detach wiring as Set_DBFase.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrAttivita_PrRisorsa", Storage = "_Set_PRAttivita", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa")]
        public EntitySet<PRAttivita> Set_PRAttivita
        {
            get
            {
                return this._Set_PRAttivita;
            }
            set
            {
                this._Set_PRAttivita.Assign(value);
            }
        }

        private void attach_PRAttivita(PRAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = this;
        }

        private void detach_PRAttivita(PRAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = null;
        }

        /// <summary>
        /// Child set for PRAttivitaRisorsa, with the same attach and detach wiring as Set_DBFase.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PRAttivitaRisorsa_PrRisorsa", Storage = "_Set_PRAttivitaRisorsa", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa")]
        public EntitySet<PRAttivitaRisorsa> Set_PRAttivitaRisorsa
        {
            get
            {
                return this._Set_PRAttivitaRisorsa;
            }
            set
            {
                this._Set_PRAttivitaRisorsa.Assign(value);
            }
        }

        private void attach_PRAttivitaRisorsa(PRAttivitaRisorsa entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = this;
        }

        private void detach_PRAttivitaRisorsa(PRAttivitaRisorsa entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = null;
        }

        /// <summary>
        /// Child set for PRBL, with the same attach and detach wiring as Set_DBFase.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PRBL_PRRisorsa", Storage = "_Set_PRBL", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa")]
        public EntitySet<PRBL> Set_PRBL
        {
            get
            {
                return this._Set_PRBL;
            }
            set
            {
                this._Set_PRBL.Assign(value);
            }
        }

        private void attach_PRBL(PRBL entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = this;
        }

        private void detach_PRBL(PRBL entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = null;
        }

        /// <summary>
        /// Child set for PRRisorsaCal, with the same attach and detach wiring as Set_DBFase.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PRRisorsaCal_PRRisorsa", Storage = "_Set_PRRisorsaCal", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa")]
        public EntitySet<PRRisorsaCal> Set_PRRisorsaCal
        {
            get
            {
                return this._Set_PRRisorsaCal;
            }
            set
            {
                this._Set_PRRisorsaCal.Assign(value);
            }
        }

        private void attach_PRRisorsaCal(PRRisorsaCal entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = this;
        }

        private void detach_PRRisorsaCal(PRRisorsaCal entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = null;
        }

        /// <summary>
        /// Child set for PRRLAttivita, with the same attach and detach wiring as Set_DBFase.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PRRLAttivita_PRRisorsa", Storage = "_Set_PRRLAttivita", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa")]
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
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = this;
        }

        private void detach_PRRLAttivita(PRRLAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = null;
        }

        /// <summary>
        /// Child set for PRTRAttivita, with the same attach and detach wiring as Set_DBFase.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrTRAttivita_PRRisorsa", Storage = "_Set_PRTRAttivita", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa")]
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
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = this;
        }

        private void detach_PRTRAttivita(PRTRAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = null;
        }

        /// <summary>
        /// Child set for PRVRAttivita, with the same attach and detach wiring as Set_DBFase.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_PrVRAttivita_PRRisorsa", Storage = "_Set_PRVRAttivita", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa")]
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
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = this;
        }

        private void detach_PRVRAttivita(PRVRAttivita entity)
        {
            this.SendPropertyChanging("Ref_PRRisorsa");
            entity.Ref_PRRisorsa = null;
        }
        #endregion Children

        #region Checks

        /// <summary>
        /// Runs all nineteen checks and returns false if any fails. Every check runs even after a
        /// failure, so messages ends up holding the name of each rule that fails.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
             // A null list is replaced by a local one, so a caller that passes null gets the true
             // or false result but cannot see which rules failed.
             messages = messages ?? new List<string>();

             var result = true;

                // Checks run in name order, and each failing check appends its own name, so the
                // messages list follows this order.
                if (ValidateCheck_CK_PrRisorsa_Cd_CF_Cd_CFDest(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Cd_MG_L(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Cd_MG_M(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Cd_MG_V(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Cd_PrRisorsa(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_ContaCicli(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_CostoOrario(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Esterno_Cd_CF(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Esterno_CostoOrario(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Esterno_Operatori(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_FattRendimento(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Gruppo_Operatori(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_MultiAttivita(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_NumUnitaProduttive(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Rule1(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Rule2(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_Rule3(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_SenzaOperatore(messages) == false)
                {
                    result = false;
                }

                if (ValidateCheck_CK_PrRisorsa_URLWebCam(messages) == false)
                {
                    result = false;
                }

            // True only when no check above cleared the flag.
            return result;
        }

        /// <summary>
        /// A destination may only be given together with a CF. Cd_CF null with Cd_CFDest null
        /// passes, Cd_CF set with anything passes, and Cd_CF null with Cd_CFDest "001" fails.
        /// Values are read through the normalizing getters.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Cd_CF_Cd_CFDest", SourceCS = "Cd_CF == null && Cd_CFDest == null || Cd_CF != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.Cd_CF), sf.IsNull({0}.Cd_CFDest)), sf.IsNotNull({0}.Cd_CF)))", Columns = "Cd_CF,Cd_CFDest", SourceSQL = "([Cd_CF] IS NULL AND [Cd_CFDest] IS NULL OR [Cd_CF] IS NOT NULL)")]
        public bool ValidateCheck_CK_PrRisorsa_Cd_CF_Cd_CFDest(List<string> messages)
        {
                    bool result =

                       (((Cd_CF == null && Cd_CFDest == null) || Cd_CF != null));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Cd_CF_Cd_CFDest");
                    }

                    return result;
                 
        }

        /// <summary>
        /// Evaluates the C# form of the uppercase rule. The SourceSQL on the attribute states the
        /// same rule for the database: the stored value equals its uppercase form under a
        /// case-sensitive collation.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Cd_MG_L", SourceCS = "(sf.NIsUpper(Cd_MG_L)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG_L))", Columns = "Cd_MG_L", SourceSQL = "([Cd_MG_L]=upper([Cd_MG_L]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_PrRisorsa_Cd_MG_L(List<string> messages)
        {
                    bool result =

                       (sf.NIsUpper(Cd_MG_L)).IsNotFalse();


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Cd_MG_L");
                    }

                    return result;
                 
        }

        /// <summary>
        /// Same uppercase rule as the Cd_MG_L check, applied to Cd_MG_M.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Cd_MG_M", SourceCS = "(sf.NIsUpper(Cd_MG_M)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG_M))", Columns = "Cd_MG_M", SourceSQL = "([Cd_MG_M]=upper([Cd_MG_M]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_PrRisorsa_Cd_MG_M(List<string> messages)
        {
                    bool result =

                       (sf.NIsUpper(Cd_MG_M)).IsNotFalse();


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Cd_MG_M");
                    }

                    return result;
                 
        }

        /// <summary>
        /// Same uppercase rule as the Cd_MG_L check, applied to Cd_MG_V.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Cd_MG_V", SourceCS = "(sf.NIsUpper(Cd_MG_V)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_MG_V))", Columns = "Cd_MG_V", SourceSQL = "([Cd_MG_V]=upper([Cd_MG_V]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_PrRisorsa_Cd_MG_V(List<string> messages)
        {
                    bool result =

                       (sf.NIsUpper(Cd_MG_V)).IsNotFalse();


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Cd_MG_V");
                    }

                    return result;
                 
        }

        /// <summary>
        /// TrimEnd makes a key of only trailing spaces count as empty: "   " fails, while "M01 "
        /// trims to "M01" and passes.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Cd_PrRisorsa", SourceCS = "Cd_PRRisorsa.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_PRRisorsa), \"\"))", Columns = "Cd_PRRisorsa", SourceSQL = "([Cd_PRRisorsa]<>'')")]
        public bool ValidateCheck_CK_PrRisorsa_Cd_PrRisorsa(List<string> messages)
        {
                    bool result =

                       (Cd_PRRisorsa.TrimEnd() != String.Empty);


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Cd_PrRisorsa");
                    }

                    return result;
                 
        }

        /// <summary>
        /// &amp;&amp; binds before ||, so the rule reads (counter above -1 and a plain single-unit
        /// resource) or counter == -1. ContaCicli 5 with Gruppo true fails; ContaCicli -1 passes
        /// with any flags.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_ContaCicli", SourceCS = "ContaCicli > -1 && Gruppo == false && Esterno == false && MultiAttivita == false && NumUnitaProduttive == 1 || ContaCicli == -1", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.AND(sf.AND(sf.GT({0}.ContaCicli, -1), sf.EQ({0}.Gruppo, false)), sf.EQ({0}.Esterno, false)), sf.EQ({0}.MultiAttivita, false)), sf.EQ({0}.NumUnitaProduttive, 1)), sf.EQ({0}.ContaCicli, -1)))", Columns = "ContaCicli,Esterno,Gruppo,MultiAttivita,NumUnitaProduttive", SourceSQL = "([ContaCicli]>(-1) AND [Gruppo]=(0) AND [Esterno]=(0) AND [MultiAttivita]=(0) AND [NumUnitaProduttive]=(1) OR [ContaCicli]=(-1))")]
        public bool ValidateCheck_CK_PrRisorsa_ContaCicli(List<string> messages)
        {
                    bool result =

                       ((ContaCicli > -1 && Gruppo == false && Esterno == false && MultiAttivita == false && NumUnitaProduttive == 1 || ContaCicli == -1));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_ContaCicli");
                    }

                    return result;
                 
        }

        /// <summary>
        /// Rejects negative hourly costs only. 0 and any positive amount pass.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_CostoOrario", SourceCS = "CostoOrario >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.CostoOrario, 0))", Columns = "CostoOrario", SourceSQL = "([CostoOrario]>=(0))")]
        public bool ValidateCheck_CK_PrRisorsa_CostoOrario(List<string> messages)
        {
                    bool result =

                       ((CostoOrario >= 0));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_CostoOrario");
                    }

                    return result;
                 
        }

        /// <summary>
        /// Esterno and Cd_CF must agree. An external resource needs a CF and one that is not
        /// external must have none, so Esterno false with Cd_CF set fails.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Esterno_Cd_CF", SourceCS = "Esterno == false && Cd_CF == null || Esterno == true && Cd_CF != null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Esterno, false), sf.IsNull({0}.Cd_CF)), sf.AND(sf.EQ({0}.Esterno, true), sf.IsNotNull({0}.Cd_CF))))", Columns = "Cd_CF,Esterno", SourceSQL = "([Esterno]=(0) AND [Cd_CF] IS NULL OR [Esterno]=(1) AND [Cd_CF] IS NOT NULL)")]
        public bool ValidateCheck_CK_PrRisorsa_Esterno_Cd_CF(List<string> messages)
        {
                    bool result =

                       (((Esterno == false && Cd_CF == null) || Esterno == true && Cd_CF != null));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Esterno_Cd_CF");
                    }

                    return result;
                 
        }

        /// <summary>
        /// For external resources the cost must be exactly 0. Esterno true with CostoOrario 12.50
        /// fails, while internal resources may hold any cost.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Esterno_CostoOrario", SourceCS = "Esterno == false || Esterno == true && CostoOrario == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Esterno, false), sf.AND(sf.EQ({0}.Esterno, true), sf.EQ({0}.CostoOrario, 0))))", Columns = "CostoOrario,Esterno", SourceSQL = "([Esterno]=(0) OR [Esterno]=(1) AND [CostoOrario]=(0))")]
        public bool ValidateCheck_CK_PrRisorsa_Esterno_CostoOrario(List<string> messages)
        {
                    bool result =

                       (((Esterno == false || Esterno == true && CostoOrario == 0)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Esterno_CostoOrario");
                    }

                    return result;
                 
        }

        /// <summary>
        /// External resources must have no Operatori XML. Any non-null element fails, even an empty
        /// one.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Esterno_Operatori", SourceCS = "Esterno == true && Operatori == null || Esterno == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Esterno, true), sf.IsNull({0}.Operatori)), sf.EQ({0}.Esterno, false)))", Columns = "Esterno,Operatori", SourceSQL = "([Esterno]=(1) AND [Operatori] IS NULL OR [Esterno]=(0))")]
        public bool ValidateCheck_CK_PrRisorsa_Esterno_Operatori(List<string> messages)
        {
                    bool result =

                       (((Esterno == true && Operatori == null || Esterno == false)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Esterno_Operatori");
                    }

                    return result;
                 
        }

        /// <summary>
        /// The range is half-open: 0 and 9.999999 pass, while 10 and -0.5 fail.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_FattRendimento", SourceCS = "FattRendimento >= 0 && FattRendimento < 10", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.FattRendimento, 0), sf.LT({0}.FattRendimento, 10)))", Columns = "FattRendimento", SourceSQL = "([FattRendimento]>=(0) AND [FattRendimento]<(10))")]
        public bool ValidateCheck_CK_PrRisorsa_FattRendimento(List<string> messages)
        {
                    bool result =

                       (((FattRendimento >= 0 && FattRendimento < 10)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_FattRendimento");
                    }

                    return result;
                 
        }

        /// <summary>
        /// Groups must have no Operatori XML. Resources that are not groups may hold any value.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Gruppo_Operatori", SourceCS = "Gruppo == true && Operatori == null || Gruppo == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.Gruppo, true), sf.IsNull({0}.Operatori)), sf.EQ({0}.Gruppo, false)))", Columns = "Gruppo,Operatori", SourceSQL = "([Gruppo]=(1) AND [Operatori] IS NULL OR [Gruppo]=(0))")]
        public bool ValidateCheck_CK_PrRisorsa_Gruppo_Operatori(List<string> messages)
        {
                    bool result =

                       (((Gruppo == true && Operatori == null || Gruppo == false)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Gruppo_Operatori");
                    }

                    return result;
                 
        }

        /// <summary>
        /// MultiAttivita and Gruppo may not both be true. Any other combination passes.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_MultiAttivita", SourceCS = "MultiAttivita == false || Gruppo == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.MultiAttivita, false), sf.EQ({0}.Gruppo, false)))", Columns = "Gruppo,MultiAttivita", SourceSQL = "([MultiAttivita]=(0) OR [Gruppo]=(0))")]
        public bool ValidateCheck_CK_PrRisorsa_MultiAttivita(List<string> messages)
        {
                    bool result =

                       (((MultiAttivita == false || Gruppo == false)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_MultiAttivita");
                    }

                    return result;
                 
        }

        /// <summary>
        /// Two conditions must both hold: a count from 1 to 150, and for groups exactly 1. So 151
        /// fails, Gruppo true with 3 fails, and Gruppo false with 3 passes.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_NumUnitaProduttive", SourceCS = "NumUnitaProduttive > 0 && NumUnitaProduttive < 151 && (NumUnitaProduttive == 1 || Gruppo == false)", SourceTS = "sf.IsNotFalse(sf.AND(sf.AND(sf.GT({0}.NumUnitaProduttive, 0), sf.LT({0}.NumUnitaProduttive, 151)), (sf.OR(sf.EQ({0}.NumUnitaProduttive, 1), sf.EQ({0}.Gruppo, false)))))", Columns = "Gruppo,NumUnitaProduttive", SourceSQL = "([NumUnitaProduttive]>(0) AND [NumUnitaProduttive]<(151) AND ([NumUnitaProduttive]=(1) OR [Gruppo]=(0)))")]
        public bool ValidateCheck_CK_PrRisorsa_NumUnitaProduttive(List<string> messages)
        {
                    bool result =

                       (((NumUnitaProduttive > 0 && NumUnitaProduttive < 151) && (NumUnitaProduttive == 1 || Gruppo == false)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_NumUnitaProduttive");
                    }

                    return result;
                 
        }

        /// <summary>
        /// A resource that is not a group needs Cd_MG_V and Cd_MG_M, while Cd_MG_L is optional. A
        /// group must leave all three null. A non-group with Cd_MG_M set but Cd_MG_V null fails.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Rule1", SourceCS = "Gruppo == false && Cd_MG_V != null && Cd_MG_M != null || Gruppo == true && Cd_MG_V == null && Cd_MG_M == null && Cd_MG_L == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.EQ({0}.Gruppo, false), sf.IsNotNull({0}.Cd_MG_V)), sf.IsNotNull({0}.Cd_MG_M)), sf.AND(sf.AND(sf.AND(sf.EQ({0}.Gruppo, true), sf.IsNull({0}.Cd_MG_V)), sf.IsNull({0}.Cd_MG_M)), sf.IsNull({0}.Cd_MG_L))))", Columns = "Cd_MG_L,Cd_MG_M,Cd_MG_V,Gruppo", SourceSQL = "([Gruppo]=(0) AND [Cd_MG_V] IS NOT NULL AND [Cd_MG_M] IS NOT NULL OR [Gruppo]=(1) AND [Cd_MG_V] IS NULL AND [Cd_MG_M] IS NULL AND [Cd_MG_L] IS NULL)")]
        public bool ValidateCheck_CK_PrRisorsa_Rule1(List<string> messages)
        {
                    bool result =

                       (((Gruppo == false && Cd_MG_V != null && Cd_MG_M != null || Gruppo == true && Cd_MG_V == null && Cd_MG_M == null && Cd_MG_L == null)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Rule1");
                    }

                    return result;
                 
        }

        /// <summary>
        /// Groups must keep FattRendimento at exactly 1. Gruppo true with 1.5 fails, while
        /// resources that are not groups are limited only by the range check.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Rule2", SourceCS = "Gruppo == false || Gruppo == true && FattRendimento == 1", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Gruppo, false), sf.AND(sf.EQ({0}.Gruppo, true), sf.EQ({0}.FattRendimento, 1))))", Columns = "FattRendimento,Gruppo", SourceSQL = "([Gruppo]=(0) OR [Gruppo]=(1) AND [FattRendimento]=(1))")]
        public bool ValidateCheck_CK_PrRisorsa_Rule2(List<string> messages)
        {
                    bool result =

                       (((Gruppo == false || Gruppo == true && FattRendimento == 1)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Rule2");
                    }

                    return result;
                 
        }

        /// <summary>
        /// Groups must not carry an Ud_Report value. Resources that are not groups may hold any
        /// value or null.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_Rule3", SourceCS = "Gruppo == false || Gruppo == true && Ud_Report == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Gruppo, false), sf.AND(sf.EQ({0}.Gruppo, true), sf.IsNull({0}.Ud_Report))))", Columns = "Gruppo,Ud_Report", SourceSQL = "([Gruppo]=(0) OR [Gruppo]=(1) AND [Ud_Report] IS NULL)")]
        public bool ValidateCheck_CK_PrRisorsa_Rule3(List<string> messages)
        {
                    bool result =

                       (((Gruppo == false || Gruppo == true && Ud_Report == null)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_Rule3");
                    }

                    return result;
                 
        }

        /// <summary>
        /// SenzaOperatore may not be set on a group. Any other combination passes.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_SenzaOperatore", SourceCS = "SenzaOperatore == false || Gruppo == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.SenzaOperatore, false), sf.EQ({0}.Gruppo, false)))", Columns = "Gruppo,SenzaOperatore", SourceSQL = "([SenzaOperatore]=(0) OR [Gruppo]=(0))")]
        public bool ValidateCheck_CK_PrRisorsa_SenzaOperatore(List<string> messages)
        {
                    bool result =

                       (((SenzaOperatore == false || Gruppo == false)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_SenzaOperatore");
                    }

                    return result;
                 
        }

        /// <summary>
        /// Groups must have a null UrlWebCam, tested through the normalizing getter, so the outcome
        /// depends on what AdjustValue returns for the stored value.
        /// </summary>
        [CheckMethod(Name = "CK_PrRisorsa_URLWebCam", SourceCS = "UrlWebCam == null || Gruppo == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNull(sf.trimEnd({0}.UrlWebCam)), sf.EQ({0}.Gruppo, false)))", Columns = "Gruppo,UrlWebCam", SourceSQL = "([URLWebCam] IS NULL OR [Gruppo]=(0))")]
        public bool ValidateCheck_CK_PrRisorsa_URLWebCam(List<string> messages)
        {
                    bool result =

                       (((UrlWebCam == null || Gruppo == false)));


                    if(result == false)
                    {
                        messages.Add("CK_PrRisorsa_URLWebCam");
                    }

                    return result;
                 
        }


        #endregion Checks

    }
    #endregion PRRisorsa
}
