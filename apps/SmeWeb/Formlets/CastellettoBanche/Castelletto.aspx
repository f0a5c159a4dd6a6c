<%@ Page Language="C#" Inherits="Tornenix.Sme.CastellettoBanche.Castelletto" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
	<title>Castelletto banche</title>
	<!--GS:ReferenceCoreJS-->
	<!--GS:AutoGenerateJrpc-->
	<script type="text/javascript">var dataIniziale = <%= GetDataIniziale() %>;</script>
</head>
<body>
	<form id="Form1" runat="server"></form>
</body>
</html>
