namespace Vallarex.Calbenix.OWC
{
	/// <summary>
	/// Office Web Components 11 as the data views name them: the class id of its spreadsheet control, as the page's object tag
	/// writes it (those of the pivot table and the chart are written where they are used).
	/// </summary>
	public static class OwcUtil
	{
		public const string ClsIdSpreadSheet = "0002E559-0000-0000-C000-000000000046";
	}
}
