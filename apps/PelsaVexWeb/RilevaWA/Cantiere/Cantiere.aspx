<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Cantiere.aspx.cs" Inherits="PelsaVex.RilevaWA.Cantiere.Cantiere" %>
<!DOCTYPE html>
<html>
<head runat="server">
	<title>Rilevazioni di cantiere</title>
</head>
<body>
	<form id="form1" runat="server">
	</form>
</body>
</html>
