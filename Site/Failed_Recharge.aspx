<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Failed_Recharge.aspx.cs" Inherits="LoraWan_0._2.Failed_Recharge" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Failed recharges</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hidden" runat="server" />
        <input type="button" value="Failed recharges" onclick="pm('getconsdata', {}, 'out1')" />
        <div id="out1"></div>
        <p>Id <input type="text" id="fid" />
            Status <asp:DropDownList ID="ddlstatus" runat="server">
                <asp:ListItem>Pending</asp:ListItem><asp:ListItem>Resolved</asp:ListItem></asp:DropDownList>
            <input type="button" value="Set status" onclick="pm('updstatus', {status: '#ddlstatus', hidden: '#fid'}, 'out2')" /></p>
        <div id="out2"></div>
    </form>
</body>
</html>
