/*
 * Builds and throws exceptions for reflection lookups that found nothing and for rejected
 * arguments, so callers can fail in one call. Every method is marked DoesNotReturn, letting flow
 * analysis treat code after the call as unreachable. The member helpers declare MethodInfo,
 * FieldInfo, PropertyInfo, MemberInfo or ConstructorInfo returns so a call can stand where such a
 * value is expected, as in a null-coalescing lookup, and each generic overload forwards typeof(T)
 * to its Type-taking twin.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace Tornenix;

/// <summary>
/// Lancia le eccezioni
/// </summary>
public static class Throw
{
	/// <summary>
	/// Lancia un <see cref="MissingMethodException" />
	/// </summary>
	[DoesNotReturn]
	public static MethodInfo MissingMethodException(Type type, string methodName, string? message = null)
	{
		// An optional message becomes a prefix ending in a period and newline: message "Lookup
		// failed", methodName "Run" and type Foo.Bar give "Lookup failed.\nMethod Run not found in
		// Foo.Bar"; a null message leaves only the second part.
		throw new MissingMethodException
		(
			(message == null ? string.Empty : message + ".\n") +
			"Method " + methodName + " not found in " + type.FullName
		);
	}
	/// <summary>
	/// Lancia un <see cref="MissingMethodException" />
	/// </summary>
	[DoesNotReturn]
	public static MethodInfo MissingMethodException<T>(string methodName, string? message = null) => MissingMethodException(typeof(T), methodName, message);

	/// <summary>
	/// Lancia un <see cref="MissingFieldException" />
	/// </summary>
	[DoesNotReturn]
	public static FieldInfo MissingFieldException(Type type, string fieldName, string? message = null)
	{
		throw new MissingFieldException
		(
			(message == null ? string.Empty : message + ".\n") +
			"Field " + fieldName + " not found in " + type.FullName
		);
	}
	/// <summary>
	/// Lancia un <see cref="MissingFieldException" />
	/// </summary>
	[DoesNotReturn]
	public static FieldInfo MissingFieldException<T>(string fieldName, string? message = null)
		=> MissingFieldException(typeof(T), fieldName, message);

	/// <summary>
	/// Lancia un <see cref="MissingPropertyException" />
	/// </summary>
	[DoesNotReturn]
	public static PropertyInfo MissingPropertyException(Type type, string propertyName, string? message = null) => throw new MissingPropertyException(type, propertyName, message);
	/// <summary>
	/// Lancia un <see cref="MissingPropertyException" />
	/// </summary>
	[DoesNotReturn]
	public static PropertyInfo MissingPropertyException<T>(string propertyName, string? message = null) => MissingPropertyException(typeof(T), propertyName, message);

	/// <summary>
	/// Lancia un <see cref="MissingMemberException" />
	/// </summary>
	[DoesNotReturn]
	public static MemberInfo MissingMemberException(Type type, string memberName, string? message = null)
	{
		throw new MissingMemberException
		(
			(message == null ? string.Empty : message + ".\n") +
			"Member " + memberName + " not found in " + type.FullName
		);
	}
	/// <summary>
	/// Lancia un <see cref="MissingMemberException" />
	/// </summary>
	[DoesNotReturn]
	public static MemberInfo MissingMemberException<T>(string memberName, string? message = null)
		=> MissingMemberException(typeof(T), memberName, message);

	/// <summary>
	/// Lancia un <see cref="MissingConstructorException" />
	/// </summary>
	[DoesNotReturn]
	public static ConstructorInfo MissingConstructorException(Type type, Type[] paramTypes, string? message = null)
	{
		// The text is assembled in the exception's own constructor, which lists the full names of
		// paramTypes joined by commas inside parentheses.
		throw new MissingConstructorException(type, paramTypes, message);
	}





	/// <summary>
	/// Argument helpers return void, so they are used as statements; each passes only paramName,
	/// leaving the message to the exception type's default, which for the custom types is a fixed
	/// constant.
	/// </summary>
	[DoesNotReturn]
	public static void ArgumentNullException(string? paramName)
	{
		throw new ArgumentNullException(paramName);
	}
	[DoesNotReturn]
	public static void ArgumentEmptyException(string? paramName)
	{
		throw new ArgumentEmptyException(paramName);
	}
	[DoesNotReturn]
	public static void ArgumentNullOrEmptyException(string? paramName)
	{
		throw new ArgumentNullOrEmptyException(paramName);
	}
	[DoesNotReturn]
	public static void ArgumentNullOrWhiteSpaceException(string? paramName)
	{
		throw new ArgumentNullOrWhiteSpaceException(paramName);
	}
	[DoesNotReturn]
	public static void ArgumentWhiteSpaceException(string? paramName)
	{
		throw new ArgumentWhiteSpaceException(paramName);
	}
	[DoesNotReturn]
	public static void ArgumentInvalidException(string? paramName)
	{
		throw new ArgumentInvalidException(paramName);
	}

}
