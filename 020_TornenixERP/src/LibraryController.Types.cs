/*
 * Declares the data shapes that LibraryController exchanges with clients and queries: nested
 * classes for tutorials, documents, attachments, e-mail, activities, reminders, analysis counts,
 * screens, manifests and agent turnover. Apart from the controller's empty constructor and the
 * FatturatoMese constructor, the types carry only data, held as public fields or auto-properties.
 * Nullable members mark values that may be absent, Binary and XElement members carry raw bytes and
 * XML, and two search-result types are private to the controller.
 */
using Dranotra.Baseline.Data;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Http;
using System.Web.Http.Results;
using System.Web.Security;
using System.Xml.Linq;

namespace Tornenix.ERP
{
    public partial class LibraryController : Tornenix.Web.WebApi.ApiControllerBase
    {
        /// <summary>
        /// Only calls the base constructor.
        /// </summary>
        public LibraryController() : base()
        {
           
        }

        /// <summary>
        /// Wraps a list of TutorialItem under the Tutorial member, so a JSON document that holds a
        /// Tutorial array maps onto it.
        /// </summary>
        public class ITutorialItem
        {
            public List<TutorialItem> Tutorial;
        }
        /// <summary>
        /// One step of a tutorial, made up of a title and an image reference, both stored as
        /// strings.
        /// </summary>
        public class TutorialItemStep
        {
            public string Title;
            public string Image;
        }

        /// <summary>
        /// The field names keep their mixed casing, and default JSON serialization writes them
        /// exactly as declared. Renaming any of them changes the shape that clients see.
        /// </summary>
        public class TutorialItem
        {
            public string TutorialTitle;
            public string TutorialLabel;
            public string TutorialSubtitle;
            public string LabelBot;
            public string LabelTop;
            public string iconLeftName;
            public string mainIcon;
            public int internalPosition;
            public string Type;
            public string ScreenRef;
            public string color;
            public bool New;
            public bool VideoTutorial;
            public bool hidden;
            /// <summary>
            /// Steps stays null unless the source supplies it, so code that iterates it must handle
            /// null.
            /// </summary>
            public List<TutorialItemStep> Steps;
            public string urlToOpen;
        }

        /// <summary>
        /// Summary of one document: its key, type code, total, number and date. DataDoc is not
        /// nullable, so the document date is always present.
        /// </summary>
        public class DocumentoEvasoStruct
        {
            public int Id_DOTes { get; set; }
            public string Cd_DO { get; set; }
            public decimal PrezzoTotaleE { get; set; }
            public string NumeroDoc { get; set; }
            public DateTime DataDoc { get; set; }
        }

        /// <summary>
        /// One document row. QtaEvadibile is the only nullable quantity, so it can be absent while
        /// Qta and QtaEvasa always hold a value. Riga is a short and holds 16-bit values only.
        /// </summary>
        public class AttivitaFromDocument
        {
            public int Id_DOTes { get; set; }
            public int Id_DORig { get; set; }
            public string Cd_DO { get; set; }
            public short Riga { get; set; }
            public string Cd_AR { get; set; }
            public string Descrizione { get; set; }
            public string Cd_ArMisura { get; set; }
            public decimal Qta { get; set; }
            public decimal QtaEvasa { get; set; }
            public decimal? QtaEvadibile { get; set; }
            public string Cd_VL { get; set; }
            public decimal PrezzoUnitarioV { get; set; }
            public string ScontoRiga { get; set; }
            public decimal PrezzoTotaleV { get; set; }
            public string Cd_Aliquota { get; set; }
            public string TipoRigaRif { get; set; }
        }

        /// <summary>
        /// A smaller per-document shape that repeats the key, type, date, number and total.
        /// </summary>
        public class AttivitaFromDocumentRet
        {
            public int Id_DOTes { get; set; }
            public string Cd_DO { get; set; }
            public DateTime DataDoc { get; set; }
            public string NumeroDoc { get; set; }
            public decimal PrezzoTotaleV { get; set; }
        }

