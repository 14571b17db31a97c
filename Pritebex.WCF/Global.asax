<%@ Application Language="C#" Inherits="Pritebex.WCF.Global" %>
