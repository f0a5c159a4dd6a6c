/*
 * Writes a property name and then its value through a serializer, creating a default
 * JsonSerializer when none is given.
 */
using Newtonsoft.Json;

namespace Tornenix.Extensions
{
    public static class JsonWriter_Extensions
    {
        public static void SerializeProperty(this JsonWriter writer, string memberName, object memberValue, JsonSerializer serializer)
        {
            if (serializer == null)
            {
                serializer = new JsonSerializer();
            } 

            writer.WritePropertyName(memberName);
            serializer.Serialize(writer, memberValue);
        }
    }
}
