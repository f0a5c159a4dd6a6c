using Newtonsoft.Json;
using Tornenix.Extensions;

namespace TelsaVel.Serialization
{
	/// <summary>
	/// Settings for JSON stored in the database: nulls are left out, dates keep their kind.
	/// </summary>
	public static class SerializerSettingsForSQL
	{
		public static JsonSerializerSettings Current => JsonSerializerSettingsEx.IgnoreNull;
	}
}
