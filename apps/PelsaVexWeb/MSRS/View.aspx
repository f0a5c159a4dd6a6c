<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="View.aspx.cs" Inherits="PelsaVex.MSRS.View" %>
<%@ Register TagPrefix="rsweb" Namespace="Microsoft.Reporting.WebForms" Assembly="Stubs" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Report</title></head>
<body>
	<form id="ReportViewerForm" runat="server">
		<asp:ScriptManager ID="scriptManager" runat="server" />
		<rsweb:ReportViewer ID="ReportViewer" runat="server" ProcessingMode="Remote" />
	</form>
</body>
</html>
