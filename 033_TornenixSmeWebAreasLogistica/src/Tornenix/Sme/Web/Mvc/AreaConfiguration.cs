namespace Tornenix.Sme.Web.Mvc
{
	/// <summary>
	/// Base of an area's Configuration class, which declares the area's static Authentication and
	/// Authorization(filePath); BaseController finds the configuration of its area by it.
	/// </summary>
	public abstract class AreaConfiguration
	{
	}
}
