using System;
using Newtonsoft.Json;
using Tornenix.Web;

namespace Tornenix.Serialization.Customs
{
	/// <summary>
	/// Writes a principal as a JSON object made of the properties it serializes itself, and reads
	/// one back through T's JSON constructor and properties.
	/// </summary>
	public class PrincipalConverter<T> : JsonConverter where T : class, IPrincipalSerializable
	{
		public override bool CanConvert(Type objectType) => typeof(T).IsAssignableFrom(objectType);

		public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
		{
			writer.WriteStartObject();
			((T)value).SerializeProperties(writer, serializer);
			writer.WriteEndObject();
		}

		public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
		{
			var inner = new JsonSerializer { ContractResolver = serializer.ContractResolver, ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor };
			return inner.Deserialize(reader, objectType);
		}
	}
}
