<%@ Application Inherits="MIRADOR.Data.GlobalApplication" Language="C#" %>
