using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Tornenix.QDM
{
	/// <summary>
	/// A row of a query model: it names its key columns, the columns a grid shows by default and
	/// the columns a suggest shows and searches.
	/// </summary>
	public abstract class Entity
	{
		public abstract string[] GsgFactoryColumns { get; }
		public abstract string[] PrimaryKeyColumns { get; }
		public abstract string[] SuggestColumns { get; }
		public abstract string[] SuggestSearchableColumns { get; }
	}

	/// <summary>
	/// How a column of a query model is filtered, as flags that a column may combine (020's query models
	/// name the other modes, which the client reads); Auto lets the controller choose from the type.
	/// </summary>
	[Flags]
	public enum FilterMode : long
	{
		Auto = 0,
		Contains = 1L << 0,
		Equals = 1L << 1,
		All = 1L << 2,
		Always = 1L << 3,
		Any = 1L << 4,
		Base = 1L << 5,
		Between = 1L << 6,
		Char = 1L << 7,
		CheckBox = 1L << 8,
		Condition = 1L << 9,
		Constant = 1L << 10,
		Date = 1L << 11,
		DateRange = 1L << 12,
		DateTimeRange = 1L << 13,
		Date_ = 1L << 14,
		DecimalRange = 1L << 15,
		Default = 1L << 16,
		Disabled = 1L << 17,
		DistinctList = 1L << 18,
		DistintSLList = 1L << 19,
		Enum = 1L << 20,
		Equal = 1L << 21,
		EqualFromContext = 1L << 22,
		Equality = 1L << 23,
		FilterAndMRI = 1L << 24,
		FilterAndMRIFilter = 1L << 25,
		FilterOnly = 1L << 26,
		Greater = 1L << 27,
		GreaterThen = 1L << 28,
		Int = 1L << 29,
		IntegerRange = 1L << 30,
		LeftLike = 1L << 31,
		Like = 1L << 32,
		Match = 1L << 33,
		Multiple = 1L << 34,
		None = 1L << 35,
		Null = 1L << 36,
		Number = 1L << 37,
		Numeric = 1L << 38,
		PartialSuggest = 1L << 39,
		Range = 1L << 40,
		Searchable = 1L << 41,
		Simple = 1L << 42,
		Single = 1L << 43,
		SmartList = 1L << 44,
		StartWith = 1L << 45,
		StartsWith = 1L << 46,
		Strict = 1L << 47,
		String = 1L << 48,
		Suggest = 1L << 49,
		Text = 1L << 50,
		Toggle = 1L << 51
	}

	/// <summary>
	/// Grid metadata of a column of a query model.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class ColumnMetadataAttribute : Attribute
	{
		public string Caption { get; set; }
		public FilterMode FilterMode { get; set; }
		public int Width { get; set; }
		public HorizontalAlignment TextAlign { get; set; }
		public bool Selected { get; set; } = true;
		public string FormatMask { get; set; }
		public bool Monospace { get; set; }
		public int FontSize { get; set; }
		public string DbType { get; set; }
	}

	/// <summary>
	/// Grid metadata of a query model.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class QueryMetadataAttribute : Attribute
	{
		public enum QueryMetadataFlags : byte
		{
			BlockFirstColumns = 1
		}

		public string Caption { get; set; }
		public int BlockedCols { get; set; }
		public string EntityCrudAdapter { get; set; }
		public string SelectionTemplate { get; set; }
		public bool ShowSelectAll { get; set; }
		public string ContextField { get; set; }
		public string OrderBy { get; set; }
		public int SuggestDelay { get; set; }
		public int SuggestStartsAt { get; set; }
	}

	/// <summary>
	/// What a query controller tells the client about its model: the grid settings and one entry
	/// per column.
	/// </summary>
	public class QueryMetadataResult
	{
		public string Caption { get; set; }
		public int BlockedCols { get; set; }
		public string EntityCrudAdapter { get; set; }
		public string SelectionTemplate { get; set; }
		public bool ShowSelectAll { get; set; }
		public string ContextField { get; set; }
		public string[] PrimaryKeys { get; set; }
		public Dictionary<string, ColumnMetadata> ColumnsDef { get; set; }
		public string OrderBy { get; set; }
		public int SuggestDelay { get; set; }
		public int SuggestStartAt { get; set; }

		public class ColumnMetadata
		{
			public string Caption { get; set; }
			public FilterMode FilterMode { get; set; }
			public int Width { get; set; }
			public HorizontalAlignment TextAlign { get; set; }
			public bool Selected { get; set; }
			public string FormatMask { get; set; }
			public bool Monospace { get; set; }
			public int FontSize { get; set; }
			public string DbType { get; set; }
			public bool IsEnum { get; set; }
		}
	}
}
