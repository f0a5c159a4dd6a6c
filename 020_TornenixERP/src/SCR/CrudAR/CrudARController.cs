/*
 * Serves lookups for the article editing screen under the "Screen/CrudAR" route prefix, and each
 * action queries the current data context DC.Current and wraps its result in an Ok response. One
 * action reports the default class and group hierarchy. Others list the extra-info definitions
 * ordered by Sequenza, run the SQL text stored on one definition to build a code and description
 * list, check whether an article code appears in DORig, MGMov or MGOrdImp, and list measures
 * flagged as default. The actions share no state and need no call order.
 */
namespace Tornenix.ERP.SCR.CrudAR { 
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Tornenix.Extensions;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;
using Tornenix.Remoting;
using Tornenix.DBM;
using System.Data.SqlClient;

/// <summary>
/// Controller Web API per la gestione dei dati degli articoli.
/// </summary>
[RoutePrefix("Screen/CrudAR")]
public class CrudARController : ApiControllerBase

    {
        /// <summary>
        /// Response shape for GetDefaultARClasseGruppo. The two Has flags say whether each
        /// three-level code set was filled, because the codes stay null when no default row exists.
        /// </summary>
        public class DefaultARClasseGruppo
        {
            public bool HasARClasseDefault;
            public string Cd_ARClasse1;
            public string Cd_ARClasse2;
            public string Cd_ARClasse3;
            public bool HasARGruppoDefault;
            public string Cd_ARGruppo1;
            public string Cd_ARGruppo2;
            public string Cd_ARGruppo3;
        }

        /// <summary>
        /// One entry of a value list: Codice comes from the first column of the query result and
        /// Descrizione from the second, when there is one.
        /// </summary>
        public class ExtraInfoQueryString
        {
            public string Codice;
            public string Descrizione;
        }

        /// <summary>
        /// Pairs an extra-info code with its Sequenza position.
        /// </summary>
        public class XmlExtraInfoSequence
        {
            public string Extrainfo { get; set; }
            public int Sequenza { get; set; }
        }


        [SmartRwRoute]
        public IHttpActionResult GetDefaultARClasseGruppo()
        {
            // Both flags start false and turn true only when a flagged row is found, so the client
            // can tell "no default" apart from a default whose codes are empty.
            DefaultARClasseGruppo defaultARCG = new DefaultARClasseGruppo(); ;
            defaultARCG.HasARClasseDefault = false;
            defaultARCG.HasARGruppoDefault = false;
            // FirstOrDefault keeps a single flagged row. With no OrderBy, if several ARClasse3
            // rows have ARClasse3_Def set, the row returned depends on the database's row order.
            var defaultClasse = DC.Current.ARClasse3.Where(el => el.ARClasse3_Def == true).Select(arClasse3 => new { arClasse3.Cd_ARClasse1, arClasse3.Cd_ARClasse2, arClasse3.Cd_ARClasse3 }).FirstOrDefault();
            // The group default follows the same rule on ARGruppo3 and ARGruppo3_Def,
            // independently of the class lookup.
            var defaultGruppo = DC.Current.ARGruppo3.Where(el => el.ARGruppo3_Def == true).Select(arGruppo3 => new { arGruppo3.Cd_ARGruppo1, arGruppo3.Cd_ARGruppo2, arGruppo3.Cd_ARGruppo3 }).FirstOrDefault();
            if (defaultClasse != null)
            {
                defaultARCG.HasARClasseDefault = true;
                defaultARCG.Cd_ARClasse1 = defaultClasse.Cd_ARClasse1;
                defaultARCG.Cd_ARClasse2 = defaultClasse.Cd_ARClasse2;
                defaultARCG.Cd_ARClasse3 = defaultClasse.Cd_ARClasse3;
            }

            if (defaultGruppo != null)
            {
                defaultARCG.HasARGruppoDefault = true;
                defaultARCG.Cd_ARGruppo1 = defaultGruppo.Cd_ARGruppo1;
                defaultARCG.Cd_ARGruppo2 = defaultGruppo.Cd_ARGruppo2;
                defaultARCG.Cd_ARGruppo3 = defaultGruppo.Cd_ARGruppo3;
            }
            return Ok(defaultARCG);


        }

