<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="updownreport.aspx.cs" Inherits="LoraWan_0._2.updownreport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Uplinks and downlinks</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>Consumer <asp:DropDownList ID="ddl_cons" runat="server" /> From - to (MM/DD/YYYY - MM/DD/YYYY) <input id="fromto" />
            <input type="button" value="Uplinks" onclick="pm('getdistdata', {consid: '#ddl_cons', fromto: '#fromto'}, 'out1')" />
            <input type="button" value="Downlinks" onclick="pm('getdowndata', {consid: '#ddl_cons', fromto: '#fromto'}, 'out2')" /></p>
        <div id="out1"></div>
        <div id="out2"></div>
    </form>
</body>
</html>
