<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.InterrogaArt.Interroga" %>
<!DOCTYPE html>
<html>
<head>
	<title>Interroga articolo</title>
	<!--GS:ReferenceCoreJS-->
	<!--GS:AutoGenerateJrpc-->
</head>
<body></body>
</html>
