<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="ChangePassword.aspx.cs" Inherits="LoraWan_0._2.Account.ChangePassword" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Change password</title></head>
<body>
    <form runat="server">
        <asp:ChangePassword ID="ChangeUserPassword" runat="server" SuccessPageUrl="ChangePasswordSuccess.aspx" />
    </form>
</body>
</html>
