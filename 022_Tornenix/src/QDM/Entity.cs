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
	/// How a column of a query model is filtered; Auto lets the controller choose from the type.
	/// </summary>
	public enum FilterMode
	{
		Auto,
		Contains,
		Equals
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
