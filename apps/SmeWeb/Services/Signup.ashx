<%@ WebHandler Language="C#" Class="Tornenix.Sme.Web.Services.Signup" %>
