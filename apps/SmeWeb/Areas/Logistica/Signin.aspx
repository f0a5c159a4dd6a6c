<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Areas.Logistica.Signin" %>
<!DOCTYPE html>
<html>
<head><title>Logistica - Accesso</title></head>
<body>
	<h2>Logistica</h2>
	<form method="post">
		<input name="<%= Tornenix.Sme.Web.Services.Signup.UsrFieldName %>" />
		<input name="<%= Tornenix.Sme.Web.Services.Signup.PwdFieldName %>" type="password" />
		<input type="submit" value="Entra" />
	</form>
	<p><%= Message %></p>
</body>
</html>
