using System;
using System.Linq;
using System.Security.Cryptography;

namespace Tornenix.Session
{
	/// <summary>
	/// Session ids: 32 hexadecimal characters from a cryptographic random source.
	/// </summary>
	public static class SessionIdManager
	{
		private const int length = 32;

		public static string Create()
		{
			var bytes = new byte[length / 2];
			using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(bytes);
			return string.Concat(bytes.Select(b => b.ToString("x2")));
		}

		public static bool IsValid(string sessionId)
			=> sessionId != null && sessionId.Length == length && sessionId.All(Uri.IsHexDigit);

		/// <summary>
		/// The id when it is well formed, else null.
		/// </summary>
		public static string Validate(string sessionId) => IsValid(sessionId) ? sessionId : null;
	}
}
