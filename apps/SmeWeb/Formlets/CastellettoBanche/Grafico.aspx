<%@ Page Language="C#" Inherits="Tornenix.Sme.CastellettoBanche.Grafico" %>
<%@ Register TagPrefix="gs" Namespace="Tornenix.Sme.CastellettoBanche" Assembly="Suite" %>
<!DOCTYPE html>
<html>
<head><title>Castelletto banche: grafico</title></head>
<body>
	<form id="form1" runat="server">
		<gs:ChartX ID="Chart1" runat="server" />
	</form>
</body>
</html>
