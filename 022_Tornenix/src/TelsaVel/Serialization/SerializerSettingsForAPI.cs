using Newtonsoft.Json;

namespace TelsaVel.Serialization
{
	/// <summary>
	/// Settings for JSON exchanged with the web client: nulls are written, as the Web API formatter
	/// writes them.
	/// </summary>
	public class SerializerSettingsForAPI : JsonSerializerSettings
	{
		public static SerializerSettingsForAPI Current { get; } = new SerializerSettingsForAPI();

		public SerializerSettingsForAPI()
		{
			NullValueHandling = NullValueHandling.Include;
		}
	}
}
