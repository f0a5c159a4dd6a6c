using System;
using System.Web;

namespace Tornenix.Sme.Web.Remoting
{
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
