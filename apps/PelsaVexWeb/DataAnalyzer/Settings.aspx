<%@ Page Language="C#" Inherits="PelsaVex.DataAnalyzer.Settings" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Analisi - Impostazioni</title></head>
<body>
	<form id="form1" runat="server">
		<asp:Label id="Label1" runat="server" Text="Impostazioni dell'analisi dati" />
		<asp:RadioButtonList id="ui_TempMode" runat="server" />
		<asp:CheckBoxList id="ui_OwcFlags" runat="server" />
		<asp:TextBox id="ui_OwcMaxImageHeight" runat="server" />
		<asp:TextBox id="errorBox" runat="server" Visible="false" ReadOnly="true" />
		<asp:TextBox id="infoBox" runat="server" Visible="false" ReadOnly="true" />
		<asp:Button id="buttonSubmit" runat="server" Text="Salva" OnClick="ButtonSubmitClick" />
	</form>
</body>
</html>
