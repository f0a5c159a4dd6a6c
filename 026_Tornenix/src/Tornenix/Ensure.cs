// ============================================================================
// Ensure.cs
//
// Check if a condition or an argument respect a condition and throw an error
// ============================================================================

using Tornenix.Extensions;

using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Tornenix;

/// <summary>
/// Metodi di verifica preliminari per condizioni e argomenti nulli, vuoti o non validi
/// </summary>
/// <remarks>
/// Gli attributi dei parametri come <see cref="CallerArgumentExpressionAttribute" />,
/// <see cref="DoesNotReturnIfAttribute" />, <see cref="NotNullAttribute" />, <see cref="NotNullWhenAttribute" />
/// consentono di scrivere più facilmente codice.
/// </remarks>
public static class Ensure
{
	/// <summary>
	/// Controlla che una condizione sia vera
	/// </summary>
	/// <exception cref="ConditionFailedException">
	/// Genera un'eccezione <see cref="ConditionFailedException"/> se fallisce.
	/// </exception>
	/// <remarks>
	/// Il messaggio di errore può includere informazioni sulla condizione ricostruite dal sorgente durante la compilazione.
	/// </remarks>
	/// <example>
	/// Ensure.True(y > 10);	// Eccezione con messaggio: Condition validation failure.\nCondition: y > 10
	/// </example>
	public static void True([DoesNotReturnIf(false)] bool condition, string? message = null, [CallerArgumentExpression(nameof(condition))] string? conditionExpression = null)
	{
		// The conditionExpression is filled by the compiler with the caller's source text, so the
		// exception can show "y > 10" without the caller passing it; an explicit argument
		// overrides it.
		if (condition == false)
			throw new ConditionFailedException(conditionExpression, message);
	}
	/// <summary>
	/// Controlla che una condizione sia falsa
	/// </summary>
	/// <exception cref="ConditionFailedException">
	/// Genera un'eccezione <see cref="ConditionFailedException"/> se fallisce.
	/// </exception>
	/// <remarks>
	/// Il messaggio di errore può includere informazioni sulla condizione ricostruite dal sorgente durante la compilazione.
	/// </remarks>
	/// <example>
	/// Ensure.False(y == 10); // Eccezione con messaggio: Condition validation failure.\nCondition: y == 10
	/// </example>
	public static void False([DoesNotReturnIf(true)] bool condition, string? message = null, [CallerArgumentExpression(nameof(condition))] string? conditionExpression = null)
	{
		// False is marked DoesNotReturnIf(true), the opposite of True, so after a passing call flow
		// analysis assumes the condition was false, since the method only returns when it is
		// false.
		if (condition != false)
			throw new ConditionFailedException(conditionExpression, message);
	}
	/// <summary>
	/// Controlla che una condizione sia vera
	/// </summary>
	/// <exception cref="ConditionFailedException">
	/// Genera un'eccezione <see cref="ConditionFailedException"/> se fallisce.
	/// </exception>
	/// <remarks>
	/// Il messaggio di errore può includere informazioni sulla condizione ricostruite dal sorgente durante la compilazione.
	/// </remarks>
	/// <example>
	/// Ensure.Condition(y > 10); // Eccezione con messaggio: Condition validation failure.\nCondition: y > 10
	/// </example>
	public static void Condition([DoesNotReturnIf(false)] bool condition, string message = null, [CallerArgumentExpression(nameof(condition))] string conditionExpression = null)
	{
		// Condition behaves like True but its message parameters are declared without nullable
		// annotations.
		if (!condition)
			throw new ConditionFailedException(conditionExpression, message);
	}


	/// <summary>
	/// Controlla che un argomento abbia un valore contenuto in un range
	/// </summary>
	/// <exception cref="ArgumentOutOfRangeException">
	/// Genera un'eccezione <see cref="ArgumentOutOfRangeException"/> se fallisce.
	/// </exception>
	public static int InRange(int value, int low, int high, [CallerArgumentExpression(nameof(value))] string? valueExpression = null, [CallerArgumentExpression(nameof(low))] string? lowExpression = null, [CallerArgumentExpression(nameof(high))] string? highExpression = null)
	{
		// Both bounds are inclusive: with low 1 and high 10, both 1 and 10 pass, while 0 and 11
		// throw. If low is greater than high, every value fails one of the two checks.
		if (value < low)
			throw new ArgumentOutOfRangeException(valueExpression, $"{valueExpression} ({value}) cannot be less than {lowExpression} ({low}).");

		if (value > high)
			throw new ArgumentOutOfRangeException(valueExpression, $"{valueExpression} ({value}) cannot be greater than {highExpression} ({high}).");

		// The value is returned unchanged, so the check can be used inline, for example in a field
		// assignment.
		return value;
	}



