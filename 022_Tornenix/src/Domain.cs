namespace Tornenix
{
	/// <summary>
	/// Database domain: its name keys the connection string and the "TornenixBaseUrl" setting.
	/// </summary>
	public enum Domain
	{
		ERP
	}
}
