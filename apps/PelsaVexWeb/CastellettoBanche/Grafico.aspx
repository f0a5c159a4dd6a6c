<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Grafico.aspx.cs" Inherits="PelsaVex.CastellettoBanche.Grafico" %>
<%@ Register TagPrefix="pv" Namespace="PelsaVex.CastellettoBanche" Assembly="Suite" %>
<!DOCTYPE html>
<html>
<head><title>Castelletto banche: grafico</title></head>
<body>
	<form id="form1" runat="server">
		<pv:ChartX ID="Chart1" runat="server" />
	</form>
</body>
</html>
