using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using PelsaVex;
using PelsaVex.CastellettoBanche;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 004 (CastellettoBanche): its pages in the PelsaVex site (the web host, a company database of the SQL Server
	/// stand-in with the banks, batches and bills below): the Castelletto page's start date, the chart of what is left of
	/// each bank's credit line, and the page's web methods, refused before the sign-in and answered behind it.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part004Tests : IClassFixture<Part004Tests.Site004>
	{
		public class Site004 : Part003Tests.Site
		{
			public Site004() : base("ADB_P004") { }

			private bool seeded;

			/// <summary>
			/// Two banks with their credit lines, their batches (value dates) and bills: those of January were due in February.
			/// The Castelletto page as the module hands it on behind the sign-in (below), in the site's folder.
			/// </summary>
			public void Seed()
			{
				if (seeded) return;
				seeded = true;
				using (var conn = new SqlConnection(ConnectionString))
				{
					conn.Open();
					new SqlCommand(@"
Insert Into Banca (Cd_CGConto, Descrizione, FidoSbf) Values ('B01', 'Banca Uno', 1000), ('B02', 'Banca Due', 500)
Insert Into SCDistinta (Cd_CGConto, DataValuta) Values ('B01', '2024-03-10'), ('B01', '2024-03-20'), ('B02', '2024-03-15'), ('B01', '2024-01-10')
Insert Into SC (Id_SCDistinta, DataScadenza, ImportoE) Values (1, '2024-04-30', 120), (1, '2024-05-31', 80), (2, '2024-06-30', 300),
	(3, '2024-04-15', 450), (4, '2024-02-28', 999)", conn).ExecuteNonQuery();
				}
				File.WriteAllText(Path.Combine(folder, "CastellettoBanche", "SignedIn.aspx"),
					"<%@ Page Language=\"C#\" Inherits=\"Tests.Part004SignedInCastelletto\" %>\n<html><body></body></html>");
			}

			/// <summary>Status and body of a web method call (its arguments as JSON), in the session of the cookie.</summary>
			public (int Status, string Body) Call(string path, string method, string arguments, string cookie = null)
			{
				var request = (HttpWebRequest)WebRequest.Create(Url + path);
				request.Timeout = 180000;
				request.Method = "POST";
				request.ContentType = "text/plain";
				request.Headers["x-dranotra-method"] = method;
				if (cookie != null) request.Headers[HttpRequestHeader.Cookie] = cookie;
				using (var stream = request.GetRequestStream())
					stream.Write(Encoding.UTF8.GetBytes(arguments), 0, Encoding.UTF8.GetByteCount(arguments));
				HttpWebResponse response;
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (var reader = new StreamReader(response.GetResponseStream()))
					return ((int)response.StatusCode, reader.ReadToEnd());
			}
		}

		private readonly Site004 site;

		public Part004Tests(SqlServerFixture server, Site004 site)
		{
			this.site = site;
			site.Start(server);
			site.Seed();
		}

		[Fact]
		public void CastellettoGivesTheClientTheDateOfItsDataParameterElseToday()
		{
			var (status, body, _) = site.Get("CastellettoBanche/Castelletto.aspx?data=20240305");

			Assert.Equal(200, status);
			Assert.Contains("var dataIniziale = new Date(2024,3-1,5);", body);

			// Anything but eight digits is today.
			var today = DateTime.Now;
			(status, body, _) = site.Get("CastellettoBanche/Castelletto.aspx?data=2024-03-05");
			Assert.Equal(200, status);
			Assert.Contains($"var dataIniziale = new Date({today.Year},{today.Month}-1,{today.Day});", body);
		}

		[Fact]
		public void GraficoChartsWhatIsLeftOfEachBanksCreditLineByValueDate()
		{
			var (status, body, _) = site.Get("CastellettoBanche/Grafico.aspx?data=20240301");

			// A series a bank, a point a value date of its batches whose bills are not yet due: the credit line less each
			// batch in turn (1000 - 200 - 300, 500 - 450); January's batch, due in February, is not there.
			Assert.Equal(200, status);
			string table = Regex.Replace(body, @">\s+<", "><");
			Assert.Contains("<th>Banca Uno</th><td>800.000000</td><td>500.000000</td><td></td></tr>", table);
			Assert.Contains("<th>Banca Due</th><td></td><td></td><td>50.000000</td></tr>", table);
			Assert.DoesNotContain("01/10/2024", table);

			// With a bank in the query, that bank alone.
			(status, body, _) = site.Get("CastellettoBanche/Grafico.aspx?data=20240301&banca=B02");
			Assert.Equal(200, status);
			table = Regex.Replace(body, @">\s+<", "><");
			Assert.Contains("<th>Banca Due</th><td>50.000000</td></tr>", table);
			Assert.DoesNotContain("Banca Uno", table);
		}

		[Fact]
		public void WebMethodsAreRefusedBeforeTheSignInAndAnsweredBehindIt()
		{
			// 2024-03-01 and 2024-02-10 at noon (UTC), as the client's script sends dates.
			const string march1 = "[\"\\/Date(1709294400000)\\/\"]", february10 = "[null, \"\\/Date(1707566400000)\\/\"]";

			// A call that opens a session: the module refuses it until the user has signed in.
			var (status, body) = site.Call("CastellettoBanche/Castelletto.aspx", "GetCastellettoDR", march1);
			Assert.Equal(500, status);
			Assert.Contains("solo dopo la fase di autenticazione", body);

			// Behind the sign-in: the castelletto's rows, each bank's header with what is left at its end.
			string cookie = site.Get("CastellettoBanche/SignedIn.aspx").Cookie.Split(';')[0];
			(status, body) = site.Call("CastellettoBanche/SignedIn.aspx", "GetCastellettoDR", march1, cookie);
			Assert.Equal(200, status);
			Assert.Contains("add('H','B01','Banca Uno',null,1000.000000,0.000000,500.000000);", body);
			Assert.Matches(@"add\('D','B01','Banca Uno',\d+,0\.000000,200\.000000,800\.000000\);", body);
			Assert.Matches(@"add\('D','B01','Banca Uno',\d+,0\.000000,300\.000000,500\.000000\);", body);
			Assert.Contains("add('H','B02','Banca Due',null,500.000000,0.000000,50.000000);", body);

			(status, body) = site.Call("CastellettoBanche/SignedIn.aspx", "FineMese", february10, cookie);
			Assert.Equal(200, status);
			Assert.Equal(new DateTime(2024, 2, 29), JsonConvert.DeserializeObject<DateTime>(body).ToLocalTime().Date);
		}

		[Fact]
		public void ChartImagesAreGivenTheirPathRelativeToThePage()
		{
			var tag = Regex.Match("<img id=\"Chart1\" src=\"/PelsaVex/CastellettoBanche/ChartImg.axd?i=chart_0.png\" alt=\"\" />", "<img.* src=\"(.*)\".*/>");

			Assert.Equal("<img id=\"Chart1\" src=\"ChartImg.axd?i=chart_0.png\" alt=\"\" />", new ChartX().FixTag(tag));
		}
	}

	/// <summary>
	/// The Castelletto page as PelsaVex.HttpModule hands it on once its user has signed in (HttpManager.Process, which
	/// answers the page's web methods); the sign-in itself is refused by the licence (Part003Tests).
	/// </summary>
	public class Part004SignedInCastelletto : Castelletto
	{
		protected override void OnPreInit(EventArgs e)
		{
			HttpManager.Process(Context, User);
			base.OnPreInit(e);
		}
	}
}
