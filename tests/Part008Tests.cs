using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 008 (Rileva): its picture pages in the PelsaVex site (the web host, a company database of the SQL Server stand-in
	/// with the operators and resources below, and ADB_System with the pictures sent where one has none).
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part008Tests : IClassFixture<Part008Tests.Site008>
	{
		public class Site008 : Part003Tests.Site, IDisposable
		{
			public Site008() : base("ADB_P008") { }

			private SqlServerFixture server;
			private bool systemMade;

			/// <summary>
			/// Operator OP1 and resource R1 have a picture; the default ones are ADB_System's. ADB_System belongs to the server:
			/// made here (and dropped at the end) only if no other test has made it.
			/// </summary>
			public void Seed(SqlServerFixture server, [CallerFilePath] string file = "")
			{
				if (this.server != null) return;
				this.server = server;
				using (var conn = new SqlConnection(ConnectionString))
				{
					conn.Open();
					new SqlCommand("Insert Into Operatore (Cd_Operatore, Image, ImageLen) Values ('OP1', 0x4F5031, 3) " +
						"Insert Into PRRisorsa (Cd_PRRisorsa, Image, ImageLen) Values ('R1', 0x5231, 2)", conn).ExecuteNonQuery();
				}
				using (var conn = new SqlConnection(server.ConnectionString("master")))
				{
					conn.Open();
					systemMade = (int)new SqlCommand("Select Count(*) From sys.databases Where name = 'ADB_System'", conn).ExecuteScalar() == 0;
					if (systemMade) new SqlCommand("Create Database ADB_System", conn).ExecuteNonQuery();
					conn.ChangeDatabase("ADB_System");
					if (new SqlCommand("Select Object_Id('Image')", conn).ExecuteScalar() is DBNull)
						new SqlCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(file)), "apps", "PelsaVexWeb", "App_Data", "ADB_System.sql")), conn).ExecuteNonQuery();
					new SqlCommand("Delete From Image Where FullPath In ('/Operatori/VoltoVuoto', '/Risorse/RisorsaVuota') " +
						"Insert Into Image (FullPath, Content, MimeType) Values ('/Operatori/VoltoVuoto', 0x566F6C746F, 'image/png'), ('/Risorse/RisorsaVuota', 0x5256756F7461, 'image/gif')", conn).ExecuteNonQuery();
				}
			}

			/// <summary>Status, content type and bytes of a GET.</summary>
			public (int Status, string ContentType, string Body) GetImage(string path)
			{
				var request = (HttpWebRequest)WebRequest.Create(Url + path);
				request.Timeout = 180000;
				HttpWebResponse response;
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (var body = new MemoryStream())
				{
					response.GetResponseStream().CopyTo(body);
					return ((int)response.StatusCode, response.ContentType, Encoding.ASCII.GetString(body.ToArray()));
				}
			}

			public new void Dispose()
			{
				base.Dispose();
				if (!systemMade) return;
				using (var conn = new SqlConnection(server.ConnectionString("master")))
				{
					conn.Open();
					new SqlCommand("Drop Database ADB_System", conn).ExecuteNonQuery();
				}
			}
		}

		private readonly Site008 site;

		public Part008Tests(SqlServerFixture server, Site008 site)
		{
			this.site = site;
			site.Start(server);
			site.Seed(server);
		}

		[Fact]
		public void GetImageOperatoreSendsTheOperatorsPictureElseTheEmptyFace()
		{
			// A stored picture goes out as it is, with no content type.
			Assert.Equal((200, "", "OP1"), site.GetImage("Rileva/GetImageOperatore.aspx?q=OP1"));

			// An operator that doesn't exist gets the system database's empty face.
			Assert.Equal((200, "image/png", "Volto"), site.GetImage("Rileva/GetImageOperatore.aspx?q=OP9"));
		}

		[Fact]
		public void GetImageRisorsaSendsTheResourcesPictureElseTheEmptyResource()
		{
			Assert.Equal((200, "", "R1"), site.GetImage("Rileva/GetImageRisorsa.aspx?q=R1"));

			// No code at all: the system database's empty resource.
			Assert.Equal((200, "image/gif", "RVuota"), site.GetImage("Rileva/GetImageRisorsa.aspx"));
		}
	}
}
