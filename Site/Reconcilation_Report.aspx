<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Reconcilation_Report.aspx.cs" Inherits="LoraWan_0._2.Reconcilation_Report" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Recharge reconciliation</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>State <asp:DropDownList ID="ddlstate" runat="server" /> District <asp:DropDownList ID="ddldistric" runat="server" />
            Area <asp:DropDownList ID="ddlarea" runat="server" /> Consumer <asp:DropDownList ID="ddl_cons" runat="server" /></p>
        <p><input type="button" value="States" onclick="pm('getstatedata', {}, 'out1')" />
            State id <input id="stateid" /> <input type="button" value="Districts" onclick="pm('getdistrictdata', {stateid: '#stateid'}, 'out1')" />
            District id <input id="distid" /> <input type="button" value="Areas" onclick="pm('getareadata', {distid: '#distid'}, 'out1')" />
            Pincode <input id="pincode" /> <input type="button" value="Consumers" onclick="pm('getconsumerdata', {pincode: '#pincode'}, 'out1')" /></p>
        <div id="out1"></div>
        <p>Consumer id <input id="consid" value="Select" /> From - to (MM/DD/YYYY - MM/DD/YYYY) <input id="fromto" />
            <input type="button" value="Show" onclick="pm('getdistdata', {consid: '#consid', pincode: '#ddlarea', fromto: '#fromto'}, 'out2')" />
            <a id="expoettoexe" runat="server">Export</a></p>
        <div id="out2"></div>
    </form>
</body>
</html>
