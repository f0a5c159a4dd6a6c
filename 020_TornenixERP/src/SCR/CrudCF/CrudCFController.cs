/*
 * Serves lookup and default data to the customer/supplier (CF) editing screen through Web API
 * actions under the Screen/CrudCF prefix. Each public action reads the shared data context
 * DC.Current, either through LINQ queries or through raw SQL strings, and wraps its result in
 * Ok(). The actions share no state and can be called in any order. The nested classes are the
 * shapes of the JSON payloads or of the rows that raw queries materialise. A few actions branch on
 * a flag such as isCustomer to read parallel customer and supplier tables with the same
 * projection.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Http;
using Tornenix.ADB;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using System.Xml.Linq;

namespace Tornenix.ERP.SCR.CrudCF
{
    [System.Web.Http.RoutePrefix("Screen/CrudCF")]
    public class CrudCFController : ApiControllerBase
    {
        /// <summary>
        /// Defaults for a new CF's class and group hierarchies; each Has… flag tells whether the
        /// three matching codes were filled, and the codes stay null when it is false.
        /// </summary>
        public class DefaultCFClasseGruppo
        {
            public bool HasCFClasseDefault = false;
            public string Cd_CFClasse1 = null;
            public string Cd_CFClasse2 = null;
            public string Cd_CFClasse3 = null;

            public bool HasCFGruppoDefault = false;
            public string Cd_CFGruppo1 = null;
            public string Cd_CFGruppo2 = null;
            public string Cd_CFGruppo3 = null;
        }

        /// <summary>
        /// Receives the single row of the final SELECT in GetDmsMapRuleFromCF, so its property
        /// names must keep matching that query's column aliases.
        /// </summary>
        public class DmsMapRules2
        {

            public byte Id_DmsClass1 { get; set; }   // Step dell'albero
            public byte Id_DmsClass2 { get; set; }   // Gruppo all'interno di uno step

            public string DmsClass3 { get; set; }   // Nome Gruppo
            public string Cd_DmsType { get; set; }   // Tipo Documento

            // Descrizione del CF
            public string EntityDescription { get; set; }

            /// <summary>
            /// Filled only from the level-0 rule; the level 1 and level 2 overrides never change
            /// it.
            /// </summary>
            public string EntityTable
            {
                get; set;
            }
        }

        /// <summary>
        /// One extra-info field definition for CFs. The Min/Max pairs hold date bounds (_D) or
        /// numeric bounds (_N), SqlCommand is the lookup query run by GetExtraInfoCFQueryString,
        /// and Sequenza orders the fields.
        /// </summary>
        public class CFExtraInfo
        {
            public string Cd_CFExtraInfo;
            public Int32? ColLength;
            public int? ColPrec;
            public int? ColScale;
            public string Descrizione;
            public string DescrizioneLunga;
            public bool IsRequired;
            public DateTime? MaxValue_D;
            public DateTime? MinValue_D;
            public decimal? MaxValue_N;
            public decimal? MinValue_N;
            public string SqlCommand;
            public string TypeName;
            public string TypeNameEx;
            public XElement Valori;
            public int Sequenza;
        }

        public class XmlExtraInfoSequence
        {
            public string Extrainfo { get; set; }
            public int Sequenza { get; set; }
        }

        /// <summary>
        /// One row of an extra-info lookup query. Descrizione stays null when the query returns a
        /// single column.
        /// </summary>
        public class ExtraInfoQueryString
        {
            public string Codice;
            public string Descrizione;
        }

        /// <summary>
        /// The code and lookup query of one extra-info field, shared by the customer and supplier
        /// branches of GetExtraInfoCFQueryString.
        /// </summary>
        public class CFExtraInfoElem
        {
            public string Cd_CFExtraInfo;
            public string SqlCommand;
        }

        public class ContabilitaScadenzeList
        {
            public int Id;
            public string CdPG;
            public string NumFattura;
            public DateTime? DataFattura;
            public string PagamentoDescr;
            public string TipoRataDescr;
            public DateTime DataScadenza;
            public DateTime? DtRegMovInsoluto;
            public decimal ImportoV;
            public bool Pagata;
            public bool Insoluta;
            public bool Bloccata;
            public bool Provvisoria;
            public bool Contabilizzata;
        }

        public class CFDocumentsList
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
            public Int32 Evaso;
            public string Pagamento;
            public DateTime? Consegna;
            public string Simbolo;
            public decimal? RigheEvadibili;
        }

        public class AttivitaMap
        {
            public Int32 Id_GPIstanzaAttivita;
            public Int32 Id_GPIstanza;
            public Int32 Id_Operatore;
        }

        /// <summary>
        /// A contact type offered for selection. In every place this controller fills it, cod and
        /// key hold the same type id, and val is the display text.
        /// </summary>
        public class TipiContatto
        {
            public int cod;
            public int key;
            public string val;
        }

        #region private

        /// <summary>
        /// A node of an activity tree: Id_GPIstanzaAttivita_Parent links to the parent node and
        /// children holds the nested nodes.
        /// </summary>
        private class IAttivita
        {
            public Int32 Id_GPIstanzaAttivita
            {
                get; set;
            }
            public Int32 Id_GPIstanza
            {
                get; set;
            }
            public Int32 Id_GPAttivita
            {
                get; internal set;
            }
            public string Descrizione
            {
                get; set;
            }
            public DateTime DataInizio
            {
                get; set;
            }
            public DateTime? DataFine
            {
                get; set;
            }
            public bool Chiuso
            {
                get; set;
            }
            public bool Chiusura
            {
                get; set;
            }
            public string CF_Descr
            {
                get; set;
            }
            public string creatoDa
            {
                get; set;
            }
            public string assegnato
            {
                get; set;
            }
            public Int32 id_assegnato
            {
                get; set;
            }
            public Int32? Id_GPIstanzaAttivita_Parent
            {
                get; internal set;
            }
            public List<IAttivita> children
            {
                get; set;
            }
        }

        #endregion

        #region private function

        /// <summary>
        /// Tells whether the CF has any activity instance whose parent id equals the given one.
        /// </summary>
        static private bool hasProcessiChildren(string Cd_CF, Int32? Id_GPIstanzaAttivita)
        {

            return DC.Current.GPIstanzaAttivita.Any(i => i.Cd_CF == Cd_CF && i.Id_GPIstanzaAttivita_Parent == Id_GPIstanzaAttivita);

        }

        #endregion

        #region public function


        [SmartRwRoute]
        public IHttpActionResult GetDefaultCFClasseGruppo()
        {
            // Both flags start false and become true only when a row flagged as default exists in
            // the matching level-3 table.
            var result = new DefaultCFClasseGruppo();
            result.HasCFClasseDefault = false;
            result.HasCFGruppoDefault = false;

            // No ordering is applied, so if several rows are flagged as default, the row returned
            // is whichever the database yields first.
            var CfClasseDef = DC.Current.CFClasse3.Where(el => el.CFClasse3_Def == true).Select(CfClasse3 => new
            {
                Cd_CFClasse1 = CfClasse3.Cd_CFClasse1,
                Cd_CFClasse2 = CfClasse3.Cd_CFClasse2,
                Cd_CFClasse3 = CfClasse3.Cd_CFClasse3
               
            }).FirstOrDefault();


            if (CfClasseDef != null)
            {
                result.HasCFClasseDefault = true;
                result.Cd_CFClasse1 = CfClasseDef.Cd_CFClasse1;
                result.Cd_CFClasse2 = CfClasseDef.Cd_CFClasse2;
                result.Cd_CFClasse3 = CfClasseDef.Cd_CFClasse3;
            }



            var CFGruppoDef = DC.Current.CFGruppo3.Where(el => el.CFGruppo3_Def == true).Select(CFGruppo3 => new
            {
                Cd_CFGruppo1 = CFGruppo3.Cd_CFGruppo1,
                Cd_CFGruppo2 = CFGruppo3.Cd_CFGruppo2,
                Cd_CFGruppo3 = CFGruppo3.Cd_CFGruppo3

            }).FirstOrDefault();


            if (CFGruppoDef != null)
            {
                result.HasCFGruppoDefault = true;
                result.Cd_CFGruppo1 = CFGruppoDef.Cd_CFGruppo1;
                result.Cd_CFGruppo2 = CFGruppoDef.Cd_CFGruppo2;
                result.Cd_CFGruppo3 = CFGruppoDef.Cd_CFGruppo3;
            }

            return Ok(result);
        }

        /// <summary>
        /// For each price list code, finds the revision that is in force today: the one with the
        /// latest DaData that is not after today.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GetIdRevisioniAttiveDaLS1_LS2(string Cd_LS_1 = "", string Cd_LS_2 = "")
        {
            var dataRif = DateTime.Today;

            // Example: with revisions starting last year, last month and next week, the filter
            // drops next week's and the descending sort picks last month's.
            var Revisione_LS_1 = DC.Current.LSRevisione.Where(w => w.DaData <= dataRif)
                .Where(w => w.Cd_LS == Cd_LS_1)
                .OrderByDescending(o => o.DaData)
                .Select(lsREvisione => new
                {
                    Id_LSRevisione = lsREvisione.Id_LSRevisione
                }).FirstOrDefault();

            var Revisione_LS_2 = DC.Current.LSRevisione.Where(w => w.DaData <= dataRif)
               .Where(w => w.Cd_LS == Cd_LS_2)
               .OrderByDescending(o => o.DaData)
                .Select(lsREvisione => new
                {
                    Id_LSRevisione = lsREvisione.Id_LSRevisione
                }).FirstOrDefault();

            // Each id falls back to 0 when no revision qualifies or the stored id is not positive,
            // so the client always gets two integers.
            return Ok(new { Id_LS_1 = Revisione_LS_1 != null && Revisione_LS_1.Id_LSRevisione > 0 ? Revisione_LS_1.Id_LSRevisione : 0, Id_LS_2 = Revisione_LS_2 != null && Revisione_LS_2.Id_LSRevisione > 0 ? Revisione_LS_2.Id_LSRevisione : 0 });
        }

        /// <summary>
        /// Returns the Cd_CGConto_1 account of the settings row identified by CdImpostazione.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GetCd_CGConto_Mastro(string CdImpostazione)
        {


            // The code is embedded in the statement as a SQL literal produced by ToSqlLiteral.
            var sql = "Select Cd_CGConto_1 As Cd_CGConto_MastroCli From Impostazione Where Impostazione.Cd_Impostazione = " + CdImpostazione.ToSqlLiteral();

            var Cd_CGConto_Mastro = DC.Current.ExecuteQuery<string>(sql).ToList();

            // Expects at least one matching settings row, because only the first row is read by
            // index.
            return Ok(Cd_CGConto_Mastro[0]);
        }

        [SmartRwRoute]
        public IHttpActionResult GetAgenteFromOp(int IdOperatore)
        {
            // Keeps only Cd_Agente from the first row the orsAgente function returns for the
            // operator, and yields null when it returns none.
            var agente = DC.Current.orsAgente(IdOperatore)
               .Select(
                 st => new DC.orsAgenteResult
                 {
                     Cd_Agente = st.Cd_Agente,
                 }
             ).FirstOrDefault();

            return Ok(agente);
        }

        [SmartRwRoute]
        public IHttpActionResult Get_AE_AtecofinDescription(string Cd_AE_AtecofinCd)
        {
            // Returns the description of the given activity code, or null when the code is
            // unknown.
            return Ok(DC.Current.AE_Atecofin.Where(a => a.Cd_AE_Atecofin == Cd_AE_AtecofinCd).Select(a => a.Descrizione).FirstOrDefault());
        }

        /// <summary>
        /// Returns the extra-info field definitions for customers (isCustomer true) or suppliers,
        /// sorted by Sequenza.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GetCFExtraInfo(bool isCustomer)
        {

            if (isCustomer)
            {
                var result = from ExtraInfos in DC.Current.CFCliExtraInfoEx
                             select new CFExtraInfo
                             {
                                 Cd_CFExtraInfo = ExtraInfos.Cd_CFExtraInfo,
                                 ColLength = ExtraInfos.ColLength,
                                 ColPrec = ExtraInfos.ColPrec,
                                 ColScale = ExtraInfos.ColScale,
                                 Descrizione = ExtraInfos.Descrizione,
                                 DescrizioneLunga = ExtraInfos.DescrizioneLunga,
                                 IsRequired = ExtraInfos.IsRequired,
                                 MaxValue_D = ExtraInfos.MaxValue_D,
                                 MinValue_D = ExtraInfos.MinValue_D,
                                 MaxValue_N = ExtraInfos.MaxValue_N,
                                 MinValue_N = ExtraInfos.MinValue_N,
                                 SqlCommand = ExtraInfos.SqlCommand,
                                 TypeName = ExtraInfos.TypeName,
                                 TypeNameEx = ExtraInfos.TypeNameEx,
                                 Valori = ExtraInfos.Valori,
                                 Sequenza = ExtraInfos.Sequenza
                             };


                // The rows are materialised by ToList first, so the sort by Sequenza runs in
                // memory.
                return Ok(result.AsQueryable().ToList().OrderBy(o => o.Sequenza));
            }
            else
            {
                var result = from ExtraInfos in DC.Current.CFForExtraInfoEx
                             select new CFExtraInfo
                             {
                                 Cd_CFExtraInfo = ExtraInfos.Cd_CFExtraInfo,
                                 ColLength = ExtraInfos.ColLength,
                                 ColPrec = ExtraInfos.ColPrec,
                                 ColScale = ExtraInfos.ColScale,
                                 Descrizione = ExtraInfos.Descrizione,
                                 DescrizioneLunga = ExtraInfos.DescrizioneLunga,
                                 IsRequired = ExtraInfos.IsRequired,
                                 MaxValue_D = ExtraInfos.MaxValue_D,
                                 MinValue_D = ExtraInfos.MinValue_D,
                                 MaxValue_N = ExtraInfos.MaxValue_N,
                                 MinValue_N = ExtraInfos.MinValue_N,
                                 SqlCommand = ExtraInfos.SqlCommand,
                                 TypeName = ExtraInfos.TypeName,
                                 TypeNameEx = ExtraInfos.TypeNameEx,
                                 Valori = ExtraInfos.Valori,
                                 Sequenza = ExtraInfos.Sequenza
                             };

                return Ok(result.AsQueryable().ToList().OrderBy(o => o.Sequenza));
            }
        }

        /// <summary>
        /// Runs the lookup query stored for one extra-info field and returns its rows as
        /// code/description pairs.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GetExtraInfoCFQueryString(string Cd_CFExtraInfo, bool isCustomer)
        {

            CFExtraInfoElem result = new CFExtraInfoElem();

            if (isCustomer)
            {
                result = (from CFCliExtraInfo in DC.Current.CFCliExtraInfo
                          where CFCliExtraInfo.Cd_CFCliExtraInfo == Cd_CFExtraInfo
                          select new CFExtraInfoElem()
                          {
                              Cd_CFExtraInfo = CFCliExtraInfo.Cd_CFCliExtraInfo,
                              SqlCommand = CFCliExtraInfo.SqlCommand
                          }).FirstOrDefault();

            }
            else
            {
                result = (from CFForExtraInfo in DC.Current.CFForExtraInfo
                          where CFForExtraInfo.Cd_CFForExtraInfo == Cd_CFExtraInfo
                          select new CFExtraInfoElem()
                          {
                              Cd_CFExtraInfo = CFForExtraInfo.Cd_CFForExtraInfo,
                              SqlCommand = CFForExtraInfo.SqlCommand
                          }).FirstOrDefault();
            }

            List<ExtraInfoQueryString> items = null;

            // When the field is not found or has no command, the reader never runs and the
            // response is null.
            if (result != null && (!result.SqlCommand.IsEmpty()))
            {

                using (SqlDataReader reader = DC.Current.SqlConnection.ExecReader(result.SqlCommand))
                {
                    while (reader.Read())
                    {
                        // The list is created on the first row read, so a query with no rows also
                        // yields null, while any row yields a list.
                        if (items.IsNull())
                        {
                            items = new List<ExtraInfoQueryString>();
                        }

                        // This check runs only after the list exists, so a row without columns
                        // returns the empty list built so far.
                        if (reader.FieldCount == 0)
                        {
                            //Assumes an empty query. Return an empty list to signal a "bad" query
                            return Ok(items);
                        }

                        if (reader.FieldCount == 1)
                        {
                            ExtraInfoQueryString item = new ExtraInfoQueryString()
                            {
                                Codice = (reader[0] ?? "") as String
                            };

                            items.Add(item);
                        }
                        else if (reader.FieldCount > 1)
                        {
                            ExtraInfoQueryString item = new ExtraInfoQueryString()
                            {
                                Codice = (reader[0] ?? "") as String,
                                Descrizione = (reader[1] ?? "") as String
                            };

                            items.Add(item);
                        }
                    }
                }
            }

            return Ok(items);
        }

        /// <summary>
        /// Resolves the DMS archiving rule for one CF by merging three rule levels and then
        /// evaluating the rule's column expressions against that CF's row.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GetDmsMapRuleFromCF(string CliFor, string Cd_Cf)
        {
            //Find the single values required:
            string sql = @"
				Declare @Id_DmsClass1 Tinyint
				Declare @Id_DmsClass2 Tinyint
				Declare @Cd_DmsType 	Char(2)
				Declare @DmsClass3 	Varchar(Max)
				Declare @EntityDes 	Varchar(Max)
				Declare @EntityTable 	NVarchar(128)
				Declare @exprDmsClass3 Varchar(Max)
				Declare @exprEntityDes Varchar(Max)
				Declare @stmt nvarchar(max)

				Select
					@Id_DmsClass1  = Coalesce(R2.Id_DmsClass1			, R1.Id_DmsClass1			, R0.Id_DmsClass1			, 0 ),
					@Id_DmsClass2  = Coalesce(R2.Id_DmsClass2			, R1.Id_DmsClass2			, R0.Id_DmsClass2			, 0 ),
					@exprDmsClass3 = Coalesce(R2.DmsClass3   			, R1.DmsClass3   			, R0.DmsClass3   			, ''),
					@Cd_DmsType	  	= Coalesce(R2.Cd_DmsType  			, R1.Cd_DmsType  			, R0.Cd_DmsType			, '00'),
					@exprEntityDes	= Coalesce(R2.EntityDescription	, R1.EntityDescription  , R0.EntityDescription	, ''), 
					@EntityTable = R0.EntityTable
				From		 DmsMapRules	R0
					Left Join DmsMapRules R1 On R1.Level = 1 And R1.EntityTable = 'CF' And IsNull(R1.Type, '') = " + CliFor.ToSqlLiteral() + @"
					Left Join DmsMapRules R2 On R2.Level = 2 And R2.EntityTable = 'CF' And IsNull(R2.Type, '') = ''
				Where
					R0.EntityTable = 'CF' And R0.Level = 0

				-----------------------------------------------------------
				-- Valuto le espressioni per DmsClass3 e EntityDescription

				If @exprDmsClass3 <> '' Begin
					Set @stmt = N'Select @DmsClass3 = ' + @exprDmsClass3 + ' From CF Where Cd_CF = @Cd_CF'
					Execute sp_executesql @stmt, N'@DmsClass3 varchar(20) Output, @Cd_CF varchar(max)', @DmsClass3 Output, {0}
				End

				If @exprEntityDes <> '' Begin
					Set @stmt = N'Select @EntityDes = ' + @exprEntityDes + ' From CF Where Cd_CF = @Cd_CF'
					Execute sp_executesql @stmt, N'@EntityDes varchar(max) Output, @Cd_CF varchar(max)', @EntityDes Output, {0}
				End

				-----------------------------------------------------------
				-- Ritorno i valori trovati

				Select
					EntityTable			  = @EntityTable,
					Id_DmsClass1 		  = @Id_DmsClass1,
					Id_DmsClass2 		  = @Id_DmsClass2,
					   DmsClass3 	 = IsNull(@DmsClass3, ''),
					Cd_DmsType			  = @Cd_DmsType,
					EntityDescription   = @EntityDes
					
					";
            // The {0} placeholder in the script receives Cd_Cf as the query argument, and the same
            // value feeds both dynamic statements.
            var result = DC.Current.ExecuteQuery<DmsMapRules2>(sql, Cd_Cf).ToList();
            return Ok(result);
        }

        /// <summary>
        /// Lists the activity instances managed by the given operator, but only for users whose web
        /// role is Attivita or Manager.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult AttivitaMapForUsers(int Id_Operatore)
        {

            IQueryable<AttivitaMap> result = Enumerable.Empty<AttivitaMap>().AsQueryable();

            if (GS.User.WebRole == WebRole.Attivita)
            {
                // The Attivita and Manager branches run the same filter and projection.
                result = DC.Current.GPIstanzaAttivitaEx_Managers.Where(x => x.Id_Operatore_Manager == Id_Operatore).Select(GP => new AttivitaMap
                {
                    Id_GPIstanzaAttivita = GP.Id_GPIstanzaAttivita,
                    Id_GPIstanza = GP.Id_GPIstanza,
                    Id_Operatore = GP.Id_Operatore,
                });
            }
            else if (GS.User.WebRole == WebRole.Manager)
            {
                result = DC.Current.GPIstanzaAttivitaEx_Managers.Where(x => x.Id_Operatore_Manager == Id_Operatore).Select(GP => new AttivitaMap
                {
                    Id_GPIstanzaAttivita = GP.Id_GPIstanzaAttivita,
                    Id_GPIstanza = GP.Id_GPIstanza,
                    Id_Operatore = GP.Id_Operatore
                });
            }

            // For any other role the result stays the empty queryable created at the start.
            return Ok(result);
        }

        /// <summary>
        /// Looks up the bank branch description for an Italian or San Marino IBAN; every other
        /// input yields an empty string.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult Get_AbiCab_RecRemote(string iban = "")
        {
            if (!string.IsNullOrEmpty(iban))
            {
                if ((iban.Substring(0, 2) == "IT" || iban.Substring(0, 2) == "SM"))
                {
                    if (iban.Length >= 15)
                    {
                        // Takes the ten characters from index 5; for example, "IT00A1234567890…"
                        // gives "1234567890", which is matched against Cd_AbiCab.
                        string abicab = iban.Substring(5, 10);

                        var query = DC.Current.AbiCab.Where(w => w.Cd_AbiCab == abicab).Select(s => s.Descrizione);

                        // The Any check and FirstOrDefault each query the database.
                        if (query.Any())
                        {
                            return Ok(query.FirstOrDefault());
                        }
                    }
                }
            }
            return Ok("");
        }

        [SmartRwRoute]
        public IHttpActionResult FindPaeseTerritoriRemote(string cdNazione)
        {
            // Builds "code description" strings for the countries whose code matches, and combines
            // them through the Aggregate extension called with a newline argument.
            return Ok(DC.Current.AE_Paese.Where(e => e.Cd_AE_Paese == cdNazione).Select(c => (c.Cd_AE_Paese + " " + c.Descrizione)).Aggregate("\n"));
        }


        [SmartRwRoute]
        public IHttpActionResult GetLingueRemote()
        {

            // Projects each language to its id and description, then sorts by description.
            return Ok(from e in DC.Current.Lingua
                      select new
                      {
                          Id_Lingua = e.Id_Lingua,
                          Descrizione = e.Descrizione
                      } into e
                      orderby e.Descrizione
                      select e);
        }

        /// <summary>
        /// Builds the contact types still selectable for a CF. The three flags mark the office
        /// contacts already in use on the screen, which are removed from the list, while offices
        /// not in use are added back as fixed entries.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult GetTipiContatto(string Cd_CF, bool UffVendite, bool UffAcquisti, bool Amministrazione)
        {
            IQueryable<CFDest> CFDest_ = DC.Current.CFDest;
            IQueryable<CFContatto> CFContatto_ = DC.Current.CFContatto;

            // hasDest moves the lower bound of preExclude below: when true, type -5 also falls
            // inside the range of excluded negative ids.
            var hasDest = !(from dest in CFDest_
                           join cont in CFContatto_ on new { dest.Cd_CF, dest.Cd_CFDest } equals new { cont.Cd_CF, cont.Cd_CFDest }
                           where dest.Cd_CF == Cd_CF && cont.Id_CFContattoTipo == -5
                           select 1).IsNull();


            List<int> busyContacts = new List<int>();

            var list = new List<TipiContatto>();

            // Fixed ids of the three office contact types, used both to exclude busy types and to
            // build the fallback entries.
            int idContUffAcq = -3;
            int idContUffVen = -4;
            int idContAmm = -2;


            if (UffAcquisti)
                busyContacts.Add(idContUffAcq);
            if (UffVendite)
                busyContacts.Add(idContUffVen);
            if (Amministrazione)
                busyContacts.Add(idContAmm);

            // Each office not flagged as in use gets a fixed entry with a hard-coded label, merged
            // into the result at the end.
            if (!UffAcquisti)
                list.Add(
                    new TipiContatto
                    {
                        cod = idContUffAcq,
                        key = idContUffAcq,
                        val = "Ufficio Acquisti",
                    }
                );
            if (!UffVendite)
                list.Add(
                    new TipiContatto
                    {
                        cod = idContUffVen,
                        key = idContUffVen,
                        val = "Ufficio Vendite",
                    }
                );
            if (!Amministrazione)
                list.Add(
                    new TipiContatto
                    {
                        cod = idContAmm,
                        key = idContAmm,
                        val = "Amministrazione",
                    }
                );
            // Collects the negative type ids this CF already uses: -5 to -1 when hasDest is true,
            // -4 to -1 otherwise.
            var preExclude = DC.Current.CFContatto.Where(cont => (cont.Cd_CF == Cd_CF
                && (cont.Id_CFContattoTipo > (hasDest ? -6 : -5) && cont.Id_CFContattoTipo < 0)))
                .Select(cont => cont.Id_CFContattoTipo).Distinct();

            // Types -5 and -1 are always left out, together with the types already used by the CF
            // and those flagged busy.
            var result =
                DC.Current.CFContattoTipo
                .Where(tipi => !preExclude.Contains(tipi.Id_CFContattoTipo)
                    && tipi.Id_CFContattoTipo !=-5 && tipi.Id_CFContattoTipo != -1 && !busyContacts.Contains(tipi.Id_CFContattoTipo))
                .Select(tipi => new TipiContatto
                {
                    cod = tipi.Id_CFContattoTipo,
                    key = tipi.Id_CFContattoTipo,
                    val = tipi.Descrizione
                });

            // The list always holds between zero and three entries, so this merge runs whenever at
            // least one office flag is false.
            if (list != null && list.Count() > 0)
            {
                var catchedLocalContacts = result.ToList();

                foreach (var item in list)
                {
                    // Adds a fixed entry only when no type with the same id is already in the
                    // result. Example: with Amministrazione false and a contact of type -2 already
                    // on the CF, preExclude removes -2 from the query, and this step adds it back.
                    if(catchedLocalContacts.All(x => x.cod != item.cod))
                        catchedLocalContacts.Add(item);
                }

                result = catchedLocalContacts.AsQueryable();
            }

            return Ok(result);
        }

        /// <summary>
        /// Returns the first Cd_Aliquota whose Cd_TipoIva is "181C", or an empty string when none
        /// exists; as in Get_AbiCab_RecRemote, Any and FirstOrDefault each query the database.
        /// </summary>
        [SmartRwRoute]
        public IHttpActionResult Get_Aliquota_Esenzione()
        {
           var query =
                DC.Current.Aliquota.Where(a => a.Cd_TipoIva == "181C")
                .Select(a => a.Cd_Aliquota);

            if (query.Any())
            {
                return Ok(query.FirstOrDefault());
            }
            else
            {
                return Ok("");
            }
        }

        #endregion
    }
}
