<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.Trasferimenti.Pick" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<title>Prelievo</title>
	<!--GS:ReferenceCoreJS-->
	<!--GS:AutoGenerateJrpc-->
</head>
<body>
	<form id="frmMaster" runat="server"></form>
</body>
</html>
