<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="State.aspx.cs" Inherits="LoraWan_0._2.State" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>State</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel2" runat="server">
            <ContentTemplate>
                <asp:HiddenField ID="hidden" runat="server" />
                <p>State <input type="text" id="txtstate" runat="server" /> Id <input type="text" id="rowid" value="0" />
                    <input type="button" value="Save" onclick="pm('insertdata', {state: '#txtstate', buttontext: 'Save', hidden: '#rowid'}, 'out1')" />
                    <input type="button" value="Update" onclick="pm('insertdata', {state: '#txtstate', buttontext: 'Update', hidden: '#rowid'}, 'out1')" />
                    <input type="button" value="Detail" onclick="pm('getStatedetail', {stateid: '#rowid'}, 'out1')" />
                    <input type="button" value="List" onclick="pm('getstatedata', {}, 'out1')" /></p>
            </ContentTemplate>
        </asp:UpdatePanel>
        <div id="out1"></div>
    </form>
</body>
</html>
