using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix;
using Tornenix.Extensions;

namespace Microsoft.Extensions.Configuration;

/// <summary>
/// Extension methods for the <see cref="IConfiguration"/>.
/// </summary>
public static class IConfigurationExtensions {

	/// <summary>
	/// Short hand for <code>configuration[name]</code> indexer of <see cref="IConfiguration"/>.
	/// </summary>
	public static string GetValue(
			this IConfiguration configuration,
			string name
	) => configuration[ name ];

	/// <summary>
	/// Same as <code>configuration[ key ]</code> indexer of <see cref="IConfiguration"/>,
	/// but ensures the config is present or throws if there is no value.
	/// </summary>
	public static string GetRequiredValue(this IConfiguration configuration, string key)
		=> configuration[ key ] ?? throw new MissingConfigurationException( key );

	/// <summary>
	/// Same as <see cref="ConfigurationBinder.GetValue{T}(Microsoft.Extensions.Configuration.IConfiguration,string)"/>,
	/// but ensures the config is present or throws if there is no value.
	/// </summary>
	public static T GetRequiredValue<T>(this IConfiguration configuration, string key)
		=> (T) configuration.GetRequiredValue( typeof( T ), key );

	/// <summary>
	/// Same as <see cref="ConfigurationBinder.GetValue{T}(Microsoft.Extensions.Configuration.IConfiguration,string,T)"/>,
	/// but ensures the config is present or throws if there is no value.
	/// </summary>
	public static T GetRequiredValue<T>(this IConfiguration configuration, string key, T defaultValue)
		=> (T) configuration.GetRequiredValue( typeof( T ), key, defaultValue );

	/// <summary>
	/// Same as <see cref="ConfigurationBinder.GetValue(Microsoft.Extensions.Configuration.IConfiguration,System.Type,string)"/>,
	/// but ensures the config is present or throws if there is no value.
	/// </summary>
	public static object GetRequiredValue(this IConfiguration configuration, Type type, string key)
		=> configuration.GetRequiredValue( type, key, null );

	/// <summary>
	/// Same as <see cref="ConfigurationBinder.GetValue(Microsoft.Extensions.Configuration.IConfiguration,System.Type,string,object)"/>,
	/// but ensures the config is present or throws if there is no value.
	/// </summary>
	public static object GetRequiredValue(this IConfiguration configuration, Type type, string key, object defaultValue)
		=> ConfigurationBinder.GetValue( configuration, type, key, defaultValue )
		   ?? throw new MissingConfigurationException( key );

	/// <summary>
	/// Same as <see cref="ConfigurationExtensions.GetConnectionString"/>,
	/// but ensures the config is present or throws if there is no value.
	/// </summary>
	public static string GetRequiredConnectionString(this IConfiguration configuration, string name)
		=> configuration.GetRequiredSection( "ConnectionStrings" )
		                .GetValue(name)
		   ?? throw new MissingConfigurationException( "ConnectionStrings:" + name );

	#region GetAll
	// cache <see cref="ConfigurationSection._root"/> to reflection
	private static readonly System.Reflection.FieldInfo fiRoot
		= typeof(ConfigurationSection).GetFieldWeiN( "_root", System.Reflection.BindingFlags.Instance
		   | System.Reflection.BindingFlags.NonPublic );

	/// <summary>
	/// Returns a list of all <see cref="IConfigurationRoot"/>'s keys, values and providers.
	/// Keys and values are returned as <see cref="ValueTuple{String,String,IConfigurationProvider}"/> named Key and Value.
	///
	/// This method reveals configuration values from configuration providers which are more likely to be secret, so use with caution!
	/// This method only reads values, it does not modify <see cref="IConfigurationRoot"/>.
	///
	/// Note: If there are two or more identical keys across one provider, result will reflect only the last value of this key.
	/// Example: <code> c[nameof(OnlyForCacheVolatility)] = "123"; c[nameof(OnlyForCacheVolatility)] = "456";
	///                 Value == "456"
	/// </code>
	/// </summary>
	public static List<(string Key, string Value, IConfigurationProvider provider)>
		GetAllKeys(this IConfigurationRoot configuration)
		=> getAllKeys( configuration, configuration ); // aka root

