<%@ Page Language="C#" Inherits="PelsaVex.Rileva.GetImageOperatore" %>
