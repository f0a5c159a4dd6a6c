/*
 * On page load, runs a fixed query on DoTes and writes the bytes from ExecuteHtmlBytes as the
 * whole, uncached response.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web
{
    public partial class Test2 : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            var Cnn = (IDbConnection)GS.ADB.Connection;

            // DataConsegna is moved three hours later, and the Top 20 limit is commented out, so
            // every row is read.
            var Data = Cnn.ExecuteHtmlBytes(
            @"Select /*Top 20*/ Id_DoTes, DataDoc, Convert(date, DataDoc) As DataDoc, Convert(datetime, DateAdd(hh, 3, DataConsegna)) As DataConsegna, Cd_CF, Ue, NumeroDoc,  RigheMerce, VolumeTotale From DoTes",
            @"\Temp\TornenixData.xlsx");


            // Clearing first keeps buffered page markup out of the bytes, and End stops further
            // page processing.
            GS.Response.Clear();
            GS.Response.Cache.SetCacheability(HttpCacheability.NoCache);
            GS.Response.BinaryWrite(Data);
            GS.Response.End();
        }
    }
}
