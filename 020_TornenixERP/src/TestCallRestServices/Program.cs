using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using Tornenix.Extensions;
using Tornenix.Web;
using Newtonsoft.Json.Linq;

namespace TestCallRestServices {
  internal static class Program
  {
    static string user = "testuser";
    static string pwd = "pwd";
    static string alias = System.Configuration.ConfigurationManager.AppSettings["alias"] ?? ":60000/ERP";

    /// <summary>
    /// Chiama il servizio SD001A per invocare l'elenco di utenti della
    /// tabella [ERP].[Library].[Utenti]
    /// la chiamata usa il metodo HTTP GET con i parametri previsti nell'url.
    /// Risponde con un elenco json di utenti.
    /// </summary>
    private static void Main(string[] args)
    {
      System.Console.WriteLine("Prima chiamata:\n");
      MakeRequest1("http://localhost" + alias + "/Elements/Custom/Screens/SD001 - HttpHandler REST Like Services/SD001A.ashx");
      System.Console.WriteLine("\nSeconda chiamata:\n");
      MakeRequest2("http://localhost" + alias + "/Elements/Custom/Screens/SD001 - HttpHandler REST Like Services/SD001C.ashx");

      // Waits for a key only under the debugger, so the console window stays open.
      if (System.Diagnostics.Debugger.IsAttached)
        System.Console.ReadKey();
    }

    private static void MakeRequest1(string requestUriString)
    {
      HttpWebResponse response;
      // A true result means a response arrived; its status may still be an error, and its body is
      // printed anyway.
      if (makeRequest1(requestUriString, user, pwd, out response))
      {
        // Disposing the reader closes the response stream; the response itself is closed
        // afterwards.
        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
        {
          Console.WriteLine(reader.ReadToEnd());
        }
        response.Close();
      }
    }

    /// <summary>
    /// Esegue una chiamata http con user e pwd nell'authentication-header
    /// </summary>
    /// <param name="requestUriString">url per chaimare il servizio REST</param>
    /// <param name="user">nome utenta da utilizzare nella sessione</param>
    /// <param name="pwd">sua password</param>
    /// <param name="response">body della risposta in formato json, 
    /// volendo è facilmente controllabile l'intestazione di risposta</param>
    /// <returns>true se la chiamata è andata a buon fine</returns>
    private static bool makeRequest1(string requestUriString, string user, string pwd, out HttpWebResponse response)
    {
      response = null;
      try
      {
        // Creazione della chiamata
        HttpWebRequest request =
          (HttpWebRequest)WebRequest.Create(requestUriString);

        request.Method = "GET";
        // con intestazione di autenticazione in Base64 nel formato "user:pwd"
        string credentials = Convert.ToBase64String(
              Encoding.UTF8.GetBytes(string.Format("{0}:{1}", user, pwd)));

        // The scheme is "TornenixRest", not "Basic". The credentials are base64 of "user:pwd"; for
        // example "testuser:pwd" becomes dGVzdHVzZXI6cHdk.
        request.Headers.Set(HttpRequestHeader.Authorization, "TornenixRest " + credentials);

        // Richiesta della risposta
        response = (HttpWebResponse)request.GetResponse();
      }
      catch (WebException ex)
      {
        // A ProtocolError means the server answered with a non-success status. That response is
        // kept so its body can be read, and the method still returns true.
        if (ex.Status == WebExceptionStatus.ProtocolError)
        {
          response = (HttpWebResponse)ex.Response;
        }
        else
        {
          // Network or name-resolution failures return false and nothing is printed.
          return false;
        }
      }
      catch (Exception)
      {
        if (response != null)
        {
          response.Close();
        }
        return false;
      }

      // This is reached on success and also on HTTP error statuses.
      return true;
    }

    /// <summary>
    /// Chiama il servizio SD001C per salvare un ordine nella tabella
    /// [ERP].[Storage].[OrdiniCli] e nella tabella [ERP].[Storage].[OrdiniCliDet] 
    /// la chiamata usa il metodo HTTP POST con l'ordine nel body
    /// dello stesso formato restituito dalla chiamata SD001B.
    /// Risponde con "true" in caso di successo.
    /// </summary>
    private static void MakeRequest2(string requestUriString)
    {
      HttpWebResponse response;
      // The same rule applies as in MakeRequest1: true means a response arrived, whatever its
      // status.
      if (makeRequest2(requestUriString, user, pwd, out response))
      {
        using (StreamReader reader = new StreamReader(response.GetResponseStream()))
        {
          Console.WriteLine(reader.ReadToEnd());
        }
        response.Close();
      }
    }

    /// <summary>
    /// Esegue una chiamata http con user e pwd nell'authentication-header
    /// </summary>
    /// <param name="requestUriString">url per chaimare il servizio REST</param>
    /// <param name="user">nome utenta da utilizzare nella sessione</param>
    /// <param name="pwd">sua password</param>
    /// <param name="response">body della risposta in formato json, 
    /// volendo è facilmente controllabile l'intestazione di risposta</param>
    /// <returns>true se la chiamata è andata a buon fine</returns>
    private static bool makeRequest2(string requestUriString, string user, string pwd, out HttpWebResponse response)
    {
      response = null;

      // L'ordine da salvare
      string json = @"{
								 'Cliente': 'C000001',
								 'Data': '2003-01-02T00:00:00',
								 'Righe': [
										{
										  'Articolo': 'ALIM',
										  'Quantita': 20.00000000,
										  'UnitaMisura': 'nr',
										  'PrezzoUnitario': 26.952000,
										  'PrezzoTotale': 485.140000
										},
										{
										  'Articolo': 'CASE1',
										  'Quantita': 15.00000000,
										  'UnitaMisura': 'nr',
										  'PrezzoUnitario': 56.762000,
										  'PrezzoTotale': 766.290000
										},
										{
										  'Articolo': 'CASE2',
										  'Quantita': 20.00000000,
										  'UnitaMisura': 'nr',
										  'PrezzoUnitario': 57.600000,
										  'PrezzoTotale': 1036.800000
										},
										{
										  'Articolo': 'CASE3',
										  'Quantita': 15.00000000,
										  'UnitaMisura': 'nr',
										  'PrezzoUnitario': 74.933000,
										  'PrezzoTotale': 1011.600000
										}
									 ]
								  }
								";

      try
      {
        // Creazione della chiamata
        WebRequest request = WebRequest.Create(requestUriString);
        request.Method = "POST";

        // con intestazione di autenticazione in Base64 nel formato "user:pwd"
        string credentials = Convert.ToBase64String(Encoding.UTF8.GetBytes(string.Format("{0}:{1}", user, pwd)));

        request.Headers.Set(HttpRequestHeader.Authorization, "TornenixRest " + credentials);
        var requestBody = Encoding.UTF8.GetBytes(json);
        // The body must be written before GetResponse, which sends the request.
        request.GetRequestStream().Write(requestBody, 0, requestBody.Length);

        // Richiesta della risposta
        response = (HttpWebResponse)request.GetResponse();
      }
      catch (WebException ex)
      {
        // An error status still yields a readable response here, as in makeRequest1.
        if (ex.Status == WebExceptionStatus.ProtocolError)
        {
          response = (HttpWebResponse)ex.Response;
        }
        else
        {
          return false;
        }
      }
      catch (Exception)
      {
        if (response != null)
        {
          response.Close();
        }
        return false;
      }

      return true;
    }
  }
}
