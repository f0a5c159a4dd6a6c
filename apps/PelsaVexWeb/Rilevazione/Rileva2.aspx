<%@ Page Language="C#" MasterPageFile="Master.Master" Inherits="PelsaVex.Rilevazione.Rileva2" %>
<%@ Register TagPrefix="dranotra" Namespace="Vallarex.Calbenix.Dranotra.Web.Controls" Assembly="Suite" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
	<dranotra:TextBoxEx id="oper" runat="server" />
	<dranotra:TextBoxEx id="inifin" runat="server" />
	<dranotra:TextBoxEx id="rv1" runat="server" />
	<dranotra:TextBoxEx id="ft1" runat="server" />
	<dranotra:TextBoxEx id="sc1" runat="server" />
</asp:Content>
