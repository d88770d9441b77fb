<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Testing.aspx.cs" Inherits="Testing" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Testing</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>Company <asp:DropDownList ID="ddlcompany" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlcompany_SelectedIndexChanged" />
            Branch <asp:DropDownList ID="ddlbranch" runat="server" AutoPostBack="true" OnSelectedIndexChanged="ddlbranch_SelectedIndexChanged" />
            Site <asp:DropDownList ID="ddlsite" runat="server" />
            <input type="button" value="Show" onclick="pm('Get_Date', {COMPANY: '#ddlcompany', Branch: '#ddlbranch', UnitCode: '#ddlsite'}, 'out1')" /></p>
        <div id="out1"></div>
        <p>Officer code <input id="EmpCode" /> <input type="button" value="Contact" onclick="pm('getotherdata', {EmpCode: '#EmpCode'}, 'out2')" /></p>
        <div id="out2"></div>
    </form>
</body>
</html>
