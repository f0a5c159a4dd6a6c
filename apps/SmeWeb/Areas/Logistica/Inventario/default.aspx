<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.Inventario.Inventario" %>
<!DOCTYPE html>
<html>
<head>
	<title>Inventario</title>
	<!--GS:ReferenceCoreJS-->
	<!--GS:AutoGenerateJrpc-->
</head>
<body></body>
</html>
