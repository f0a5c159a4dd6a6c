using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace Tornenix.Sme.Web.Http
{
	/// <summary>
	/// The response filter TornenixApp installs on each request: it collects the page's output and, when the
	/// response is HTML, replaces the GS comment markers (&lt;!--GS:ReferenceCoreJS--&gt;, ...) through
	/// TornenixEmit before the output is written. The page, view or handler registers itself, so that the
	/// markers that name its Jrpc methods see its type.
	/// </summary>
	public class Filter : Stream
	{
		private static readonly Regex gsTag = new Regex(@"<!--GS:[A-Za-z]+-->", RegexOptions.IgnoreCase);

		private readonly Stream output;
		private readonly MemoryStream buffer = new MemoryStream();
		private Type targetType;
		private bool written;

		public Filter(Stream output)
		{
			this.output = output;
		}

		/// <summary>
		/// Records the type of the page, view or handler that serves the current request.
		/// </summary>
		public static void Register(Object target)
		{
			TornenixApp.Current.TargetType = target.GetType();
			if (HttpContext.Current.Response.Filter is Filter filter) filter.targetType = target.GetType();
		}

		public override void Write(Byte[] data, Int32 offset, Int32 count)
		{
			buffer.Write(data, offset, count);
		}

		public override void Flush()
		{
		}

		public override void Close()
		{
			if (!written)
			{
				written = true;
				var response = HttpContext.Current?.Response;
				var bytes = buffer.ToArray();
				if (response != null && response.ContentType.StartsWith("text/html", StringComparison.OrdinalIgnoreCase))
				{
					var encoding = response.ContentEncoding;
					var html = encoding.GetString(bytes);
					var tags = gsTag.Matches(html).Cast<Match>().Select(m => (Group)m).ToList();
					if (tags.Count > 0)
						bytes = encoding.GetBytes(TornenixEmit.Html.FilterResponse(html, new Dictionary<String, String>(), tags, targetType));
				}
				if (bytes.Length > 0) output.Write(bytes, 0, bytes.Length);
				output.Flush();
			}
			output.Close();
			base.Close();
		}

		public override Boolean CanRead => false;
		public override Boolean CanSeek => false;
		public override Boolean CanWrite => true;
		public override Int64 Length => buffer.Length;
		public override Int64 Position { get => buffer.Position; set => throw new NotSupportedException(); }
		public override Int32 Read(Byte[] data, Int32 offset, Int32 count) => throw new NotSupportedException();
		public override Int64 Seek(Int64 offset, SeekOrigin origin) => throw new NotSupportedException();
		public override void SetLength(Int64 value) => throw new NotSupportedException();
	}
}
