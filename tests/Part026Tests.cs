/*
 * Tests the argument guards in Ensure, the exception builders in Throw and the string predicates
 * in the extensions. Each test calls a helper with passing and failing input, then checks the
 * exception type, ParamName and message text. The guards return their argument when it passes.
 * Parameter names in failures come from the argument expression written at the call site, so the
 * tests pass locals rather than literals wherever a name is checked.
 */
using System;
using Tornenix;
using Tornenix.Extensions;
using Xunit;

namespace Tests;

public class Part026Tests
{
	// Ensure: condition checks, with the caller's expression captured by the compiler.
	[Fact]
	public void EnsureConditionsThrowWithTheCallersExpression()
	{
		// y is 5, so y < 10 passes and y > 10 fails.
		int y = 5;
		Ensure.True(y < 10);
		var ex = Assert.Throws<ConditionFailedException>(() => Ensure.True(y > 10));
		Assert.Equal("y > 10", ex.Condition);
		// The message is the default text, a newline, then "Condition: " followed by the
		// expression text.
		Assert.Equal("Condition validation failure.\nCondition: y > 10", ex.Message);

		Ensure.False(y == 10);
		// A custom message replaces the default text, but the condition line is still appended.
		ex = Assert.Throws<ConditionFailedException>(() => Ensure.False(y == 5, "Wrong y"));
		Assert.Equal("Wrong y\nCondition: y == 5", ex.Message);

		Assert.Throws<ConditionFailedException>(() => Ensure.Condition(y > 10));
		// With no condition text the message stands alone.
		ex = Assert.Throws<ConditionFailedException>(() => Ensure.True(false, "Alone", null));
		Assert.Equal("Alone", ex.Message);
	}

	[Fact]
	public void EnsureInRangeTakesBothBoundsAndNamesTheFailingOne()
	{
		// Both bounds are inclusive: low (1) and v at high (10) come back unchanged.
		int v = 10, low = 1, high = 10;
		Assert.Equal(1, Ensure.InRange(low, low, high));
		Assert.Equal(10, Ensure.InRange(v, low, high));
		var ex = Assert.Throws<ArgumentOutOfRangeException>(() => Ensure.InRange(v - 10, low, high));
		// v - 10 is 0, below low (1). StartsWith is used because an ArgumentException's Message
		// adds the parameter name after the text.
		Assert.Equal("v - 10", ex.ParamName);
		Assert.StartsWith("v - 10 (0) cannot be less than low (1).", ex.Message);
		ex = Assert.Throws<ArgumentOutOfRangeException>(() => Ensure.InRange(v + 1, low, high));
		// v + 1 is 11, above high (10), so the other bound is named.
		Assert.StartsWith("v + 1 (11) cannot be greater than high (10).", ex.Message);
	}

	// Ensure: argument checks; null and empty throw different types, named after the argument.
	[Fact]
	public void EnsureNotNullNamesTheArgument()
	{
		string name = null;
		// On success the value itself is returned, so the guard can be used inline.
		Assert.Equal("x", Ensure.NotNull("x"));
		Assert.Equal("name", Assert.Throws<ArgumentNullException>(() => Ensure.NotNull(name)).ParamName);
	}

	[Fact]
	public void EnsureStringChecksTellNullEmptyAndWhiteSpaceApart()
	{
		string s = null;
		// Null and empty are told apart by exception type: ArgumentNullException here,
		// ArgumentEmptyException below.
		Assert.Equal("s", Assert.Throws<ArgumentNullException>(() => Ensure.NotNullOrEmpty(s)).ParamName);
		s = "";
		var empty = Assert.Throws<ArgumentEmptyException>(() => Ensure.NotNullOrEmpty(s));
		Assert.Equal("s", empty.ParamName);
		Assert.StartsWith("Argument is empty.", empty.Message);
		// A single space is not empty, so NotNullOrEmpty lets it through.
		Assert.Equal(" ", Ensure.NotNullOrEmpty(" "));

		Assert.Throws<ArgumentNullException>(() => Ensure.NotNullOrWhiteSpace(null));
		// s is still "" here, so the empty check is reported before any whitespace check.
		Assert.Throws<ArgumentEmptyException>(() => Ensure.NotNullOrWhiteSpace(s));
		s = " \t";
		var white = Assert.Throws<ArgumentWhiteSpaceException>(() => Ensure.NotNullOrWhiteSpace(s));
		Assert.Equal("s", white.ParamName);
		Assert.StartsWith("Argument contains only whitespace characters.", white.Message);
		// Text with a non-blank character passes and is returned untrimmed.
		Assert.Equal(" a ", Ensure.NotNullOrWhiteSpace(" a "));
	}

