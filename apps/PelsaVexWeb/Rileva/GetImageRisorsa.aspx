<%@ Page Language="C#" Inherits="PelsaVex.Rileva.GetImageRisorsa" %>
