<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DailyCons.aspx.cs" Inherits="LoraWan_0._2.DailyCons" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Daily consumption</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>State <asp:DropDownList ID="ddlstate" runat="server" /> District <asp:DropDownList ID="ddldistric" runat="server" />
            Area <asp:DropDownList ID="ddlarea" runat="server" /> Consumer <asp:DropDownList ID="ddl_cons" runat="server" /></p>
        <p>Consumer id <input id="consid" /> From - to (MM/DD/YYYY - MM/DD/YYYY) <input id="fromto" />
            <input type="button" value="Show" onclick="pm('getresdata', {consid: '#consid', fromto: '#fromto'}, 'out1')" />
            <a id="A1" runat="server">Export</a></p>
        <div id="out1"></div>
    </form>
</body>
</html>
