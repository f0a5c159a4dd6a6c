/*
 * Narrows a query over one entity type by a RootEntityWhere, with one overload per entity type.
 * The compiler picks the overload from the query's element type. Each overload makes the same
 * choice. A null RootEntityWhere leaves the query as it is. A set Filter is passed straight to
 * Where. Otherwise the entity's own static PkToWhere builds the condition from PKs. Filter always
 * wins over PKs, the overloads share no state, and they can be called in any order.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Tornenix.CDM;
using Tornenix.Data;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    public static partial class IQueryableOfTExtensions
    {
        #region methodIQueryableOfTExtensions


        /// <summary>
        /// Returns the DmsClass2 query with the RootEntityWhere applied. The result is the input
        /// query plus one Where, or the input itself when there is nothing to apply.
        /// </summary>
        public static IQueryable<DmsClass2> ApplyEntityWhere(this IQueryable<DmsClass2> _DmsClass2, RootEntityWhere entityWhere)
        {
            // A null argument means no restriction, so the caller gets back the same query object
            // and every row of the source stays in the result.
            if (entityWhere == null) return _DmsClass2;

            // Filter takes priority. PKs are read only when Filter is null, so a caller who sets
            // both gets the Filter result and the keys are ignored.
            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DmsClass2.PkToWhere(entityWhere.PKs);
                // The condition comes from DmsClass2's own PkToWhere, so the key columns used are
                // those of DmsClass2 and not of any other entity handled here.
                return _DmsClass2.Where(whereClause);
            }
            else
            {
                // The Filter is handed to Where as it stands; this method does not inspect,
                // combine or check it.
                return _DmsClass2.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DmsDocument. The overload that runs is fixed at compile time by the static
        /// element type of the query, not by the runtime type of its rows.
        /// </summary>
        public static IQueryable<DmsDocument> ApplyEntityWhere(this IQueryable<DmsDocument> _DmsDocument, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DmsDocument;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DmsDocument.PkToWhere(entityWhere.PKs);
                return _DmsDocument.Where(whereClause);
            }
            else
            {
                return _DmsDocument.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DmsType, with the same three outcomes: the unchanged query, a key-based
        /// Where, or a Where on the given Filter.
        /// </summary>
        public static IQueryable<DmsType> ApplyEntityWhere(this IQueryable<DmsType> _DmsType, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DmsType;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DmsType.PkToWhere(entityWhere.PKs);
                return _DmsType.Where(whereClause);
            }
            else
            {
                return _DmsType.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DO. It builds its key condition with DO.PkToWhere, so a RootEntityWhere
        /// built for another entity's keys can yield a condition that does not match this entity's
        /// key layout.
        /// </summary>
        public static IQueryable<DO> ApplyEntityWhere(this IQueryable<DO> _DO, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DO;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DO.PkToWhere(entityWhere.PKs);
                return _DO.Where(whereClause);
            }
            else
            {
                return _DO.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOAspBene. A null entityWhere is not an error here; it is treated as "apply
        /// nothing".
        /// </summary>
        public static IQueryable<DOAspBene> ApplyEntityWhere(this IQueryable<DOAspBene> _DOAspBene, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOAspBene;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOAspBene.PkToWhere(entityWhere.PKs);
                // Only one Where is ever added per call, so calling this twice with different
                // arguments narrows the query by both conditions in turn.
                return _DOAspBene.Where(whereClause);
            }
            else
            {
                return _DOAspBene.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOCommessa. Example: Filter null and PKs holding one key set gives
        /// _DOCommessa.Where(DOCommessa.PkToWhere(PKs)); with Filter set, PKs are never read.
        /// </summary>
        public static IQueryable<DOCommessa> ApplyEntityWhere(this IQueryable<DOCommessa> _DOCommessa, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOCommessa;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOCommessa.PkToWhere(entityWhere.PKs);
                return _DOCommessa.Where(whereClause);
            }
            else
            {
                return _DOCommessa.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOCommessaStato, following the same Filter-before-PKs rule as the overloads
        /// above.
        /// </summary>
        public static IQueryable<DOCommessaStato> ApplyEntityWhere(this IQueryable<DOCommessaStato> _DOCommessaStato, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOCommessaStato;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOCommessaStato.PkToWhere(entityWhere.PKs);
                return _DOCommessaStato.Where(whereClause);
            }
            else
            {
                return _DOCommessaStato.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DODB. The source query is not changed in place; the narrowed query is only
        /// in the return value, so callers must use what comes back.
        /// </summary>
        public static IQueryable<DODB> ApplyEntityWhere(this IQueryable<DODB> _DODB, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DODB;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DODB.PkToWhere(entityWhere.PKs);
                // The key condition is built from DODB's static PkToWhere, which takes the PKs of
                // the argument and nothing else from it.
                return _DODB.Where(whereClause);
            }
            else
            {
                return _DODB.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DODBAttivita. Which branch runs depends on Filter being null, not on
        /// whether PKs is empty.
        /// </summary>
        public static IQueryable<DODBAttivita> ApplyEntityWhere(this IQueryable<DODBAttivita> _DODBAttivita, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DODBAttivita;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DODBAttivita.PkToWhere(entityWhere.PKs);
                return _DODBAttivita.Where(whereClause);
            }
            else
            {
                return _DODBAttivita.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DODBMateriale, with the same null, Filter and PKs handling as the other
        /// overloads.
        /// </summary>
        public static IQueryable<DODBMateriale> ApplyEntityWhere(this IQueryable<DODBMateriale> _DODBMateriale, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DODBMateriale;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DODBMateriale.PkToWhere(entityWhere.PKs);
                return _DODBMateriale.Where(whereClause);
            }
            else
            {
                return _DODBMateriale.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DODOPrel. An entityWhere with both Filter and PKs null still takes the PKs
        /// branch, and PkToWhere decides the outcome.
        /// </summary>
        public static IQueryable<DODOPrel> ApplyEntityWhere(this IQueryable<DODOPrel> _DODOPrel, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DODOPrel;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DODOPrel.PkToWhere(entityWhere.PKs);
                return _DODOPrel.Where(whereClause);
            }
            else
            {
                return _DODOPrel.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOIva. The return type matches the input, so further query operators on
        /// DOIva can be chained after this call.
        /// </summary>
        public static IQueryable<DOIva> ApplyEntityWhere(this IQueryable<DOIva> _DOIva, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOIva;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOIva.PkToWhere(entityWhere.PKs);
                return _DOIva.Where(whereClause);
            }
            else
            {
                return _DOIva.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOPorto. The only input read besides the query is the RootEntityWhere's
        /// Filter and PKs.
        /// </summary>
        public static IQueryable<DOPorto> ApplyEntityWhere(this IQueryable<DOPorto> _DOPorto, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOPorto;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOPorto.PkToWhere(entityWhere.PKs);
                return _DOPorto.Where(whereClause);
            }
            else
            {
                return _DOPorto.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DORig. Example: a RootEntityWhere with a Filter set returns
        /// _DORig.Where(Filter), even if PKs also lists rows.
        /// </summary>
        public static IQueryable<DORig> ApplyEntityWhere(this IQueryable<DORig> _DORig, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DORig;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DORig.PkToWhere(entityWhere.PKs);
                // Rows are matched by the keys DORig.PkToWhere builds; if PKs names no existing
                // row, the narrowed query matches whatever that condition allows.
                return _DORig.Where(whereClause);
            }
            else
            {
                return _DORig.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DORigPackList. It is chosen over the other overloads only when the query's
        /// element type is DORigPackList.
        /// </summary>
        public static IQueryable<DORigPackList> ApplyEntityWhere(this IQueryable<DORigPackList> _DORigPackList, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DORigPackList;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DORigPackList.PkToWhere(entityWhere.PKs);
                return _DORigPackList.Where(whereClause);
            }
            else
            {
                return _DORigPackList.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DORigSpesa, with the same choice: the input unchanged, a key-based Where,
        /// or a Filter-based Where.
        /// </summary>
        public static IQueryable<DORigSpesa> ApplyEntityWhere(this IQueryable<DORigSpesa> _DORigSpesa, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DORigSpesa;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DORigSpesa.PkToWhere(entityWhere.PKs);
                return _DORigSpesa.Where(whereClause);
            }
            else
            {
                return _DORigSpesa.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOSdTAnag. A null entityWhere returns the very object passed in, not a copy
        /// wrapped in a Where.
        /// </summary>
        public static IQueryable<DOSdTAnag> ApplyEntityWhere(this IQueryable<DOSdTAnag> _DOSdTAnag, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOSdTAnag;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOSdTAnag.PkToWhere(entityWhere.PKs);
                return _DOSdTAnag.Where(whereClause);
            }
            else
            {
                return _DOSdTAnag.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOSottoCommessa, where the Filter branch is preferred and the PKs branch is
        /// the fallback.
        /// </summary>
        public static IQueryable<DOSottoCommessa> ApplyEntityWhere(this IQueryable<DOSottoCommessa> _DOSottoCommessa, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOSottoCommessa;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOSottoCommessa.PkToWhere(entityWhere.PKs);
                return _DOSottoCommessa.Where(whereClause);
            }
            else
            {
                return _DOSottoCommessa.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOSped. The condition built from PKs depends only on DOSped.PkToWhere and
        /// the PKs value.
        /// </summary>
        public static IQueryable<DOSped> ApplyEntityWhere(this IQueryable<DOSped> _DOSped, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOSped;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOSped.PkToWhere(entityWhere.PKs);
                return _DOSped.Where(whereClause);
            }
            else
            {
                return _DOSped.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOSpesa, applying at most one Where to the incoming query.
        /// </summary>
        public static IQueryable<DOSpesa> ApplyEntityWhere(this IQueryable<DOSpesa> _DOSpesa, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOSpesa;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOSpesa.PkToWhere(entityWhere.PKs);
                return _DOSpesa.Where(whereClause);
            }
            else
            {
                return _DOSpesa.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOTes. Example: entityWhere null returns _DOTes; Filter set returns
        /// _DOTes.Where(Filter); Filter null returns _DOTes.Where(DOTes.PkToWhere(PKs)).
        /// </summary>
        public static IQueryable<DOTes> ApplyEntityWhere(this IQueryable<DOTes> _DOTes, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOTes;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOTes.PkToWhere(entityWhere.PKs);
                return _DOTes.Where(whereClause);
            }
            else
            {
                return _DOTes.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DoTesExtraInfo; the lower-case "o" in the type name must match exactly for
        /// this overload to bind.
        /// </summary>
        public static IQueryable<DoTesExtraInfo> ApplyEntityWhere(this IQueryable<DoTesExtraInfo> _DoTesExtraInfo, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DoTesExtraInfo;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DoTesExtraInfo.PkToWhere(entityWhere.PKs);
                return _DoTesExtraInfo.Where(whereClause);
            }
            else
            {
                return _DoTesExtraInfo.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOTotali, with Filter taking priority over PKs as in every overload here.
        /// </summary>
        public static IQueryable<DOTotali> ApplyEntityWhere(this IQueryable<DOTotali> _DOTotali, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOTotali;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOTotali.PkToWhere(entityWhere.PKs);
                return _DOTotali.Where(whereClause);
            }
            else
            {
                return _DOTotali.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOTrasporto. The PKs branch calls DOTrasporto's static PkToWhere, so
        /// changes to that entity's keys take effect here without edits.
        /// </summary>
        public static IQueryable<DOTrasporto> ApplyEntityWhere(this IQueryable<DOTrasporto> _DOTrasporto, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOTrasporto;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOTrasporto.PkToWhere(entityWhere.PKs);
                return _DOTrasporto.Where(whereClause);
            }
            else
            {
                return _DOTrasporto.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for DOVettore. The null check comes first so that Filter and PKs are never read
        /// on a null argument.
        /// </summary>
        public static IQueryable<DOVettore> ApplyEntityWhere(this IQueryable<DOVettore> _DOVettore, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _DOVettore;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = DOVettore.PkToWhere(entityWhere.PKs);
                return _DOVettore.Where(whereClause);
            }
            else
            {
                return _DOVettore.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24Comune, narrowing the query either by the given Filter or by the
        /// condition built from PKs.
        /// </summary>
        public static IQueryable<F24Comune> ApplyEntityWhere(this IQueryable<F24Comune> _F24Comune, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24Comune;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24Comune.PkToWhere(entityWhere.PKs);
                return _F24Comune.Where(whereClause);
            }
            else
            {
                return _F24Comune.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24ContributoEnte. The result depends only on the two arguments, so the
        /// same inputs give the same query.
        /// </summary>
        public static IQueryable<F24ContributoEnte> ApplyEntityWhere(this IQueryable<F24ContributoEnte> _F24ContributoEnte, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24ContributoEnte;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24ContributoEnte.PkToWhere(entityWhere.PKs);
                return _F24ContributoEnte.Where(whereClause);
            }
            else
            {
                return _F24ContributoEnte.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24ContributoInps, with the same null, Filter and PKs rules as the
        /// overloads above.
        /// </summary>
        public static IQueryable<F24ContributoInps> ApplyEntityWhere(this IQueryable<F24ContributoInps> _F24ContributoInps, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24ContributoInps;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24ContributoInps.PkToWhere(entityWhere.PKs);
                return _F24ContributoInps.Where(whereClause);
            }
            else
            {
                return _F24ContributoInps.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24CreditiDebiti. When Filter is set, PKs may hold anything; it is not
        /// read.
        /// </summary>
        public static IQueryable<F24CreditiDebiti> ApplyEntityWhere(this IQueryable<F24CreditiDebiti> _F24CreditiDebiti, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24CreditiDebiti;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24CreditiDebiti.PkToWhere(entityWhere.PKs);
                return _F24CreditiDebiti.Where(whereClause);
            }
            else
            {
                return _F24CreditiDebiti.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24CreditiDebitiUtilizzo, built with its own PkToWhere so its key columns
        /// apply.
        /// </summary>
        public static IQueryable<F24CreditiDebitiUtilizzo> ApplyEntityWhere(this IQueryable<F24CreditiDebitiUtilizzo> _F24CreditiDebitiUtilizzo, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24CreditiDebitiUtilizzo;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24CreditiDebitiUtilizzo.PkToWhere(entityWhere.PKs);
                return _F24CreditiDebitiUtilizzo.Where(whereClause);
            }
            else
            {
                return _F24CreditiDebitiUtilizzo.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24Delega. Passing null gives back the unrestricted query.
        /// </summary>
        public static IQueryable<F24Delega> ApplyEntityWhere(this IQueryable<F24Delega> _F24Delega, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24Delega;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24Delega.PkToWhere(entityWhere.PKs);
                return _F24Delega.Where(whereClause);
            }
            else
            {
                return _F24Delega.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24DelegaEnte, following the Filter-first rule.
        /// </summary>
        public static IQueryable<F24DelegaEnte> ApplyEntityWhere(this IQueryable<F24DelegaEnte> _F24DelegaEnte, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24DelegaEnte;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24DelegaEnte.PkToWhere(entityWhere.PKs);
                return _F24DelegaEnte.Where(whereClause);
            }
            else
            {
                return _F24DelegaEnte.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24DelegaErario. Example: Filter null and PKs set gives the query
        /// restricted by F24DelegaErario.PkToWhere(PKs).
        /// </summary>
        public static IQueryable<F24DelegaErario> ApplyEntityWhere(this IQueryable<F24DelegaErario> _F24DelegaErario, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24DelegaErario;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24DelegaErario.PkToWhere(entityWhere.PKs);
                return _F24DelegaErario.Where(whereClause);
            }
            else
            {
                return _F24DelegaErario.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24DelegaIci, returning the input when entityWhere is null.
        /// </summary>
        public static IQueryable<F24DelegaIci> ApplyEntityWhere(this IQueryable<F24DelegaIci> _F24DelegaIci, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24DelegaIci;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24DelegaIci.PkToWhere(entityWhere.PKs);
                return _F24DelegaIci.Where(whereClause);
            }
            else
            {
                return _F24DelegaIci.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24DelegaInail, adding a single Where built from Filter or from PKs.
        /// </summary>
        public static IQueryable<F24DelegaInail> ApplyEntityWhere(this IQueryable<F24DelegaInail> _F24DelegaInail, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24DelegaInail;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24DelegaInail.PkToWhere(entityWhere.PKs);
                return _F24DelegaInail.Where(whereClause);
            }
            else
            {
                return _F24DelegaInail.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24DelegaInps, handled the same way as the other F24 overloads.
        /// </summary>
        public static IQueryable<F24DelegaInps> ApplyEntityWhere(this IQueryable<F24DelegaInps> _F24DelegaInps, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24DelegaInps;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24DelegaInps.PkToWhere(entityWhere.PKs);
                return _F24DelegaInps.Where(whereClause);
            }
            else
            {
                return _F24DelegaInps.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24DelegaRegione. Keys are turned into a condition only through
        /// F24DelegaRegione.PkToWhere.
        /// </summary>
        public static IQueryable<F24DelegaRegione> ApplyEntityWhere(this IQueryable<F24DelegaRegione> _F24DelegaRegione, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24DelegaRegione;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24DelegaRegione.PkToWhere(entityWhere.PKs);
                return _F24DelegaRegione.Where(whereClause);
            }
            else
            {
                return _F24DelegaRegione.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24EnteErarioIci, preferring Filter and falling back to PKs.
        /// </summary>
        public static IQueryable<F24EnteErarioIci> ApplyEntityWhere(this IQueryable<F24EnteErarioIci> _F24EnteErarioIci, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24EnteErarioIci;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24EnteErarioIci.PkToWhere(entityWhere.PKs);
                return _F24EnteErarioIci.Where(whereClause);
            }
            else
            {
                return _F24EnteErarioIci.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24EntePrevidenziale. A null argument leaves the query unrestricted.
        /// </summary>
        public static IQueryable<F24EntePrevidenziale> ApplyEntityWhere(this IQueryable<F24EntePrevidenziale> _F24EntePrevidenziale, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24EntePrevidenziale;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24EntePrevidenziale.PkToWhere(entityWhere.PKs);
                return _F24EntePrevidenziale.Where(whereClause);
            }
            else
            {
                return _F24EntePrevidenziale.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24Regione, applying either the Filter or the key condition, never both.
        /// </summary>
        public static IQueryable<F24Regione> ApplyEntityWhere(this IQueryable<F24Regione> _F24Regione, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24Regione;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24Regione.PkToWhere(entityWhere.PKs);
                return _F24Regione.Where(whereClause);
            }
            else
            {
                return _F24Regione.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24SedeEnpals, with the same three outcomes as the overloads above.
        /// </summary>
        public static IQueryable<F24SedeEnpals> ApplyEntityWhere(this IQueryable<F24SedeEnpals> _F24SedeEnpals, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24SedeEnpals;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24SedeEnpals.PkToWhere(entityWhere.PKs);
                return _F24SedeEnpals.Where(whereClause);
            }
            else
            {
                return _F24SedeEnpals.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24SedeInail. Its PKs branch depends on F24SedeInail.PkToWhere accepting
        /// the PKs value as given.
        /// </summary>
        public static IQueryable<F24SedeInail> ApplyEntityWhere(this IQueryable<F24SedeInail> _F24SedeInail, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24SedeInail;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24SedeInail.PkToWhere(entityWhere.PKs);
                return _F24SedeInail.Where(whereClause);
            }
            else
            {
                return _F24SedeInail.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24SedeInps. Filter set means PKs is ignored.
        /// </summary>
        public static IQueryable<F24SedeInps> ApplyEntityWhere(this IQueryable<F24SedeInps> _F24SedeInps, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24SedeInps;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24SedeInps.PkToWhere(entityWhere.PKs);
                return _F24SedeInps.Where(whereClause);
            }
            else
            {
                return _F24SedeInps.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for F24Ufficio, returning the narrowed query or the original one when
        /// entityWhere is null.
        /// </summary>
        public static IQueryable<F24Ufficio> ApplyEntityWhere(this IQueryable<F24Ufficio> _F24Ufficio, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _F24Ufficio;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = F24Ufficio.PkToWhere(entityWhere.PKs);
                return _F24Ufficio.Where(whereClause);
            }
            else
            {
                return _F24Ufficio.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for FactoringConfig, using FactoringConfig's own key condition when no Filter
        /// is given.
        /// </summary>
        public static IQueryable<FactoringConfig> ApplyEntityWhere(this IQueryable<FactoringConfig> _FactoringConfig, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _FactoringConfig;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = FactoringConfig.PkToWhere(entityWhere.PKs);
                return _FactoringConfig.Where(whereClause);
            }
            else
            {
                return _FactoringConfig.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for FactoringProject, with the same Filter-before-PKs order.
        /// </summary>
        public static IQueryable<FactoringProject> ApplyEntityWhere(this IQueryable<FactoringProject> _FactoringProject, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _FactoringProject;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = FactoringProject.PkToWhere(entityWhere.PKs);
                return _FactoringProject.Where(whereClause);
            }
            else
            {
                return _FactoringProject.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for FFTipologia. The input query comes back unchanged on a null argument.
        /// </summary>
        public static IQueryable<FFTipologia> ApplyEntityWhere(this IQueryable<FFTipologia> _FFTipologia, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _FFTipologia;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = FFTipologia.PkToWhere(entityWhere.PKs);
                return _FFTipologia.Where(whereClause);
            }
            else
            {
                return _FFTipologia.Where(entityWhere.Filter);
            }
        }



        /// <summary>
        /// Overload for Filiale. Example: Filter null with PKs for one branch row gives
        /// _Filiale.Where(Filiale.PkToWhere(PKs)); a set Filter replaces that condition entirely.
        /// </summary>
        public static IQueryable<Filiale> ApplyEntityWhere(this IQueryable<Filiale> _Filiale, RootEntityWhere entityWhere)
        {
            if (entityWhere == null) return _Filiale;

            if (entityWhere.Filter == null)
            {
                // Use _entityWhere.PKs
                var whereClause = Filiale.PkToWhere(entityWhere.PKs);
                return _Filiale.Where(whereClause);
            }
            else
            {
                // As in every overload, the Filter branch does not combine the Filter with the PKs
                // condition.
                return _Filiale.Where(entityWhere.Filter);
            }
        }

        #endregion methodIQueryableOfTExtensions
    }
}
