<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Rech_device.aspx.cs" Inherits="LoraWan_0._2.Rech_device" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Recharge</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:HiddenField ID="hidden" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate>
            <p>Consumer <asp:DropDownList ID="ddl_cons" runat="server" /></p>
        </ContentTemplate></asp:UpdatePanel>
        <p>Recharge id <input type="text" id="rid" /></p>
        <p>Due date <input type="date" id="txtduedt" /></p>
        <p>Payment date <input type="date" id="txtpaydt" /></p>
        <p>Payment time <input type="text" id="txttime" runat="server" /></p>
        <p>Transaction id <input type="text" id="txttransid" runat="server" /></p>
        <p>Amount <input type="text" id="txtamt" runat="server" /></p>
        <input type="button" value="Save" onclick="pm('insertdata', {bpno: '#ddl_cons', duedt: '#txtduedt', time: '#txttime', trbsid: '#txttransid', paydt: '#txtpaydt', amt: '#txtamt', buttontext: 'Save', hidden: '#rid'}, 'out1')" />
        <input type="button" value="Update" onclick="pm('insertdata', {bpno: '#ddl_cons', duedt: '#txtduedt', time: '#txttime', trbsid: '#txttransid', paydt: '#txtpaydt', amt: '#txtamt', buttontext: 'Update', hidden: '#rid'}, 'out1')" />
        <input type="button" value="Delete" onclick="pm('DeleteRec', {id: '#rid'}, 'out1')" />
        <div id="out1"></div>
        <p>Status <asp:DropDownList ID="ddlstatus" runat="server">
            <asp:ListItem Value="true">true</asp:ListItem><asp:ListItem Value="false">false</asp:ListItem></asp:DropDownList>
            <input type="button" value="Set status" onclick="pm('updstatus', {status: '#ddlstatus', hidden: '#rid'}, 'out2')" /></p>
        <div id="out2"></div>
        <input type="button" value="Recharges" onclick="pm('getconsdata', {}, 'out3')" />
        <div id="out3"></div>
    </form>
</body>
</html>
