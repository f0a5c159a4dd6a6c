<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.InterrogaMag.Interroga" %>
<!DOCTYPE html>
<html>
<head>
	<title>Interroga magazzino</title>
	<!--GS:ReferenceCoreJS-->
	<!--GS:AutoGenerateJrpc-->
</head>
<body></body>
</html>
