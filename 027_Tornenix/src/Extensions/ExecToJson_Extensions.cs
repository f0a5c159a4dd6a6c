/*
 * Adds ExecToJson extension methods to DbCommand and DbDataReader. Each passes its object and the
 * optional serializer settings unchanged to ResultsetToJsonHelper.ExecToJson and returns that
 * call's string.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Data.Common;
using System.Xml.Linq;

namespace Tornenix.Extensions
{
    public static class ExecToJson_Extensions
    {
        /// <summary>
        /// A null settings argument is forwarded as null, so the helper decides what it means.
        /// </summary>
        public static string ExecToJson(this DbCommand dbCommand, JsonSerializerSettings jsonSerializerSettings = null)
        {
            return ResultsetToJsonHelper.ExecToJson(dbCommand, jsonSerializerSettings);
        }

        public static string ExecToJson(this DbDataReader dbDataReader, JsonSerializerSettings jsonSerializerSettings = null)
        {
            return ResultsetToJsonHelper.ExecToJson(dbDataReader, jsonSerializerSettings);
        }
    }
}
