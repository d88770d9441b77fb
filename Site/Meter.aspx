<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Meter.aspx.cs" Inherits="LoraWan_0._2.Meter" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Meter</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <div id="fail"></div><div id="succsess"></div>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <asp:HiddenField ID="hidden" runat="server" />
                <p>DevEUI <input type="text" id="txtdevui" runat="server" />
                    <asp:Button ID="btnvalidate" runat="server" Text="Validate" OnClick="btnvalidate_Click" /></p>
                <div id="divorg" runat="server">Organisation <asp:DropDownList ID="ddlorg" runat="server" /></div>
                <p>Serial <input type="text" id="txtserialno" runat="server" />
                    Type <asp:DropDownList ID="ddltype" runat="server"><asp:ListItem Value="0">Water</asp:ListItem><asp:ListItem Value="1">Gas</asp:ListItem></asp:DropDownList>
                    Id <input type="text" id="rowid" value="0" />
                    <input type="button" id="BtnUpdate" value="Save" onclick="pm('insertdata', {DevUI: '#txtdevui', serial: '#txtserialno', type: '#ddltype', buttontext: 'Save', hidden: '#rowid'}, 'out1')" />
                    <input type="button" value="Update" onclick="pm('insertdata', {DevUI: '#txtdevui', serial: '#txtserialno', type: '#ddltype', buttontext: 'Update', hidden: '#rowid'}, 'out1')" />
                    <input type="button" value="Delete" onclick="pm('deletemeter', {hidden: '#rowid'}, 'out1')" />
                    <input type="button" value="Detail" onclick="pm('getmeterdetail', {deveui: '#txtdevui'}, 'out1')" /></p>
                <p>Search <input type="text" id="search" />
                    <input type="button" value="Search" onclick="pm('Search_getmeterdata', {search: '#search'}, 'out1')" />
                    <input type="button" value="List" onclick="pm('getmeterdata', {}, 'out1')" /></p>
            </ContentTemplate>
        </asp:UpdatePanel>
        <div id="out1"></div>
    </form>
</body>
</html>
