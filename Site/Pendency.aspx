<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Pendency.aspx.cs" Inherits="LoraWan_0._2.Pendency" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Pendency</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:HiddenField ID="hidden" runat="server" />
        <p>Allotted <input type="text" id="txtalloted" runat="server" /></p>
        <p>Completed <input type="text" id="txtcompleted" runat="server" /></p>
        <p>Remark <input type="text" id="txtremark" runat="server" /></p>
        <input type="button" value="Save" onclick="pm('insertdata', {al: '#txtalloted', comp: '#txtcompleted', rem: '#txtremark', buttontext: 'Save'}, 'out1')" />
        <div id="out1"></div>
        <input type="button" value="Pendency" onclick="pm('getdata', {}, 'out2')" />
        <div id="out2"></div>
    </form>
</body>
</html>
