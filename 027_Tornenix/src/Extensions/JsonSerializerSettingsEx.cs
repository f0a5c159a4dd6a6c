/*
 * Provides four shared Newtonsoft.Json settings objects, in compact or indented form, each
 * omitting either null members alone or null and default-valued members. Each object is created on
 * first access, and the same instance is returned after that. Changing a property on one therefore
 * affects every caller that uses it.
 */
using System;
using Newtonsoft.Json;

namespace Tornenix.Extensions
{
	public static class JsonSerializerSettingsEx
	{
		private static readonly Lazy<JsonSerializerSettings> lazyIgnoreNullAndDefault = new Lazy<JsonSerializerSettings>(() => new JsonSerializerSettings
		{
			NullValueHandling = NullValueHandling.Ignore,
			DefaultValueHandling = DefaultValueHandling.Ignore,
		});

		private static readonly Lazy<JsonSerializerSettings> lazyIgnoreNull = new Lazy<JsonSerializerSettings>(() => new JsonSerializerSettings
		{
			NullValueHandling = NullValueHandling.Ignore,
		});

		private static readonly Lazy<JsonSerializerSettings> lazyIndentedIgnoreNullAndDefault = new Lazy<JsonSerializerSettings>(() => new JsonSerializerSettings
		{
			Formatting = Formatting.Indented,
			NullValueHandling = NullValueHandling.Ignore,
			DefaultValueHandling = DefaultValueHandling.Ignore,
		});

		private static readonly Lazy<JsonSerializerSettings> lazyIndentedIgnoreNull = new Lazy<JsonSerializerSettings>(() => new JsonSerializerSettings
		{
			Formatting = Formatting.Indented,
			NullValueHandling = NullValueHandling.Ignore,
		});

		/// <summary>
		/// ResultsetToJsonHelper falls back to this, so its output skips DBNull and default-valued
		/// columns.
		/// </summary>
		public static JsonSerializerSettings IgnoreNullAndDefault => lazyIgnoreNullAndDefault.Value;

		public static JsonSerializerSettings IgnoreNull => lazyIgnoreNull.Value;

		public static JsonSerializerSettings IndentedIgnoreNullAndDefault => lazyIndentedIgnoreNullAndDefault.Value;

		public static JsonSerializerSettings IndentedIgnoreNull => lazyIndentedIgnoreNull.Value;
	}
}
