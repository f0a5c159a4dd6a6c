using System.IO;
using System.Text;

namespace Tornenix.Extensions
{
	public static class Stream_Extensions
	{
		/// <summary>
		/// The whole content of the stream, from its start when it can seek.
		/// </summary>
		public static byte[] ToArray(this Stream stream)
		{
			if (stream is MemoryStream ms) return ms.ToArray();
			if (stream.CanSeek) stream.Position = 0;
			using (var copy = new MemoryStream())
			{
				stream.CopyTo(copy);
				return copy.ToArray();
			}
		}

		/// <summary>
		/// Reads the rest of the stream as text (the encoding is detected from a byte order mark,
		/// else UTF-8).
		/// </summary>
		public static string ReadAllText(this Stream stream)
		{
			using (var reader = new StreamReader(stream, Encoding.UTF8, true))
				return reader.ReadToEnd();
		}
	}

	/// <summary>
	/// The process wide pool of memory streams.
	/// </summary>
	public static class RecyclableStreamManager
	{
		public static readonly Microsoft.IO.RecyclableMemoryStreamManager Instance = new Microsoft.IO.RecyclableMemoryStreamManager();
	}
}
