<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Http.Handlers.ViewReportSM" %>
<!DOCTYPE html>
<html>
<head><title>Report</title></head>
<body></body>
</html>
