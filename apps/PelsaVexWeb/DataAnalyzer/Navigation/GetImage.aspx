<%@ Page Language="C#" AutoEventWireup="true" Inherits="PelsaVex.DataAnalyzer.Navigation.GetImage" %>
