<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.Trasferimenti.Store" %>
<!DOCTYPE html>
<html>
<head>
	<title>Stoccaggio</title>
	<!--GS:ReferenceCoreJS-->
	<!--GS:AutoGenerateJrpc-->
</head>
<body></body>
</html>
