<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Apps.DataAnalyzer.Navigation.Code.Page" %>
<!DOCTYPE html>
<html>
<head><title>Analisi<%: PageDef.CallerItem == null ? "" : " - " + PageDef.CallerItem.Titolo %></title></head>
<body>
	<ul><% foreach (var item in PageDef.Items) { %>
		<li><a href="#" onclick="<%: item.CmdInfo %>; return false;"><img src="<%: item.Immagine %>" alt="" /> <%: item.Titolo %></a> <%: item.Descrizione1 %> <%: item.Descrizione2 %></li><% } %>
	</ul>
</body>
</html>
