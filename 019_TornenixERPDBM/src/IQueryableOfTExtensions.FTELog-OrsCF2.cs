/*
 * Narrows an entity query to the rows a RootEntityWhere selects, with one ApplyEntityWhere
 * overload per entity type, chosen at compile time by the query's element type. Every overload
 * follows the same three-way rule. A null RootEntityWhere returns the query untouched. A non-null
 * Filter is passed straight to Where. Otherwise the PKs are turned into a predicate by that entity
 * type's own static PkToWhere. The overloads share no state and can be called in any order, and
 * none of them reads rows itself; they only pass the query on to Where.
 */
using Tornenix;
using Tornenix.CDM;
using Tornenix.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Tornenix.ERP.DBM
{
	public static partial class IQueryableOfTExtensions
	{
        /// <summary>
        /// Picks one of three results for an FTELog query; the _FTELog source itself is never
        /// null-checked here.
        /// </summary>
        public static IQueryable<FTELog> ApplyEntityWhere(this IQueryable<FTELog> _FTELog, RootEntityWhere entityWhere)
        {
            // A null entityWhere means no restriction: the caller gets back the very same query
            // instance, and no Where is added at all.
            if (entityWhere != null) {
				// Filter wins over PKs: when both are set the PKs are never read, so only one of
				// the two criteria is applied, never both combined.
				if (entityWhere.Filter == null) {
					// Example: with Filter null and PKs holding one key, the result is Where over
					// the predicate FTELog.PkToWhere builds from that key; how empty or null PKs
					// are treated is decided by PkToWhere, not here.
					return _FTELog.Where(FTELog.PkToWhere(entityWhere.PKs));
				} else {
					// The Filter is handed to Where exactly as stored, and this method does not
					// check that it fits FTELog.
					return _FTELog.Where(entityWhere.Filter);
				}
			}
            // Reached only when entityWhere is null, since both other branches return before this
            // line.
            return _FTELog;
        }
        /// <summary>
        /// FTE_InBox overload: the key predicate comes from FTE_InBox.PkToWhere, so the key columns
        /// matched are whatever that type defines.
        /// </summary>
        public static IQueryable<FTE_InBox> ApplyEntityWhere(this IQueryable<FTE_InBox> _FTE_InBox, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _FTE_InBox.Where(FTE_InBox.PkToWhere(entityWhere.PKs));
				} else {
					return _FTE_InBox.Where(entityWhere.Filter);
				}
			}
            return _FTE_InBox;
        }
        /// <summary>
        /// FTE_Suggest: calling this twice on the same query adds a second Where on top of the
        /// first result instead of replacing the earlier restriction.
        /// </summary>
        public static IQueryable<FTE_Suggest> ApplyEntityWhere(this IQueryable<FTE_Suggest> _FTE_Suggest, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _FTE_Suggest.Where(FTE_Suggest.PkToWhere(entityWhere.PKs));
				} else {
					return _FTE_Suggest.Where(entityWhere.Filter);
				}
			}
            return _FTE_Suggest;
        }
        /// <summary>
        /// GPArea: a RootEntityWhere whose Filter is null selects by key through GPArea.PkToWhere,
        /// whatever its PKs hold.
        /// </summary>
        public static IQueryable<GPArea> ApplyEntityWhere(this IQueryable<GPArea> _GPArea, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPArea.Where(GPArea.PkToWhere(entityWhere.PKs));
				} else {
					return _GPArea.Where(entityWhere.Filter);
				}
			}
            return _GPArea;
        }
        /// <summary>
        /// GPAttivita: the method enumerates nothing; it only returns either the query built by
        /// Where or the input itself.
        /// </summary>
        public static IQueryable<GPAttivita> ApplyEntityWhere(this IQueryable<GPAttivita> _GPAttivita, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPAttivita.Where(GPAttivita.PkToWhere(entityWhere.PKs));
				} else {
					return _GPAttivita.Where(entityWhere.Filter);
				}
			}
            return _GPAttivita;
        }
        /// <summary>
        /// GPAttivitaExtraInfo: binding follows the query's static element type, so an
        /// IQueryable&lt;object&gt; holding these rows will not reach this overload.
        /// </summary>
        public static IQueryable<GPAttivitaExtraInfo> ApplyEntityWhere(this IQueryable<GPAttivitaExtraInfo> _GPAttivitaExtraInfo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPAttivitaExtraInfo.Where(GPAttivitaExtraInfo.PkToWhere(entityWhere.PKs));
				} else {
					return _GPAttivitaExtraInfo.Where(entityWhere.Filter);
				}
			}
            return _GPAttivitaExtraInfo;
        }
        /// <summary>
        /// GPEmail: any non-null RootEntityWhere without a Filter takes the key branch through
        /// GPEmail.PkToWhere.
        /// </summary>
        public static IQueryable<GPEmail> ApplyEntityWhere(this IQueryable<GPEmail> _GPEmail, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPEmail.Where(GPEmail.PkToWhere(entityWhere.PKs));
				} else {
					return _GPEmail.Where(entityWhere.Filter);
				}
			}
            return _GPEmail;
        }
        /// <summary>
        /// GPEmailLink: callers must use the returned query, because discarding it loses the
        /// restriction.
        /// </summary>
        public static IQueryable<GPEmailLink> ApplyEntityWhere(this IQueryable<GPEmailLink> _GPEmailLink, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPEmailLink.Where(GPEmailLink.PkToWhere(entityWhere.PKs));
				} else {
					return _GPEmailLink.Where(entityWhere.Filter);
				}
			}
            return _GPEmailLink;
        }
        /// <summary>
        /// GPExtraInfo: the same RootEntityWhere can be applied to queries of different entity
        /// types, and each overload resolves the PKs with its own type's PkToWhere.
        /// </summary>
        public static IQueryable<GPExtraInfo> ApplyEntityWhere(this IQueryable<GPExtraInfo> _GPExtraInfo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPExtraInfo.Where(GPExtraInfo.PkToWhere(entityWhere.PKs));
				} else {
					return _GPExtraInfo.Where(entityWhere.Filter);
				}
			}
            return _GPExtraInfo;
        }
        /// <summary>
        /// GPIstanza: the branch is chosen from entityWhere at call time, so later changes to
        /// entityWhere do not alter which path this call took.
        /// </summary>
        public static IQueryable<GPIstanza> ApplyEntityWhere(this IQueryable<GPIstanza> _GPIstanza, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPIstanza.Where(GPIstanza.PkToWhere(entityWhere.PKs));
				} else {
					return _GPIstanza.Where(entityWhere.Filter);
				}
			}
            return _GPIstanza;
        }
        /// <summary>
        /// GPIstanzaAttivita: with entityWhere null the query stays unrestricted, so every row of
        /// the source remains selectable.
        /// </summary>
        public static IQueryable<GPIstanzaAttivita> ApplyEntityWhere(this IQueryable<GPIstanzaAttivita> _GPIstanzaAttivita, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPIstanzaAttivita.Where(GPIstanzaAttivita.PkToWhere(entityWhere.PKs));
				} else {
					return _GPIstanzaAttivita.Where(entityWhere.Filter);
				}
			}
            return _GPIstanzaAttivita;
        }
        /// <summary>
        /// GPModello: a set Filter is used even when the PKs also name specific keys, so a key
        /// lookup needs Filter left null.
        /// </summary>
        public static IQueryable<GPModello> ApplyEntityWhere(this IQueryable<GPModello> _GPModello, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPModello.Where(GPModello.PkToWhere(entityWhere.PKs));
				} else {
					return _GPModello.Where(entityWhere.Filter);
				}
			}
            return _GPModello;
        }
        /// <summary>
        /// GPModelloAttivita: its branches mirror the FTELog overload, and any change to that rule
        /// has to be repeated in every overload to keep the types consistent.
        /// </summary>
        public static IQueryable<GPModelloAttivita> ApplyEntityWhere(this IQueryable<GPModelloAttivita> _GPModelloAttivita, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPModelloAttivita.Where(GPModelloAttivita.PkToWhere(entityWhere.PKs));
				} else {
					return _GPModelloAttivita.Where(entityWhere.Filter);
				}
			}
            return _GPModelloAttivita;
        }
        /// <summary>
        /// GPModelloAttivitaRoot: the key predicate is built by GPModelloAttivitaRoot.PkToWhere,
        /// not by GPModelloAttivita's, even though the names are close.
        /// </summary>
        public static IQueryable<GPModelloAttivitaRoot> ApplyEntityWhere(this IQueryable<GPModelloAttivitaRoot> _GPModelloAttivitaRoot, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _GPModelloAttivitaRoot.Where(GPModelloAttivitaRoot.PkToWhere(entityWhere.PKs));
				} else {
					return _GPModelloAttivitaRoot.Where(entityWhere.Filter);
				}
			}
            return _GPModelloAttivitaRoot;
        }
        /// <summary>
        /// Impostazione: only the key branch depends on the entity type; the Filter branch passes
        /// the same Filter value whatever the element type.
        /// </summary>
        public static IQueryable<Impostazione> ApplyEntityWhere(this IQueryable<Impostazione> _Impostazione, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _Impostazione.Where(Impostazione.PkToWhere(entityWhere.PKs));
				} else {
					return _Impostazione.Where(entityWhere.Filter);
				}
			}
            return _Impostazione;
        }
        /// <summary>
        /// Intra: the returned query can be composed further, for example with ordering, after this
        /// restriction.
        /// </summary>
        public static IQueryable<Intra> ApplyEntityWhere(this IQueryable<Intra> _Intra, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _Intra.Where(Intra.PkToWhere(entityWhere.PKs));
				} else {
					return _Intra.Where(entityWhere.Filter);
				}
			}
            return _Intra;
        }
        /// <summary>
        /// IntraConsegna: applying this with a null entityWhere is a no-op that returns
        /// _IntraConsegna itself.
        /// </summary>
        public static IQueryable<IntraConsegna> ApplyEntityWhere(this IQueryable<IntraConsegna> _IntraConsegna, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _IntraConsegna.Where(IntraConsegna.PkToWhere(entityWhere.PKs));
				} else {
					return _IntraConsegna.Where(entityWhere.Filter);
				}
			}
            return _IntraConsegna;
        }
        /// <summary>
        /// IntraTransazione: Filter is only tested for null, so any non-null Filter, however it was
        /// built, bypasses the key path.
        /// </summary>
        public static IQueryable<IntraTransazione> ApplyEntityWhere(this IQueryable<IntraTransazione> _IntraTransazione, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _IntraTransazione.Where(IntraTransazione.PkToWhere(entityWhere.PKs));
				} else {
					return _IntraTransazione.Where(entityWhere.Filter);
				}
			}
            return _IntraTransazione;
        }
        /// <summary>
        /// IntraTrasporto: the PkToWhere result goes straight into Where without being stored, so
        /// it is rebuilt on each call.
        /// </summary>
        public static IQueryable<IntraTrasporto> ApplyEntityWhere(this IQueryable<IntraTrasporto> _IntraTrasporto, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _IntraTrasporto.Where(IntraTrasporto.PkToWhere(entityWhere.PKs));
				} else {
					return _IntraTrasporto.Where(entityWhere.Filter);
				}
			}
            return _IntraTrasporto;
        }
        /// <summary>
        /// Lingua: for a key lookup set the PKs and leave Filter null, because setting both drops
        /// the PKs without notice.
        /// </summary>
        public static IQueryable<Lingua> ApplyEntityWhere(this IQueryable<Lingua> _Lingua, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _Lingua.Where(Lingua.PkToWhere(entityWhere.PKs));
				} else {
					return _Lingua.Where(entityWhere.Filter);
				}
			}
            return _Lingua;
        }
        /// <summary>
        /// LS: on the path without a Filter, keys are resolved through LS.PkToWhere.
        /// </summary>
        public static IQueryable<LS> ApplyEntityWhere(this IQueryable<LS> _LS, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _LS.Where(LS.PkToWhere(entityWhere.PKs));
				} else {
					return _LS.Where(entityWhere.Filter);
				}
			}
            return _LS;
        }
        /// <summary>
        /// LSArticolo: PkToWhere runs only on the key path, never when a Filter is present or
        /// entityWhere is null.
        /// </summary>
        public static IQueryable<LSArticolo> ApplyEntityWhere(this IQueryable<LSArticolo> _LSArticolo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _LSArticolo.Where(LSArticolo.PkToWhere(entityWhere.PKs));
				} else {
					return _LSArticolo.Where(entityWhere.Filter);
				}
			}
            return _LSArticolo;
        }
        /// <summary>
        /// LSRevisione: nothing thrown by PkToWhere or Where is caught or wrapped here; it reaches
        /// the caller.
        /// </summary>
        public static IQueryable<LSRevisione> ApplyEntityWhere(this IQueryable<LSRevisione> _LSRevisione, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _LSRevisione.Where(LSRevisione.PkToWhere(entityWhere.PKs));
				} else {
					return _LSRevisione.Where(entityWhere.Filter);
				}
			}
            return _LSRevisione;
        }
        /// <summary>
        /// LSScAgenteARGruppo: for example, an entityWhere with a Filter and no PKs returns
        /// _LSScAgenteARGruppo.Where(Filter).
        /// </summary>
        public static IQueryable<LSScAgenteARGruppo> ApplyEntityWhere(this IQueryable<LSScAgenteARGruppo> _LSScAgenteARGruppo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _LSScAgenteARGruppo.Where(LSScAgenteARGruppo.PkToWhere(entityWhere.PKs));
				} else {
					return _LSScAgenteARGruppo.Where(entityWhere.Filter);
				}
			}
            return _LSScAgenteARGruppo;
        }
        /// <summary>
        /// LSScaglione: the class is static and keeps no fields, so concurrent calls share nothing
        /// through it.
        /// </summary>
        public static IQueryable<LSScaglione> ApplyEntityWhere(this IQueryable<LSScaglione> _LSScaglione, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _LSScaglione.Where(LSScaglione.PkToWhere(entityWhere.PKs));
				} else {
					return _LSScaglione.Where(entityWhere.Filter);
				}
			}
            return _LSScaglione;
        }
        /// <summary>
        /// LSSCARCFGruppo is a different type from LSSCCFARGruppo below; each has its own overload
        /// and its own PkToWhere.
        /// </summary>
        public static IQueryable<LSSCARCFGruppo> ApplyEntityWhere(this IQueryable<LSSCARCFGruppo> _LSSCARCFGruppo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _LSSCARCFGruppo.Where(LSSCARCFGruppo.PkToWhere(entityWhere.PKs));
				} else {
					return _LSSCARCFGruppo.Where(entityWhere.Filter);
				}
			}
            return _LSSCARCFGruppo;
        }
        /// <summary>
        /// LSSCCFARGruppo: the same three-way choice, with keys resolved by
        /// LSSCCFARGruppo.PkToWhere.
        /// </summary>
        public static IQueryable<LSSCCFARGruppo> ApplyEntityWhere(this IQueryable<LSSCCFARGruppo> _LSSCCFARGruppo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _LSSCCFARGruppo.Where(LSSCCFARGruppo.PkToWhere(entityWhere.PKs));
				} else {
					return _LSSCCFARGruppo.Where(entityWhere.Filter);
				}
			}
            return _LSSCCFARGruppo;
        }
        /// <summary>
        /// LSSCCFGruppoARGruppo: entityWhere is read here but never modified.
        /// </summary>
        public static IQueryable<LSSCCFGruppoARGruppo> ApplyEntityWhere(this IQueryable<LSSCCFGruppoARGruppo> _LSSCCFGruppoARGruppo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _LSSCCFGruppoARGruppo.Where(LSSCCFGruppoARGruppo.PkToWhere(entityWhere.PKs));
				} else {
					return _LSSCCFGruppoARGruppo.Where(entityWhere.Filter);
				}
			}
            return _LSSCCFGruppoARGruppo;
        }
        /// <summary>
        /// MG: as with the other overloads, the element type of the input picks this overload, and
        /// the result keeps that element type.
        /// </summary>
        public static IQueryable<MG> ApplyEntityWhere(this IQueryable<MG> _MG, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _MG.Where(MG.PkToWhere(entityWhere.PKs));
				} else {
					return _MG.Where(entityWhere.Filter);
				}
			}
            return _MG;
        }
        /// <summary>
        /// MGCausale: apart from the null case nothing returns early, so every non-null entityWhere
        /// leads to exactly one Where call.
        /// </summary>
        public static IQueryable<MGCausale> ApplyEntityWhere(this IQueryable<MGCausale> _MGCausale, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _MGCausale.Where(MGCausale.PkToWhere(entityWhere.PKs));
				} else {
					return _MGCausale.Where(entityWhere.Filter);
				}
			}
            return _MGCausale;
        }
        /// <summary>
        /// MGEsercizio: the branch is decided per call, so separate calls can mix key lookups and
        /// filters on the same base query.
        /// </summary>
        public static IQueryable<MGEsercizio> ApplyEntityWhere(this IQueryable<MGEsercizio> _MGEsercizio, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _MGEsercizio.Where(MGEsercizio.PkToWhere(entityWhere.PKs));
				} else {
					return _MGEsercizio.Where(entityWhere.Filter);
				}
			}
            return _MGEsercizio;
        }
        /// <summary>
        /// MGMov: because a null entityWhere returns the input, callers can apply this
        /// unconditionally instead of checking entityWhere themselves.
        /// </summary>
        public static IQueryable<MGMov> ApplyEntityWhere(this IQueryable<MGMov> _MGMov, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _MGMov.Where(MGMov.PkToWhere(entityWhere.PKs));
				} else {
					return _MGMov.Where(entityWhere.Filter);
				}
			}
            return _MGMov;
        }
        /// <summary>
        /// MGMovDes: the Filter branch does not also apply the PKs, so a Filter meant to cover keys
        /// must include them itself.
        /// </summary>
        public static IQueryable<MGMovDes> ApplyEntityWhere(this IQueryable<MGMovDes> _MGMovDes, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _MGMovDes.Where(MGMovDes.PkToWhere(entityWhere.PKs));
				} else {
					return _MGMovDes.Where(entityWhere.Filter);
				}
			}
            return _MGMovDes;
        }
        /// <summary>
        /// MGMovInt: the flow matches MGMov's, but keys are resolved with MGMovInt.PkToWhere.
        /// </summary>
        public static IQueryable<MGMovInt> ApplyEntityWhere(this IQueryable<MGMovInt> _MGMovInt, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _MGMovInt.Where(MGMovInt.PkToWhere(entityWhere.PKs));
				} else {
					return _MGMovInt.Where(entityWhere.Filter);
				}
			}
            return _MGMovInt;
        }
        /// <summary>
        /// MGOrdImp: for example, a null entityWhere returns _MGOrdImp unchanged, while a null
        /// Filter returns _MGOrdImp.Where(MGOrdImp.PkToWhere(PKs)).
        /// </summary>
        public static IQueryable<MGOrdImp> ApplyEntityWhere(this IQueryable<MGOrdImp> _MGOrdImp, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _MGOrdImp.Where(MGOrdImp.PkToWhere(entityWhere.PKs));
				} else {
					return _MGOrdImp.Where(entityWhere.Filter);
				}
			}
            return _MGOrdImp;
        }
        /// <summary>
        /// MGUbicazione: all three branches return IQueryable&lt;MGUbicazione&gt;, so no projection
        /// happens here.
        /// </summary>
        public static IQueryable<MGUbicazione> ApplyEntityWhere(this IQueryable<MGUbicazione> _MGUbicazione, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _MGUbicazione.Where(MGUbicazione.PkToWhere(entityWhere.PKs));
				} else {
					return _MGUbicazione.Where(entityWhere.Filter);
				}
			}
            return _MGUbicazione;
        }
        /// <summary>
        /// Nazione: entityWhere must be tested first, because both Filter and PKs are read through
        /// it.
        /// </summary>
        public static IQueryable<Nazione> ApplyEntityWhere(this IQueryable<Nazione> _Nazione, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _Nazione.Where(Nazione.PkToWhere(entityWhere.PKs));
				} else {
					return _Nazione.Where(entityWhere.Filter);
				}
			}
            return _Nazione;
        }
        /// <summary>
        /// Nota: the exact shape of the key predicate, including keys with several parts, is set by
        /// Nota.PkToWhere, not by this method.
        /// </summary>
        public static IQueryable<Nota> ApplyEntityWhere(this IQueryable<Nota> _Nota, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _Nota.Where(Nota.PkToWhere(entityWhere.PKs));
				} else {
					return _Nota.Where(entityWhere.Filter);
				}
			}
            return _Nota;
        }
        /// <summary>
        /// Operatore: adding a new entity type means adding a matching overload with the same
        /// branch order and that type's PkToWhere.
        /// </summary>
        public static IQueryable<Operatore> ApplyEntityWhere(this IQueryable<Operatore> _Operatore, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _Operatore.Where(Operatore.PkToWhere(entityWhere.PKs));
				} else {
					return _Operatore.Where(entityWhere.Filter);
				}
			}
            return _Operatore;
        }
        /// <summary>
        /// OperatoreAgente: Filter takes precedence here, and a null entityWhere passes the query
        /// through, as in the other overloads.
        /// </summary>
        public static IQueryable<OperatoreAgente> ApplyEntityWhere(this IQueryable<OperatoreAgente> _OperatoreAgente, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _OperatoreAgente.Where(OperatoreAgente.PkToWhere(entityWhere.PKs));
				} else {
					return _OperatoreAgente.Where(entityWhere.Filter);
				}
			}
            return _OperatoreAgente;
        }
        /// <summary>
        /// OperatoreCF: the returned query is built over _OperatoreCF, so any restrictions already
        /// on it stay in force.
        /// </summary>
        public static IQueryable<OperatoreCF> ApplyEntityWhere(this IQueryable<OperatoreCF> _OperatoreCF, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _OperatoreCF.Where(OperatoreCF.PkToWhere(entityWhere.PKs));
				} else {
					return _OperatoreCF.Where(entityWhere.Filter);
				}
			}
            return _OperatoreCF;
        }
        /// <summary>
        /// OperatoreDO: a null second argument is the only input this method handles without
        /// calling Where.
        /// </summary>
        public static IQueryable<OperatoreDO> ApplyEntityWhere(this IQueryable<OperatoreDO> _OperatoreDO, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _OperatoreDO.Where(OperatoreDO.PkToWhere(entityWhere.PKs));
				} else {
					return _OperatoreDO.Where(entityWhere.Filter);
				}
			}
            return _OperatoreDO;
        }
        /// <summary>
        /// OperatoreGPArea is separate from the GPArea overload; which one binds depends only on
        /// the query's element type.
        /// </summary>
        public static IQueryable<OperatoreGPArea> ApplyEntityWhere(this IQueryable<OperatoreGPArea> _OperatoreGPArea, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _OperatoreGPArea.Where(OperatoreGPArea.PkToWhere(entityWhere.PKs));
				} else {
					return _OperatoreGPArea.Where(entityWhere.Filter);
				}
			}
            return _OperatoreGPArea;
        }
        /// <summary>
        /// OperatoreMG: keys are resolved through OperatoreMG.PkToWhere when no Filter is set.
        /// </summary>
        public static IQueryable<OperatoreMG> ApplyEntityWhere(this IQueryable<OperatoreMG> _OperatoreMG, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _OperatoreMG.Where(OperatoreMG.PkToWhere(entityWhere.PKs));
				} else {
					return _OperatoreMG.Where(entityWhere.Filter);
				}
			}
            return _OperatoreMG;
        }
        /// <summary>
        /// OperatoreRuolo: Filter and key selection are alternatives and are never combined, for
        /// this type as for the rest.
        /// </summary>
        public static IQueryable<OperatoreRuolo> ApplyEntityWhere(this IQueryable<OperatoreRuolo> _OperatoreRuolo, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _OperatoreRuolo.Where(OperatoreRuolo.PkToWhere(entityWhere.PKs));
				} else {
					return _OperatoreRuolo.Where(entityWhere.Filter);
				}
			}
            return _OperatoreRuolo;
        }
        /// <summary>
        /// OperatoreWidget: choosing the branch looks only at whether Filter is null, not at its
        /// contents.
        /// </summary>
        public static IQueryable<OperatoreWidget> ApplyEntityWhere(this IQueryable<OperatoreWidget> _OperatoreWidget, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _OperatoreWidget.Where(OperatoreWidget.PkToWhere(entityWhere.PKs));
				} else {
					return _OperatoreWidget.Where(entityWhere.Filter);
				}
			}
            return _OperatoreWidget;
        }
        /// <summary>
        /// OrsAgente2: the key path passes entityWhere.PKs unchanged to OrsAgente2.PkToWhere.
        /// </summary>
        public static IQueryable<OrsAgente2> ApplyEntityWhere(this IQueryable<OrsAgente2> _OrsAgente2, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _OrsAgente2.Where(OrsAgente2.PkToWhere(entityWhere.PKs));
				} else {
					return _OrsAgente2.Where(entityWhere.Filter);
				}
			}
            return _OrsAgente2;
        }
        /// <summary>
        /// OrsCF2: with Filter null, rows are selected by the keys in PKs through OrsCF2.PkToWhere;
        /// otherwise it behaves like the other overloads.
        /// </summary>
        public static IQueryable<OrsCF2> ApplyEntityWhere(this IQueryable<OrsCF2> _OrsCF2, RootEntityWhere entityWhere)
        {
            if (entityWhere != null) {
				if (entityWhere.Filter == null) {
					return _OrsCF2.Where(OrsCF2.PkToWhere(entityWhere.PKs));
				} else {
					return _OrsCF2.Where(entityWhere.Filter);
				}
			}
            return _OrsCF2;
        }
    }
}
