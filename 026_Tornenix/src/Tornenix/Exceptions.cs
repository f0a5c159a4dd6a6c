using System;
using System.Runtime.InteropServices;
using System.Linq;

namespace Tornenix;

/// <summary>
/// Eccezione dovuta a una condizione impostata non verificata
/// </summary>
[ComVisible(true)]
[Serializable()]
public class ConditionFailedException : Exception
{
	/// <summary>
	/// <see cref="ConditionFailedException"/> constructor.
	/// </summary>
	public ConditionFailedException(string? condition, string? message = null)
		: base(buildMessage(condition, message))
	{
		// The raw condition text is kept apart from the message so handlers can read it without
		// parsing Message.
		this.Condition = condition;
	}

	/// <summary>
	/// Condizione ricostruita dal codice sorgente.
	/// </summary>
	public string? Condition { get; }

	/// <summary>
	/// With no message, the default text is used; "Condition:" and the condition are appended on a
	/// new line only when a condition was captured.
	/// </summary>
	private static string buildMessage(string? condition, string? message)
	{
		if(message == null)
			message = "Condition validation failure.";

		if (condition == null)
			return message;
		return message + "\nCondition: " + condition;
	}
}


/// <summary>
/// Eccezione dovuta al fatto che un argomento non soddisfa la condizione
/// </summary>
[ComVisible(true)]
[Serializable()]
public class ArgumentInvalidException : ArgumentException
{
	/// <summary>
	/// Used by the single-argument constructor, which takes only the parameter name.
	/// </summary>
	private const string errorMessage = "Argument is invalid.";

	public ArgumentInvalidException(string? paramName)
		: base(errorMessage, paramName)
	{
	}

	public ArgumentInvalidException(string? message, string? paramName)
		: base(message, paramName)
	{
	}
}

/// <summary>
/// Eccezione dovuta al fatto che un argomento è empty
/// </summary>
[ComVisible(true)]
[Serializable()]
public class ArgumentEmptyException : ArgumentException
{
	/// <summary>
	/// The default text for the paramName-only constructor. ArgumentException appends the parameter
	/// name to Message.
	/// </summary>
	private const string errorMessage = "Argument is empty.";

	public ArgumentEmptyException(string? paramName)
		: base(errorMessage, paramName)
	{
	}

	public ArgumentEmptyException(string message, string? paramName)
		: base(message, paramName)
	{
	}
}

/// <summary>
/// Eccezione dovuta al fatto che un argomento è null o empty
/// </summary>
[ComVisible(true)]
[Serializable()]
public class ArgumentNullOrEmptyException : ArgumentException
{
	/// <summary>
	/// This type is only thrown through Throw.ArgumentNullOrEmptyException; the Ensure checks throw
	/// the separate null and empty types instead.
	/// </summary>
	private const string errorMessage = "Argument is null or empty.";

	public ArgumentNullOrEmptyException(string? paramName)
		: base(errorMessage, paramName)
	{
	}

	public ArgumentNullOrEmptyException(string? message, string? paramName)
		: base(message, paramName)
	{
	}
}

/// <summary>
/// Eccezione dovuta al fatto che un argomento è null, empty o bianco
/// </summary>
[ComVisible(true)]
[Serializable()]
public class ArgumentNullOrWhiteSpaceException : ArgumentException
{
	/// <summary>
	/// Like ArgumentNullOrEmptyException, this type is only thrown through Throw.
	/// </summary>
	private const string errorMessage = "Argument is null or empty or contains only whitespace characters.";

	public ArgumentNullOrWhiteSpaceException(string? paramName)
		: base(errorMessage, paramName)
	{
	}

	public ArgumentNullOrWhiteSpaceException(string? message, string? paramName)
		: base(message, paramName)
	{
	}
}

/// <summary>
/// Eccezione dovuta al fatto che un argomento è bianco
/// </summary>
[ComVisible(true)]
[Serializable()]
public class ArgumentWhiteSpaceException : ArgumentException
{
	/// <summary>
	/// Thrown by NotNullOrWhiteSpace only after the null and empty checks have passed.
	/// </summary>
	private const string errorMessage = "Argument contains only whitespace characters.";

	public ArgumentWhiteSpaceException(string? paramName)
		: base(errorMessage, paramName)
	{
	}

	public ArgumentWhiteSpaceException(string? message, string? paramName)
		: base(message, paramName)
	{
	}
}

/// <summary>
/// Eccezione dovuta al fatto che il costruttore di una classe manca
/// </summary>
[ComVisible(true)]
[Serializable()]
public class MissingConstructorException : Exception
{
	/// <summary>
	/// The constructor builds its own message and does not use this constant.
	/// </summary>
	private const string errorMessage = "Non trovo il costruttore";

	/// <summary>
	/// MissingConstructorException constructor.
	/// </summary>
	public MissingConstructorException(Type type, Type[] paramTypes, string? message = null)
		: base((message == null ? string.Empty : (message + ".\n"))
			+ "Non trovo il costruttore per il tipo "
			+ type.FullName + " con argomenti ("
			+ string.Join(",", paramTypes.Select(t => t.FullName)) + ")")
	{
	}

}

/// <summary>
/// Eccezione dovuta al fatto che un identificatore C# non è valido
/// </summary>
[ComVisible(true)]
[Serializable()]
public class InvalidCSharpIdentifierException : Exception
{
	/// <summary>
	/// L'identificatore che ha causato l'eccezione
	/// </summary>
	public readonly string Identifier;

	/// <summary>
	/// Crea una nuova <see cref="InvalidCSharpIdentifierException"/>
	/// </summary>
	public InvalidCSharpIdentifierException(string identifier) : this(null, identifier) { }

	/// <summary>
	/// Crea una nuova <see cref="InvalidCSharpIdentifierException"/>
	/// </summary>
	public InvalidCSharpIdentifierException(string? message, string identifier) :
		base((message ?? "Identifier is not a valid C# identifier.") + "\nIdentifier: " + identifier)
	{
		// The identifier is stored separately so handlers can get the bad value without parsing
		// the message.
		this.Identifier = identifier;
	}
}

/// <summary>
/// Eccezione dovuta al fatto che un identificatore SQL non è valido
/// </summary>
[ComVisible(true)]
[Serializable()]
public class InvalidSqlIdentifierException : Exception
{
	/// <summary>
	/// L'identificatore che ha causato l'eccezione
	/// </summary>
	public readonly string Identifier;

	/// <summary>
	/// Crea una nuova <see cref="InvalidSqlIdentifierException"/>
	/// </summary>
	public InvalidSqlIdentifierException(string identifier) : this(null, identifier) { }
	/// <summary>
	/// Crea una nuova <see cref="InvalidSqlIdentifierException"/>
	/// </summary>
	public InvalidSqlIdentifierException(string? message, string identifier) :
		base((message ?? "Identifier is not a valid Sql identifier.") + "\nIdentifier: " + identifier)
	{
		// This mirrors InvalidCSharpIdentifierException: the value is kept apart from the composed
		// message.
		this.Identifier = identifier;
	}
}
