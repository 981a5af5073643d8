<%@ Application Codebehind="Global.asax.cs" Inherits="IxlaZo.Global" Language="C#" %>
