/*
 * Holds T-SQL command text as string constants for the terminal's data access: password check,
 * loading operators, resources, work orders and materials, phase lists, activity saving, PLC and
 * machine state, quality control, resource changes and configuration. Each text names its inputs
 * as @-prefixed parameters, so the caller must bind a value for every one before running it. Most
 * constants only select from table-valued functions or execute stored procedures, so the real
 * logic sits in the database.
 */
using System.Linq;
using System.Web;
using System.Web.Services;

namespace PelsaVex.RilevaWA
{
    public class sSql
    {
        #region OLD

        #region Login

        public const string ValidaPwd = @"
Select 
	(case when @Pwd = [Password] then 1 else 0 end) as Valido 
From 
    Operatore 
Where 
    Cd_Operatore = @Cd_Operatore";

        #endregion

        #region Load Iniziale

        public const string xafn_Rileva_Operatori_Get = @"
Select 
    *
From 
    dbo.xafn_Rileva_Operatori_Get(@Cd_Terminale)";

        public const string xafn_Rileva_Risorse_Get = @"
Select 
    *
From 
    dbo.xafn_Rileva_Risorse_Get(@Cd_Operatore, @Cd_Terminale)
Order By
    Cd_PRRisorsa";

        #endregion

        #region Apri scheda attività

        public const string xafn_Rileva_GetOL = @"
Select * From dbo.xafn_Rileva_GetOL(@Cd_Terminale, @Cd_Operatore)
Order By Ordinamento
";

        public const string xafn_Rileva_GetOLMateriali = @"
Select * From dbo.xafn_Rileva_GetOLMateriali(@Id_PrOL)
";

        public const string xafn_Rileva_GetBLFromOL = @"
Select * From dbo.xafn_Rileva_GetBLFromOL(@Id_PrOL, @Cd_Terminale, @Cd_Operatore)
";

        public const string xafn_Rileva_GetBLMateriali = @"
Select * From dbo.xafn_Rileva_GetBLMateriali(@Id_PrBL, @Id_PrBLAttivita)
";

        public const string xafn_Rileva_ElencoMateriali = @"
Select * From dbo.xafn_Rileva_ElencoMateriali(@Id_PrBLAttivita, @QtaInBolla, @QtaConsumata)
Order By Sequenza asc
";

        #endregion

        #region Lista Scheda Attività Aggiornabili

        /// <summary>
        /// Rows with Priorita above zero come first in ascending priority, then all others,
        /// including null priority. For example, priorities 3, 0, 1 come out as 1, 3, 0, with
        /// TipoRiga breaking ties.
        /// </summary>
        public const string xafn_Rileva_FasiRisorsa_Get = @"
Select
    *
From
    dbo.xafn_Rileva_FasiRisorsa_Get(@Cd_Operatore, @Cd_PrRisorsa, @Top) a
Order By
    (case when a.Priorita > 0 then 0 else 1 end)
    , a.Priorita
    , a.TipoRiga
    --, a.Obiettivo";

        /// <summary>
        /// Uses the same ordering as the resource phase list, but the function's second argument is
        /// fixed at 0 instead of being bound by the caller.
        /// </summary>
        public const string xafn_Rileva_FasiAperte_Get = @"
Select
    *
From
    dbo.xafn_Rileva_FasiAperte_Get(@Cd_Operatore, 0) a
Order By
    (case when a.Priorita > 0 then 0 else 1 end)
    , a.Priorita
    , a.TipoRiga
    --, a.Obiettivo";

        public const string xafn_Rileva_FasiRiapri_Get = @"
Select
    *
From
    dbo.xafn_Rileva_FasiRiapri_Get(@Cd_Operatore) a
Order By
    (case when a.Priorita > 0 then 0 else 1 end)
    , a.Priorita
    , a.TipoRiga
    --, a.Obiettivo";

        public const string xafn_Rileva_Doc_Count = @"
Select
    *
From
    dbo.xafn_Rileva_Doc_Count(@Cd_Operatore) a
";

        #endregion

        #region Salvataggio AT

        public const string xafn_Rileva_GetAttivitaConfig = @"
Select
    *
From
    dbo.xafn_Rileva_GetAttivitaConfig(@Cd_PrAttivita)
";

