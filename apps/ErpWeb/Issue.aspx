<%@ Page Language="C#" %>
<!DOCTYPE html>
<%-- Where the licence checks send a user whom the licence doesn't admit (ErpUser.IsAuthorized, PermissionERP):
     "#1" the web app's users (LicF_DranotraGPWebUsers), "#2" its sales users (LicF_WappSales). --%>
<html>
<head>
	<meta charset="utf-8" />
	<title>Licenza</title>
</head>
<body>
	<h1>Accesso non consentito dalla licenza</h1>
	<p id="message">La licenza non comprende l'accesso web: né gli utenti dell'applicazione web né quelli delle vendite.</p>
	<script>
		if (location.hash == '#1') document.getElementById('message').textContent = "La licenza non comprende questo utente dell'applicazione web.";
		if (location.hash == '#2') document.getElementById('message').textContent = 'La licenza comprende solo gli utenti delle vendite.';
	</script>
</body>
</html>
