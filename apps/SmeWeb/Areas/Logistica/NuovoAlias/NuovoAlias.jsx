<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.NuovoAlias.NuovoAlias" %>
<!DOCTYPE html>
<html>
<head>
	<title>Nuovo alias</title>
	<!--GS:ReferenceCoreJS-->
	<!--GS:AutoGenerateJrpc-->
</head>
<body></body>
</html>
