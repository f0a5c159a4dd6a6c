<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.Trasferimenti.InfoCart" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Carrello</title></head>
<body>
	<form id="mainForm" runat="server"></form>
</body>
</html>
