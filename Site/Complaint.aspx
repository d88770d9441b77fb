<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Complaint.aspx.cs" Inherits="LoraWan_0._2.Complaint" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Complaint</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:HiddenField ID="hidden" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate>
            <p>Consumer <asp:DropDownList ID="ddl_cons" runat="server" /></p>
        </ContentTemplate></asp:UpdatePanel>
        <p>Complaint id <input type="text" id="cid" /></p>
        <p>Sender <input type="text" id="txtname" runat="server" /></p>
        <p>Complaint <textarea id="txtdesc" runat="server"></textarea></p>
        <input type="button" value="Save" onclick="pm('insertdata', {name: '#txtname', desc: '#txtdesc', bpno: '#ddl_cons', buttontext: 'Save', hidden: '#cid'}, 'out1')" />
        <input type="button" value="Update" onclick="pm('insertdata', {name: '#txtname', desc: '#txtdesc', bpno: '#ddl_cons', buttontext: 'Update', hidden: '#cid'}, 'out1')" />
        <div id="out1"></div>
        <p>Responder <input type="text" id="txtsolname" runat="server" /></p>
        <p>Reply <textarea id="txtsol" runat="server"></textarea></p>
        <input type="button" value="Reply" onclick="pm('insertdata1', {name: '#txtsolname', sol: '#txtsol', hidden: '#cid'}, 'out2')" />
        <div id="out2"></div>
        <input type="button" value="Complaints" onclick="pm('getconsdata', {}, 'out3')" />
        <div id="out3"></div>
        <input type="button" value="Detail" onclick="pm('getdetails', {id: '#cid'}, 'out4')" />
        <div id="out4"></div>
    </form>
</body>
</html>