        [SmartRwRoute]
        public IHttpActionResult GetExtraInfoARQueryString(string Cd_ARExtraInfo)
        {
            
            // Finds the definition by its code; FirstOrDefault gives null when the code is
            // unknown.
            var extraInfo = (from ExtraInfos in DC.Current.ARExtraInfoEx.Where(w=>w.Cd_ARExtraInfo == Cd_ARExtraInfo)
                             select new
                             {
                                 ExtraInfos.Cd_ARExtraInfo,
                                 ExtraInfos.SqlCommand
                             }).FirstOrDefault();

           
            // qr stays null unless the query yields at least one row. An unknown code, an empty
            // SqlCommand and a query with no rows therefore all answer Ok with null, not an empty
            // list.
            List<ExtraInfoQueryString> qr = null;
            if (extraInfo != null)
           {
                if (!extraInfo.SqlCommand.IsEmpty())
                {
                    // Runs the stored SqlCommand text as it is on the current connection. The
                    // using block disposes the reader on every exit, including the early return
                    // inside the loop.
                    using (var q = DC.Current.SqlConnection.ExecReader(extraInfo.SqlCommand))
                    {
                        while (q.Read())
                        {
                            if (qr.IsNull())
                            {
                                qr = new List<ExtraInfoQueryString>();
                            }
                            // A row with no columns ends the read at once, returning the list
                            // built so far. If it is the first row, that list is empty.
                            if (q.FieldCount == 0)
                            {
                                return Ok(qr);
                            }
                            else if (q.FieldCount == 1)
                            {
                                // With one column Descrizione stays null. The as string cast turns
                                // any non-string value into an empty string, so a first column
                                // holding 42 gives Codice "".
                                var el = new ExtraInfoQueryString
                                {
                                    Codice = q[0] as string ?? ""
                                };
                                
                                qr.Add(el);
                            }
                            else  if (q.FieldCount > 1)
                            {
                                // With two or more columns only the first two are read and the
                                // rest are ignored. A null or non-string value becomes "" here
                                // too.
                                var el = new ExtraInfoQueryString
                                {
                                    Codice = q[0] as string ?? "" ,
                                     Descrizione = q[1] as string ?? ""                                    
                                };                                
                                qr.Add(el);                               
                            }
                            
                        }
                    }
                }

            }

            
               return Ok(qr);


        }



        [SmartRwRoute]
        public IHttpActionResult GetARExtraInfo()
        {
            var tabExtraInfo = DC.Current.ARExtraInfoEx;
            // The first Select runs in the database. AsEnumerable then pulls every row into
            // memory, where the second Select copies the same fields and OrderBy sorts by
            // Sequenza, before AsQueryable wraps the sorted sequence.
            var q = (from ExtraInfos in tabExtraInfo
                     select new { 
                         ExtraInfos.Cd_ARExtraInfo,
                         ExtraInfos.ColLength,
                         ExtraInfos.ColPrec,
                         ExtraInfos.ColScale,
                         ExtraInfos.Descrizione,
                         ExtraInfos.DescrizioneLunga,
                         ExtraInfos.IsRequired,
                         ExtraInfos.MaxValue_D,
                         ExtraInfos.MinValue_D,
                         ExtraInfos.MaxValue_N,
                         ExtraInfos.MinValue_N,
                         ExtraInfos.SqlCommand,
                         ExtraInfos.TypeName,
                         ExtraInfos.TypeNameEx,
                         ExtraInfos.Valori,
                         ExtraInfos.Sequenza

                     })
                     .AsEnumerable()
                    .Select(extra => new
                    {
                        extra.Cd_ARExtraInfo,
                        extra.ColLength,
                        extra.ColPrec,
                        extra.ColScale,
                        extra.Descrizione,
                        extra.DescrizioneLunga,
                        extra.IsRequired,
                        extra.MaxValue_D,
                        extra.MinValue_D,
                        extra.MaxValue_N,
                        extra.MinValue_N,
                        extra.SqlCommand,
                        extra.TypeName,
                        extra.TypeNameEx,
                        extra.Valori,
                        extra.Sequenza,
                        
                    })
                    .OrderBy(o=>o.Sequenza)
                    .AsQueryable();
            return Ok(q);
        }

        [SmartRwRoute]
        public IHttpActionResult ArticoloIsUsedForChangeDefaultUMRemote(string cdAR)
        {
            // Each Any asks only whether a matching row exists. The || chain runs the MGMov check
            // only when DORig has no match, and the MGOrdImp check only when neither earlier table
            // matched. The response is a single boolean.
            var exist = (from e in DC.Current.DORig where e.Cd_AR == cdAR select e).Any() || (from e in DC.Current.MGMov where e.Cd_AR == cdAR select e).Any() || (from e in DC.Current.MGOrdImp where e.Cd_AR == cdAR select e).Any();
            return Ok(exist);
        }
        [SmartRwRoute]
        public IHttpActionResult ARMisuraDefaultRemote()
        {
            // Returns the codes of every measure with DefaultARMisura set. Nothing here limits the
            // count, so the list can hold zero, one or several codes.
            var q = (from el in DC.Current.ARMisura.Where(w=>w.DefaultARMisura ==true)
                     select new { Cd_ARMisura = el.Cd_ARMisura }).ToList();
            return Ok(q);
        }

        /// <summary>
        /// Shape of one document row for an article. QtaEvadibile is the only nullable amount, so
        /// it can be absent while Qta, Prezzo, Totale and PrezzoTotRiga always carry a number, zero
        /// by default.
        /// </summary>
        public class ARDocumentsList {
            public int Id;
            public string Cd_DO;
            public string DescrDoc;
            public string TipoDocumento;
            public string TipoDocDesc;
            public string NumeroDoc;
            public DateTime DataDoc;
            public string Cd_CF;
            public string RagioneSociale;
            public string Cd_AR;
            public decimal Qta;
            public decimal Totale;
            public decimal Prezzo;
            public string Sconto;
            public decimal PrezzoTotRiga;
            public string Simbolo;
            public int Riga;
            public decimal? QtaEvadibile;
        }
   }
}
