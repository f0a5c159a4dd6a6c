// Stand-in for Microsoft.Office.Interop.Owc11, Office Web Components 11 (not served): COM ActiveX controls of Windows that
// render pivot tables and charts, which can't run here. 031 holds part of the interop assembly (its embedded pivot interfaces,
// Microsoft/Office/Interop/Owc11/OwcAfc.cs); this holds the rest that the data analyzers call, and is built into Suite with
// 031, whose interfaces it names. A plain stand-in, not a renderer: creating a control fails as it does on a machine where the
// components aren't registered (REGDB_E_CLASSNOTREG), so no member of one is ever reached.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Owc11
{
	public interface PivotAxis
	{
	}

	public interface PivotResultAxis
	{
	}

	public interface PivotResultGroupAxis
	{
	}

	public interface ChChartSpace
	{
		void ExportPicture(string Filename, string FilterName, int Width, int Height);
		object GetPicture(string FilterName, int Width, int Height);
	}

	internal static class Owc
	{
		internal static COMException NotRegistered(string control) => new COMException(
			"Retrieving the COM class factory for Office Web Components' " + control + " failed: class not registered (Office Web Components 11 is not installed here).",
			unchecked((int)0x80040154));
	}

	public class PivotTable : IPivotControl, msdatasrc.DataSource
	{
		public PivotTable() => throw Owc.NotRegistered("PivotTable");

		public PivotData ActiveData => throw Owc.NotRegistered("PivotTable");

		public msdatasrc.DataSource DataSource { get => throw Owc.NotRegistered("PivotTable"); set => throw Owc.NotRegistered("PivotTable"); }

		public string XMLData { get => throw Owc.NotRegistered("PivotTable"); set => throw Owc.NotRegistered("PivotTable"); }

		public string HTMLData => throw Owc.NotRegistered("PivotTable");

		public void ExportPicture(string Filename = "pivot.gif", string FilterName = "gif", int Width = 1024, int Height = 1024) => throw Owc.NotRegistered("PivotTable");
	}

	public class ChartSpace : ChChartSpace
	{
		public ChartSpace() => throw Owc.NotRegistered("ChartSpace");

		public msdatasrc.DataSource DataSource { get => throw Owc.NotRegistered("ChartSpace"); set => throw Owc.NotRegistered("ChartSpace"); }

		public string XMLData { get => throw Owc.NotRegistered("ChartSpace"); set => throw Owc.NotRegistered("ChartSpace"); }

		public void ExportPicture(string Filename, string FilterName, int Width, int Height) => throw Owc.NotRegistered("ChartSpace");

		public object GetPicture(string FilterName, int Width, int Height) => throw Owc.NotRegistered("ChartSpace");
	}
}
