using System.Net.Http.Formatting;
using TelsaVel.Serialization;

namespace TelsaVel
{
    /// <summary>The Web API's one formatter: JSON written and read with the settings for the web client.</summary>
    public class SmartJsonMediaTypeFormatter : JsonMediaTypeFormatter
    {
        public SmartJsonMediaTypeFormatter()
        {
            SerializerSettings = new SerializerSettingsForAPI();
        }
    }
}
