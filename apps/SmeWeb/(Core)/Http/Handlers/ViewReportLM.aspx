<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Http.Handlers.ViewReportLM" %>
<!DOCTYPE html>
<html>
<head><title>Report</title></head>
<body></body>
</html>
