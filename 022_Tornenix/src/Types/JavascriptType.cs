namespace Tornenix.Types
{
	/// <summary>
	/// JavaScript kind of a CLR type, as mapped by TypeMapping.
	/// </summary>
	public enum JavascriptType
	{
		Unknown = -1,
		String = 0,
		Numeric = 1,
		Boolean = 2,
		Datetime = 3,
		Enum = 4
	}
}
