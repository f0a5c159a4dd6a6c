/*
 * Streams a resource's stored picture, chosen by the code in the q query-string value, and falls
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
	public class GetImageRisorsa : BaseForm
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			string cd_PrRisorsa = Request.QueryString.GetString("q");

			// An unknown resource code yields a NULL length, which fails the > 0 test, so it also
			// gets the placeholder; stored pictures carry an empty MimeType.
			string Q = @"
				If (@Cd_PrRisorsa Is Not Null) And (Select ImageLen From PRRisorsa Where Cd_PrRisorsa = @Cd_PrRisorsa) > 0
					Select Image As Content, '' As MimeType From PrRisorsa Where Cd_PrRisorsa = @Cd_PrRisorsa
				Else
					Select Content, MimeType From Adb_System..Image Where fullpath = '/Risorse/RisorsaVuota'	
			";

			TransmitImageEx(Q, cd_PrRisorsa.ToSqlParameter("@Cd_PrRisorsa"));
		}
	}
}
