<%@ Page Language="C#" Inherits="PelsaVex.Rileva.Page" %>
<!DOCTYPE html>
<html>
<head><title>Rileva</title></head>
<body></body>
</html>
