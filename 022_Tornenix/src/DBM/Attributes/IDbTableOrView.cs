namespace Tornenix.DBM.Attributes
{
	/// <summary>
	/// What DbTableAttribute and DbViewAttribute share.
	/// </summary>
	public interface IDbTableOrView
	{
		string Description { get; set; }
		bool IsView { get; }
		string PrimaryKeys { get; set; }
		string[] PrimaryKeysAA { get; }
	}
}
