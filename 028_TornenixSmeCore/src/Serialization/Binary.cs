namespace Tornenix.Sme.Core.Serialization
{
	/// <summary>
	/// An object to bytes and back with the binary formatter (a page's state kept in the session): Vallarex's Global
	/// serialization routines.
	/// </summary>
	public static class Binary
	{
		public static byte[] Serialize<T>(T obj) => Vallarex.Calbenix.Dranotra.Global.Serialize(obj);

		/// <summary>
		/// No bytes (null or empty) give default(T).
		/// </summary>
		public static T Deserialize<T>(byte[] bytes) => Vallarex.Calbenix.Dranotra.Global.Deserialize<T>(bytes);
	}
}
