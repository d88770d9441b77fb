<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Consumer.aspx.cs" Inherits="LoraWan_0._2.Consumer" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Consumer</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <asp:HiddenField ID="hidden" runat="server" />
                <p>Consumer no <input type="text" id="txtconsno" runat="server" />
                    BP no <input type="text" id="txt_buis_no" runat="server" />
                    Name <input type="text" id="txtname" runat="server" />
                    Address <input type="text" id="txtgeoname" runat="server" /></p>
                <p>State <asp:DropDownList ID="ddlstate" runat="server" />
                    <input type="button" value="Districts" onclick="pm('getdistdata', {stateid: '#ddlstate'}, 'out1')" />
                    District <asp:DropDownList ID="ddldistric" runat="server" /> District id <input type="text" id="distid" />
                    Pin <input type="text" id="txtpin" runat="server" />
                    Mobile <input type="text" id="Text1" runat="server" />
                    Email <input type="text" id="txtmail" runat="server" /></p>
                <p>Type <asp:DropDownList ID="ddltype" runat="server"><asp:ListItem Value="0">RFC</asp:ListItem><asp:ListItem Value="1">EM</asp:ListItem></asp:DropDownList>
                    Meter <asp:DropDownList ID="ddlmeter" runat="server" /></p>
                <div id="divorg" runat="server">Organisation <asp:DropDownList ID="ddlorg" runat="server" /></div>
                <p>Id <input type="text" id="rowid" value="0" />
                    <input type="button" value="Save" onclick="pm('insertdata', {consno: '#txtconsno', bpno: '#txt_buis_no', add: '#txtgeoname', pin: '#txtpin', mno: '#Text1', name: '#txtname', email: '#txtmail', state: '#ddlstate', dist: '#distid', meter: '#ddlmeter', buttontext: 'Save', type: '#ddltype', hidden: '#rowid'}, 'out1')" />
                    <input type="button" value="Update" onclick="pm('insertdata', {consno: '#txtconsno', bpno: '#txt_buis_no', add: '#txtgeoname', pin: '#txtpin', mno: '#Text1', name: '#txtname', email: '#txtmail', state: '#ddlstate', dist: '#distid', meter: '#ddlmeter', buttontext: 'Update', type: '#ddltype', hidden: '#rowid'}, 'out1')" />
                    Status <asp:DropDownList ID="ddlstatus" runat="server"><asp:ListItem Value="1">Active</asp:ListItem><asp:ListItem Value="0">Inactive</asp:ListItem></asp:DropDownList>
                    <input type="button" value="Set status" onclick="pm('updstatus', {status: '#ddlstatus', hidden: '#rowid'}, 'out1')" /></p>
                <p>Search <input type="text" id="search" />
                    <input type="button" value="Search" onclick="pm('Search_getconsdata', {search: '#search'}, 'out1')" /></p>
            </ContentTemplate>
        </asp:UpdatePanel>
        <div id="out1"></div>
    </form>
</body>
</html>
