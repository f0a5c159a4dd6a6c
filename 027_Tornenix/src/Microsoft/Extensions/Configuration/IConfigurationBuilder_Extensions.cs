using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Extensions.Configuration;

/// <summary>
/// Lets tuple literals stand in for KeyValuePair instances when seeding in-memory configuration.
/// </summary>
public static class IConfigurationBuilder_Extensions {

	/// <summary>
	/// Adds an in-memory collection of key value pairs to the <paramref name="configurationBuilder"/>.
	/// </summary>
	/// <example>
	/// configurationBuilder.AddInMemoryCollection(("Key 1", "Value 1"), ("Key 2", "Value 2"));
	/// </example>
	public static IConfigurationBuilder AddInMemoryCollection(
		this IConfigurationBuilder configurationBuilder,
		params (string, string)[] keyValues
	) => configurationBuilder.AddInMemoryCollection(
		keyValues
		.Select(kv => new KeyValuePair<string, string>(kv.Item1, kv.Item2))
	);

}
