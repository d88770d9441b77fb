<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Register.aspx.cs" Inherits="LoraWan_0._2.Register" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Register</title></head>
<body>
    <p>Accounts are made by the administrator. <a href="login.aspx">Log in</a></p>
</body>
</html>
