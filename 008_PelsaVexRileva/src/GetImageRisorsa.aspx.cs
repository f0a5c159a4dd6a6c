/*
 * Sends the PrRisorsa image whose code is in query value q, or a shared placeholder when the code
 * is null, matches no row, or has zero ImageLen.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using Vallarex.Calbenix;

namespace PelsaVex.Rileva
{
	public class GetImageRisorsa : WebForm
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			var Cd_PrRisorsa = Request.QueryString.GetString("q");
			   
			// Stored images get an empty MimeType, while the placeholder row supplies its own.
			TransmitImageEx(
                    @"
				If (@Cd_PrRisorsa Is Not Null) And (Select ImageLen From PRRisorsa Where Cd_PrRisorsa = @Cd_PrRisorsa) > 0
					Select Image As Content, '' As MimeType From PrRisorsa Where Cd_PrRisorsa = @Cd_PrRisorsa
				Else
					Select Content, MimeType From Adb_System..Image Where fullpath = '/Risorse/RisorsaVuota'	
			"
				,Cd_PrRisorsa.ToSqlParameter("@Cd_PrRisorsa"));
		}
	}
}
