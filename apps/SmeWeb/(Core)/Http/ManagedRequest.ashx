<%@ WebHandler Language="C#" Class="Tornenix.Sme.Web.Http.ManagedRequestHandler" %>
