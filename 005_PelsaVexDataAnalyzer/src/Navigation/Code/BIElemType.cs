namespace PelsaVex.DataAnalyzer.Navigation.Code
{
	/// <summary>
	/// The kinds of the BI elements (BIElem.TipoElem) that the navigation tells apart: a page of elements (its Content the
	/// page's template), a data view (its Content the data view's id, shown by DataView/Show.aspx), a report of the report
	/// server (shown by MSRS/View.aspx) and an element that only Dranotra opens (a dranotra:// link).
	/// </summary>
	public enum BIElemType
	{
		Nav = 0,
		Report = 1,
		MassiveReport = 2,
		RDT = 4,
	}
}
