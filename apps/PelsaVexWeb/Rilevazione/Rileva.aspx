<%@ Page Language="C#" MasterPageFile="Master.Master" Inherits="PelsaVex.Rilevazione.Rileva" %>
<%@ Register TagPrefix="dranotra" Namespace="Vallarex.Calbenix.Dranotra.Web.Controls" Assembly="Suite" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
	<dranotra:TextBoxEx id="oper" runat="server" />
	<dranotra:TextBoxEx id="v1" runat="server" />
	<dranotra:TextBoxEx id="vfase" runat="server" />
	<dranotra:TextBoxEx id="vscart" runat="server" />
	<dranotra:TextBoxEx id="vqta" runat="server" />
	<dranotra:TextBoxEx id="vres" runat="server" />
</asp:Content>
