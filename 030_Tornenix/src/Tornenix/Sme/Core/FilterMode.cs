namespace Tornenix.Sme.Core
{
	/// <summary>
	/// How a column is filtered (aad.SearchGridItem.FilterMode, the search grid's client, Mvc's DataFilter).
	/// NoFilter is 0: HasFilter treats 0 and below as no filter. The second names stand for the same modes.
	/// </summary>
	public enum FilterMode
	{
		NoFilter    = 0,
		StartsWith  = 1,
		Contains    = 2,
		EndsWith    = 3,
		EQ          = 4,
		GT          = 5,
		GE          = 6,
		IsEmpty     = 7,
		LT          = 8,
		LE          = 9,
		NotContains = 10,
		NotEQ       = 11,
		IsNotEmpty  = 12,
		IsNull      = 13,
		IsNotNull   = 14,

		Equals        = EQ,
		Greater       = GT,
		GreaterEquals = GE,
		Less          = LT,
		LessEquals    = LE,
		NotEquals     = NotEQ,
		NotIsEmpty    = IsNotEmpty,
	}
}
