<%@ Page Language="C#" Inherits="Tornenix.Sme.Web.Apps.DataAnalyzer.DataView.Show" %>
