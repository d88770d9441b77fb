<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Gas_Price.aspx.cs" Inherits="LoraWan_0._2.Gas_Price" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Gas price</title></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hidden" runat="server" />
        <p>User <asp:DropDownList ID="alluser" runat="server" /></p>
        <p>District <asp:DropDownList ID="allDistric" runat="server" /></p>
        <p>Price <input type="text" id="Text1" runat="server" /></p>
    </form>
</body>
</html>
