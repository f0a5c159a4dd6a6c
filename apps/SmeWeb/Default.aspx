<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Default" %>
<!DOCTYPE html>
<html>
<head><title>Tornenix.Sme</title></head>
<body>
	<h1>Ricerche</h1>
	<ul><% foreach (var gsgName in gsgNames) { %><li><%: gsgName %></li><% } %></ul>
</body>
</html>
