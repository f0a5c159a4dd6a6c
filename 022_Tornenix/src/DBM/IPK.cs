namespace Tornenix.DBM
{
	/// <summary>
	/// Primary key of an entity, turned into a Dynamic LINQ filter text.
	/// </summary>
	public interface IPK
	{
		string ToDLinqWhere(string extraFilter = null);
	}
}
