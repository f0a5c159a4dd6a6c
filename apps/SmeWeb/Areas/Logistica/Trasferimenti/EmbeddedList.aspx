<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.Trasferimenti.EmbeddedList" %>
<!DOCTYPE html>
<html>
<head><title>Prelevati</title></head>
<body>
	<form id="pickedListForm" runat="server"></form>
</body>
</html>