	[Fact]
	public void EnsureArrayChecksTestEveryElement()
	{
		int[] a = { 1, 2, 3 }, none = null, empty = new int[0];
		Assert.Same(a, Ensure.NotNull(a, i => i > 0));
		// A null predicate skips the element test and returns the same array.
		Assert.Same(a, Ensure.NotNull(a, (Func<int, bool>)null));
		Assert.Equal("none", Assert.Throws<ArgumentNullException>(() => Ensure.NotNull(none, i => i > 0)).ParamName);
		// The element 1 fails i > 1, so the whole array is refused.
		var invalid = Assert.Throws<ArgumentInvalidException>(() => Ensure.NotNull(a, i => i > 1));
		Assert.Equal("a", invalid.ParamName);
		// The message carries the predicate's source text as well as the argument name.
		Assert.StartsWith("Not all elements of the array a respect the condition i => i > 1.", invalid.Message);

		Assert.Same(a, Ensure.NotEmpty(a));
		var emptyEx = Assert.Throws<ArgumentEmptyException>(() => Ensure.NotEmpty(empty));
		Assert.Equal("empty", emptyEx.ParamName);
		Assert.StartsWith("Array is empty.", emptyEx.Message);
		// Assert.Throws matches the exact type, so NotEmpty with a failing predicate throws a
		// plain ArgumentException with no ParamName, not ArgumentInvalidException. Here 3 fails i
		// < 3.
		var plain = Assert.Throws<ArgumentException>(() => Ensure.NotEmpty(a, i => i < 3));
		Assert.Null(plain.ParamName);
		// On an empty array the empty check wins over the predicate.
		Assert.Throws<ArgumentEmptyException>(() => Ensure.NotEmpty(empty, i => i < 3));

		// NotNullOrEmpty checks null, then emptiness, then every element.
		Assert.Same(a, Ensure.NotNullOrEmpty(a, i => i < 4));
		Assert.Throws<ArgumentNullException>(() => Ensure.NotNullOrEmpty(none));
		Assert.Throws<ArgumentEmptyException>(() => Ensure.NotNullOrEmpty(empty, i => i < 4));
		Assert.Throws<ArgumentInvalidException>(() => Ensure.NotNullOrEmpty(a, i => i < 3));
	}

	[Fact]
	public void EnsureIdentifiersRejectNullAndBadSyntax()
	{
		string id = null;
		// Letters, digits and underscore are accepted.
		Assert.Equal("Order_1", Ensure.ValidSqlIdentifier("Order_1"));
		Assert.Equal("id", Assert.Throws<ArgumentNullException>(() => Ensure.ValidSqlIdentifier(id)).ParamName);
		// Brackets are refused. Identifier keeps the raw input, and the message follows the same
		// text-newline-label layout as Ensure conditions.
		var sql = Assert.Throws<InvalidSqlIdentifierException>(() => Ensure.ValidSqlIdentifier("[Order]"));
		Assert.Equal("[Order]", sql.Identifier);
		Assert.Equal("Identifier is not a valid Sql identifier.\nIdentifier: [Order]", sql.Message);

		// The C# verbatim @ prefix is accepted.
		Assert.Equal("@class", Ensure.ValidCSharpIdentifier("@class"));
		Assert.Throws<ArgumentNullException>(() => Ensure.ValidCSharpIdentifier(id));
		// A custom message replaces the default text.
		var cs = Assert.Throws<InvalidCSharpIdentifierException>(() => Ensure.ValidCSharpIdentifier("1a", "Bad name"));
		Assert.Equal("1a", cs.Identifier);
		Assert.Equal("Bad name\nIdentifier: 1a", cs.Message);
	}