        /// <summary>
        /// File payload: content as a LINQ to SQL Binary, the file name, and a 64-bit size.
        /// </summary>
        public class AttchmentParams2
        {
            public Binary FileContent { get; set; }
            public string FileName { get; set; }
            public long FileSize { get; set; }
        }

        /// <summary>
        /// Sender plus a Tobcc string, both kept as plain strings.
        /// </summary>
        public class SmtpConfigParams
        {
            public string From { get; set; }
            public string Tobcc { get; set; }
        }

        public class EmailComp
        {
            public string Email { get; set; }
        }

        /// <summary>
        /// Content travels as a Base64 string next to its MIME type.
        /// </summary>
        public class EmailContAndMimeType
        {
            public string Base64Cont { get; set; }
            public string MimeType { get; set; }
        }

        /// <summary>
        /// Raw content as a LINQ to SQL Binary.
        /// </summary>
        public class GPEmailContent
        {
            public Binary Content { get; set; }
        }

        /// <summary>
        /// Private, so only the controller builds these; each code and description carries a double
        /// Match score.
        /// </summary>
        private class SearchCFRes
        {
            public string Cd_CF { get; set; }
            public string Descrizione { get; set; }
            public double Match { get; set; }
        }

        private class SearchARRes
        {
            public string Cd_AR { get; set; }
            public string Descrizione { get; set; }
            public double Match { get; set; }
        }

        /// <summary>
        /// Cnt and Ts are nullable and can be null independently of Id_Operatore.
        /// </summary>
        public class GetPromemoriaRefreshInfoResult
        {
            public int Id_Operatore;
            public int? Cnt;
            public long? Ts;
        }
        
        /// <summary>
        /// AlertNotShowBefore is nullable, while AlertOn and DtInizio always hold a value.
        /// </summary>
        public class GetPromemoriaResult
        {
            public string Area;
            public int Id;
            public int Id_GPIstanza;
            public string Attivita;
            public DateTime DtInizio;
            public DateTime? AlertNotShowBefore;
            public DateTime AlertOn;
            public string CodiceCF;
            public string RagioneSociale;
            public string DestDiv;
            public string Contatto;
            public int Ts2Int;
        }

        /// <summary>
        /// DataFine may be null; Chiuso and Chiusura are two separate flags.
        /// </summary>
        public class AttivitaProperties
        {
            public int Id_GPIstanzaAttivita;
            public int Id_GPIstanza;
            public DateTime DataInizio;
            public DateTime? DataFine;
            public bool Chiuso;
            public bool Chiusura;
            public string Cd_CF;
            public string Descrizione_CF;
            public string Descrizione_Attivita;
            public string Cd_Operatore;
            public string Cd_DoSottoCommessa;
            public int Id_Operatore;
        }

        public class infosProperty{
            public string Attivita;
            public int Partial;
            public DateTime Date;
            public int Total;
        }

        public class OrsGPArea
        {
            public int Id_GPArea;
            public string Descrizione;
        }

        /// <summary>
        /// Each count is a separate int, and nothing in this type ties Totals_Count to the sum of
        /// the other counts.
        /// </summary>
        public class GetAnalisiAttivitaDataResult
        {
            public int Id_GPArea;
            public int Id_GPModello;
            public int Id_GPIstanzaAttivita_Win;
            public int Id_GPIstanzaAttivita_Lose;
            public int Totals_Count;
            public int Win_Count;
            public int Lose_Count;
            public int Running_Count;
            public int CFCli_Count;
            public int Prospect_Count;
        }

        /// <summary>
        /// The type name is lowercase and stays as declared, since code refers to it by that exact
        /// name.
        /// </summary>
        public class parameters
        {
            public int kind;
            public string tipo;
            public decimal totAmount;
        }

