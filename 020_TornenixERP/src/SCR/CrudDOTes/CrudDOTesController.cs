/*
 * Web API actions that read lookup data through the current DC context and return it wrapped in
 * Ok. Three actions project matching rows into anonymous objects, and FirstOrDefault yields null
 * when nothing matches, which is returned unchanged. GetExtraInfoQueryString first looks up a
 * stored SQL command by code, then runs it on the same context's connection and maps each row's
 * first one or two columns into ExtraInfoQueryString items.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web.Http;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;

namespace Tornenix.ERP.SCR.CrudDOTes
{
    public partial class CrudDOTesController : ApiControllerBase
    {
		[SmartRwRoute]
		public IHttpActionResult findContatto(string Cd_CF)
		{
			var dc = DC.Current;
			var q = (
				from doc in dc.CFContatto
				where doc.Cd_CF == Cd_CF && doc.Sequenza == 1
				select new
				{
					Cd_CFDest = doc.Cd_CFDest,
					Id_CFContatto = doc.Id_CFContatto,
					Nome = doc.Nome
				}
			).FirstOrDefault();

			return this.Ok(q);
		}
		
		[SmartRwRoute]
		public IHttpActionResult OperatoriList()
		{
			var dc = DC.Current;

			// An operator is listed only when all four access flags hold, including DranotraWebAccess
			// above 1.
			var operatori = (
					from doc in dc.Operatore
					where 
						doc.WebEnabled == true &&
						doc.DranotraWebAccess > 1 &&
						doc.AccessGP == true &&
						doc.WinEnabled == true
					select new
					{
						doc.Id_Operatore,
						doc.Cd_Operatore,
						doc.Descrizione
					}
				);

			return this.Ok(operatori);
		}
		
		[SmartRwRoute]
		public IHttpActionResult findGPIstanza(int IdGPIstanzaAttivita)
		{
			var dc = DC.Current;
			var m = (
				from Attivita in dc.GPIstanzaAttivita
				where Attivita.Id_GPIstanzaAttivita == IdGPIstanzaAttivita
				select new
				{
					Id_GPIstanza = Attivita.Id_GPIstanza
				}
			).FirstOrDefault();

			return this.Ok(m);
		}
		
		[SmartRwRoute]
		public IHttpActionResult GetExtraInfoQueryString(string Cd_DoTesExtraInfo)
		{

			var dc = DC.Current;
			var m = (
				from DoTesExtraInfo in dc.DoTesExtraInfoEx
				where DoTesExtraInfo.Cd_DoTesExtraInfo == Cd_DoTesExtraInfo
				select new
				{
					Cd_DoTesExtraInfo = DoTesExtraInfo.Cd_DoTesExtraInfo,
					SqlCommand = DoTesExtraInfo.SqlCommand
				}
			).FirstOrDefault();

			List<ExtraInfoQueryString> l = null;

			// No command runs when the code matches nothing or its SqlCommand is empty, so l stays
			// null.
			if (m != null && !m.SqlCommand.IsEmpty())
			{
				using (var rdr = Tornenix.ERP.DBM.DC.Current.SqlConnection.ExecReader(m.SqlCommand))
				{
					while (rdr.Read())
					{
						// The list is created on the first row read, so a command that yields no
						// rows returns null rather than an empty list.
						if (l.IsNull()) l = new List<ExtraInfoQueryString>();
						if (rdr.FieldCount == 0)
						{
							return this.Ok(l);
						}
						else if (rdr.FieldCount == 1)
						{
							// With one column only Codice is set; the as cast gives null for any
							// value that is not a string.
							var query = new ExtraInfoQueryString()
							{
								Codice = (rdr[0] ?? "") as string
							};
							l.Add(query);
						}
						else if (rdr.FieldCount > 1)
						{
							var query = new ExtraInfoQueryString()
							{
								Codice = (rdr[0] ?? "") as string,
								Descrizione = (rdr[1] ?? "") as string
							};
							l.Add(query);

						}

					}
				}
			}
			
			return this.Ok(l);
		}
	

	}
}
