using Newtonsoft.Json;

namespace Tornenix.Web
{
	/// <summary>
	/// A principal that writes its own properties to JSON (see PrincipalConverter).
	/// </summary>
	public interface IPrincipalSerializable
	{
		void SerializeProperties(JsonWriter writer, JsonSerializer serializer);
	}
}
