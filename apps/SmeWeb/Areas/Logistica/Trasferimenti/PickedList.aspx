<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.Trasferimenti.PickedList" %>
<!DOCTYPE html>
<html>
<head>
	<title>Prelevati</title>
	<!--GS:ReferenceCoreJS-->
	<!--GS:AutoGenerateJrpc-->
</head>
<body>
	<form id="pickedListForm" runat="server"></form>
</body>
</html>