	// Throw: reflection lookups that fail, and the argument exceptions with their default texts.
	[Fact]
	public void ThrowHelpersNameTheMissingMemberOrGiveTheirDefaultText()
	{
		// Placed after ?? so it runs only when GetMethod gives null. The generic argument supplies
		// the type name shown in the message.
		var method = Assert.Throws<MissingMethodException>(() => typeof(string).GetMethod("Nope") ?? Throw.MissingMethodException<string>("Nope"));
		Assert.Equal("Method Nope not found in System.String", method.Message);
		// A context message is followed by a period and a newline before the standard text.
		Assert.Equal("Lookup.\nField F not found in System.String", Assert.Throws<MissingFieldException>(() => Throw.MissingFieldException<string>("F", "Lookup")).Message);
		Assert.Equal("Member M not found in System.String", Assert.Throws<MissingMemberException>(() => Throw.MissingMemberException<string>("M")).Message);
		Assert.Equal("Ctx.\nMissing property Id on type System.String", Assert.Throws<MissingPropertyException>(() => Throw.MissingPropertyException<string>("Id", "Ctx")).Message);
		// The Type overload gives the same text as the generic one.
		Assert.Equal("Missing property Id on type System.String", Assert.Throws<MissingPropertyException>(() => Throw.MissingPropertyException(typeof(string), "Id")).Message);
		// The argument types are listed by full name, separated by commas without spaces.
		Assert.Equal("Non trovo il costruttore per il tipo System.String con argomenti (System.Int32,System.Char)",
			Assert.Throws<MissingConstructorException>(() => Throw.MissingConstructorException(typeof(string), new[] { typeof(int), typeof(char) })).Message);
		// StartsWith because the parameter name is appended to these default texts.
		Assert.StartsWith("Argument is null or empty.", Assert.Throws<ArgumentNullOrEmptyException>(() => Throw.ArgumentNullOrEmptyException("p")).Message);
		Assert.StartsWith("Argument is null or empty or contains only whitespace characters.", Assert.Throws<ArgumentNullOrWhiteSpaceException>(() => Throw.ArgumentNullOrWhiteSpaceException("p")).Message);
		Assert.StartsWith("Argument is invalid.", Assert.Throws<ArgumentInvalidException>(() => Throw.ArgumentInvalidException("p")).Message);
	}

	// StringIsNnnnExtensions: emptiness, white space and identifier syntax.
	[Fact]
	public void StringEmptinessChecksTrimAsAskedAndRefuseNull()
	{
		string none = null;
		// Without arguments IsEmpty does not trim, so " " is not empty.
		Assert.True("".IsEmpty());
		Assert.False(" ".IsEmpty());
		// Null throws rather than counting as empty.
		Assert.Throws<ArgumentNullException>(() => none.IsEmpty());
		// With true, whitespace is trimmed first, so " \t" becomes empty.
		Assert.True(" \t".IsEmpty(true));
		Assert.False(" ".IsEmpty(false));
		// A char argument trims those characters: "--" loses both dashes.
		Assert.True("--".IsEmpty('-'));
		// With an empty char array, "-" does not count as empty.
		Assert.False("-".IsEmpty(new char[0]));
		Assert.Throws<ArgumentNullException>(() => none.IsEmpty('-'));

		// "" counts as whitespace, while null gives false instead of throwing.
		Assert.True("".IsWhiteSpace());
		Assert.True(" \t".IsWhiteSpace());
		Assert.False(none.IsWhiteSpace());
		Assert.False(" a".IsWhiteSpace());
		// The given characters are treated as the whitespace to test for.
		Assert.True("**".IsWhiteSpace('*'));
		Assert.True("  ".IsWhiteSpace(new char[0]));
		Assert.False(none.IsWhiteSpace('*'));

		// IsNullOrEmpty accepts null. With true or a char list it trims first, so " " counts and
		// "-a" (leaving "a") does not.
		Assert.True(none.IsNullOrEmpty());
		Assert.False(" ".IsNullOrEmpty());
		Assert.True(none.IsNullOrEmpty(true));
		Assert.True(" ".IsNullOrEmpty(true));
		Assert.True(none.IsNullOrEmpty('-'));
		Assert.False("-a".IsNullOrEmpty('-'));
		Assert.True(" ".IsNullOrWhiteSpace());
	}

	[Fact]
	public void IdentifierSyntaxFollowsSqlAndCSharpRules()
	{
		string none = null;
		// SQL names must start with a letter or underscore and continue with letters, digits or
		// underscores. A leading digit, a hyphen or an @ fails.
		Assert.True("_a1".IsValidSqlIdentifier());
		Assert.False("1a".IsValidSqlIdentifier());
		Assert.False("a-b".IsValidSqlIdentifier());
		Assert.False("@a".IsValidSqlIdentifier());
		Assert.Throws<ArgumentNullException>(() => none.IsValidSqlIdentifier());

		// Unlike the SQL check, the @ prefix is allowed here, while a space is not.
		Assert.True("@a".IsValidCSharpIdentifier());
		Assert.False("a b".IsValidCSharpIdentifier());
		Assert.Throws<ArgumentNullException>(() => none.IsValidCSharpIdentifier());
	}
}
