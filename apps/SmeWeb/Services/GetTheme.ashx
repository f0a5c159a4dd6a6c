<%@ WebHandler Language="C#" Class="Tornenix.Sme.Web.Services.GetTheme" %>
