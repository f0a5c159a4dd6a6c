namespace Tornenix
{
	/// <summary>
	/// Kind of process the code runs in.
	/// </summary>
	public enum HostType
	{
		WebApp,
		UnitTest
	}
}
