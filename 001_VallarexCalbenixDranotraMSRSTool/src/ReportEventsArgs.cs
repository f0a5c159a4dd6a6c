/*
 * Carries a catalog item, its report bytes and a progress status through a cancelable event.
 * Handlers may replace ReportData, while the item and status are set only through the constructor
 * or by subclasses.
 */
using System.Data.SqlClient;
using Microsoft.ReportingServices.ReportingService2010;
using Microsoft.Reporting.WinForms;
using System.ComponentModel;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools
{
	public class ReportEventsArgs : CancelEventArgs
	{
		public ReportEventsArgs(CatalogItem item, byte[] reportData, ProgressStatus status)
		{
			this.CatalogItem = item;
			this.ReportData = reportData;
			this.Status = status;
		}

		public CatalogItem CatalogItem { get; protected set; }
		public byte[] ReportData { get; set; }
		public ProgressStatus Status { get; protected set; }
	}
}
