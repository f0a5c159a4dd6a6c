<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Default.aspx.cs" Inherits="PelsaVex.MSRS.Default" %>
<!DOCTYPE html>
<html>
<head><title>Report</title></head>
<body>
	<form id="form1" runat="server">
		<asp:ListBox ID="catalogItems" runat="server" Rows="20" />
		<asp:Button ID="buttonSubmit" runat="server" Text="Visualizza" OnClick="buttonSubmit_Click" />
		<asp:Button ID="buttonEdit" runat="server" Text="Modifica" OnClick="buttonEdit_Click" />
		<asp:Button ID="buttonSource" runat="server" Text="Sorgente" OnClick="buttonSource_Click" />
		<asp:TextBox ID="txtPrinterName" runat="server" />
		<asp:Button ID="buttonPrint" runat="server" Text="Stampa" OnClick="buttonPrint_Click" />
	</form>
</body>
</html>
