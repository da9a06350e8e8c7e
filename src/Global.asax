<%@ Application Inherits="dept.MvcApplication" Language="C#" %>