        /// <summary>
        /// Mirrors a full activity row. Three XElement members carry XML, and Id_Operatore,
        /// DataFine and AlertMinutes are nullable while Id_OperatoreIns is not.
        /// </summary>
        public class GPPush_GetAttivitaResult
        {
            public bool Sel;
            public bool Obbligatorio;
            public int Id_GPIstanza;
            public int Id_GPIstanzaAttivita_Parent;
            public int Id_GPAttivita;
            public string DescrizioneAttivita;
            public int Id_GPArea;
            public string Cd_CF;
            public string DescrizioneCF;
            public int Id_CFContatto;
            public string DescrizioneContatto;
            public string Cd_CFDest;
            public string DescrizioneSO;
            public int Id_OperatoreIns;
            public string Cd_Operatore;
            public int? Id_Operatore;
            public DateTime DataInizio;
            public DateTime? DataFine;
            public bool Chiuso;
            public XElement Attributi;
            public XElement NoteXML;
            public XElement ExtraInfo;
            public int? AlertMinutes;
            public string Cd_DoSottoCommessa;
            public bool ChiudiOrigine;
            public bool CopiaDMS;
        }

        /// <summary>
        /// screenKind is an enum. Newtonsoft writes it as its number (0 for Grid, 1 for Crud, 2 for
        /// Other) unless the serializer settings add a string converter.
        /// </summary>
        public class ScreenItem
        {
            public string screenName;
            public string screenDesc;
            public ScreenKind screenKind;
        }
        public enum ScreenKind
        {
            Grid,
            Crud,
            Other
        }

        /// <summary>
        /// Wraps a single ManifestItem; its deny list of ints stays null when the source does not
        /// supply it.
        /// </summary>
        public class Manifest
        {
            public ManifestItem item;
        }

        public class ManifestItem
        {
            public bool show;
            public string text;
            public string href;
            public string icon;
            public string textcolor;
            public List<int> deny;
        }
        
        /// <summary>
        /// Righe is an Int16 and Evaso an int; Consegna is the only nullable date.
        /// </summary>
        public class AgenteDocumentsList
        {
            public int Id;
            public string Cd_DO;
            public string DescrDoc;
            public string TipoDocumento;
            public string TipoDocDesc;
            public string NumeroDoc;
            public DateTime DataDoc;
            public string Cd_CF;
            public string RagioneSociale;
            public string Cd_VL;
            public decimal Totale;
            public Int16 Righe;
            public int Evaso;
            public string Pagamento;
            public DateTime? Consegna;
            public string Simbolo;
        }

        public class InfoFatturatoAgente
        {
            public int Anno;
            public int Mese;
            public decimal Fatturato;
            public decimal PercWidth;
        }

        /// <summary>
        /// There is no parameterless constructor, so code must supply all three values. For
        /// example, new FatturatoMese(3, 1200m, 950m) sets Mese to 3 and the two totals to 1200 and
        /// 950.
        /// </summary>
        public class FatturatoMese
        {
            public decimal FatturatoAnnoCorrente;
            public decimal FatturatoAnnoPrecedente;
            public int Mese; 
            public FatturatoMese(int mese, decimal fattAnnoCorrente, decimal fattAnnoPrecedente)
            {
                this.Mese = mese;
                this.FatturatoAnnoCorrente = fattAnnoCorrente;
                this.FatturatoAnnoPrecedente = fattAnnoPrecedente;
            }
        }

        /// <summary>
        /// TotaleDocumento is nullable, unlike the totals in the other document types.
        /// </summary>
        public class InfoDocumentiAgente
        {
            public int IdDoTes;
            public string Cd_DO;
            public string NumeroDoc;
            public DateTime DataDoc;
            public string Cd_CF;
            public string RagioneSociale;
            public decimal? TotaleDocumento;
        }

        /// <summary>
        /// Docs holds the agent's documents and stays null until it is assigned.
        /// </summary>
        public class InfoAgente
        {
            public string Cd_Agente;
            public string Descrizione;
            public string PartitaIva;
            public string Telefono;
            public string Cellulare;
            public string Email;
            public string Sconto;
            public string Provvigione;
            public List<InfoDocumentiAgente> Docs;
        }

        /// <summary>
        /// sell and purchase are independent flags, and both totals are decimals.
        /// </summary>
        public class TopItemsListRemoteAllComp
        {
            public bool sell;
            public bool purchase;

            public string CodItem;
            public string Description;
            public string UM;

            public decimal TotAmount;
            public decimal TotQty;
        }
    }
}
