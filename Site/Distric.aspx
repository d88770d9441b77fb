<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Distric.aspx.cs" Inherits="LoraWan_0._2.Distric" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>District</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <asp:HiddenField ID="hidden" runat="server" />
                <p>State <asp:DropDownList ID="ddlstate" runat="server" />
                    District <input type="text" id="txtdistric" runat="server" /> Id <input type="text" id="rowid" value="0" />
                    <input type="button" value="Save" onclick="pm('insertdata', {state: '#ddlstate', distric: '#txtdistric', buttontext: 'Save', hidden: '#rowid'}, 'out1')" />
                    <input type="button" value="Update" onclick="pm('insertdata', {state: '#ddlstate', distric: '#txtdistric', buttontext: 'Update', hidden: '#rowid'}, 'out1')" />
                    <input type="button" value="Detail" onclick="pm('getdistdetail', {distid: '#rowid'}, 'out1')" />
                    <input type="button" value="List" onclick="pm('getdistdata', {}, 'out1')" /></p>
            </ContentTemplate>
        </asp:UpdatePanel>
        <div id="out1"></div>
    </form>
</body>
</html>
