<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Http.Handlers.ViewReportFS" %>
<%@ Register TagPrefix="rsweb" Namespace="Microsoft.Reporting.WebForms" Assembly="Stubs" %>
<!DOCTYPE html>
<html>
<head><title>Report</title></head>
<body>
	<form id="ReportViewerForm" runat="server">
		<asp:ScriptManager ID="scriptManager" runat="server" />
		<rsweb:ReportViewer ID="reportViewer" runat="server" />
	</form>
</body>
</html>
