using System;
using System.Data;
using System.Data.Common; 
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace Tornenix.Extensions
{
	/// <summary>
	/// Reads one or multiple resultsets from a <see cref="DbDataReader"/> or <see cref="DbCommand"/> object and outputs the data as JSON
	/// </summary> 
	internal static class ResultsetToJsonHelper
	{
		/// <summary>
		/// Executes the <see cref="DbCommand"/>, reads all resultsets and returns a string containing the data as JSON
		/// </summary>
		/// <param name="dbCommand"></param>
		/// <param name="jsonSerializerSettings"></param>
		/// <returns></returns>
		public static string ExecToJson(DbCommand dbCommand, JsonSerializerSettings jsonSerializerSettings = null)
		{ 
			using var reader = dbCommand.ExecuteReader();
			return ExecToJson(reader, jsonSerializerSettings);
		}

		/// <summary>
		/// Returns all resulsets from a <see cref="DbDataReader"/> as JSON
		/// The Resulsets are encapsulated by <see cref="JArray"/>, which contains <see cref="JObject"/> for each row with its property names  
		/// </summary> 
		public static string ExecToJson(DbDataReader dbDataReader, JsonSerializerSettings jsonSerializerSettings = null)
		{
			// The default preset omits null and default-valued columns from each row object.
			if (jsonSerializerSettings == null)
				jsonSerializerSettings = JsonSerializerSettingsEx.IgnoreNullAndDefault;
			var schemaTable = dbDataReader.GetSchemaTable();
			string[] propertyNames;

			using var jWriter = new JTokenWriter();
			jWriter.WriteStartArray();
			// All result sets are read. The output is an array with one object per row,
			// keyed by column name.
			do
			{
			propertyNames = Enumerable.Range(0, dbDataReader.FieldCount).Select(i => dbDataReader.GetName(i)).ToArray();
			while (dbDataReader.Read())
			{
				jWriter.WriteStartObject();
				for (int i = 0; i < dbDataReader.FieldCount; i++)
				{
					var value = dbDataReader.GetValue(i);
					if (value is DBNull)
					{
						// DBNull is written as JSON null only when the settings do not ignore
						// nulls.
						if (jsonSerializerSettings.NullValueHandling == NullValueHandling.Ignore)
							continue;
					}
					else if (jsonSerializerSettings.DefaultValueHandling == DefaultValueHandling.Ignore)
					{
						if (value.HasDefaultValue())
							continue;
					}
					if (value is DateTime dateTime)
					{
						// values are local time; mark them as such so they are not serialized as UTC
						value = DateTime.SpecifyKind(dateTime, DateTimeKind.Local);
					}
					jWriter.WritePropertyName(propertyNames[i]);
					// Each value is serialized on its own with the same settings, so converters
					// and date formatting apply per value.
					jWriter.WriteRawValue(JsonConvert.SerializeObject(value, jsonSerializerSettings));
				}
				jWriter.WriteEndObject();
			}
			} while (dbDataReader.NextResult());
			jWriter.WriteEndArray();
			// The indented presets give indented output.
			return jWriter.Token.ToString(jsonSerializerSettings.Formatting);
		}
	}
}
