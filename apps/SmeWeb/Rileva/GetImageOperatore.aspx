<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Apps.Rileva.GetImageOperatore" %>
