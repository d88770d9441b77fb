<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="EDIReport.aspx.cs" Inherits="LoraWan_0._2.EDIReport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>EDI report</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>Consumer <asp:DropDownList ID="ddl_cons" runat="server" /> From - to (MM/DD/YYYY - MM/DD/YYYY) <input id="fromto" />
            <input type="button" value="Show" onclick="pm('getedidata', {consid: '#ddl_cons', fromto: '#fromto'}, 'out1')" />
            <a id="expoettoexe" runat="server">Export</a></p>
        <div id="out1"></div>
    </form>
</body>
</html>