	/// <summary>
	/// Controlla che un argomento non sia null e che tutti gli elementi rispettino una condizione
	/// </summary>
	/// <param name="checkElements">function to check all elements of the array</param>
	/// <param name="checkElementsExpression">expression of checkElements</param>
	/// <param name="argumentExpression">argumentExpression</param>
	/// <exception cref="ArgumentNullException">
	/// Genera un'eccezione <see cref="ArgumentNullException"/> se fallisce.
	/// </exception>
	/// <exception cref="ArgumentException">
	/// Genera un'eccezione <see cref="ArgumentException"/> se fallisce.
	/// </exception>
	public static T[] NotNull<T>(T[]? argument, Func<T, bool>? checkElements, [CallerArgumentExpression(nameof(argument))] string? argumentExpression = null, [CallerArgumentExpression(nameof(checkElements))] string? checkElementsExpression = null)
	{
		// The null check must run first, because Any would throw its own ArgumentNullException on
		// a null array and lose the caller's expression.
		NotNull(argument, argumentExpression);
		// A null checkElements skips the element test. Any stops at the first element that fails,
		// so the predicate is not called on the rest, and an empty array always passes.
		if (checkElements is not null && argument.Any(@e => !checkElements(@e)))
			throw new ArgumentInvalidException("Not all elements of the array " + argumentExpression + " respect the condition " + checkElementsExpression + ".", argumentExpression);

		return argument;
	}
	/// <summary>
	/// Controlla che un argomento non sia empty
	/// </summary>
	/// <exception cref="ArgumentEmptyException">
	/// Genera un'eccezione <see cref="ArgumentEmptyException"/> se fallisce.
	/// </exception>
	public static T[] NotEmpty<T>(T[] argument, [CallerArgumentExpression(nameof(argument))] string? argumentExpression = null)
	{
		// A null array is not checked here: reading Length throws NullReferenceException, not
		// ArgumentNullException.
		if (argument.Length == 0)
			throw new ArgumentEmptyException("Array is empty.", argumentExpression);
		return argument;
	}
	/// <summary>
	/// Controlla che un argomento non sia empty e che tutti gli elementi rispettino una condizione
	/// </summary>
	/// <param name="checkElements">function to check all elements of the array</param>
	/// <param name="checkElementsExpression">expression of checkElements</param>
	/// <param name="argumentExpression">argumentExpression</param>
	/// <exception cref="ArgumentException">
	/// Genera un'eccezione <see cref="ArgumentException"/> se fallisce.
	/// </exception>
	public static T[] NotEmpty<T>(T[] argument, Func<T, bool>? checkElements, [CallerArgumentExpression(nameof(argument))] string? argumentExpression = null, [CallerArgumentExpression(nameof(checkElements))] string? checkElementsExpression = null)
	{
		NotEmpty(argument, argumentExpression);
		// This overload throws a plain ArgumentException with no parameter name, unlike the
		// NotNull and NotNullOrEmpty overloads, which throw ArgumentInvalidException.
		if (checkElements is not null && argument.Any(@e => !checkElements(@e)))
			throw new ArgumentException("Not all elements of the array " + argumentExpression + " respect the condition " + checkElementsExpression + ".");
		return argument;
	}
	/// <summary>
	/// Controlla che un argomento non sia null o empty.
	/// </summary>
	/// <exception cref="ArgumentNullException">
	/// Genera un'eccezione <see cref="ArgumentNullException"/> se fallisce.
	/// </exception>
	/// <exception cref="ArgumentEmptyException">
	/// Genera un'eccezione <see cref="ArgumentEmptyException"/> se fallisce.
	/// </exception>
	public static T[] NotNullOrEmpty<T>([NotNull] T[]? argument, [CallerArgumentExpression(nameof(argument))] string? argumentExpression = null)
	{
		// Null and empty throw different exception types, so callers can tell the two failures
		// apart; the combined ArgumentNullOrEmptyException is not used here.
		if (argument == null)
			throw new ArgumentNullException(argumentExpression);
		if (argument.Length == 0)
			throw new ArgumentEmptyException(argumentExpression);
		return argument;
	}
	/// <summary>
	/// Controlla che un argomento non sia null o empty e che tutti gli elementi rispettino una condizione
	/// </summary>
	/// <param name="checkElements">function to check all elements of the array</param>
	/// <param name="checkElementsExpression">expression of checkElements</param>
	/// <param name="argumentExpression">argumentExpression</param>
	/// <exception cref="ArgumentException">
	/// Genera un'eccezione <see cref="ArgumentException"/> se fallisce.
	/// </exception>
	public static T[] NotNullOrEmpty<T>([NotNull] T[]? argument, Func<T, bool>? checkElements, [CallerArgumentExpression(nameof(argument))] string? argumentExpression = null, [CallerArgumentExpression(nameof(checkElements))] string? checkElementsExpression = null)
	{
		// After this call, argument is known to be non-null and non-empty, so the element test
		// below runs on at least one item.
		NotNullOrEmpty(argument, argumentExpression);
		if (checkElements is not null && argument.Any(@e => !checkElements(@e)))
			throw new ArgumentInvalidException("Not all elements of the array " + argumentExpression + " respect the condition " + checkElementsExpression + ".", argumentExpression);

		return argument;
	}


