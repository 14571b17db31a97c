<%@ Application Language="C#" Inherits="Pritebex.Web.MvcApplication" %>
