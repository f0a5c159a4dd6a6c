namespace System.Collections.Generic;

/// <summary>
/// Contains <see cref="KeyValuePair{TKey,TValue}"/> extension methods.
/// </summary>
public static class KeyValuePair_Extensions {
	
	/// <summary>
	/// Extension method for <see cref="KeyValuePair{TKey,TValue}"/> type that allows to use deconstructing declarations.
	/// </summary>
	public static void Deconstruct<TKey, TValue>(this KeyValuePair<TKey, TValue> kvp, out TKey key, out TValue value) {
		// Lets callers write foreach (var (key, value) in dictionary) on .NET Framework, where
		// KeyValuePair has no Deconstruct of its own.
		key = kvp.Key;
		value = kvp.Value;
	}

}