	/// <summary>
	/// Controlla che un argomento non sia null.
	/// </summary>
	/// <exception cref="ArgumentNullException">
	/// Genera un'eccezione <see cref="ArgumentNullException"/> se fallisce.
	/// </exception>
	public static T NotNull<T>([NotNull] T argument, [CallerArgumentExpression(nameof(argument))] string? argumentExpression = null) where T : class
	{
		// The class constraint keeps value types out; a value type is never null, so boxing it
		// would make this check meaningless.
		if (argument is null)
			throw new ArgumentNullException(argumentExpression);

		return argument;
	}
	/// <summary>
	/// Controlla che un argomento non sia null o empty.
	/// </summary>
	/// <exception cref="ArgumentNullException">
	/// Genera un'eccezione <see cref="ArgumentNullException"/> se fallisce.
	/// </exception>
	/// <exception cref="ArgumentEmptyException">
	/// Genera un'eccezione <see cref="ArgumentEmptyException"/> se fallisce.
	/// </exception>
	public static string NotNullOrEmpty([NotNull] string argument, [CallerArgumentExpression(nameof(argument))] string? argumentExpression = null)
	{
		if (argument == null)
			throw new ArgumentNullException(argumentExpression);
		if (argument.Length == 0)
			throw new ArgumentEmptyException(argumentExpression);
		return argument;
	}
	/// <summary>
	/// Controlla che un argomento non sia null,empty o contenga solo spazi bianchi
	/// </summary>
	/// <exception cref="ArgumentNullException">
	/// Genera un'eccezione <see cref="ArgumentNullException"/> se fallisce.
	/// </exception>
	/// <exception cref="ArgumentEmptyException">
	/// Genera un'eccezione <see cref="ArgumentEmptyException"/> se fallisce.
	/// </exception>
	/// <exception cref="ArgumentWhiteSpaceException">
	/// Genera un'eccezione <see cref="ArgumentWhiteSpaceException"/> se fallisce.
	/// </exception>
	public static string NotNullOrWhiteSpace([NotNull] string argument, [CallerArgumentExpression(nameof(argument))] string? argumentExpression = null)
	{
		// The order sets which exception is thrown: "" throws ArgumentEmptyException, and only a
		// non-empty string made entirely of whitespace, such as "  ", reaches
		// ArgumentWhiteSpaceException.
		if (argument == null)
			throw new ArgumentNullException(argumentExpression);
		if (argument.Length == 0)
			throw new ArgumentEmptyException(argumentExpression);
		if (string.IsNullOrWhiteSpace(argument))
			throw new ArgumentWhiteSpaceException(argumentExpression);
		return argument;
	}

	/// <summary>
	/// Controlla che un argomento sia un identificatore valido per SQL Server
	/// </summary>
	/// <exception cref="InvalidSqlIdentifierException">
	/// Genera un'eccezione <see cref="ArgumentNullException"/> se fallisce.
	/// <br/>
	/// Genera un'eccezione <see cref="InvalidSqlIdentifierException"/> se fallisce.
	/// </exception>
	public static string ValidSqlIdentifier([NotNull] string? identifier, string? message = null, [CallerArgumentExpression(nameof(identifier))] string? argumentExpression = null)
	{
		// A null identifier throws ArgumentNullException with the argument's expression; a
		// non-null invalid one throws InvalidSqlIdentifierException, whose message shows the
		// identifier's value rather than the expression.
		if (identifier != null)
		{
			if (identifier.IsValidSqlIdentifier())
				return identifier;
			throw new InvalidSqlIdentifierException(message, identifier);
		}
		throw new ArgumentNullException(argumentExpression);
	}

	/// <summary>
	/// Controlla che un argomento sia un identificatore valido per C#
	/// </summary>
	/// <exception cref="InvalidCSharpIdentifierException">
	/// Genera un'eccezione <see cref="ArgumentNullException"/> se fallisce.
	/// <br/>
	/// Genera un'eccezione <see cref="InvalidCSharpIdentifierException"/> se fallisce.
	/// </exception>
	public static string ValidCSharpIdentifier([NotNull] string? identifier, string? message = null, [CallerArgumentExpression(nameof(identifier))] string? argumentExpression = null)
	{
		// This follows the same null-then-syntax order as ValidSqlIdentifier, but uses the C#
		// identifier pattern.
		if (identifier != null)
		{
			if (identifier.IsValidCSharpIdentifier())
				return identifier;
			throw new InvalidCSharpIdentifierException(message, identifier);
		}
		throw new ArgumentNullException(argumentExpression);
	}
}
