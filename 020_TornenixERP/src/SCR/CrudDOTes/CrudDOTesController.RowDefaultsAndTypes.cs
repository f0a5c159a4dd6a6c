/*
 * Exposes Web API actions that mostly pass their query parameters straight to same-named lookup
 * methods on DC.Current and return the result, unchanged, in an Ok response. Three actions do more
 * work: ControllaStatoAR joins an item to its state row and builds a block code, message and note;
 * IsDoIntentoVisible combines a document-type flag with the customer's exemption rows;
 * IXTERENSettingsRemote runs a raw SQL select and maps the columns onto IXTERENSettings. The
 * nested classes are result and transfer shapes. Every action reads only through DC.Current and
 * keeps no state of its own between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Data;
using Tornenix.ERP.DBM;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.Remoting;
using System.Data.Sql;
using System.Xml.Xsl;

using Tornenix.Reflection;
using System.Web.Http;
using System.Net.Http;
using System.Web.Http.ModelBinding;
using System.Web.Http.Routing;
using Tornenix.Web.WebApi;
using System.IO.Compression;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using Tornenix.DBM;

namespace Tornenix.ERP.SCR.CrudDOTes
{
	public partial class CrudDOTesController : ApiControllerBase
	{
        


		#region Stored RW Remote

		#endregion

		#region Stored RO Remote
			

        [SmartRwRoute]
        public IHttpActionResult DORigDefaultsPrezzoRemote( string cdDO, string cdCF, DateTime? dataDoc = null, DateTime? dataConsegna = null, string cdCFDest = null, string cdAgente1 = null, string cdAgente2 = null, string cdPG = null, string cdLS1 = null, string cdLS2 = null, string cdVL = null, decimal? cambio = null, string cdAR = null, decimal? qta = null, string cdARMisura = null, decimal? fattoreToUM1 = null, int? flags = null )
        {
            
            // The arguments are positional, so their order must match DORigDefaultsPrezzo's
            // parameter list. Swapping two same-typed values, such as cdLS1 and cdLS2 or cdAgente1
            // and cdAgente2, would still compile but send the wrong codes.
            var result = DC.Current.DORigDefaultsPrezzo( cdDO, cdCF, dataDoc, dataConsegna, cdCFDest, cdAgente1, cdAgente2, cdPG, cdLS1, cdLS2, cdVL, cambio, cdAR, qta, cdARMisura, fattoreToUM1, flags );

            return Ok( result );
        }
        public class PushPreventivoElem {
            public int Id_DoTes_New { get; set; }
        }

        [SmartRwRoute]
        public IHttpActionResult DoRigDefaultsAliquotaContoRemote( string cdCF, string cdCFDest=null, string cdAR=null, string cdDO=null )  
        {
            // Only cdCF is required by the route. Omitted destination, item or document codes
            // arrive here as null and are forwarded as null.
            var result = DC.Current.DORigDefaultsAliquotaConto( cdCF, cdCFDest, cdAR, cdDO );
            return Ok( result );
        }
        

        /// <summary>
        /// Flat row shape with one property per document-type setting. DoBitMask carries further
        /// settings packed into a single int next to the separate booleans.
        /// </summary>
        public class ListDocsEvadi
        {
            public string Cd_Do { get; set; }
            public string TipoDocumento { get; set; }
            public string Descrizione { get; set; }
            public bool Esecutivo { get; set; }
            public bool Prelevabile { get; set; }
            public bool Modificabile { get; set; }
            public bool UIRigaRifPreleva { get; set; }
            public bool UIChkGiacenza { get; set; }
            public bool UIChkDisponibile { get; set; }
            public bool UIChkDisponibileImmediato { get; set; }
            public bool UIPropDataOra { get; set; }
            public bool UIPropDataConsegna { get; set; }
            public bool MagPFlag { get; set; }
            public string Cd_MG_P { get; set; }
            public bool UIMagPFix { get; set; }
            public bool MagAFlag { get; set; }
            public string Cd_MG_A { get; set; }
            public bool UIMagAFix { get; set; }
            public int DoBitMask { get; set; }
            public bool FatturaElettronica { get; set; }
        }

        public class DmsMapRules2
        {
            public int Id_DmsClass1 { get; set; }
            public int Id_DmsClass2 { get; set; }
            public string DmsClass3 { get; set; }
            public string Cd_DmsType { get; set; }
            public string EntityDescription { get; set; }
            public string EntityTable { get; set; }
        }

        [SmartRwRoute]
        public IHttpActionResult DoRigDefaultsCARemote( string cdDO, string cdCF, string cdCFDest = null, string cdAR = null, string cdCGConto = null )
        {
            // Forwards the parameters unchanged. cdCFDest, cdAR and cdCGConto stay null when the
            // request leaves them out.
            var result = DC.Current.DoRig_Defaults_CA( cdDO, cdCF, cdCFDest, cdAR, cdCGConto );
            return Ok( result );
        }

        [SmartRwRoute]
        public IHttpActionResult DOSpeseBolliEsenzioneRemote( string cdDO, string cdCF = null, decimal? importoEsenteV = null, decimal? cambio = null, byte? decimali = null )
        {
            // importoEsenteV, cambio and decimali are nullable and forwarded as they are, so the
            // callee decides how an absent amount, rate or precision is treated.
            var result = DC.Current.DOSpeseBolliEsenzione( cdDO, cdCF, importoEsenteV, cambio, decimali );
            return Ok( result );
        }

        [SmartRwRoute]
        public IHttpActionResult DORigSpesaDefaultsRemote( string cdDO, string tipoRigaSpesa = null, string cdCF = null, string cdCFDest = null )
        {
            // tipoRigaSpesa defaults to null rather than an empty string, unlike the
            // percentage-string actions below.
            var result = DC.Current.DORigSpesaDefaults( cdDO, tipoRigaSpesa, cdCF, cdCFDest );
            return Ok( result );
        }
        [SmartRwRoute]
        public IHttpActionResult AfnPercStrEvalCDRemote( string percStr = "" )
        {
            // percStr defaults to an empty string, so a request without the parameter passes "" to
            // the evaluator rather than null.
            var result = DC.Current.AfnPercStrEvalCD( percStr );
            return Ok( result );
        }
        [SmartRwRoute]
        public IHttpActionResult AfnPercStrEvalARemote( string percStr = "" )
        {
            // Same forwarding as the CD variant, with the same empty-string default for percStr.
            var result = DC.Current.AfnPercStrEvalA( percStr );
            return Ok( result );
        }
        [SmartRwRoute]
        public IHttpActionResult AfnPercStrNormalizeRemote( string percStr = "" )
        {
            // Returns whatever AfnPercStrNormalize produces for percStr. A missing parameter is
            // sent as "".
            var result = DC.Current.AfnPercStrNormalize( percStr );
            return Ok( result );
        }
        [SmartRwRoute]
        public IHttpActionResult AspMGEsercizioRemote( DateTime? dataRif = null )
        {
            // A null dataRif is forwarded as null, and the callee picks the reference date.
            var result = DC.Current.AspMGEsercizio( dataRif );
            return Ok( result );
        }

        [SmartRwRoute]
        public IHttpActionResult ControllaStatoAR( string cdAR )
        {
            // These defaults are returned as they stand when no row comes back for cdAR, so "X"
            // marks an item that was not found or whose state code has no ARStato row.
            var result = new ControllaStatoAndReturnNoteToViewRemoteResult
            {
                tipoBlocco = "X",
                message = "",
                notaCliFor = ""
            };
            
            // This is an inner join, so an item whose Cd_ARStato matches no ARStato row yields
            // nothing, exactly like an unknown item code.
            var QryARStato = from el in DC.Current.AR
                           where el.Cd_AR == cdAR
                           join arStat in DC.Current.ARStato on el.Cd_ARStato equals arStat.Cd_ARStato
                           select new
                           {
                               arStat.Cd_ARStato,
                               arStat.Clienti,
                               arStat.MessageC,
                               arStat.AddNoteC,
                               el.Note_AR,
                               el.NoteXML
                           };

            // Any() and FirstOrDefault() each run a separate query. The second takes the first row
            // the query returns.
            if (!QryARStato.Any())
                return Ok( result );
            
            var ARState = QryARStato.FirstOrDefault();
            result.tipoBlocco = ARState.Clienti;
            // When the state code is "N", message and notaCliFor keep their empty defaults, and
            // only tipoBlocco is set from the state row.
            if( result.tipoBlocco != "N" )
            {
                result.message = ARState.MessageC;                                    
                // AddNoteC selects the note source. -1 uses the plain-text item note, trimmed. A
                // value above 0 uses the first visible row of the XML notes. 0 or any other
                // negative value leaves notaCliFor empty.
                if( ARState.AddNoteC == -1 )
                {
                    if( ARState.Note_AR == null )
                    {
                        result.notaCliFor = "";
                    }
                    else
                    {
                        result.notaCliFor = ARState.Note_AR.Trim();
                    }                    
                }
                else if (ARState.AddNoteC > 0)
                {
                    // XElement.IsEmpty is true only for an element with no content, such as a
                    // self-closing one. An element that has child rows goes on to the row filter.
                    if (!ARState.NoteXML.IsEmpty)
                    {
                        // Keeps only row elements that have a non-empty cdNoteArticolo_S attribute
                        // and a visualizza_S attribute equal to "S". A missing attribute reads as
                        // "", so that row is excluded. For example, a row with
                        // cdNoteArticolo_S="A1" and visualizza_S="N" is skipped.
                        var NoteXMLElementsWhere = ARState.NoteXML.Descendants("row")
                                              .Where( x=>
                                                  x.AttributeValueOrDefault("cdNoteArticolo_S", "") != "" &&
                                                  x.AttributeValueOrDefault("visualizza_S", "") == "S" );

                        var NoteXMLElements = NoteXMLElementsWhere.Select( x => x.Value );

                        if (NoteXMLElements.Any())
                        {
                            // notaCliFor is still "" here, so the result is just the concatenated
                            // text of the first qualifying row. Any later qualifying rows are
                            // ignored.
                            result.notaCliFor += NoteXMLElements.FirstOrDefault();
                        }
                    }
                }
            }
            return Ok( result );
        }

        [SmartRwRoute]
        public IHttpActionResult IsDoIntentoVisible( string cdDo = null, string cdCF = null )
        {
            // Either code missing short-circuits to false without querying.
            if (cdDo == null || cdCF == null)
                return Ok( false );
            // FirstOrDefault on a bool projection yields false when no document type matches cdDo,
            // so an unknown type counts as disabled.
            Boolean intentoVisible = (from Do in DC.Current.DO
                                      where Do.Cd_DO == cdDo
                                      select Do.DIEnabled).FirstOrDefault();


            // The inner query's FirstOrDefault gives null when the customer has no exemption row
            // of declaration type 1 or 2, and IsNullOrEmpty turns that into "not visible". The
            // result is true only when the document type has DIEnabled set and such a row exists.
            return Ok( intentoVisible && !(from Esenzione in DC.Current.CFEsenzione
                    where
                        Esenzione.Cd_CF == cdCF &&
                        (Esenzione.TipoDichiarazione == 1 || Esenzione.TipoDichiarazione == 2)
                    select Esenzione.Cd_CF).FirstOrDefault().IsNullOrEmpty() );
        }

        public class aaasdss {
            public int Id_GPAttivita { get; set; }
        }

        private static bool hasProcessiChildren(String Cd_CF, Int32?  Id_GPIstanzaAttivita)
        {
            // Returns true as soon as one activity instance of the same customer names
            // Id_GPIstanzaAttivita as its parent. An instance belonging to another customer with
            // that parent does not count.
            return DC.Current.GPIstanzaAttivita.Any(i => i.Cd_CF == Cd_CF && i.Id_GPIstanzaAttivita_Parent == Id_GPIstanzaAttivita);
        }

        /// <summary>
        /// Tree node for activity instances: children holds nested nodes, and
        /// Id_GPIstanzaAttivita_Parent links a node to its parent. Those two ID setters are
        /// internal, so only code in the same assembly can assign them.
        /// </summary>
        class IAttivita
        {
            public int Id_GPIstanzaAttivita { get; set; }
            public int Id_GPIstanza { get; set; }
            public int Id_GPAttivita { get; internal set; }
            public string Descrizione { get; set; }
            public DateTime DataInizio { get; set; }
            public DateTime? DataFine { get; set; }
            public Boolean Chiuso { get; set; }
            public Boolean Chiusura { get; set; }            
            public string CF_Descr { get; set; }
            public string creatoDa { get; set; }
            public string assegnato { get; set; }
            public int id_assegnato { get; set; }
            public int? Id_GPIstanzaAttivita_Parent { get; internal set; }
            public List<IAttivita> children { get; set; }
            
        }

        public class AttivitaMap {
            public int Id_GPIstanzaAttivita;
            public int Id_GPIstanza;
            public int Id_Operatore;
        }

        public class AttivitaFromDocument {
            public int Id_GPAttivita { get; set; }
            public int Id_GPModello { get; set; }
            public int Id_GPArea { get; set; }
            public string DescrizioneAttivita { get; set; }
            public string DescrizioneModello { get; set; }
            public string DescrizioneArea { get; set; }
            public Boolean Root { get; set; }
            public int? Sequenza { get; set; }
            public Boolean ChiudiDest { get; set; }            
        }

        public class ExtraInfoQueryString
        {
            public string Codice;
            public string Descrizione;
        }
        
        public class XmlExtraInfoSequence
        {
            public string Extrainfo { get; set; }
            public int Sequenza { get; set; }
        }

        /// <summary>
        /// Dichiarato, Iniziale and Disponibile are non-nullable, while the three Utilizzo amounts
        /// are nullable, so a source column that is null cannot fill the first three.
        /// </summary>
        public class DiReturnElemnts
        {
            public Boolean Selected { get; set; }
            public int Status { get; set; }
            public int Id_CFEsenzione { get; set; }
            public string Cd_CF { get; set; }
            public DateTime? DataOperazione { get; set; }
            public byte TipoDichiarazione { get; set; }
            public decimal Dichiarato { get; set; }
            public decimal Iniziale { get; set; }
            public decimal? Utilizzo_T { get; set; }
            public decimal? Utilizzo_R { get; set; }
            public decimal? Utilizzo_D { get; set; }
            public decimal Disponibile { get; set; }
            public string Cd_Aliquota { get; set; }
            public DateTime? DataRevoca  { get; set; }
            public string Numero_F { get; set; }
            public int? Anno_F { get; set; }
            public string Numero_C { get; set; }
            public int? Anno_C { get; set; }
            public string Protocollo { get; set; }
            
        }

        /// <summary>
        /// Filled by ControllaStatoAR. All three fields are always non-null strings there, with ""
        /// meaning no message or note.
        /// </summary>
        public class ControllaStatoAndReturnNoteToViewRemoteResult
        {
            public string tipoBlocco;
            public string message;
            public string notaCliFor;
        }

        public class aliasItems {
            public string Descrizione;
            public string Cd_AR;
            public string Cd_Aliquota_A;
            public decimal ScortaMinima;
            public string Cd_ARMisura;
            public decimal CostoStandard;
        }

        public class noteFromAr {
            public string Note_AR;
            public XElement NoteXML;
        }

        public class XMLSchema
        {
            public XElement schemaDOXML;
        }

        public class XMLSchemaFiltered
        {
            public int test;
        }

        public class CheckFTEStatusRemoteResult
        {
            public int InviatoHUB;
            public int InviatoSDI;
            public int Errore;
            public int Emesso;
            public int RifiutatoPA;
        }

        /// <summary>
        /// Public fields rather than properties. Each flag reports whether the matching user-level
        /// default exists.
        /// </summary>
        public class GetDoRig_Defaults_UsrResultRemote
        {            
            public Boolean Exists_xDORig_Defaults_Sconto_Usr;
            public Boolean Exists_xDORig_Defaults_Provvigione1_Usr;
            public Boolean Exists_xDORig_Defaults_Provvigione2_Usr;
        }

        public class MyData
        {
            public string  Cd_AR;
            public decimal Qta;
            public decimal PesoLordo;
            public decimal PesoNetto;
            public decimal Volume;
        }

        public class RRGetDefaultsDOResultRemote
        {
            public Boolean RR_Enabled;
            public string RR_Cd_CGConto;
            public string RR_Cd_CGConto_Desc;
            public DateTime RR_DataInizio;
            public DateTime RR_DataFine;
        }

        /// <summary>
        /// idLSScaglione is nullable, so it can be absent whatever aScaglioni holds.
        /// </summary>
        public class GetScaglioneVecchioResultRemote
        {
            public Boolean aScaglioni;
            public int? idLSScaglione;
        }


		#endregion

        /// <summary>
        /// Property names and types here must match the IXTERENSettings table columns read by "Select
        /// *". A nullable column cannot fill a non-nullable DateTime or int.
        /// </summary>
        public class IXTERENSettings
        {
            public int Id_IXTERENSettings { get; set; }
            public DateTime CG_DataConsolidamento { get; set; }
            public DateTime CA_DataConsolidamento { get; set; }
            public Boolean MG_LottoObbligatorio { get; set; }
            public Boolean MG_UbicazioneObbligatoria { get; set; }
            public Boolean MG_MatricolaObbligatoria { get; set; }
            public Boolean MG_MatricolaQuantita { get; set; }
            /// <summary>
            /// Typed int rather than Boolean, unlike the neighbouring MG_ switches, so the column
            /// can carry more than two values.
            /// </summary>
            public int MG_GiacenzaNonNegativa { get; set; }
            public DateTime MG_DataConsolidamento{ get; set; }
            public Boolean MG_CostoDBComponenti { get; set; }
            public string MG_TipoCostoComponenti { get; set; }
            public int MG_Id_MGMovDes_INI { get; set; }
            public int MG_Id_MGMovDes_RET { get; set; }
            public int MI_Id_MGMovDes_CAR { get; set; }
            public int MI_Id_MGMovDes_SCA { get; set; }
            public int VB_Id_MGMovDes_SCA { get; set; }
            public int PR_Id_MGMovDes_CAR_VR { get; set; }
            public int PR_Id_MGMovDes_SCA_VR { get; set; }
            public int PR_Id_MGMovDes_CAR_TR { get; set; }
            public int PR_Id_MGMovDes_SCA_TR { get; set; }
            public Boolean MG_AutoCalc_UltCosto { get; set; }
            public Boolean MG_AutoCalc_UltVend { get; set; }
            public Boolean MG_AggiornaCarichiFattura { get; set; }
        }
        
        [SmartRwRoute]
        public IHttpActionResult IXTERENSettingsRemote( )
        {
            // The query has no WHERE clause and reads every row of the table. What the response
            // contains when there are zero or several rows depends on ExecObject.
            var result = DC.Current.SqlConnection.ExecObject<IXTERENSettings>( "Select * From IXTERENSettings" );
            return Ok( result );
        }

        



    }
}
