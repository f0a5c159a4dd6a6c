<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Http.Handlers.ViewReportDB" %>
<%@ Register TagPrefix="rsweb" Namespace="Microsoft.Reporting.WebForms" Assembly="Stubs" %>
<!DOCTYPE html>
<html>
<head><title>Report</title></head>
<body>
	<form id="ReportViewerForm" runat="server">
		<asp:ScriptManager ID="scriptManager" runat="server" />
		<asp:Button ID="btnExportToExcel" runat="server" Text="Excel" />
		<asp:Button ID="btnExportToWord" runat="server" Text="Word" />
		<asp:Button ID="btnExportToPDF" runat="server" Text="PDF" />
		<asp:Button ID="btnExportToImage" runat="server" Text="Immagine" />
		<rsweb:ReportViewer ID="reportViewer" runat="server" />
	</form>
</body>
</html>
