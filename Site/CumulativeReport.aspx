<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="CumulativeReport.aspx.cs" Inherits="LoraWan_0._2.CumulativeReport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Cumulative consumption</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>State <asp:DropDownList ID="ddlstate" runat="server" /> District <asp:DropDownList ID="ddldistric" runat="server" />
            Area <asp:DropDownList ID="ddlarea" runat="server" /> Consumer <asp:DropDownList ID="ddl_cons" runat="server" /></p>
        <p>Consumer id <input id="consid" value="Select" /> Date (MM/DD/YYYY) <input id="dt" />
            <input type="button" value="Show" onclick="pm('getdistdata', {consid: '#consid', fromto: '#dt', pincode: '#ddlarea'}, 'out1')" />
            <a id="expoettoexe" runat="server">Export</a></p>
        <div id="out1"></div>
    </form>
</body>
</html>
