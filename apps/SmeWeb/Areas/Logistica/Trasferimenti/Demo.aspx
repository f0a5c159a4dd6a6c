<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.Trasferimenti.Demo" %>
<!DOCTYPE html>
<html>
<head><title>Demo carrello</title></head>
<body>
	<form id="demoForm" runat="server">
		<asp:Button ID="btnFill" runat="server" Text="Riempi" OnClick="btnFill_Click" />
		<asp:Button ID="btnTogli5" runat="server" Text="Togli 5" OnClick="btnTogli5_Click" />
		<asp:Button ID="btnSvuota" runat="server" Text="Svuota" OnClick="btnSvuota_Click" />
		<asp:Button ID="btnPick" runat="server" Text="Preleva" />
	</form>
</body>
</html>
