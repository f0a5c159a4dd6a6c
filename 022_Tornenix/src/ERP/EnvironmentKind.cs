namespace Tornenix.Configuration
{
	/// <summary>
	/// Deployment environment, as parsed by EnvironmentKindHelper.Parse.
	/// </summary>
	public enum EnvironmentKind
	{
		Unknown,
		DEV,
		PROD
	}
}
