namespace Tornenix.DBM
{
	/// <summary>
	/// A key that names a web resource: the database domain it lives in, and its <see cref="ResourceId"/> text.
	/// </summary>
	public interface IResourceId
	{
		Domain Domain { get; }
		string ToResourceId(bool skipTenant = false);
	}
}
