<%@ Page Language="C#" Inherits="PelsaVex.DataAnalyzer.DataView.Show" EnableSessionState="ReadOnly" %>
