/*
 * Narrows an entity query according to a RootEntityWhere request, with one extension overload per
 * entity type, so a query picks its overload by element type. Each overload handles a request in
 * one of three ways. A null request returns the source query untouched. A request with a null
 * Filter builds a key condition from its PKs through the entity's own static PkToWhere. Any other
 * request hands its Filter text to the string-based Where from Tornenix.Linq.Dynamic. The
 * overloads share no state and need no call order; each only composes a condition onto the query
 * it receives, so callers must keep the returned query.
 */
using Tornenix.Linq.Dynamic;
using System.Linq;

namespace Tornenix.ERP.DBM
{
    public static partial class IQueryableOfTExtensions
    {
        /// <summary>
        /// The three outcomes are tested in this order: a null request keeps the query, a null
        /// Filter selects rows by key, and any other Filter, including an empty string, is applied
        /// as dynamic text. Filter takes priority, so PKs are not read when Filter is set.
        /// </summary>
        public static IQueryable<Ruolo> ApplyEntityWhere(this IQueryable<Ruolo> _Ruolo, Tornenix.CDM.RootEntityWhere entityWhere) {

            // Using 'is null' instead of '== null' bypasses any equality operator RootEntityWhere
            // might overload, so only a true null reference reaches the pass-through branch.
            if (!(entityWhere is null))
            {
                // Only null counts as missing here. An empty Filter string is not null, so it goes
                // to the text branch below instead of the key lookup.
                if (entityWhere.Filter == null)
                {
                    // The key condition comes from Ruolo's own static PkToWhere, so the mapping of
                    // PKs to columns lives with the entity and not in this method.
                    return _Ruolo.Where(Ruolo.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    // Holding the filter in a string variable makes the compiler pick the
                    // text-expression Where overload brought in by Tornenix.Linq.Dynamic. Removing
                    // that using would leave this call without a matching overload.
                    string filter = entityWhere.Filter;
                    return _Ruolo.Where(filter);
                }
            }
            else
            {
                // Returning the same query object lets callers pass a possibly null request
                // through unconditionally and still chain further operators.
                return _Ruolo;
            }
        }
		
		/// <summary>
		/// Follows the same rules as the Ruolo overload. A null request returns _SC, a null Filter
		/// routes to SC.PkToWhere, and any other Filter is parsed as text.
		/// </summary>
		public static IQueryable<SC> ApplyEntityWhere(this IQueryable<SC> _SC, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    // Where composes onto the existing query, so any earlier conditions on _SC
                    // still apply and the key condition narrows them further.
                    return _SC.Where(SC.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    // The filter local must stay typed as string, because the dynamic overload is
                    // selected through it, as described in the Ruolo overload.
                    return _SC.Where(filter);
                }
            }
            else
            {
                return _SC;
            }
        }
		
		/// <summary>
		/// Overloads are selected by static element type. Only an IQueryable&lt;SCDistinta&gt;
		/// binds here; a query typed by some other element type will not bind to this overload.
		/// </summary>
		public static IQueryable<SCDistinta> ApplyEntityWhere(this IQueryable<SCDistinta> _SCDistinta, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    // Worked case: a request with Filter null returns _SCDistinta filtered by
                    // SCDistinta.PkToWhere(PKs). Which rows match is decided by that method.
                    return _SCDistinta.Where(SCDistinta.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _SCDistinta.Where(filter);
                }
            }
            else
            {
                return _SCDistinta;
            }
        }
		
