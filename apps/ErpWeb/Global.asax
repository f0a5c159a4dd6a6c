<%@ Application Inherits="Tornenix.ERP.AppERP" Language="C#" %>
