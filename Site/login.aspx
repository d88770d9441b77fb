<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="login.aspx.cs" Inherits="LoraWan_new_0._1.Login" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Login</title></head>
<body>
    <form id="Form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="updt" runat="server">
            <ContentTemplate>
                <p>User id <asp:TextBox ID="txtuserid" runat="server" /></p>
                <p>Password <asp:TextBox ID="txt_pwd" runat="server" TextMode="Password" /></p>
                <p>Captcha <input type="text" id="txtCaptcha" runat="server" readonly="readonly" />
                    <asp:TextBox ID="txtInput" runat="server" /></p>
                <p><asp:Label ID="lblerror" runat="server" /></p>
                <a id="sbmt" runat="server" onserverclick="Anchor_Click">Login</a>
            </ContentTemplate>
        </asp:UpdatePanel>
    </form>
</body>
</html>
