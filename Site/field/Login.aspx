<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Login.aspx.cs" Inherits="Login" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Login</title></head>
<body>
    <form id="form1" runat="server">
        <p>User name <asp:TextBox ID="TextBox1" runat="server" /></p>
        <p>Password <asp:TextBox ID="TextBox2" runat="server" TextMode="Password" /></p>
        <p><asp:Button ID="Button1" runat="server" Text="Login" OnClick="Button1_Click" /></p>
        <p><asp:Label ID="lblerror" runat="server" /></p>
    </form>
</body>
</html>
