// Stand-in for System.Web.DataVisualization (ASP.NET charting: a .NET Framework assembly that Mono lacks, so the suite's
// pages that name it could not even be loaded): the Chart control with the members 030's Castelletto chart calls. It
// binds its data into series of points (DataBindCrossTable) as the real control does; the image renderer is not rebuilt:
// the control writes its series as an HTML table, a row a series, a column an X value.
namespace System.Web.UI.DataVisualization.Charting
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Linq;
	using System.Web.UI.WebControls;

	public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, Column, StackedColumn, Area, Pie }

	public class DataPoint
	{
		public object XValue { get; set; }
		public object YValue { get; set; }
		public string ToolTip { get; set; }
	}

	public class Series
	{
		public Series(string name)
		{
			Name = name;
		}

		public string Name { get; }
		public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
		public string ChartArea { get; set; }
		public int BorderWidth { get; set; } = 1;
		public Collection<DataPoint> Points { get; } = new Collection<DataPoint>();
	}

	public class SeriesCollection : Collection<Series>
	{
	}

	public class Chart : WebControl
	{
		public SeriesCollection Series { get; } = new SeriesCollection();

		/// <summary>
		/// A series for each value of seriesGroupByField, a point for each row: X from xField, Y from yFields,
		/// and the point's properties named in otherFields ("ToolTip=field").
		/// </summary>
		public void DataBindCrossTable(IEnumerable dataSource, string seriesGroupByField, string xField, string yFields, string otherFields)
		{
			var others = (otherFields ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
				.Select(o => o.Split('=')).ToDictionary(o => o[0].Trim(), o => o[1].Trim(), StringComparer.OrdinalIgnoreCase);
			foreach (var row in dataSource)
			{
				var name = Convert.ToString(field(row, seriesGroupByField));
				var series = Series.FirstOrDefault(s => s.Name == name);
				if (series == null) Series.Add(series = new Series(name));
				series.Points.Add(new DataPoint
				{
					XValue = field(row, xField),
					YValue = field(row, yFields),
					ToolTip = others.TryGetValue("ToolTip", out var tip) ? Convert.ToString(field(row, tip)) : null,
				});
			}
		}

		private static object field(object row, string name)
			=> row is System.Data.DataRow dr ? dr[name] : TypeDescriptor.GetProperties(row)[name].GetValue(row);

		protected override HtmlTextWriterTag TagKey => HtmlTextWriterTag.Table;

		protected override void RenderContents(HtmlTextWriter writer)
		{
			var xs = Series.SelectMany(s => s.Points).Select(p => p.XValue).Distinct().ToList();
			writer.RenderBeginTag(HtmlTextWriterTag.Tr);
			writer.RenderBeginTag(HtmlTextWriterTag.Th);
			writer.RenderEndTag();
			foreach (var x in xs)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Th);
				writer.WriteEncodedText(Convert.ToString(x));
				writer.RenderEndTag();
			}
			writer.RenderEndTag();
			foreach (var s in Series)
			{
				writer.RenderBeginTag(HtmlTextWriterTag.Tr);
				writer.RenderBeginTag(HtmlTextWriterTag.Th);
				writer.WriteEncodedText(s.Name);
				writer.RenderEndTag();
				foreach (var x in xs)
				{
					writer.RenderBeginTag(HtmlTextWriterTag.Td);
					writer.WriteEncodedText(Convert.ToString(s.Points.FirstOrDefault(p => Equals(p.XValue, x))?.YValue));
					writer.RenderEndTag();
				}
				writer.RenderEndTag();
			}
		}
	}
}
