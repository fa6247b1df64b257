<%@ Application Inherits="APIController1.WebApiApplication" Language="C#" %>
