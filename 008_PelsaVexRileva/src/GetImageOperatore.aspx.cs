/*
 * Sends the image of the operator whose code is in query value q, or a shared placeholder when the
 * code is null, matches no operator, or has zero ImageLen.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using Vallarex.Calbenix;

namespace PelsaVex.Rileva
{
	public class GetImageOperatore : WebForm
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			var Cd_Operatore = Request.QueryString.GetString("q");
			   
			// Operator photos come back with an empty MimeType.
			TransmitImageEx(
					@"
				If (@Cd_Operatore Is Not Null) And (Select ImageLen From Operatore Where Cd_Operatore = @Cd_Operatore) > 0
					Select Image As Content, '' As MimeType From Operatore Where Cd_Operatore = @Cd_Operatore
				Else
					Select Content, MimeType From Adb_System..Image Where fullpath = '/Operatori/VoltoVuoto'
			"
				,Cd_Operatore.ToSqlParameter("@Cd_Operatore"));
		}
	}
}
