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
	}
}
