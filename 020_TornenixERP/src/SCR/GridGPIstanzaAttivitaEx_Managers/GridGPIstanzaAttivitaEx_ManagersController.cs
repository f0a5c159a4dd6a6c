/*
 * Web API screen controller with two write endpoints on GPIstanzaAttivita rows. DeleteRecord
 * removes an activity and, if it was the last one, its GPIstanza. SegnaEseguita_Remote marks an
 * activity closed, optionally stamping its end date. Both report the outcome as a string in an OK
 * response, empty on success.
 */
using System;
using System.Data.SqlClient;

using System.Web.Http;

using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;
using Tornenix;
using Tornenix.Extensions;

namespace Tornenix.ERP.SCR.GridGPIstanzaAttivitaEx_Managers
{
	[RoutePrefix("Screen/GridGPIstanzaAttivitaEx_Managers")]
	public class GridGPIstanzaAttivitaEx_ManagersController : ApiControllerBase
	{
		[SmartRwRoute]
		public IHttpActionResult DeleteRecord(int pk1, int pk2)
		{
			int count = 0;
			try
			{
				// Deletion runs only when no activity names this one as its parent. Otherwise @Ret
				// stays -1 and nothing changes. The GPIstanza row is removed only once it has no
				// activities left.
				string sqlDel = @"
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

				count = ExecContext.GetDC(false, null).SqlConnection.ExecScalar<int>(sqlDel, pk1.ToSqlParameter("@IdGPIstanza"), pk2.ToSqlParameter("@IdGPIstanzaAttivita"));
			}
			catch (Exception e)
			{
				// Failures still return OK with the message text, or "Error!" when the message is
				// blank, so callers must read the body rather than the status.
				return Ok(!string.IsNullOrWhiteSpace(e.Message) ? e.Message : "Error!");
			}

			if (count == -1)
			{
				return Ok("L'attività non è cancellabile perchè ci sono altre attività che dipendono da essa.");
			}

			return Ok("");
		}

		[SmartRwRoute]
		public IHttpActionResult SegnaEseguita_Remote(int Id_GPIstanzaAttivita, int Id_GPIstanza, bool setDataFine)
		{
			int count = 0;
			string mi = "";

			if (setDataFine)
			{
				// GetDate() takes the database server's clock, not the web server's.
				count = DC.Current.SqlConnection.ExecNonQuery("UPDATE GPIstanzaAttivita SET Chiuso = 1, DataFine = GetDate() WHERE Id_GPIstanzaAttivita = @Id_GPIstanzaAttivita AND Id_GPIstanza = @Id_GPIstanza", Id_GPIstanzaAttivita.ToSqlParameter("@Id_GPIstanzaAttivita"), Id_GPIstanza.ToSqlParameter("@Id_GPIstanza"));
			}
			else
			{
				count = DC.Current.SqlConnection.ExecNonQuery("UPDATE GPIstanzaAttivita SET Chiuso = 1 WHERE Id_GPIstanzaAttivita = @Id_GPIstanzaAttivita AND Id_GPIstanza = @Id_GPIstanza", Id_GPIstanzaAttivita.ToSqlParameter("@Id_GPIstanzaAttivita"), Id_GPIstanza.ToSqlParameter("@Id_GPIstanza"));
			}

			// Zero affected rows means no activity matched both ids together.
			if (count <= 0)
			{
				mi = "Non è stato possibile eseguire l'aggiornamento";
			}

			return Ok(mi);
		}

	}
}
