using Newtonsoft.Json;

namespace Tornenix.Serialization
{
	/// <summary>
	/// JSON text to and from objects, through Newtonsoft.Json.
	/// </summary>
	public static class Json
	{
		public static string SerializeObject(object value, JsonSerializerSettings settings = null)
			=> JsonConvert.SerializeObject(value, settings);

		public static T DeserializeObject<T>(string json, JsonSerializerSettings settings = null)
			=> JsonConvert.DeserializeObject<T>(json, settings);

		public static void PopulateObject(string json, object target, JsonSerializerSettings settings = null)
			=> JsonConvert.PopulateObject(json, target, settings);
	}

	/// <summary>
	/// The same, called on the JSON text.
	/// </summary>
	public static class Json_Extensions
	{
		public static void PopulateObject(this string json, object target) => Json.PopulateObject(json, target);

		public static T DeserializeObject<T>(this string json) => Json.DeserializeObject<T>(json);
	}
}
