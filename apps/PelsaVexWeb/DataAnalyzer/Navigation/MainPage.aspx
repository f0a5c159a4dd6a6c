<%@ Page Language="C#" Inherits="PelsaVex.DataAnalyzer.Navigation.Code.Page" %>
<!DOCTYPE html>
<html>
<head><title>Analisi<%: PageDef.CallerItem == null ? "" : " - " + PageDef.CallerItem.Titolo %></title></head>
<body>
<% foreach (var item in PageDef.Items) { %>
	<p><a href="#" onclick="<%: item.CmdInfo %>; return false;"><img src="<%: item.Immagine %>" alt="" /> <%: item.Titolo %></a> <%: item.Descrizione1 %> <%: item.Descrizione2 %></p>
<% } %>
</body>
</html>
