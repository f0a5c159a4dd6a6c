using System;
using Newtonsoft.Json;

namespace TelsaVel.Serialization
{
	/// <summary>
	/// Settings for JSON stored in the database: nulls are left out, dates keep their kind.
	/// </summary>
	public static class SerializerSettingsForSQL
	{
		private static readonly Lazy<JsonSerializerSettings> current = new Lazy<JsonSerializerSettings>(() => new JsonSerializerSettings
		{
			NullValueHandling = NullValueHandling.Ignore,
			DateTimeZoneHandling = DateTimeZoneHandling.RoundtripKind,
		});

		public static JsonSerializerSettings Current => current.Value;
	}
}
