namespace Tornenix.Web.Services.GridSuggestShared
{
	/// <summary>
	/// A filter on one column of a grid or suggest: the column, its CLR type as text, the typed
	/// value and the comparison to apply.
	/// </summary>
	public interface IFilterCondition
	{
		string DataField { get; set; }
		string ClrType { get; set; }
		object FilterValue { get; set; }
		FilterMode FilterMode { get; set; }
	}

	/// <summary>
	/// A column definition sent by the client, which also carries its filter.
	/// </summary>
	public interface IColumnDefC2S : IFilterCondition
	{
		string ColName { get; set; }
		short OrderByIndex { get; set; }
		bool HasFilter();
	}

	/// <summary>
	/// Comparison of a column filter. Values not above Default mean no filter.
	/// </summary>
	public enum FilterMode
	{
		Disabled = -1,
		Default,
		StartsWith,
		Contains,
		EndsWith,
		Equals,
		GreaterThan,
		GreaterOrEqual,
		IsEmpty,
		Less,
		LessOrEqual,
		NotContains,
		NotEqual,
		NotIsEmpty
	}
}
