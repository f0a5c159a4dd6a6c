<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.DevMenu" %>
<!DOCTYPE html>
<html>
<head><title>Tornenix.Sme - Sviluppo</title></head>
<body>
	<h1>Screen</h1>
	<ul><% foreach (var screen in screenList) { %><li><%: screen %></li><% } %></ul>
	<h1>Ricerche</h1>
	<ul><% foreach (var gsgName in searchGridList) { %><li><%: gsgName %></li><% } %></ul>
</body>
</html>