        /// <summary>
        /// Arguments are passed by position, so their order must match the procedure's declared
        /// parameter order. Inserting or reordering one here shifts every later value into the
        /// wrong parameter.
        /// </summary>
        public const string xasp_PRRLAttivitaSalva = @"
Exec dbo.xasp_PRRLAttivitaSalva   	
  @Id_PrRLAttivita_I,		
  @Id_PrRLAttivita_F,		
  @TipoRilevazione,		
  @Terminale,		
  @DataInizio,		
  @DataFine,		
  @Cd_Operatore,		
  @Parziale,		
  @Id,		
  @Cd_PrRisorsa,		
  @Quantita,		
  @Quantita_Scar,		
  @Durata,		
  @FattoreMks,		
  @Materiali,		
  @UltimoRL,		
  @NotePrRLAttivita,		
  @Cd_PRCausaleFermo,		
  @DettaglioScarti,
  @Cd_AR,
  @Cd_ARLotto,
  @xProcesso,		
  @xShiftName,
  @xShiftDate,
  @Cd_xAt,
  @Cd_PRRisorsa_A,
  @VRCrea";

        /// <summary>
        /// Calls a scalar function, so the result is one row with a single unnamed column.
        /// </summary>
        public const string xafn_Rileva_UltimaRLATT = @"
Select dbo.xafn_Rileva_UltimaRLATT(@Codice)
";

        #endregion

        #region Schede PLC

        public const string xafn_PLC_AttivitaDaCompletare = @"
Select * from dbo.xafn_PLC_AttivitaDaCompletare(@Cd_xPrPLC, @Cd_PRRisorsa)
";

        public const string xafn_PLC_RisorseDaCompletare = @"
Select * from dbo.xafn_PLC_RisorseDaCompletare(@Cd_xPrPLC)
";

        #endregion

        #region StatoMacchina


        /// <summary>
        /// Returns only the Id_PRBL column of the function's rows.
        /// </summary>
        public const string xafn_PLC_LastBL = @"
select Id_PRBL from xafn_PLC_LastBL(@Cd_xPrPLC, @Cd_PRRisorsa)
";
        public const string xafn_Rileva_StatoMacchina = @"
select * from xafn_Rileva_StatoMacchina(@Cd_Terminale)
";

        #endregion

        #region Controllo Qualità

        /// <summary>
        /// Lists quality-control records not yet recorded, those with a null DataOra, and takes
        /// Id_PrBL from the linked activity. Because of the inner join, records without a matching
        /// PRBLAttivita row are dropped.
        /// </summary>
        public const string xafn_Rileva_GetListaCQ = @"
select
	xCQRL.Id_xCQRL
	, xCQRL.Cd_Ar
	, bla.Id_PrBL
	, xCQRL.Id_PrBLAttivita
	, Descrizione = xCQRL.NoteCQRL
from
	xCQRLEx xCQRL
        inner join PRBLAttivita bla on xCQRL.Id_PRBLAttivita = bla.Id_PRBLAttivita
where xCQRL.DataOra is null
order by xCQRL.Id_PrBLAttivita, xCQRL.QtaRif, xCQRL.Codice
";

        public const string xasp_CQRLIns = @"
 Exec dbo.xasp_CQRLIns   @Id_xCQRL  , @Id_xCQFase , @Id_PrBLAttivita , @Cd_Operatore , @Cd_xStrumento , @NoteCQRL
					   , @Misure    , @Terminale  , @DataOra         , @QtaRif
";

        #endregion Controllo Qualità

        public const string xafn_Rileva_GetAllRescources = @"
select * from xafn_Rileva_GetAllRescources(@Id_PrBL)
";
        public const string xasp_Rileva_ChangeRes = @"
exec xasp_Rileva_ChangeRes @Id_PrBl, @Cd_PrRisorsa
";

        #region Config

        /// <summary>
        /// The two tables are listed without a join condition, so the result is their cross
        /// product. It yields a single row only when each table holds exactly one row.
        /// </summary>
        public const string GetPRConfigurazione = @"
select PRConfigurazione.NumeroFasiNuovaUI, PRConfigurazione.xAlertRilContemporanee, PRConfigurazione.xAlertNoRil, IXTERENSettings.MG_MatricolaQuantita from PRConfigurazione, IXTERENSettings
";

        public const string GetTerminaleConfig = @"
select xRL_RefreshTime, xRLModalita, xAutoLogout, xTastiera from Operatore where Cd_Operatore = @Terminale
";

        #endregion

        #region Nuovi metodi

        public const string xafn_Rileva_GeneraMatricole = @"
select * from xafn_Rileva_GeneraMatricole(@Qta)
";

        public const string AggiornaStatoMacchina = @"
if not exists(select * from xI40StatoMacchina where Cd_PRRisorsa = @Cd_PRRisorsa) begin
    insert into xI40StatoMacchina(Cd_PRRisorsa, PartProgramName, QtaResidua, LastRead)
    values (@Cd_PRRisorsa, @Cd_AR, @QtaResidua, @LastRead)
end else begin
    update xI40StatoMacchina set
        PartProgramName = @Cd_AR
        , QtaResidua    = @QtaResidua
        , LastRead      = @LastRead
    where
        Cd_PRRisorsa = @Cd_PRRisorsa
end
";
        #endregion

        #endregion

    }
}
