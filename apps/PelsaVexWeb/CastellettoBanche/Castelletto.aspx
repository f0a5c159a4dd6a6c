<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Castelletto.aspx.cs" Inherits="PelsaVex.CastellettoBanche.Castelletto" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server">
	<title>Castelletto banche</title>
	<script type="text/javascript">var dataIniziale = <%= GetDataIniziale() %>;</script>
</head>
<body>
	<form id="Form1" runat="server">
	</form>
</body>
</html>
