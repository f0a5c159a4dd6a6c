<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.Documenti.Documenti" %>
<!DOCTYPE html>
<html>
<head><title>Documenti</title></head>
<body>
	<form id="mainform" runat="server"></form>
</body>
</html>
