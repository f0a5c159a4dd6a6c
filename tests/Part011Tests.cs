using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 011 (WebServiceDemo): the area's Default controller and the CustomersService web service in the PelsaVex site
	/// (the web host, a company database of the SQL Server stand-in whose CF rows the tests make): a page of the customers
	/// (codes starting with C) as XML and as JSON, the index view, and the service's SOAP List on the session's user.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part011Tests : IClassFixture<Part011Tests.Site011>
	{
		public class Site011 : Part003Tests.Site
		{
			public Site011() : base("ADB_P011") { }
			internal bool CustomersMade;
		}

		private readonly Site011 site;

		public Part011Tests(SqlServerFixture server, Site011 site)
		{
			this.site = site;
			site.Start(server);
			if (site.CustomersMade) return;
			using (var conn = new SqlConnection(site.ConnectionString))
			{
				conn.Open();
				// Twelve customers (C01..C12) and two suppliers, which the list leaves out.
				foreach (var (code, name) in Enumerable.Range(1, 12).Select(i => ($"C{i:00}", $"Cliente {i}")).Append(("F01", "Fornitore 1")).Append(("F02", "Fornitore 2")))
				{
					var insert = new SqlCommand("Insert Into CF (Cd_CF, Descrizione) Values (@code, @name)", conn);
					insert.Parameters.AddWithValue("@code", code);
					insert.Parameters.AddWithValue("@name", name);
					insert.ExecuteNonQuery();
				}
			}
			site.CustomersMade = true;
		}

		[Fact]
		public void DefaultControllerListsAPageOfCustomersAsXmlAndAsJson()
		{
			var (status, body, _) = site.Get("WebServiceDemo/Default/Customers?page=2");

			// Ten a page in code order: the second page holds the last two customers; suppliers are not listed.
			Assert.Equal(200, status);
			var xml = XDocument.Parse(body);
			Assert.Equal("Customers", xml.Root.Name.LocalName);
			Assert.Equal(new[] { "C11", "C12" }, xml.Root.Elements("Customer").Select(c => (string)c.Element("Code")));
			Assert.Equal("Cliente 12", (string)xml.Root.Elements("Customer").Last().Element("Description"));

			(status, body, _) = site.Get("WebServiceDemo/Default/CustomersJson");

			// No page is page 1.
			Assert.Equal(200, status);
			Assert.Equal(Enumerable.Range(1, 10).Select(i => $"C{i:00}"), JArray.Parse(body).Select(c => (string)c["Code"]));
		}

		[Fact]
		public void CustomersServiceAnswersSoapWithTheCustomersOfTheSessionsUser()
		{
			// Without a session that a PelsaVex request has given a user, List has no database.
			Assert.Equal(500, soapList(null, 1).Status);

			var (status, body, cookie) = site.Get("WebServiceDemo/Default");
			Assert.Equal(200, status);
			Assert.Equal("<h2>WebServiceDemo</h2>", body.Trim());

			var (soapStatus, soapBody) = soapList(cookie.Split(';')[0], 0);

			// Page 0 is taken as page 1.
			Assert.Equal(200, soapStatus);
			XNamespace ns = "http://tempuri.org/";
			var result = XDocument.Parse(soapBody).Descendants(ns + "ListResult").Single();
			Assert.Equal(Enumerable.Range(1, 10).Select(i => $"C{i:00}"), result.Elements(ns + "Customer").Select(c => (string)c.Element(ns + "Code")));
		}

		/// <summary>Status and body of a SOAP 1.1 call of CustomersService.List, in the given session.</summary>
		private (int Status, string Body) soapList(string sessionCookie, int page)
		{
			var request = (HttpWebRequest)WebRequest.Create(site.Url + "WebServiceDemo/CustomersService.asmx");
			request.Method = "POST";
			request.ContentType = "text/xml; charset=utf-8";
			request.Headers["SOAPAction"] = "\"http://tempuri.org/List\"";
			if (sessionCookie != null) request.Headers[HttpRequestHeader.Cookie] = sessionCookie;
			request.Timeout = 180000;
			byte[] envelope = Encoding.UTF8.GetBytes("<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
				$"<List xmlns=\"http://tempuri.org/\"><page>{page}</page></List></soap:Body></soap:Envelope>");
			using (var stream = request.GetRequestStream())
				stream.Write(envelope, 0, envelope.Length);
			HttpWebResponse response;
			try { response = (HttpWebResponse)request.GetResponse(); }
			catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
			using (response)
			using (var reader = new StreamReader(response.GetResponseStream()))
				return ((int)response.StatusCode, reader.ReadToEnd());
		}
	}
}
