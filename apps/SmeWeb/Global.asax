<%@ Application Inherits="Tornenix.Sme.Web.Http.TornenixApp" Language="C#" %>
