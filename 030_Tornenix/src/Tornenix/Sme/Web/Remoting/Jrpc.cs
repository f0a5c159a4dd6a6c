using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Compilation;
using System.Web.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Client.Model;
using Vallarex.Calbenix.Dranotra;

namespace Tornenix.Sme.Web.Remoting
{
	/// <summary>
	/// The server side of the pages' Jrpc calls (the script's Tornenix.Sme.Web.Remoting.Jrpc), as 003's HttpManager answers
	/// them in the PelsaVex site: the method in the header x-dranotra-method (024's HeaderUtils), the arguments as a JSON
	/// array in the body, bound to the method's parameters. A method named with its class's full name is a static service's
	/// (Tornenix.Sme.SearchGrid.Srvc.GetMetadata), else the requested page's; with x-dranotra-sender the page's control of
	/// that id comes first, once the page has made its controls. An IJrpcResult writes the response itself, any other
	/// result goes as JSON; an error as its text with status 500.
	/// </summary>
	public static class Jrpc
	{
		internal static void Process(HttpContext context)
		{
			HeaderUtils_old.hasJrpcMethodHeader(context, out string method);
			HeaderUtils_old.hasJrpcSenderHeader(context, out string sender);
			var page = context.Handler as Page;
			if (sender != null && page != null)
				page.Init += (s, e) => invoke(context, page, method, sender);
			else
				invoke(context, page, method, sender);
		}

		private static void invoke(HttpContext context, Page page, String method, String sender)
		{
			String resp = null;
			try
			{
				int dot = method.LastIndexOf('.');
				Type type = dot < 0 ? page?.GetType() : BuildManager.GetType(method.Substring(0, dot), false);
				MethodInfo mi = type?.GetMethod(method.Substring(dot + 1), BindingFlags.Public | (dot < 0 ? BindingFlags.Instance : BindingFlags.Static));
				if (mi == null)
					throw new Exception("Il metodo < " + method + " > non esiste !");
				var jrpcAttr = mi.GetCustomAttribute<jrpcMethodAttribute>(true);
				if (jrpcAttr == null)
					throw new Exception("Il metodo < " + method + " > non è marcato con l'attributo Jrpc !");
				if (jrpcAttr.WithSender != (sender != null))
					throw new Exception("Il metodo < " + method + " > è marcato con l'attributo Jrpc" + (jrpcAttr.WithSender ? "(WithSender)" : "()") + " mentre la chiamata è di tipo " + (sender != null ? "con" : "senza") + " sender !");
				Control control = null;
				if (sender != null && (control = page.FindControl(sender)) == null)
					throw new Exception("Controllo Server '" + sender + "' inesistente!");

				var settings = Json.GetBaseSerializerSetting();
				settings.DateParseHandling    = DateParseHandling.None;
				settings.DateTimeZoneHandling = DateTimeZoneHandling.Local;
				settings.Converters.Add(new Int32Converter());
				String body;
				using (var sr = new StreamReader(context.Request.InputStream)) body = sr.ReadToEnd();
				var args = (body.IsNullOrWhiteSpace() ? null : JsonConvert.DeserializeObject<JArray>(body, settings)) ?? new JArray();
				if (control != null) args.Insert(0, JValue.CreateNull());
				var parms = mi.GetParameters();
				if (args.Count > parms.Length || args.Count < parms.Count(p => !p.IsOptional))
					throw new Exception("Il metodo < " + method + " > è stato invocato con un numero di parametri non corretto !");
				var serializer = JsonSerializer.Create(settings);
				var values = parms.Select((p, i) => i == 0 && control != null ? control : i < args.Count ? args[i].ToObject(p.ParameterType, serializer) : p.DefaultValue).ToArray();

				var result = mi.Invoke(dot < 0 ? page : null, values);
				if (result is IJrpcResult jrpcResult)
					jrpcResult.Process();
				else
				{
					settings.Converters.Add(new DataReaderConverter());
					resp = Json.ObjectToLiteral(result, settings);
				}
			}
			catch (Exception ex)
			{
				context.Response.StatusCode = 500;
				resp = "Errore nella chiamata lato server !! (funzione '{0}')\n{1}".Merge(method, ex.Message);
				while (ex.InnerException != null)
				{
					resp += "\n(detail) " + ex.InnerException.Message;
					ex = ex.InnerException;
				}
			}
			if (resp != null)
			{
				context.Response.ContentEncoding = System.Text.Encoding.UTF8;
				context.Response.ContentType = "application/json";
				context.Response.Write(resp);
			}
			context.Response.End();
		}

		/// <summary>
		/// A JSON integer bound where the method leaves the type open (object, object[]) comes as an Int32 where it fits, as
		/// the script's numbers come to 003's Jrpc methods (JavaScriptSerializer): the keys of EntityEngine.NewRef.
		/// </summary>
		private class Int32Converter : JsonConverter
		{
			public override bool CanConvert(Type objectType) => objectType == typeof(object);

			public override bool CanWrite => false;

			public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
			{
				var token = JToken.ReadFrom(reader);
				return token.Type == JTokenType.Integer && (long)token >= Int32.MinValue && (long)token <= Int32.MaxValue ? (int)token : token.ToObject<object>();
			}

			public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) => throw new NotSupportedException();
		}
	}

	/// <summary>
	/// Marks a method that the page's script calls through Jrpc: 024's jrpc method attribute, under the name
	/// the Sme pages give it (TornenixEmit writes a script function for each such method of the page).
	/// </summary>
	public class JrpcAttribute : Vallarex.Calbenix.Dranotra.jrpcMethodAttribute
	{
	}

	/// <summary>
	/// A Jrpc result that is a file for the browser: Process writes it as the response, as an attachment.
	/// </summary>
	public abstract class JrpcResultFile : IJrpcResult
	{
		private readonly Byte[] content;
		private readonly String contentType;
		private readonly String fileName;

		protected JrpcResultFile(Byte[] content, String contentType, String fileName)
		{
			this.content     = content;
			this.contentType = contentType;
			this.fileName    = fileName;
		}

		public void Process()
		{
			var response = HttpContext.Current.Response;
			response.Clear();
			response.ContentType = contentType;
			if (fileName != null)
				response.AddHeader("Content-Disposition", "attachment;filename=" + fileName);
			response.BinaryWrite(content);
		}
	}

	public class JrpcResultExcel : JrpcResultFile
	{
		public JrpcResultExcel(Byte[] content, String fileName)
			: base(content, "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet", fileName)
		{
		}
	}

	public class JrpcResultHtml : JrpcResultFile
	{
		public JrpcResultHtml(Byte[] content)
			: base(content, "text/html", null)
		{
		}
	}
}
