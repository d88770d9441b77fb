<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EMI_Deduct.aspx.cs" Inherits="LoraWan_0._2.Emi_Deduct" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>EMI deductions</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>State <asp:DropDownList ID="ddlstate" runat="server" /> District <asp:DropDownList ID="ddldistric" runat="server" />
            Area <asp:DropDownList ID="ddlarea" runat="server" /> Consumer <asp:DropDownList ID="ddl_cons" runat="server" /></p>
        <p>Consumer id <input id="consid" value="Select" /> From - to (MM/DD/YYYY - MM/DD/YYYY) <input id="fromto" />
            <input type="button" value="Show" onclick="pm('getdistdata', {consid: '#consid', pincode: '#ddlarea', fromto: '#fromto'}, 'out1').done(function (r) { show(r.d[0], 'out1'); show(r.d[1], 'out2'); })" />
            <a id="expoettoexe" runat="server">Export</a></p>
        <div id="out1"></div>
        <div id="out2"></div>
    </form>
</body>
</html>
