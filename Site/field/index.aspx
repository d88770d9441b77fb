<%@ Page Language="C#" Inherits="System.Web.UI.Page" %>
<!DOCTYPE html>
<html>
<head><title>Field officers</title></head>
<body>
    <a href="Register.aspx">Register</a> <a href="Dashboard.aspx">Dashboard</a>
    <a href="Runtime.aspx">Runtime</a> <a href="Testing.aspx">Testing</a>
</body>
</html>
