/*
 * Crud_Screen derives from Screen, and both inherit BaseAshx's page output unchanged.
 */
namespace Tornenix.Sme.Web.Controls
{
	public class Screen : Http.BaseAshx
	{
	}

	public class Crud_Screen : Screen
	{
	}
}
