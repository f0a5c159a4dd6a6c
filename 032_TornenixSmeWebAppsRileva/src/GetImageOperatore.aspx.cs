/*
 * Streams an operator's stored photo, chosen by the code in the q query-string value, and falls
 * back to a shared placeholder image when there is none.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Apps.Rileva
{
	/// <summary>
	/// Pagina di interfaccia al servizio per la trasmissione di immagini offline.
	/// </summary>
	public class GetImageOperatore : BaseForm
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			string cdOperatore = Request.QueryString.GetString("q");

			// An unknown code yields a NULL length, which fails the > 0 test, so it also gets the
			// placeholder; stored photos carry an empty MimeType.
			string Q = @"
				If (@Cd_Operatore Is Not Null) And (Select ImageLen From Operatore Where Cd_Operatore = @Cd_Operatore) > 0
					Select Image As Content, '' As MimeType From Operatore Where Cd_Operatore = @Cd_Operatore
				Else
					Select Content, MimeType From Adb_System..Image Where fullpath = '/Operatori/VoltoVuoto'
			";
			
			TransmitImageEx(Q, cdOperatore.ToSqlParameter("@Cd_Operatore"));
		}
	}
}
