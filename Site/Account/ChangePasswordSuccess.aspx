<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ChangePasswordSuccess.aspx.cs" Inherits="LoraWan_0._2.Account.ChangePasswordSuccess" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Change password</title></head>
<body>
    <p>Your password has been changed.</p>
</body>
</html>
