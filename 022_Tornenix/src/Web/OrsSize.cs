namespace Tornenix.Web
{
	/// <summary>
	/// How many rows of a table an operator's restriction (ors…2 table) covers: all, none or some.
	/// </summary>
	public enum OrsSize
	{
		Full,
		Empty,
		Some
	}
}
