/*
 * Reads one value from a JSON object using a small path syntax. JsonPathTokenizer splits a path
 * such as "strict $.a.b[1]" into a mode and tokens. JsonValue then walks the parsed object one
 * token at a time, indexing into arrays for tokens with [n], and returns the last value as a
 * string. In lax mode, which applies when no mode is given, a missing property or a non-array
 * under an index gives null, while strict mode throws.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Tornenix.Extensions
{
	internal static class JsonHelper
	{
		class JsonPathTokenizer
		{
			internal class PathToken
			{
				/// <summary>
				/// A token is either a name of letters, digits and underscores, or a quoted name
				/// that may also hold spaces, '$', '+' and '-'. It may be followed by a bracketed
				/// non-negative index, and matching ignores case.
				/// </summary>
				private static readonly Regex rex = new Regex(@"^((?<PropertyName>([_a-z0-9]+))|(""(?<PropertyName>([_a-z0-9 $+\-]+))""))(\[(?<PropertyIndex>\d+)\])?$", RegexOptions.IgnoreCase | RegexOptions.Compiled);

				public string PropertyName;
				/// <summary>
				/// -1 marks a token without an index.
				/// </summary>
				public int PropertyIndex = -1;

				public bool IsArrayIndex => PropertyIndex >= 0;

				public PathToken(string token)
				{
					var match = rex.Match(token);
					if (!match.Success)
					{
						throw new Exception("invalid token " + token);
					}
					PropertyName = match.Groups["PropertyName"]
						.Value;
					var index = match.Groups["PropertyIndex"].Value;
					PropertyIndex = string.IsNullOrEmpty(index) ? -1 : int.Parse(index);
				}
			}

			public bool StrictMode;
			public PathToken[] Tokens;

			public JsonPathTokenizer(string jsonPath)
			{
				if (jsonPath == null)
				{
					throw new ArgumentNullException(nameof(jsonPath));
				}
				if (string.IsNullOrWhiteSpace(jsonPath))
				{
					throw new ArgumentException("jsonPath cannot be null or empty.");
				}
				// The path must start with '$', optionally preceded by "lax" or "strict". The text
				// after "$" is split on dots, so "$" alone gives no tokens.
				var match = Regex.Match(jsonPath, @"^\s*(?<mode>lax|strict)?\s*(?<path>[$](?:[.].+)?)$");
				if (!match.Success)
				{
					throw new Exception("jsonPath is not properly formatted.");
				}
				StrictMode = match.Groups["mode"].Value == "strict";
				Tokens = match.Groups["path"].Value.Split('.').Skip(1).Select(e => new PathToken(e)).ToArray();
			}
		}

		internal static string JsonValue(string json, string jsonPath)
		{
			// Null or empty JSON returns null before the path is even parsed.
			if (string.IsNullOrEmpty(json))
			{
				return null;
			}
			if (jsonPath == null)
			{
				throw new ArgumentNullException(nameof(jsonPath));
			}
			var path = new JsonPathTokenizer(jsonPath);
			var root = JsonConvert.DeserializeObject<JObject>(json) ?? throw new Exception("Json deserialization returned null.");

			System.Collections.Generic.IDictionary<string, JToken> dict = root;
			for (int i = 0; i < path.Tokens.Length; i++)
			{
				var token = path.Tokens[i];
				if (!dict.ContainsKey(token.PropertyName))
				{
					if (!path.StrictMode)
					{
						return null;
					}
					throw new Exception("Property " + token.PropertyName + " not found.");
				}
				var childToken = dict[token.PropertyName];
				if (token.IsArrayIndex)
				{
					if (!(childToken is JArray childAsArray))
					{
						if (!path.StrictMode)
						{
							return null;
						}
						throw new Exception("Property " + token.PropertyName + " is not an array.");
					}
					childToken = childAsArray[token.PropertyIndex];
				}
				if (i == path.Tokens.Length - 1)
				{
					return childToken.Value<string>();
				}
				dict = childToken as System.Collections.Generic.IDictionary<string, JToken>;
			}
			// Reached only when there are no tokens, so the path "$" gives null.
			return null;
		}
	}
}
