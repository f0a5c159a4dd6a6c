/*
 * Provides web endpoints for a grid of GP instance activities. One endpoint deletes an activity,
 * and its parent GPIstanza once no activities remain, in a single SQL batch. The other marks an
 * activity closed and can also stamp its end date. Both answer with Ok and a message string that
 * is empty on success.
 */
using Tornenix.CDM;
using Tornenix.ERP.CDM.AR;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;

namespace Tornenix.ERP.SCR.GridGPIstanzaAttivitaEx
{
    [RoutePrefix("Screen/GridGPIstanzaAttivitaEx")]
    public class GridGPIstanzaAttivitaExController : ApiControllerBase
    {
        [SmartRwRoute]
        public IHttpActionResult DeleteRecord(int pk1, int pk2)
        {
            int ret = 0;
            try
            {
                // The batch returns 1 and deletes only when no activity names @IdGPIstanzaAttivita
                // as its parent; otherwise it returns -1 and deletes nothing. The GPIstanza row
                // goes only when its last activity is gone. Example: deleting activity 5 of
                // instance 2 when it is the only one left removes both rows and returns 1.
                string sSql = @"
					Declare @Ret Int; set @Ret = -1;

					-- @Ret:
					--		 1: Tutto ok, procedo con cancellazione
					--		-1: Record non cancellabile perchè l'attività è già stata conclusa e ci sono altre attività che dipendono da me

					If Not Exists(Select * From GPIstanzaAttivita Where Id_GPIstanzaAttivita_Parent = @IdGPIstanzaAttivita) Begin
	
						Set @Ret = 1

						-- Elimino il figlio
						Delete From GPIstanzaAttivita Where Id_GPIstanza = @IdGPIstanza and Id_GPIstanzaAttivita = @IdGPIstanzaAttivita

						-- Controllo se GPIstanza ha altri figli, se non ne ha lo posso eliminare
						If Not Exists(Select * From GPIstanzaAttivita Where Id_GPIstanza = @IdGPIstanza) 
							Delete From GPIstanza Where Id_GPIstanza = @IdGPIstanza
	
					End

					Select @Ret
				";
                // pk1 binds to the instance id and pk2 to the activity id. Swapping them would
                // check and delete the wrong rows.
                ret = ExecContext.GetDC(false, null).SqlConnection.ExecScalar<int>(sSql, pk1.ToSqlParameter("@IdGPIstanza"), pk2.ToSqlParameter("@IdGPIstanzaAttivita"));

            }
            catch (Exception ex)
            {
                // Any failure, including a SQL error, comes back as Ok with the exception text, or
                // with a generic text when that is blank.
                return Ok(!String.IsNullOrWhiteSpace(ex.Message) ? ex.Message : "Error!");
            }

            // -1 is turned into the user-facing message that dependent activities exist.
            if (ret == -1) return Ok("L'attività non è cancellabile perchè ci sono altre attività che dipendono da essa.");

            return Ok("");
        }

        [SmartRwRoute]
        public IHttpActionResult SegnaEseguita_Remote(int Id_GPIstanzaAttivita, int Id_GPIstanza, Boolean setDataFine)
        {
            int rec = 0;
            string ret = "";

            // Both branches set Chiuso = 1. setDataFine only adds DataFine = GetDate(), which is
            // the database server's clock rather than the web server's.
            if (setDataFine)
                rec = DC.Current.SqlConnection.ExecNonQuery("UPDATE GPIstanzaAttivita SET Chiuso = 1, DataFine = GetDate() WHERE Id_GPIstanzaAttivita = @Id_GPIstanzaAttivita AND Id_GPIstanza = @Id_GPIstanza", Id_GPIstanzaAttivita.ToSqlParameter("@Id_GPIstanzaAttivita"), Id_GPIstanza.ToSqlParameter("@Id_GPIstanza"));
            else
                rec = DC.Current.SqlConnection.ExecNonQuery("UPDATE GPIstanzaAttivita SET Chiuso = 1 WHERE Id_GPIstanzaAttivita = @Id_GPIstanzaAttivita AND Id_GPIstanza = @Id_GPIstanza", Id_GPIstanzaAttivita.ToSqlParameter("@Id_GPIstanzaAttivita"), Id_GPIstanza.ToSqlParameter("@Id_GPIstanza"));

            // Zero affected rows means no activity matched both ids. It is reported as text rather
            // than as an error status.
            if (rec <= 0)
                ret = "Non è stato possibile eseguire l'aggiornamento";

            return Ok(ret);
        }
    }

}