	/// <summary>
	/// Same as <see cref="GetAllKeys(Microsoft.Extensions.Configuration.IConfigurationRoot)"/>,
	/// but works on <see cref="IConfiguration"/> which can be any "section" object.
	/// </summary>
	public static List<(string Key, string Value, IConfigurationProvider provider)>
		GetAllKeys(this IConfiguration configuration) {
		// A value that is neither a root nor a section cannot yield the root whose providers are
		// needed, so it is rejected.
		if( configuration is not IConfigurationRoot root ) { // configuration might be a section, not a root, but we need a root to continue
			if( configuration is not IConfigurationSection section ) {
				throw new Exception($"{nameof(configuration)} is not {nameof(IConfigurationSection)}.");
			} else {
				// The root comes from a private field of ConfigurationSection; a section of
				// another implementing type would not have it.
				return getAllKeys((IConfigurationRoot) fiRoot.GetValue(section), configuration );
			}
		}
		return getAllKeys(root, configuration);
	}

	/// <summary>
	/// Same as <see cref="GetAllKeys(Microsoft.Extensions.Configuration.IConfigurationRoot)"/>,
	/// but works on <see cref="IConfigurationSection"/>.
	/// </summary>
	public static List<(string Key, string Value, IConfigurationProvider provider)>
		GetAllKeys(this IConfigurationSection configurationSection) {
		// Keys are still listed relative to the section, while provider lookup goes through the
		// whole root.
		if( configurationSection is not IConfigurationRoot root ) { // a section is not a root, so its root is read from the section's private field
			return getAllKeys( (IConfigurationRoot) fiRoot.GetValue( configurationSection ), configurationSection );
		} else {
			return getAllKeys(root, configurationSection);
		}
	}

	// GetAllKeys methods above all delegate to this unifying private static method
	private static List<(string Key, string Value, IConfigurationProvider provider)>
		getAllKeys(
			IConfigurationRoot root,
			IConfiguration configuration
		) {
		// Reversed once up front, so each lookup sees the last-added provider first, matching how
		// the root resolves duplicate keys.
		var reversedProviders = root.Providers.Reverse().ToArray();
		return getAll(configuration.GetChildren()); // call recursive local method

		// recursive local method
		List<(string Key, string Value, IConfigurationProvider provider)>
			getAll(IEnumerable<IConfigurationSection> children, string prefix = "")

			// returns keys and values located by `children` collection, then recursively asks for keys from data presents
			//         into `children` sections.
			=> children.Aggregate(
				new List<(string Key, string Value, IConfigurationProvider provider)>()
			  , (result, section) => {

					// locate value for a section's path ("subsection:name")
					var (value, provider) = getValue( section.Path );
					// No provider holding the path means it names a section; descending keeps the
					// prefix, so "A" then "B" yields the key "A:B".
					if(provider is null) {
						// found nothing, because the path points to a section, not to a value;
						// query direct children for keys and values, then recursively call to repeat
						var children   = section.GetChildren();
						// Recursion depth equals the nesting depth of the configuration keys.
						var subsection = getAll(children, prefix + section.Key + ":");
						result.AddRange( subsection );

					} else {
						// found information about a value that is stored in the current section
						result.Add( (prefix + section.Key, value, provider) );

					}

					// The same list instance is threaded through Aggregate, so every leaf lands in
					// one result.
					return result;
				}
			);

		(string Value, IConfigurationProvider provider) getValue(string key) {

			// enumerate config providers in the order opposite to as they are queried by <see cref="IConfigurationRoot"/>,
			// because <see cref="IConfigurationRoot"/> availability should be consistent with our algorithm -
			// meaning if there are two values with same key, the value from the LAST provider should win,
			// because that's how <see cref="IConfigurationRoot"/> queries them.

			foreach(var provider in reversedProviders) {
				// The first hit wins, which is the provider added last to the builder.
				if(provider.TryGet(key, out var value)) {

					// just return the value without checking whether value is null. It is very unlikely to
					// receive a valid void/null from a provider which tried to get any value.
					// Also code complicates a lot if here we decide to call provider.TryGet' again
					return (value, provider); // just return the value without checking whether value is null
				}
			}
			// (null, null) tells the caller the path is a section rather than a stored value.
			return (null, null);
		}
	}
	#endregion

	/// <summary>
	/// Shows debug view.
	/// </summary>
	/// <param name="root">Must be <see cref="IConfigurationRoot"/>, otherwise the method returns null.</param>
	public static string GetDebugView(this IConfiguration root) {
		// Any non-root input, including a section, gives null rather than an exception.
		return root is not IConfigurationRoot iCfgRoot
		 ? null
		 : iCfgRoot.GetDebugView();
	}

}
