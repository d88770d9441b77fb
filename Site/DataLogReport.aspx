<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="DataLogReport.aspx.cs" Inherits="LoraWan_0._2.DataLogReport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Data log</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>Consumer <asp:DropDownList ID="ddl_cons" runat="server" /> From - to (MM/DD/YYYY - MM/DD/YYYY) <input id="fromto" />
            <input type="button" value="Show" onclick="pm('getdistdata', {consid: '#ddl_cons', fromto: '#fromto'}, 'out1')" />
            <a id="expoettoexe" runat="server">Export</a></p>
        <div id="out1"></div>
    </form>
</body>
</html>
