/*
 * Narrows IQueryable sources of many entity types by one shared rule taken from a RootEntityWhere.
 * No condition leaves the source as it is. A condition with a Filter applies that Filter. A
 * condition without one applies the predicate that the entity type's own static PkToWhere builds
 * from the PKs value. Each overload is an extension method bound to one element type, so the
 * compiler picks it from the query the caller holds, and every overload keeps the same branch
 * order and returns an IQueryable of the same element type, ready for further chaining.
 */
using System.Data;
using System.Linq;
using Newtonsoft.Json;
using Tornenix.Linq.Dynamic;
using Tornenix.CDM;
using Tornenix.Data.Linq;
using Tornenix.ERP;

namespace Tornenix.ERP.DBM
{
    public static partial class IQueryableOfTExtensions
    {
        #region ApplyEntityWhere
        /// <summary>
        /// Filters CAFormulaMis rows by a RootEntityWhere. A null argument is allowed and means no
        /// restriction, in which case the input query comes back as the same reference.
        /// </summary>
        public static IQueryable<CAFormulaMis> ApplyEntityWhere(this IQueryable<CAFormulaMis> _CAFormulaMis, RootEntityWhere entityWhere)
        {
            // The null test comes first so that neither Filter nor PKs is read from a missing
            // condition, which would otherwise throw NullReferenceException.
            if (entityWhere != null)
            {
                // Filter wins over PKs: when both are set, PKs is never read, so a caller who
                // wants a key lookup must leave Filter null.
                if (entityWhere.Filter == null)
                {
                    // If PKs holds something other than an object[] at run time, this cast throws
                    // InvalidCastException before CAFormulaMis.PkToWhere is reached; a null PKs
                    // passes the cast as null.
                    return _CAFormulaMis.Where(CAFormulaMis.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    // The Where overload used here is fixed at compile time by the declared type
                    // of Filter.
                    return _CAFormulaMis.Where(entityWhere.Filter);
                }
            }
            else
            {
                // Returning the source untouched keeps the call usable in a chain even when no
                // condition was given.
                return _CAFormulaMis;
            }
        }
        /// <summary>
        /// Same three-way choice as the CAFormulaMis overload, but the key predicate comes from
        /// CAFormulaRev.PkToWhere, so that type decides how the PKs array is read.
        /// </summary>
        public static IQueryable<CAFormulaRev> ApplyEntityWhere(this IQueryable<CAFormulaRev> _CAFormulaRev, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CAFormulaRev.Where(CAFormulaRev.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CAFormulaRev.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CAFormulaRev;
            }
        }
        /// <summary>
        /// Extension for IQueryable&lt;CAP&gt;. Written as query.ApplyEntityWhere(where), it is
        /// chosen because the receiver's element type is CAP, and it returns a query of the same
        /// element type.
        /// </summary>
        public static IQueryable<CAP> ApplyEntityWhere(this IQueryable<CAP> _CAP, RootEntityWhere entityWhere)
        {
            // When entityWhere is null nothing below runs, so the values of PKs and Filter cannot
            // matter on that path.
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    // Key path: CAP.PkToWhere turns the PKs array into the predicate. The cast
                    // only changes the static type, so the same array object is handed over.
                    return _CAP.Where(CAP.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CAP.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CAP;
            }
        }
        /// <summary>
        /// Chooses the condition for CARic in a fixed order: no entityWhere, then an explicit
        /// Filter, then the primary-key values.
        /// </summary>
        public static IQueryable<CARic> ApplyEntityWhere(this IQueryable<CARic> _CARic, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CARic.Where(CARic.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    // Any PKs present alongside a Filter are ignored on this branch, so a
                    // condition carrying both yields only the Filter restriction.
                    return _CARic.Where(entityWhere.Filter);
                }
            }
            else
            {
                // Hands back the very reference it received; if the caller passed a null source,
                // null comes back here without an exception.
                return _CARic;
            }
        }
        /// <summary>
        /// Trace for CARicSez: entityWhere null returns _CARicSez itself; Filter set returns
        /// _CARicSez.Where(Filter); Filter null returns _CARicSez.Where(CARicSez.PkToWhere(PKs)).
        /// </summary>
        public static IQueryable<CARicSez> ApplyEntityWhere(this IQueryable<CARicSez> _CARicSez, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    // Uses CARicSez.PkToWhere, so the key predicate is built for this entity type
                    // and no other.
                    return _CARicSez.Where(CARicSez.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CARicSez.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CARicSez;
            }
        }
        /// <summary>
        /// Applies a RootEntityWhere to CARicSezSez queries. Because many same-named overloads
        /// differ only in the first parameter's element type, a direct static call with a null
        /// literal as the source matches all of them equally and does not compile.
        /// </summary>
        public static IQueryable<CARicSezSez> ApplyEntityWhere(this IQueryable<CARicSezSez> _CARicSezSez, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    // The PKs value is cast, not converted: the reference goes to
                    // CARicSezSez.PkToWhere as it is, with no element rebuilt on the way.
                    return _CARicSezSez.Where(CARicSezSez.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CARicSezSez.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CARicSezSez;
            }
        }
        /// <summary>
        /// Restricts CARicSezVda queries. The first branch tests the whole condition for null and
        /// the second tests only Filter, so PKs is read solely when Filter is null.
        /// </summary>
        public static IQueryable<CARicSezVda> ApplyEntityWhere(this IQueryable<CARicSezVda> _CARicSezVda, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CARicSezVda.Where(CARicSezVda.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CARicSezVda.Where(entityWhere.Filter);
                }
            }
            else
            {
                // No condition means no restriction: every CARicSezVda row the source yields stays
                // in the result.
                return _CARicSezVda;
            }
        }
        /// <summary>
        /// Produces the CARig query for a RootEntityWhere. Every path returns an
        /// IQueryable&lt;CARig&gt;, so callers can keep composing with further LINQ operators.
        /// </summary>
        public static IQueryable<CARig> ApplyEntityWhere(this IQueryable<CARig> _CARig, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CARig.Where(CARig.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    // Which Where runs is decided by the declared type of Filter, not by anything
                    // checked at run time.
                    return _CARig.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CARig;
            }
        }
        /// <summary>
        /// Applies the same three-way selection to CATes; only the element type and the owner of
        /// PkToWhere differ from the overloads before it.
        /// </summary>
        public static IQueryable<CATes> ApplyEntityWhere(this IQueryable<CATes> _CATes, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    // If PKs holds something other than an object[] at run time, this line throws
                    // InvalidCastException before any query is built.
                    return _CATes.Where(CATes.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CATes.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CATes;
            }
        }
        /// <summary>
        /// CATipo overload. It does not inspect the source query itself; only entityWhere steers
        /// the branch taken.
        /// </summary>
        public static IQueryable<CATipo> ApplyEntityWhere(this IQueryable<CATipo> _CATipo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CATipo.Where(CATipo.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CATipo.Where(entityWhere.Filter);
                }
            }
            else
            {
                // A null condition is the only way to ask for no restriction here; there is no
                // separate flag for it on RootEntityWhere in this method.
                return _CATipo;
            }
        }
        /// <summary>
        /// For CAVda, a condition whose Filter is set never consults PKs, so PKs may be left null
        /// without effect on that path.
        /// </summary>
        public static IQueryable<CAVda> ApplyEntityWhere(this IQueryable<CAVda> _CAVda, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    // Example: a RootEntityWhere with Filter null and PKs holding one key value
                    // sends a one-element object[] to CAVda.PkToWhere, whose predicate then
                    // narrows the query.
                    return _CAVda.Where(CAVda.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CAVda.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CAVda;
            }
        }
        /// <summary>
        /// Narrows CAVdaGruppo rows. The method keeps no state of its own between calls; each
        /// result depends only on the two arguments.
        /// </summary>
        public static IQueryable<CAVdaGruppo> ApplyEntityWhere(this IQueryable<CAVdaGruppo> _CAVdaGruppo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CAVdaGruppo.Where(CAVdaGruppo.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CAVdaGruppo.Where(entityWhere.Filter);
                }
            }
            else
            {
                // Same reference out as in; no extra query layer is created for the empty case.
                return _CAVdaGruppo;
            }
        }
        /// <summary>
        /// CDI_Bdgt overload: Filter takes precedence over PKs, and a null entityWhere disables
        /// filtering entirely.
        /// </summary>
        public static IQueryable<CDI_Bdgt> ApplyEntityWhere(this IQueryable<CDI_Bdgt> _CDI_Bdgt, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    // PkToWhere is called while this method runs, so any exception it throws for
                    // unusable keys surfaces at this call rather than when the query is
                    // enumerated.
                    return _CDI_Bdgt.Where(CDI_Bdgt.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CDI_Bdgt.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CDI_Bdgt;
            }
        }
        /// <summary>
        /// Applies a RootEntityWhere to CDI_Data. Callers get back either the untouched source or
        /// the source with exactly one Where call added.
        /// </summary>
        public static IQueryable<CDI_Data> ApplyEntityWhere(this IQueryable<CDI_Data> _CDI_Data, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CDI_Data.Where(CDI_Data.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CDI_Data.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CDI_Data;
            }
        }
        /// <summary>
        /// CDI_RettificheR overload. The method reads Filter and PKs but assigns nothing on
        /// entityWhere, so the same condition object can be passed again.
        /// </summary>
        public static IQueryable<CDI_RettificheR> ApplyEntityWhere(this IQueryable<CDI_RettificheR> _CDI_RettificheR, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    // Trace: PKs set to an object[] of key values and Filter null, so the array
                    // goes to CDI_RettificheR.PkToWhere and its result is the only restriction
                    // applied here.
                    return _CDI_RettificheR.Where(CDI_RettificheR.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CDI_RettificheR.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CDI_RettificheR;
            }
        }
        /// <summary>
        /// Handles CDI_RettificheR_CGBil queries with the same branch order; a null entityWhere is
        /// treated as no filter, not as an error.
        /// </summary>
        public static IQueryable<CDI_RettificheR_CGBil> ApplyEntityWhere(this IQueryable<CDI_RettificheR_CGBil> _CDI_RettificheR_CGBil, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CDI_RettificheR_CGBil.Where(CDI_RettificheR_CGBil.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    // Filter is passed through unchanged; nothing in this method checks that it
                    // suits CDI_RettificheR_CGBil.
                    return _CDI_RettificheR_CGBil.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CDI_RettificheR_CGBil;
            }
        }
        /// <summary>
        /// CDI_RettificheT version. With a condition present, the key path is taken only when
        /// Filter is null.
        /// </summary>
        public static IQueryable<CDI_RettificheT> ApplyEntityWhere(this IQueryable<CDI_RettificheT> _CDI_RettificheT, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CDI_RettificheT.Where(CDI_RettificheT.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CDI_RettificheT.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CDI_RettificheT;
            }
        }
        /// <summary>
        /// Selects CDI_Simulazione rows by Filter or by key, and returns the source itself when
        /// there is no condition.
        /// </summary>
        public static IQueryable<CDI_Simulazione> ApplyEntityWhere(this IQueryable<CDI_Simulazione> _CDI_Simulazione, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CDI_Simulazione.Where(CDI_Simulazione.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CDI_Simulazione.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CDI_Simulazione;
            }
        }
        /// <summary>
        /// CF overload. CF and the CF-prefixed types after it each have their own method here, tied
        /// to their own element type and their own PkToWhere.
        /// </summary>
        public static IQueryable<CF> ApplyEntityWhere(this IQueryable<CF> _CF, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    // When Filter is null and PKs is null as well, null is what CF.PkToWhere
                    // receives; the outcome then rests on that method.
                    return _CF.Where(CF.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CF.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CF;
            }
        }
        /// <summary>
        /// CFClasse1 query restricted by entityWhere, with the same precedence: no condition, then
        /// Filter, then keys.
        /// </summary>
        public static IQueryable<CFClasse1> ApplyEntityWhere(this IQueryable<CFClasse1> _CFClasse1, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFClasse1.Where(CFClasse1.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFClasse1.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFClasse1;
            }
        }
        /// <summary>
        /// CFClasse2 follows the CFClasse1 overload step for step; only the element type and the
        /// PkToWhere owner change.
        /// </summary>
        public static IQueryable<CFClasse2> ApplyEntityWhere(this IQueryable<CFClasse2> _CFClasse2, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFClasse2.Where(CFClasse2.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFClasse2.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFClasse2;
            }
        }
        /// <summary>
        /// CFClasse3 overload; key lookups go through CFClasse3.PkToWhere with the PKs array cast
        /// to object[].
        /// </summary>
        public static IQueryable<CFClasse3> ApplyEntityWhere(this IQueryable<CFClasse3> _CFClasse3, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFClasse3.Where(CFClasse3.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFClasse3.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFClasse3;
            }
        }
        /// <summary>
        /// Restricts CFCliExtraInfo queries; a non-null Filter always decides the result, whatever
        /// PKs holds.
        /// </summary>
        public static IQueryable<CFCliExtraInfo> ApplyEntityWhere(this IQueryable<CFCliExtraInfo> _CFCliExtraInfo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFCliExtraInfo.Where(CFCliExtraInfo.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFCliExtraInfo.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFCliExtraInfo;
            }
        }
        /// <summary>
        /// CFContatto overload. With entityWhere null, the caller's query is returned as the same
        /// reference, so no new IQueryable is built.
        /// </summary>
        public static IQueryable<CFContatto> ApplyEntityWhere(this IQueryable<CFContatto> _CFContatto, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFContatto.Where(CFContatto.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFContatto.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFContatto;
            }
        }
        /// <summary>
        /// CFContattoTipo overload; a PKs value that is not an object[] at run time throws
        /// InvalidCastException on the key branch.
        /// </summary>
        public static IQueryable<CFContattoTipo> ApplyEntityWhere(this IQueryable<CFContattoTipo> _CFContattoTipo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFContattoTipo.Where(CFContattoTipo.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFContattoTipo.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFContattoTipo;
            }
        }
        /// <summary>
        /// Applies a RootEntityWhere to CFDest. The three outcomes are the source itself,
        /// source.Where(Filter), or source.Where(CFDest.PkToWhere(PKs)).
        /// </summary>
        public static IQueryable<CFDest> ApplyEntityWhere(this IQueryable<CFDest> _CFDest, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFDest.Where(CFDest.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFDest.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFDest;
            }
        }
        /// <summary>
        /// CFEsenzione overload; reading entityWhere.PKs happens only after both null checks have
        /// passed.
        /// </summary>
        public static IQueryable<CFEsenzione> ApplyEntityWhere(this IQueryable<CFEsenzione> _CFEsenzione, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFEsenzione.Where(CFEsenzione.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFEsenzione.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFEsenzione;
            }
        }
        /// <summary>
        /// CFForExtraInfo overload, resolved from an IQueryable&lt;CFForExtraInfo&gt; receiver;
        /// other element types bind to their own overloads.
        /// </summary>
        public static IQueryable<CFForExtraInfo> ApplyEntityWhere(this IQueryable<CFForExtraInfo> _CFForExtraInfo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFForExtraInfo.Where(CFForExtraInfo.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFForExtraInfo.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFForExtraInfo;
            }
        }
        /// <summary>
        /// CFGrpR overload. Filter and key lookup are alternatives, never combined in one call.
        /// </summary>
        public static IQueryable<CFGrpR> ApplyEntityWhere(this IQueryable<CFGrpR> _CFGrpR, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFGrpR.Where(CFGrpR.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFGrpR.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFGrpR;
            }
        }
        /// <summary>
        /// CFGrpR_TC overload; the key predicate comes from CFGrpR_TC.PkToWhere, not from the
        /// CFGrpR overload before it.
        /// </summary>
        public static IQueryable<CFGrpR_TC> ApplyEntityWhere(this IQueryable<CFGrpR_TC> _CFGrpR_TC, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFGrpR_TC.Where(CFGrpR_TC.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFGrpR_TC.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFGrpR_TC;
            }
        }
        /// <summary>
        /// CFGrpT overload; a null entityWhere leaves the query as received, and any other value
        /// yields exactly one Where.
        /// </summary>
        public static IQueryable<CFGrpT> ApplyEntityWhere(this IQueryable<CFGrpT> _CFGrpT, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFGrpT.Where(CFGrpT.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFGrpT.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFGrpT;
            }
        }
        /// <summary>
        /// CFGruppo1 overload with the usual order: null condition, then Filter, then PKs.
        /// </summary>
        public static IQueryable<CFGruppo1> ApplyEntityWhere(this IQueryable<CFGruppo1> _CFGruppo1, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFGruppo1.Where(CFGruppo1.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFGruppo1.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFGruppo1;
            }
        }
        /// <summary>
        /// CFGruppo2 overload; like its siblings, it keeps no state of its own between calls.
        /// </summary>
        public static IQueryable<CFGruppo2> ApplyEntityWhere(this IQueryable<CFGruppo2> _CFGruppo2, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFGruppo2.Where(CFGruppo2.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFGruppo2.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFGruppo2;
            }
        }
        /// <summary>
        /// CFGruppo3 overload; PkToWhere for CFGruppo3 receives the PKs reference itself after the
        /// cast.
        /// </summary>
        public static IQueryable<CFGruppo3> ApplyEntityWhere(this IQueryable<CFGruppo3> _CFGruppo3, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFGruppo3.Where(CFGruppo3.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFGruppo3.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFGruppo3;
            }
        }
        /// <summary>
        /// Restricts CFPeriodoEscluso rows. Example: Filter null and PKs holding two values, so
        /// both values reach CFPeriodoEscluso.PkToWhere in one object[].
        /// </summary>
        public static IQueryable<CFPeriodoEscluso> ApplyEntityWhere(this IQueryable<CFPeriodoEscluso> _CFPeriodoEscluso, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFPeriodoEscluso.Where(CFPeriodoEscluso.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFPeriodoEscluso.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFPeriodoEscluso;
            }
        }
        /// <summary>
        /// CFSede overload; when Filter is set, PKs is not even cast, so a PKs value of the wrong
        /// runtime type causes no error on that path.
        /// </summary>
        public static IQueryable<CFSede> ApplyEntityWhere(this IQueryable<CFSede> _CFSede, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFSede.Where(CFSede.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFSede.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFSede;
            }
        }
        /// <summary>
        /// CFSettore overload; the receiving query is not checked for null, so a null source with a
        /// null entityWhere comes back as null.
        /// </summary>
        public static IQueryable<CFSettore> ApplyEntityWhere(this IQueryable<CFSettore> _CFSettore, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFSettore.Where(CFSettore.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFSettore.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFSettore;
            }
        }
        /// <summary>
        /// CFStato overload, following the same three-branch rule as the rest.
        /// </summary>
        public static IQueryable<CFStato> ApplyEntityWhere(this IQueryable<CFStato> _CFStato, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFStato.Where(CFStato.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFStato.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFStato;
            }
        }
        /// <summary>
        /// CFZona overload; the Where overload used with Filter is fixed at compile time by
        /// Filter's declared type.
        /// </summary>
        public static IQueryable<CFZona> ApplyEntityWhere(this IQueryable<CFZona> _CFZona, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CFZona.Where(CFZona.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CFZona.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CFZona;
            }
        }
        /// <summary>
        /// CGBil overload. Unrelated to the CDI_RettificheR_CGBil overload except for the shared
        /// rule; each uses its own PkToWhere.
        /// </summary>
        public static IQueryable<CGBil> ApplyEntityWhere(this IQueryable<CGBil> _CGBil, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CGBil.Where(CGBil.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CGBil.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CGBil;
            }
        }
        /// <summary>
        /// CGBilTassonomia overload; returns the untouched query when entityWhere is null.
        /// </summary>
        public static IQueryable<CGBilTassonomia> ApplyEntityWhere(this IQueryable<CGBilTassonomia> _CGBilTassonomia, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CGBilTassonomia.Where(CGBilTassonomia.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CGBilTassonomia.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CGBilTassonomia;
            }
        }
        /// <summary>
        /// CGCausale overload; a condition with Filter set never reaches CGCausale.PkToWhere.
        /// </summary>
        public static IQueryable<CGCausale> ApplyEntityWhere(this IQueryable<CGCausale> _CGCausale, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CGCausale.Where(CGCausale.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CGCausale.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CGCausale;
            }
        }
        /// <summary>
        /// CGCausaleAuto overload, resolved from an IQueryable&lt;CGCausaleAuto&gt; receiver and
        /// returning the same element type.
        /// </summary>
        public static IQueryable<CGCausaleAuto> ApplyEntityWhere(this IQueryable<CGCausaleAuto> _CGCausaleAuto, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CGCausaleAuto.Where(CGCausaleAuto.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CGCausaleAuto.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CGCausaleAuto;
            }
        }
        /// <summary>
        /// CGConto overload; key lookups use CGConto.PkToWhere with PKs cast to object[].
        /// </summary>
        public static IQueryable<CGConto> ApplyEntityWhere(this IQueryable<CGConto> _CGConto, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CGConto.Where(CGConto.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CGConto.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CGConto;
            }
        }
        /// <summary>
        /// CGContoParc overload; PkToWhere runs during this call, so its exceptions surface here
        /// and not when the query is enumerated.
        /// </summary>
        public static IQueryable<CGContoParc> ApplyEntityWhere(this IQueryable<CGContoParc> _CGContoParc, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CGContoParc.Where(CGContoParc.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CGContoParc.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CGContoParc;
            }
        }
        /// <summary>
        /// CGDatiFatturaE overload, first of three related overloads that each build key predicates
        /// from their own type.
        /// </summary>
        public static IQueryable<CGDatiFatturaE> ApplyEntityWhere(this IQueryable<CGDatiFatturaE> _CGDatiFatturaE, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CGDatiFatturaE.Where(CGDatiFatturaE.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CGDatiFatturaE.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CGDatiFatturaE;
            }
        }
        /// <summary>
        /// CGDatiFatturaR overload; same branches, with CGDatiFatturaR.PkToWhere on the key path.
        /// </summary>
        public static IQueryable<CGDatiFatturaR> ApplyEntityWhere(this IQueryable<CGDatiFatturaR> _CGDatiFatturaR, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CGDatiFatturaR.Where(CGDatiFatturaR.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CGDatiFatturaR.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CGDatiFatturaR;
            }
        }
        /// <summary>
        /// CGDatiFatturaT overload, last in this region; a null entityWhere returns _CGDatiFatturaT
        /// itself.
        /// </summary>
        public static IQueryable<CGDatiFatturaT> ApplyEntityWhere(this IQueryable<CGDatiFatturaT> _CGDatiFatturaT, RootEntityWhere entityWhere)
        {
            if (entityWhere != null)
            {
                if (entityWhere.Filter == null)
                {
                    return _CGDatiFatturaT.Where(CGDatiFatturaT.PkToWhere((object[])entityWhere.PKs));
                }
                else
                {
                    return _CGDatiFatturaT.Where(entityWhere.Filter);
                }
            }
            else
            {
                return _CGDatiFatturaT;
            }
        }
        #endregion
    }
}
