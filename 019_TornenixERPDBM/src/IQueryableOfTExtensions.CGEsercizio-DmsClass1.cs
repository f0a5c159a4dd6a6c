/*
 * Narrows a query over one entity type by a RootEntityWhere, with one extension overload per
 * entity type, all making the same three-way choice. A null RootEntityWhere leaves the query as
 * given. A set Filter is passed straight to Where. Otherwise the entity type's static PkToWhere
 * turns the PKs into the condition handed to Where. No state is kept between calls and the methods
 * never call one another, so each works alone and in any order; the compiler picks the overload
 * from the query's compile-time element type, because PkToWhere is reached as a static member of
 * that concrete type.
 */
using Tornenix.CDM;
using Tornenix.Linq.Dynamic;
using System.Linq;
namespace Tornenix.ERP.DBM
{
    public static partial class IQueryableOfTExtensions
    {
		/// <summary>
		/// Returns the source itself when entityWhere is null, so the caller gets the unfiltered
		/// query rather than an empty result or an exception.
		/// </summary>
		public static IQueryable<CGEsercizio> ApplyEntityWhere(this IQueryable<CGEsercizio> _CGEsercizio, RootEntityWhere entityWhere)
		{
			// This null test has to come first: reading Filter or PKs on a null entityWhere would
			// throw a NullReferenceException.
			if (entityWhere != null)
			{
                // Filter takes precedence over PKs: an entityWhere with both set is filtered by
                // Filter alone, and its PKs are never read.
                if (entityWhere.Filter == null)
                    return _CGEsercizio.Where(CGEsercizio.PkToWhere(entityWhere.PKs));
                else
                    return _CGEsercizio.Where(entityWhere.Filter);
            }
			// Reached only when entityWhere is null; nothing is called on the source here, so a
			// null source comes back as null without error.
			return _CGEsercizio;
		}
		/// <summary>
		/// For example, an entityWhere with a null Filter and some PKs goes to
		/// CGLiq.PkToWhere(PKs), and that result becomes the Where condition on the returned query.
		/// </summary>
		public static IQueryable<CGLiq> ApplyEntityWhere(this IQueryable<CGLiq> _CGLiq, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                // PKs are passed on with no null or empty check here, so how a missing key set
                // behaves depends entirely on CGLiq.PkToWhere.
                if (entityWhere.Filter == null)
                    return _CGLiq.Where(CGLiq.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiq.Where(entityWhere.Filter);
            }
			return _CGLiq;
		}
		/// <summary>
		/// The result of Where replaces the query, so the caller must use the returned value; the
		/// CGLiqCTAnno argument variable itself is not reassigned.
		/// </summary>
		public static IQueryable<CGLiqCTAnno> ApplyEntityWhere(this IQueryable<CGLiqCTAnno> _CGLiqCTAnno, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                // When entityWhere is non-null and Filter is null, CGLiqCTAnno.PkToWhere receives
                // the PKs value exactly as stored, without validation here.
                if (entityWhere.Filter == null)
                    return _CGLiqCTAnno.Where(CGLiqCTAnno.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiqCTAnno.Where(entityWhere.Filter);
            }
			return _CGLiqCTAnno;
		}
		/// <summary>
		/// The checks run in a fixed order: null entityWhere, then Filter, then PKs. Swapping the
		/// last two would let PKs override a Filter the caller supplied.
		/// </summary>
		public static IQueryable<CGLiqCTPeriodo> ApplyEntityWhere(this IQueryable<CGLiqCTPeriodo> _CGLiqCTPeriodo, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGLiqCTPeriodo.Where(CGLiqCTPeriodo.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiqCTPeriodo.Where(entityWhere.Filter);
            }
			return _CGLiqCTPeriodo;
		}
		/// <summary>
		/// The string overload of Where comes from the Tornenix.Linq.Dynamic import. Removing that
		/// using directive would leave the Filter branch without a matching Where.
		/// </summary>
		public static IQueryable<CGLiqIva> ApplyEntityWhere(this IQueryable<CGLiqIva> _CGLiqIva, RootEntityWhere entityWhere)
		{
			// The outer check keeps a null entityWhere away from both Where calls for CGLiqIva and
			// returns the query untouched.
			if (entityWhere != null)
			{
                // Only this branch depends on CGLiqIva.PkToWhere; a supplied Filter bypasses it
                // completely.
                if (entityWhere.Filter == null)
                    return _CGLiqIva.Where(CGLiqIva.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiqIva.Where(entityWhere.Filter);
            }
			return _CGLiqIva;
		}
		/// <summary>
		/// Each call adds at most one Where, so applying the same entityWhere twice to a CGLiqIva02
		/// query stacks that condition twice on the result.
		/// </summary>
		public static IQueryable<CGLiqIva02> ApplyEntityWhere(this IQueryable<CGLiqIva02> _CGLiqIva02, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGLiqIva02.Where(CGLiqIva02.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiqIva02.Where(entityWhere.Filter);
            }
			return _CGLiqIva02;
		}
		/// <summary>
		/// In the CGLiqPlafond case, a null entityWhere returns the same query object, and any
		/// non-null Filter yields source.Where(Filter) whatever PKs holds.
		/// </summary>
		public static IQueryable<CGLiqPlafond> ApplyEntityWhere(this IQueryable<CGLiqPlafond> _CGLiqPlafond, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGLiqPlafond.Where(CGLiqPlafond.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiqPlafond.Where(entityWhere.Filter);
            }
			return _CGLiqPlafond;
		}
		/// <summary>
		/// CGLiqPlafondS has its own overload, separate from CGLiqPlafond; a query of one of these
		/// types never reaches the other type's PkToWhere.
		/// </summary>
		public static IQueryable<CGLiqPlafondS> ApplyEntityWhere(this IQueryable<CGLiqPlafondS> _CGLiqPlafondS, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGLiqPlafondS.Where(CGLiqPlafondS.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiqPlafondS.Where(entityWhere.Filter);
            }
			return _CGLiqPlafondS;
		}
		/// <summary>
		/// The returned CGLiqRighe query is the only output; entityWhere is only read, never
		/// written.
		/// </summary>
		public static IQueryable<CGLiqRighe> ApplyEntityWhere(this IQueryable<CGLiqRighe> _CGLiqRighe, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGLiqRighe.Where(CGLiqRighe.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiqRighe.Where(entityWhere.Filter);
            }
			return _CGLiqRighe;
		}
		/// <summary>
		/// A CGLiqTelR query resolves to this overload and CGLiqTelR.PkToWhere, so passing the same
		/// entityWhere here and to the CGLiqTelT overload builds two separately made key
		/// conditions.
		/// </summary>
		public static IQueryable<CGLiqTelR> ApplyEntityWhere(this IQueryable<CGLiqTelR> _CGLiqTelR, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGLiqTelR.Where(CGLiqTelR.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiqTelR.Where(entityWhere.Filter);
            }
			return _CGLiqTelR;
		}
		/// <summary>
		/// Under the CGLiqTelT overload, a null Filter with non-null entityWhere is the only route
		/// into CGLiqTelT.PkToWhere.
		/// </summary>
		public static IQueryable<CGLiqTelT> ApplyEntityWhere(this IQueryable<CGLiqTelT> _CGLiqTelT, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGLiqTelT.Where(CGLiqTelT.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiqTelT.Where(entityWhere.Filter);
            }
			return _CGLiqTelT;
		}
		/// <summary>
		/// No exception is caught here, so anything thrown by CGLiqTotale.PkToWhere or by Where
		/// propagates directly to the caller.
		/// </summary>
		public static IQueryable<CGLiqTotale> ApplyEntityWhere(this IQueryable<CGLiqTotale> _CGLiqTotale, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGLiqTotale.Where(CGLiqTotale.PkToWhere(entityWhere.PKs));
                else
                    return _CGLiqTotale.Where(entityWhere.Filter);
            }
			return _CGLiqTotale;
		}
		/// <summary>
		/// CGMastro1 through CGMastro4 get four overloads that differ only in element type; each
		/// one calls the PkToWhere of its own type.
		/// </summary>
		public static IQueryable<CGMastro1> ApplyEntityWhere(this IQueryable<CGMastro1> _CGMastro1, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGMastro1.Where(CGMastro1.PkToWhere(entityWhere.PKs));
                else
                    return _CGMastro1.Where(entityWhere.Filter);
            }
			return _CGMastro1;
		}
		/// <summary>
		/// With a CGMastro2 query, a non-null entityWhere always produces exactly one Where call,
		/// built either from Filter or from the PKs.
		/// </summary>
		public static IQueryable<CGMastro2> ApplyEntityWhere(this IQueryable<CGMastro2> _CGMastro2, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGMastro2.Where(CGMastro2.PkToWhere(entityWhere.PKs));
                else
                    return _CGMastro2.Where(entityWhere.Filter);
            }
			return _CGMastro2;
		}
		/// <summary>
		/// Trace for CGMastro3: Filter null and PKs set gives
		/// source.Where(CGMastro3.PkToWhere(PKs)); Filter set gives source.Where(Filter).
		/// </summary>
		public static IQueryable<CGMastro3> ApplyEntityWhere(this IQueryable<CGMastro3> _CGMastro3, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGMastro3.Where(CGMastro3.PkToWhere(entityWhere.PKs));
                else
                    return _CGMastro3.Where(entityWhere.Filter);
            }
			return _CGMastro3;
		}
		/// <summary>
		/// CGMastro4 follows the same precedence, so a caller who wants key lookup must leave
		/// Filter null.
		/// </summary>
		public static IQueryable<CGMastro4> ApplyEntityWhere(this IQueryable<CGMastro4> _CGMastro4, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGMastro4.Where(CGMastro4.PkToWhere(entityWhere.PKs));
                else
                    return _CGMastro4.Where(entityWhere.Filter);
            }
			return _CGMastro4;
		}
		/// <summary>
		/// For CGMovR, entityWhere null means no narrowing at all, which differs from a non-null
		/// entityWhere whose PKs describe no rows.
		/// </summary>
		public static IQueryable<CGMovR> ApplyEntityWhere(this IQueryable<CGMovR> _CGMovR, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGMovR.Where(CGMovR.PkToWhere(entityWhere.PKs));
                else
                    return _CGMovR.Where(entityWhere.Filter);
            }
			return _CGMovR;
		}
		/// <summary>
		/// Resolution happens at compile time, so a CGMovT query typed only as a base IQueryable
		/// would not bind to this overload.
		/// </summary>
		public static IQueryable<CGMovT> ApplyEntityWhere(this IQueryable<CGMovT> _CGMovT, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGMovT.Where(CGMovT.PkToWhere(entityWhere.PKs));
                else
                    return _CGMovT.Where(entityWhere.Filter);
            }
			return _CGMovT;
		}
		/// <summary>
		/// CGMovT_NumProt gets its own overload; the underscore in the type name does not change
		/// how the three cases are chosen.
		/// </summary>
		public static IQueryable<CGMovT_NumProt> ApplyEntityWhere(this IQueryable<CGMovT_NumProt> _CGMovT_NumProt, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGMovT_NumProt.Where(CGMovT_NumProt.PkToWhere(entityWhere.PKs));
                else
                    return _CGMovT_NumProt.Where(entityWhere.Filter);
            }
			return _CGMovT_NumProt;
		}
		/// <summary>
		/// Any Filter given with a CGRegistro query goes unchanged to Where; no part of it is
		/// checked or combined with PKs here.
		/// </summary>
		public static IQueryable<CGRegistro> ApplyEntityWhere(this IQueryable<CGRegistro> _CGRegistro, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGRegistro.Where(CGRegistro.PkToWhere(entityWhere.PKs));
                else
                    return _CGRegistro.Where(entityWhere.Filter);
            }
			return _CGRegistro;
		}
		/// <summary>
		/// CGRic and the two CGRicVoce types that follow each get separate overloads, so each one
		/// filters only its own entity's query.
		/// </summary>
		public static IQueryable<CGRic> ApplyEntityWhere(this IQueryable<CGRic> _CGRic, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGRic.Where(CGRic.PkToWhere(entityWhere.PKs));
                else
                    return _CGRic.Where(entityWhere.Filter);
            }
			return _CGRic;
		}
		/// <summary>
		/// A null source combined with a non-null entityWhere goes on to Where for CGRicVoce, and
		/// whether that throws depends on the Where overload that gets called.
		/// </summary>
		public static IQueryable<CGRicVoce> ApplyEntityWhere(this IQueryable<CGRicVoce> _CGRicVoce, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGRicVoce.Where(CGRicVoce.PkToWhere(entityWhere.PKs));
                else
                    return _CGRicVoce.Where(entityWhere.Filter);
            }
			return _CGRicVoce;
		}
		/// <summary>
		/// For CGRicVoceConto, entityWhere is the only input that decides the branch; the contents
		/// of the source query never affect the choice.
		/// </summary>
		public static IQueryable<CGRicVoceConto> ApplyEntityWhere(this IQueryable<CGRicVoceConto> _CGRicVoceConto, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CGRicVoceConto.Where(CGRicVoceConto.PkToWhere(entityWhere.PKs));
                else
                    return _CGRicVoceConto.Where(entityWhere.Filter);
            }
			return _CGRicVoceConto;
		}
		/// <summary>
		/// The CN overload keeps the same rule: PKs count only when Filter is null.
		/// </summary>
		public static IQueryable<CN> ApplyEntityWhere(this IQueryable<CN> _CN, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CN.Where(CN.PkToWhere(entityWhere.PKs));
                else
                    return _CN.Where(entityWhere.Filter);
            }
			return _CN;
		}
		/// <summary>
		/// A Contribuente query with a null entityWhere returns every row the source query would
		/// have returned.
		/// </summary>
		public static IQueryable<Contribuente> ApplyEntityWhere(this IQueryable<Contribuente> _Contribuente, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _Contribuente.Where(Contribuente.PkToWhere(entityWhere.PKs));
                else
                    return _Contribuente.Where(entityWhere.Filter);
            }
			return _Contribuente;
		}
		/// <summary>
		/// If CRConf.PkToWhere fails on the given PKs, that failure occurs during this call, before
		/// the query is returned.
		/// </summary>
		public static IQueryable<CRConf> ApplyEntityWhere(this IQueryable<CRConf> _CRConf, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CRConf.Where(CRConf.PkToWhere(entityWhere.PKs));
                else
                    return _CRConf.Where(entityWhere.Filter);
            }
			return _CRConf;
		}
		/// <summary>
		/// CRImpI, CRImpR and CRImpT have three parallel overloads; the I, R or T suffix selects
		/// which PkToWhere is used.
		/// </summary>
		public static IQueryable<CRImpI> ApplyEntityWhere(this IQueryable<CRImpI> _CRImpI, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CRImpI.Where(CRImpI.PkToWhere(entityWhere.PKs));
                else
                    return _CRImpI.Where(entityWhere.Filter);
            }
			return _CRImpI;
		}
		/// <summary>
		/// Example for CRImpR: entityWhere with a null Filter and PKs P returns
		/// source.Where(CRImpR.PkToWhere(P)).
		/// </summary>
		public static IQueryable<CRImpR> ApplyEntityWhere(this IQueryable<CRImpR> _CRImpR, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CRImpR.Where(CRImpR.PkToWhere(entityWhere.PKs));
                else
                    return _CRImpR.Where(entityWhere.Filter);
            }
			return _CRImpR;
		}
		/// <summary>
		/// In the CRImpT case, a set Filter means CRImpT.PkToWhere is never called at all for that
		/// request.
		/// </summary>
		public static IQueryable<CRImpT> ApplyEntityWhere(this IQueryable<CRImpT> _CRImpT, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CRImpT.Where(CRImpT.PkToWhere(entityWhere.PKs));
                else
                    return _CRImpT.Where(entityWhere.Filter);
            }
			return _CRImpT;
		}
		/// <summary>
		/// Calling with a CRInca query and a null entityWhere is a no-op that returns the very
		/// reference passed in.
		/// </summary>
		public static IQueryable<CRInca> ApplyEntityWhere(this IQueryable<CRInca> _CRInca, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CRInca.Where(CRInca.PkToWhere(entityWhere.PKs));
                else
                    return _CRInca.Where(entityWhere.Filter);
            }
			return _CRInca;
		}
		/// <summary>
		/// CRRegi, CRRegiAliq and CRRegiInca each get their own overload; the shared name prefix is
		/// not used to share a key condition.
		/// </summary>
		public static IQueryable<CRRegi> ApplyEntityWhere(this IQueryable<CRRegi> _CRRegi, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CRRegi.Where(CRRegi.PkToWhere(entityWhere.PKs));
                else
                    return _CRRegi.Where(entityWhere.Filter);
            }
			return _CRRegi;
		}
		/// <summary>
		/// For CRRegiAliq, the Filter branch also covers a request that carries PKs, since the
		/// Filter test comes first.
		/// </summary>
		public static IQueryable<CRRegiAliq> ApplyEntityWhere(this IQueryable<CRRegiAliq> _CRRegiAliq, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CRRegiAliq.Where(CRRegiAliq.PkToWhere(entityWhere.PKs));
                else
                    return _CRRegiAliq.Where(entityWhere.Filter);
            }
			return _CRRegiAliq;
		}
		/// <summary>
		/// The CRRegiInca branch structure matches the others, so a change to the precedence rule
		/// has to be made in each overload separately to stay consistent.
		/// </summary>
		public static IQueryable<CRRegiInca> ApplyEntityWhere(this IQueryable<CRRegiInca> _CRRegiInca, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CRRegiInca.Where(CRRegiInca.PkToWhere(entityWhere.PKs));
                else
                    return _CRRegiInca.Where(entityWhere.Filter);
            }
			return _CRRegiInca;
		}
		/// <summary>
		/// For CRRepa, the method returns on every path, and each of the three returns yields an
		/// IQueryable&lt;CRRepa&gt;.
		/// </summary>
		public static IQueryable<CRRepa> ApplyEntityWhere(this IQueryable<CRRepa> _CRRepa, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CRRepa.Where(CRRepa.PkToWhere(entityWhere.PKs));
                else
                    return _CRRepa.Where(entityWhere.Filter);
            }
			return _CRRepa;
		}
		/// <summary>
		/// CS is reached only through an IQueryable&lt;CS&gt;; its key condition comes from
		/// CS.PkToWhere and nowhere else.
		/// </summary>
		public static IQueryable<CS> ApplyEntityWhere(this IQueryable<CS> _CS, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CS.Where(CS.PkToWhere(entityWhere.PKs));
                else
                    return _CS.Where(entityWhere.Filter);
            }
			return _CS;
		}
		/// <summary>
		/// For CSCausale, a null Filter sends the request to the key path even if PKs is also null;
		/// that case is left to PkToWhere.
		/// </summary>
		public static IQueryable<CSCausale> ApplyEntityWhere(this IQueryable<CSCausale> _CSCausale, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CSCausale.Where(CSCausale.PkToWhere(entityWhere.PKs));
                else
                    return _CSCausale.Where(entityWhere.Filter);
            }
			return _CSCausale;
		}
		/// <summary>
		/// The CSCredImpUtilizzo query keeps its element type through Where, so later LINQ calls on
		/// the result still see CSCredImpUtilizzo.
		/// </summary>
		public static IQueryable<CSCredImpUtilizzo> ApplyEntityWhere(this IQueryable<CSCredImpUtilizzo> _CSCredImpUtilizzo, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CSCredImpUtilizzo.Where(CSCredImpUtilizzo.PkToWhere(entityWhere.PKs));
                else
                    return _CSCredImpUtilizzo.Where(entityWhere.Filter);
            }
			return _CSCredImpUtilizzo;
		}
		/// <summary>
		/// Each CSGruppo call is independent: no earlier entityWhere is remembered or combined with
		/// the current one.
		/// </summary>
		public static IQueryable<CSGruppo> ApplyEntityWhere(this IQueryable<CSGruppo> _CSGruppo, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CSGruppo.Where(CSGruppo.PkToWhere(entityWhere.PKs));
                else
                    return _CSGruppo.Where(entityWhere.Filter);
            }
			return _CSGruppo;
		}
		/// <summary>
		/// CSMov and CSMovimento are separate types with separate overloads, so a query of one
		/// cannot take the other's PKs path.
		/// </summary>
		public static IQueryable<CSMov> ApplyEntityWhere(this IQueryable<CSMov> _CSMov, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CSMov.Where(CSMov.PkToWhere(entityWhere.PKs));
                else
                    return _CSMov.Where(entityWhere.Filter);
            }
			return _CSMov;
		}
		/// <summary>
		/// For CSMovimento, the Filter branch is taken whenever Filter is non-null, whatever value
		/// Filter holds.
		/// </summary>
		public static IQueryable<CSMovimento> ApplyEntityWhere(this IQueryable<CSMovimento> _CSMovimento, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CSMovimento.Where(CSMovimento.PkToWhere(entityWhere.PKs));
                else
                    return _CSMovimento.Where(entityWhere.Filter);
            }
			return _CSMovimento;
		}
		/// <summary>
		/// The CSUbicazione overload applies a single condition and returns; any ordering or paging
		/// has to be added by the caller afterwards.
		/// </summary>
		public static IQueryable<CSUbicazione> ApplyEntityWhere(this IQueryable<CSUbicazione> _CSUbicazione, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _CSUbicazione.Where(CSUbicazione.PkToWhere(entityWhere.PKs));
                else
                    return _CSUbicazione.Where(entityWhere.Filter);
            }
			return _CSUbicazione;
		}
		/// <summary>
		/// DB is a complete entity type name here, and its overload uses DB.PkToWhere like the
		/// DBCiclo through DBVariante overloads below.
		/// </summary>
		public static IQueryable<DB> ApplyEntityWhere(this IQueryable<DB> _DB, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _DB.Where(DB.PkToWhere(entityWhere.PKs));
                else
                    return _DB.Where(entityWhere.Filter);
            }
			return _DB;
		}
		/// <summary>
		/// DBCiclo trace: entityWhere null returns the source; Filter null returns
		/// source.Where(DBCiclo.PkToWhere(PKs)).
		/// </summary>
		public static IQueryable<DBCiclo> ApplyEntityWhere(this IQueryable<DBCiclo> _DBCiclo, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _DBCiclo.Where(DBCiclo.PkToWhere(entityWhere.PKs));
                else
                    return _DBCiclo.Where(entityWhere.Filter);
            }
			return _DBCiclo;
		}
		/// <summary>
		/// The DBFase query keeps its element type, so a DBFase result can be passed back into this
		/// same overload with another entityWhere.
		/// </summary>
		public static IQueryable<DBFase> ApplyEntityWhere(this IQueryable<DBFase> _DBFase, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _DBFase.Where(DBFase.PkToWhere(entityWhere.PKs));
                else
                    return _DBFase.Where(entityWhere.Filter);
            }
			return _DBFase;
		}
		/// <summary>
		/// DBFaseMateriale and DBMateriale have separate overloads; each calls only its own type's
		/// PkToWhere.
		/// </summary>
		public static IQueryable<DBFaseMateriale> ApplyEntityWhere(this IQueryable<DBFaseMateriale> _DBFaseMateriale, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _DBFaseMateriale.Where(DBFaseMateriale.PkToWhere(entityWhere.PKs));
                else
                    return _DBFaseMateriale.Where(entityWhere.Filter);
            }
			return _DBFaseMateriale;
		}
		/// <summary>
		/// For DBMateriale, a non-null Filter means PKs is not even read.
		/// </summary>
		public static IQueryable<DBMateriale> ApplyEntityWhere(this IQueryable<DBMateriale> _DBMateriale, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _DBMateriale.Where(DBMateriale.PkToWhere(entityWhere.PKs));
                else
                    return _DBMateriale.Where(entityWhere.Filter);
            }
			return _DBMateriale;
		}
		/// <summary>
		/// With a DBVariante query and a null entityWhere, the same reference is returned with
		/// nothing applied.
		/// </summary>
		public static IQueryable<DBVariante> ApplyEntityWhere(this IQueryable<DBVariante> _DBVariante, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _DBVariante.Where(DBVariante.PkToWhere(entityWhere.PKs));
                else
                    return _DBVariante.Where(entityWhere.Filter);
            }
			return _DBVariante;
		}
		/// <summary>
		/// DI is used as it stands; its key condition comes only from DI.PkToWhere, called when
		/// Filter is null.
		/// </summary>
		public static IQueryable<DI> ApplyEntityWhere(this IQueryable<DI> _DI, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _DI.Where(DI.PkToWhere(entityWhere.PKs));
                else
                    return _DI.Where(entityWhere.Filter);
            }
			return _DI;
		}
		/// <summary>
		/// The DmsClass1 overload keeps the same precedence as every overload above: null
		/// entityWhere, then Filter, then PKs through DmsClass1.PkToWhere.
		/// </summary>
		public static IQueryable<DmsClass1> ApplyEntityWhere(this IQueryable<DmsClass1> _DmsClass1, RootEntityWhere entityWhere)
		{
			if (entityWhere != null)
			{
                if (entityWhere.Filter == null)
                    return _DmsClass1.Where(DmsClass1.PkToWhere(entityWhere.PKs));
                else
                    return _DmsClass1.Where(entityWhere.Filter);
            }
			return _DmsClass1;
		}
    }
}
