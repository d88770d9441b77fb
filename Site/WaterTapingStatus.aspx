<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WaterTapingStatus.aspx.cs" Inherits="LoraWan_0._2.WaterTapingStatus" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Water taping</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hidden" runat="server" />
        <input type="button" value="Consumers" onclick="pm('fetchConsumerForWatertaping', {}, 'out1')" />
        <div id="out1"></div>
        <p>BP no <input type="text" id="bpno" />
            Status <asp:DropDownList ID="ddlstatus" runat="server">
                <asp:ListItem Value="1">Taped</asp:ListItem><asp:ListItem Value="0">Not taped</asp:ListItem></asp:DropDownList>
            <input type="button" value="Set status" onclick="pm('waterstatus', {bpno: '#bpno', status: '#ddlstatus'}, 'out2')" /></p>
        <div id="out2"></div>
    </form>
</body>
</html>