		/// <summary>
		/// Nothing is read from the data source here. Each branch only returns a composed query, so
		/// a failure tied to the filter text or key values can surface at this call or later, when
		/// the query runs.
		/// </summary>
		public static IQueryable<SCGruppo> ApplyEntityWhere(this IQueryable<SCGruppo> _SCGruppo, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _SCGruppo.Where(SCGruppo.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    // The Filter text is passed on as received; this method does not trim or check
                    // it.
                    return _SCGruppo.Where(filter);
                }
            }
            else
            {
                return _SCGruppo;
            }
        }
		
		/// <summary>
		/// PKs are handed over without checks. A null or empty PKs value is left for
		/// SCPrevista.PkToWhere to deal with.
		/// </summary>
		public static IQueryable<SCPrevista> ApplyEntityWhere(this IQueryable<SCPrevista> _SCPrevista, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _SCPrevista.Where(SCPrevista.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _SCPrevista.Where(filter);
                }
            }
            else
            {
                return _SCPrevista;
            }
        }
		
		/// <summary>
		/// Applying this method twice with two different requests stacks both conditions, because
		/// successive Where calls on one query combine as a logical AND.
		/// </summary>
		public static IQueryable<OrsDO2> ApplyEntityWhere(this IQueryable<OrsDO2> _OrsDO2, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _OrsDO2.Where(OrsDO2.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _OrsDO2.Where(filter);
                }
            }
            else
            {
                return _OrsDO2;
            }
        }
		
		/// <summary>
		/// A request that carries both Filter and PKs is filtered only by Filter, and the keys are
		/// dropped silently. Callers that need both must fold the key test into the Filter text.
		/// </summary>
		public static IQueryable<ParcR> ApplyEntityWhere(this IQueryable<ParcR> _ParcR, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _ParcR.Where(ParcR.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _ParcR.Where(filter);
                }
            }
            else
            {
                return _ParcR;
            }
        }
		
		/// <summary>
		/// Where yields a new query and does not change the one passed in. The caller must keep the
		/// returned value, or the condition is lost.
		/// </summary>
		public static IQueryable<ParcRConto> ApplyEntityWhere(this IQueryable<ParcRConto> _ParcRConto, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _ParcRConto.Where(ParcRConto.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _ParcRConto.Where(filter);
                }
            }
            else
            {
                return _ParcRConto;
            }
        }
		
		/// <summary>
		/// Example: entityWhere = null returns _ParcT itself. Filter = null routes to
		/// ParcT.PkToWhere(PKs). Filter = "" goes to the text overload, because only null sends a
		/// request to the key path.
		/// </summary>
		public static IQueryable<ParcT> ApplyEntityWhere(this IQueryable<ParcT> _ParcT, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _ParcT.Where(ParcT.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _ParcT.Where(filter);
                }
            }
            else
            {
                return _ParcT;
            }
        }
		
		/// <summary>
		/// The branch order matches every other overload in this class. Changing it here alone
		/// would make Peppol_Order requests be read differently from those of all other entities.
		/// </summary>
		public static IQueryable<Peppol_Order> ApplyEntityWhere(this IQueryable<Peppol_Order> _Peppol_Order, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _Peppol_Order.Where(Peppol_Order.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _Peppol_Order.Where(filter);
                }
            }
            else
            {
                return _Peppol_Order;
            }
        }
		
		/// <summary>
		/// Each entity supplies PkToWhere as a static member. An entity added to this class needs
		/// that member, or its key branch will not compile.
		/// </summary>
		public static IQueryable<PeriodoEscluso> ApplyEntityWhere(this IQueryable<PeriodoEscluso> _PeriodoEscluso, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PeriodoEscluso.Where(PeriodoEscluso.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PeriodoEscluso.Where(filter);
                }
            }
            else
            {
                return _PeriodoEscluso;
            }
        }
		
		/// <summary>
		/// No exception is caught here. Anything thrown by PG.PkToWhere or by the dynamic Where
		/// goes straight to the caller.
		/// </summary>
		public static IQueryable<PG> ApplyEntityWhere(this IQueryable<PG> _PG, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PG.Where(PG.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PG.Where(filter);
                }
            }
            else
            {
                return _PG;
            }
        }
		
		/// <summary>
		/// The text in filter is passed as is. Resolving the names it uses against PGRata is left
		/// entirely to the dynamic Where.
		/// </summary>
		public static IQueryable<PGRata> ApplyEntityWhere(this IQueryable<PGRata> _PGRata, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PGRata.Where(PGRata.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PGRata.Where(filter);
                }
            }
            else
            {
                return _PGRata;
            }
        }
		
		/// <summary>
		/// Only the request and its Filter are null-checked, not _PRAttivita itself. A null source
		/// is returned as is for a null request and is otherwise handed to Where.
		/// </summary>
		public static IQueryable<PRAttivita> ApplyEntityWhere(this IQueryable<PRAttivita> _PRAttivita, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRAttivita.Where(PRAttivita.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRAttivita.Where(filter);
                }
            }
            else
            {
                return _PRAttivita;
            }
        }
		
		/// <summary>
		/// The key condition must be accepted by Where on this query, which ties
		/// PRAttivitaRisorsa.PkToWhere's result to this element type.
		/// </summary>
		public static IQueryable<PRAttivitaRisorsa> ApplyEntityWhere(this IQueryable<PRAttivitaRisorsa> _PRAttivitaRisorsa, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRAttivitaRisorsa.Where(PRAttivitaRisorsa.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRAttivitaRisorsa.Where(filter);
                }
            }
            else
            {
                return _PRAttivitaRisorsa;
            }
        }
		
		/// <summary>
		/// This method keeps no state of its own. Its result depends only on the query and request
		/// passed in and on what PRBL.PkToWhere or the dynamic Where produce.
		/// </summary>
		public static IQueryable<PRBL> ApplyEntityWhere(this IQueryable<PRBL> _PRBL, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRBL.Where(PRBL.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRBL.Where(filter);
                }
            }
            else
            {
                return _PRBL;
            }
        }
		
		/// <summary>
		/// A request whose fields are all null is not the same as a null request. A non-null
		/// entityWhere with a null Filter still goes to the key path, with PKs as they stand.
		/// </summary>
		public static IQueryable<PRBLAttivita> ApplyEntityWhere(this IQueryable<PRBLAttivita> _PRBLAttivita, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRBLAttivita.Where(PRBLAttivita.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRBLAttivita.Where(filter);
                }
            }
            else
            {
                return _PRBLAttivita;
            }
        }
		
		/// <summary>
		/// The choice between key and text depends on Filter alone. A null or empty PKs value never
		/// moves a request to the text branch.
		/// </summary>
		public static IQueryable<PRBLMateriale> ApplyEntityWhere(this IQueryable<PRBLMateriale> _PRBLMateriale, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRBLMateriale.Where(PRBLMateriale.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRBLMateriale.Where(filter);
                }
            }
            else
            {
                return _PRBLMateriale;
            }
        }
		
		/// <summary>
		/// The result stays an IQueryable&lt;PRCal&gt;, so callers can keep composing ordering,
		/// paging or projection after this call.
		/// </summary>
		public static IQueryable<PRCal> ApplyEntityWhere(this IQueryable<PRCal> _PRCal, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRCal.Where(PRCal.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRCal.Where(filter);
                }
            }
            else
            {
                return _PRCal;
            }
        }
		
		/// <summary>
		/// Trace: with Filter set to some expression text, the first test passes and the second
		/// fails, so filter goes to the string Where. PKs are not touched.
		/// </summary>
		public static IQueryable<PRCausale> ApplyEntityWhere(this IQueryable<PRCausale> _PRCausale, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRCausale.Where(PRCausale.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRCausale.Where(filter);
                }
            }
            else
            {
                return _PRCausale;
            }
        }
		
		/// <summary>
		/// The key branch is the only place where the request's PKs reach the query. Changing
		/// PRCausaleFermo.PkToWhere changes what this branch selects.
		/// </summary>
		public static IQueryable<PRCausaleFermo> ApplyEntityWhere(this IQueryable<PRCausaleFermo> _PRCausaleFermo, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRCausaleFermo.Where(PRCausaleFermo.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRCausaleFermo.Where(filter);
                }
            }
            else
            {
                return _PRCausaleFermo;
            }
        }
		
		/// <summary>
		/// Every branch returns at once, so at most one Where is added per call, never both a key
		/// and a text condition.
		/// </summary>
		public static IQueryable<PRCausaleScarto> ApplyEntityWhere(this IQueryable<PRCausaleScarto> _PRCausaleScarto, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRCausaleScarto.Where(PRCausaleScarto.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRCausaleScarto.Where(filter);
                }
            }
            else
            {
                return _PRCausaleScarto;
            }
        }
		
		/// <summary>
		/// A non-null request therefore always adds exactly one condition. Only a null request
		/// leaves the query without an added condition.
		/// </summary>
		public static IQueryable<PROL> ApplyEntityWhere(this IQueryable<PROL> _PROL, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PROL.Where(PROL.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PROL.Where(filter);
                }
            }
            else
            {
                return _PROL;
            }
        }
		
		/// <summary>
		/// This method does not know the entity's key layout. Only Provincia.PkToWhere decides
		/// which properties the PKs values are compared with.
		/// </summary>
		public static IQueryable<Provincia> ApplyEntityWhere(this IQueryable<Provincia> _Provincia, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _Provincia.Where(Provincia.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _Provincia.Where(filter);
                }
            }
            else
            {
                return _Provincia;
            }
        }
		
		/// <summary>
		/// The dynamic filter arrives as free text inside the request, so whatever builds the
		/// RootEntityWhere decides which expressions reach this query.
		/// </summary>
		public static IQueryable<Provvigione> ApplyEntityWhere(this IQueryable<Provvigione> _Provvigione, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _Provvigione.Where(Provvigione.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _Provvigione.Where(filter);
                }
            }
            else
            {
                return _Provvigione;
            }
        }
		
		/// <summary>
		/// The Filter null test comes first, so the string Where is never called with a null
		/// argument from this method.
		/// </summary>
		public static IQueryable<PRReparto> ApplyEntityWhere(this IQueryable<PRReparto> _PRReparto, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRReparto.Where(PRReparto.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRReparto.Where(filter);
                }
            }
            else
            {
                return _PRReparto;
            }
        }
		
		/// <summary>
		/// For a null request, the result is the input query object itself, with no wrapper added.
		/// </summary>
		public static IQueryable<PRRisorsa> ApplyEntityWhere(this IQueryable<PRRisorsa> _PRRisorsa, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRRisorsa.Where(PRRisorsa.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRRisorsa.Where(filter);
                }
            }
            else
            {
                return _PRRisorsa;
            }
        }
		
		/// <summary>
		/// Works like the overloads above. A null request passes _PRRisorsaCal through, a null
		/// Filter uses PRRisorsaCal.PkToWhere, and other text goes through the dynamic Where.
		/// </summary>
		public static IQueryable<PRRisorsaCal> ApplyEntityWhere(this IQueryable<PRRisorsaCal> _PRRisorsaCal, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRRisorsaCal.Where(PRRisorsaCal.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRRisorsaCal.Where(filter);
                }
            }
            else
            {
                return _PRRisorsaCal;
            }
        }
		
		/// <summary>
		/// Filter is read twice, once for the null test and once for the copy. Both reads come from
		/// the same entityWhere object within one call.
		/// </summary>
		public static IQueryable<PRRLAttivita> ApplyEntityWhere(this IQueryable<PRRLAttivita> _PRRLAttivita, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRRLAttivita.Where(PRRLAttivita.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRRLAttivita.Where(filter);
                }
            }
            else
            {
                return _PRRLAttivita;
            }
        }
		
		/// <summary>
		/// Because PKs are only consulted under a null Filter, a caller can reuse one request for
		/// text filtering without clearing its keys.
		/// </summary>
		public static IQueryable<PRTRAttivita> ApplyEntityWhere(this IQueryable<PRTRAttivita> _PRTRAttivita, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRTRAttivita.Where(PRTRAttivita.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRTRAttivita.Where(filter);
                }
            }
            else
            {
                return _PRTRAttivita;
            }
        }
		
		/// <summary>
		/// Any Filter value besides null, even whitespace only, takes the text branch. Whatever the
		/// dynamic Where does with such text becomes the result.
		/// </summary>
		public static IQueryable<PRTRMateriale> ApplyEntityWhere(this IQueryable<PRTRMateriale> _PRTRMateriale, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRTRMateriale.Where(PRTRMateriale.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRTRMateriale.Where(filter);
                }
            }
            else
            {
                return _PRTRMateriale;
            }
        }
		
		/// <summary>
		/// The element type decides which PkToWhere is called, so a PRVRAttivita query is never
		/// narrowed by another entity's key rules.
		/// </summary>
		public static IQueryable<PRVRAttivita> ApplyEntityWhere(this IQueryable<PRVRAttivita> _PRVRAttivita, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRVRAttivita.Where(PRVRAttivita.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRVRAttivita.Where(filter);
                }
            }
            else
            {
                return _PRVRAttivita;
            }
        }
		
		/// <summary>
		/// Returns a query, not results. Rows are fetched only when the caller enumerates it or
		/// calls a materializing operator.
		/// </summary>
		public static IQueryable<PRVRMateriale> ApplyEntityWhere(this IQueryable<PRVRMateriale> _PRVRMateriale, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRVRMateriale.Where(PRVRMateriale.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRVRMateriale.Where(filter);
                }
            }
            else
            {
                return _PRVRMateriale;
            }
        }
		
		/// <summary>
		/// If a new way of selecting rows is added to RootEntityWhere, this overload needs the same
		/// change as all the others to stay consistent.
		/// </summary>
		public static IQueryable<PRVRScarto> ApplyEntityWhere(this IQueryable<PRVRScarto> _PRVRScarto, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _PRVRScarto.Where(PRVRScarto.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _PRVRScarto.Where(filter);
                }
            }
            else
            {
                return _PRVRScarto;
            }
        }
		
		/// <summary>
		/// Trace: entityWhere not null, Filter null. The outer test passes, the inner test passes,
		/// and the result is _RAAnagrafe.Where(RAAnagrafe.PkToWhere(PKs)).
		/// </summary>
		public static IQueryable<RAAnagrafe> ApplyEntityWhere(this IQueryable<RAAnagrafe> _RAAnagrafe, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RAAnagrafe.Where(RAAnagrafe.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RAAnagrafe.Where(filter);
                }
            }
            else
            {
                return _RAAnagrafe;
            }
        }
		
		/// <summary>
		/// The same request object can be applied to queries of different entity types. Each
		/// overload reads the same Filter or PKs but uses its own PkToWhere.
		/// </summary>
		public static IQueryable<RAEnasarco> ApplyEntityWhere(this IQueryable<RAEnasarco> _RAEnasarco, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RAEnasarco.Where(RAEnasarco.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RAEnasarco.Where(filter);
                }
            }
            else
            {
                return _RAEnasarco;
            }
        }
		
		/// <summary>
		/// A null-request result is indistinguishable from an unfiltered query, so callers that
		/// must always restrict rows need to check for null before calling.
		/// </summary>
		public static IQueryable<RAMovR> ApplyEntityWhere(this IQueryable<RAMovR> _RAMovR, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RAMovR.Where(RAMovR.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RAMovR.Where(filter);
                }
            }
            else
            {
                return _RAMovR;
            }
        }
		
		/// <summary>
		/// Key-based selection relies on RAMovT.PkToWhere producing a condition that this query's
		/// Where accepts; this method adds nothing around it.
		/// </summary>
		public static IQueryable<RAMovT> ApplyEntityWhere(this IQueryable<RAMovT> _RAMovT, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RAMovT.Where(RAMovT.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RAMovT.Where(filter);
                }
            }
            else
            {
                return _RAMovT;
            }
        }
		
		/// <summary>
		/// Conditions already on _RBCausale, such as earlier Where clauses, stay in place. This
		/// call can only narrow the result further, never widen it.
		/// </summary>
		public static IQueryable<RBCausale> ApplyEntityWhere(this IQueryable<RBCausale> _RBCausale, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RBCausale.Where(RBCausale.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RBCausale.Where(filter);
                }
            }
            else
            {
                return _RBCausale;
            }
        }
		
		/// <summary>
		/// The text path copies Filter into a local first. The reason is overload selection, not
		/// thread safety, since entityWhere is not locked.
		/// </summary>
		public static IQueryable<RBCausaleConto> ApplyEntityWhere(this IQueryable<RBCausaleConto> _RBCausaleConto, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RBCausaleConto.Where(RBCausaleConto.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RBCausaleConto.Where(filter);
                }
            }
            else
            {
                return _RBCausaleConto;
            }
        }
		
		/// <summary>
		/// Only a null request or a null Filter avoids the dynamic parser. Every other request on
		/// RBRig goes through it.
		/// </summary>
		public static IQueryable<RBRig> ApplyEntityWhere(this IQueryable<RBRig> _RBRig, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RBRig.Where(RBRig.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RBRig.Where(filter);
                }
            }
            else
            {
                return _RBRig;
            }
        }
		
		/// <summary>
		/// Both returned queries keep the RBRigAgg element type, so the result can be passed to
		/// another overload in this class for RBRigAgg.
		/// </summary>
		public static IQueryable<RBRigAgg> ApplyEntityWhere(this IQueryable<RBRigAgg> _RBRigAgg, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RBRigAgg.Where(RBRigAgg.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RBRigAgg.Where(filter);
                }
            }
            else
            {
                return _RBRigAgg;
            }
        }
		
		/// <summary>
		/// The method performs no I/O and does not allocate entities. It only selects which Where
		/// to chain, so its cost is independent of table size.
		/// </summary>
		public static IQueryable<RBTes> ApplyEntityWhere(this IQueryable<RBTes> _RBTes, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RBTes.Where(RBTes.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RBTes.Where(filter);
                }
            }
            else
            {
                return _RBTes;
            }
        }
		
		/// <summary>
		/// Trace: entityWhere null. The outer test fails and the method returns _Regione unchanged;
		/// neither Filter nor PKs is touched.
		/// </summary>
		public static IQueryable<Regione> ApplyEntityWhere(this IQueryable<Regione> _Regione, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _Regione.Where(Regione.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _Regione.Where(filter);
                }
            }
            else
            {
                return _Regione;
            }
        }
		
		/// <summary>
		/// A ReverseCharge query filtered here can be filtered again by a second request, and the
		/// two conditions apply together.
		/// </summary>
		public static IQueryable<ReverseCharge> ApplyEntityWhere(this IQueryable<ReverseCharge> _ReverseCharge, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _ReverseCharge.Where(ReverseCharge.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _ReverseCharge.Where(filter);
                }
            }
            else
            {
                return _ReverseCharge;
            }
        }
		
		/// <summary>
		/// The return type equals the source type, so the call fits anywhere an
		/// IQueryable&lt;RRConfig&gt; is expected, including further ApplyEntityWhere calls.
		/// </summary>
		public static IQueryable<RRConfig> ApplyEntityWhere(this IQueryable<RRConfig> _RRConfig, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RRConfig.Where(RRConfig.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RRConfig.Where(filter);
                }
            }
            else
            {
                return _RRConfig;
            }
        }
		
		/// <summary>
		/// Any change to how RRInfra keys are compared belongs in RRInfra.PkToWhere, because this
		/// method only forwards PKs to it.
		/// </summary>
		public static IQueryable<RRInfra> ApplyEntityWhere(this IQueryable<RRInfra> _RRInfra, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RRInfra.Where(RRInfra.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RRInfra.Where(filter);
                }
            }
            else
            {
                return _RRInfra;
            }
        }
		
		/// <summary>
		/// Text filters and key filters never mix in one call. Which one applies depends only on
		/// whether Filter is null.
		/// </summary>
		public static IQueryable<RRRig> ApplyEntityWhere(this IQueryable<RRRig> _RRRig, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RRRig.Where(RRRig.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RRRig.Where(filter);
                }
            }
            else
            {
                return _RRRig;
            }
        }
		
		/// <summary>
		/// This last overload follows the same null, key and text order as every other overload in
		/// this class.
		/// </summary>
		public static IQueryable<RRTes> ApplyEntityWhere(this IQueryable<RRTes> _RRTes, Tornenix.CDM.RootEntityWhere entityWhere) {

            if (!(entityWhere is null))
            {
                if (entityWhere.Filter == null)
                {
                    return _RRTes.Where(RRTes.PkToWhere(entityWhere.PKs));
                }
                else
                {
                    string filter = entityWhere.Filter;
                    return _RRTes.Where(filter);
                }
            }
            else
            {
                return _RRTes;
            }
        }
    }
}
