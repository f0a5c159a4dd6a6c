<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Apps.Rileva.Settings" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Rileva - Configurazione</title></head>
<body>
	<form id="form1" runat="server">
		<%-- Without view state its items stay the page's fields on a postback (Mono restores them from view state as new items). --%>
		<asp:CheckBoxList runat="server" EnableViewState="false">
			<asp:ListItem id="ui_Attrezzaggi" runat="server" Text="Rileva anche gli attrezzaggi" Value="Attrezzaggi" />
			<asp:ListItem id="ui_Fermi" runat="server" Text="Rileva anche i fermi macchina" Value="Fermi" />
			<asp:ListItem id="ui_Multifase" runat="server" Text="L'operatore può lavorare su più fasi contemporaneamente" Value="MultiFase" />
		</asp:CheckBoxList>
		<asp:TextBox id="errorBox" runat="server" Visible="false" ReadOnly="true" />
		<asp:TextBox id="infoBox" runat="server" Visible="false" ReadOnly="true" />
		<asp:Button id="buttonSubmit" runat="server" Text="Salva" />
	</form>
</body>
</html>
