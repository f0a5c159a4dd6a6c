<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Apps.Rileva.Rileva" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
	<title>Rileva</title>
	<!--GS:ReferenceCoreJS-->
	<!--GS:AutoGenerateJrpc-->
</head>
<body>
	<form id="frmMaster" runat="server"></form>
</body>
</html>
