using System.Collections.Generic;

namespace System.Linq;

/// <summary>
/// Contains <see cref="IEnumerable{T}"/> extension methods, 
/// which complement the <a href="https://learn.microsoft.com/dotnet/csharp/programming-guide/concepts/linq/">Language-Integrated Query (LINQ)</a> set of extension methods.
/// </summary>
public static class IEnumerable_Extensions {
	
	/// <inheritdoc cref="Enumerable.First{TSource}(System.Collections.Generic.IEnumerable{TSource})"/>
	/// <exception cref="ArgumentNullException"> Thrown if <paramref name="message"/> is null </exception>
	/// <exception cref="InvalidOperationException"> Throw if sequence is empty. Message is set to <paramref name="message"/> </exception>
	public static TSource First<TSource>(
			this IEnumerable<TSource> source,
			string message) {
		
		// The message is checked before the sequence is touched, so a null message throws even
		// when the sequence has items.
		if(message is null) {
			throw new ArgumentNullException(nameof( message ));
		}
		try {
			// Only InvalidOperationException is rewrapped; a null source still surfaces as the
			// ArgumentNullException from Enumerable.First.
			return Enumerable.First(source);
		} catch(InvalidOperationException ex) {
			// The original exception stays as the inner exception, so the stock LINQ text is kept
			// for diagnosis.
			throw new InvalidOperationException(message, ex);
		}
	}

	/// <inheritdoc cref="Enumerable.First{TSource}(System.Collections.Generic.IEnumerable{TSource}, System.Func{TSource, bool})"/>
	/// <exception cref="ArgumentNullException"> Thrown if <paramref name="message"/> is null </exception>
	/// <exception cref="InvalidOperationException"> Throw if sequence is empty. Message is set to <paramref name="message"/> </exception>
	public static TSource First<TSource>(
			this IEnumerable<TSource> source,
			Func<TSource, bool> predicate,
			string message) {
		
		if(message is null) {
			throw new ArgumentNullException(nameof( message ));
		}
		try {
			// When no element matches the predicate, First throws InvalidOperationException, which
			// is rewrapped below with the caller's message.
			return Enumerable.First(source, predicate);
		} catch(InvalidOperationException ex) {
			throw new InvalidOperationException(message, ex);
		}
	}

	/// <inheritdoc cref="Enumerable.Single{TSource}(System.Collections.Generic.IEnumerable{TSource})"/>
	/// <exception cref="ArgumentNullException"> Thrown if <paramref name="message"/> is null </exception>
	/// <exception cref="InvalidOperationException"> Throw if sequence is empty. Message is set to <paramref name="message"/> </exception>
	public static TSource Single<TSource>(
			this IEnumerable<TSource> source,
			string message) {
		
		if(message is null) {
			throw new ArgumentNullException(nameof( message ));
		}
		try {
			// Single throws InvalidOperationException both for an empty sequence and for more than
			// one element, so the custom message covers both cases.
			return Enumerable.Single(source);
		} catch(InvalidOperationException ex) {
			throw new InvalidOperationException(message, ex);
		}
	}

	/// <inheritdoc cref="Enumerable.Single{TSource}(System.Collections.Generic.IEnumerable{TSource}, System.Func{TSource, bool})"/>
	/// <exception cref="ArgumentNullException"> Thrown if <paramref name="message"/> is null </exception>
	/// <exception cref="InvalidOperationException"> Throw if sequence is empty. Message is set to <paramref name="message"/> </exception>
	public static TSource Single<TSource>(
			this IEnumerable<TSource> source,
			Func<TSource, bool> predicate,
			string message) {
		
		if(message is null) {
			throw new ArgumentNullException(nameof( message ));
		}
		try {
			// With a predicate, zero matches and two or more matches both end up in the catch
			// below.
			return Enumerable.Single(source, predicate);
		} catch(InvalidOperationException ex) {
			throw new InvalidOperationException(message, ex);
		}
	}
}
