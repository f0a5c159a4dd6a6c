using System;
using Newtonsoft.Json;

namespace Tornenix.Sme.Core
{
	/// <summary>
	/// The JSON of the client models: one base setting (ISO dates, references back to a parent not
	/// followed) and the conversions to and from text.
	/// </summary>
	public static class Json
	{
		public static JsonSerializerSettings GetBaseSerializerSetting()
		{
			return new JsonSerializerSettings
			{
				DateFormatHandling    = DateFormatHandling.IsoDateFormat,
				ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
			};
		}

		public static string ObjectToLiteral(object value, JsonSerializerSettings settings)
		{
			return JsonConvert.SerializeObject(value, settings ?? GetBaseSerializerSetting());
		}

		public static object StringToObject(string json, Type type, JsonSerializerSettings settings)
		{
			return JsonConvert.DeserializeObject(json, type, settings ?? GetBaseSerializerSetting());
		}
	}

	/// <summary>
	/// Composing T-SQL text.
	/// </summary>
	public static class SqlHelper
	{
		/// <summary>
		/// Two WHERE conditions joined with And (each in parentheses); an empty one is left out.
		/// </summary>
		public static string CatWhereClauses(string where1, string where2)
		{
			if (string.IsNullOrWhiteSpace(where1)) return where2 ?? string.Empty;
			if (string.IsNullOrWhiteSpace(where2)) return where1;
			return "(" + where1 + ") And (" + where2 + ")";
		}
	}
}
