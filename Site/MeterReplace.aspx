<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="MeterReplace.aspx.cs" Inherits="LoraWan_0._2.MeterReplace" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Meter replacement</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <asp:ScriptManager ID="ScriptManager1" runat="server" />
        <asp:HiddenField ID="hidden" runat="server" />
        <asp:UpdatePanel ID="UpdatePanel2" runat="server"><ContentTemplate>
            <p>Consumer <asp:DropDownList ID="ddl_cons" runat="server" />
                <input type="button" value="Old meter" onclick="pm('OldMeterDetailForReplace', {bpno: '#ddl_cons'}, 'out1')" /></p>
            <div id="out1"></div>
            <p>Old meter <input type="text" id="txtname" runat="server" /></p>
            <p>Old index <input type="text" id="txtoldindex" runat="server" /></p>
            <p>Remaining gas <input type="text" id="txtremain_gas" runat="server" /></p>
            <p>New meter <asp:DropDownList ID="ddlnewmeter" runat="server" /></p>
            <p>New index <input type="text" id="txtnewindex" runat="server" /></p>
            <p>Replaced on <input type="text" id="txtdate" /></p>
            <p>Reason <input type="text" id="txtrepreas" runat="server" /></p>
            <input type="button" value="Save" onclick="pm('insertdata', {bpno: '#ddl_cons', oldmeter: '#txtname', oldindex: '#txtoldindex', newmeter: '#ddlnewmeter', newindex: '#txtnewindex', fromto: '#txtdate', remain_gas: '#txtremain_gas', reason: '#txtrepreas'}, 'out2')" />
            <div id="out2"></div>
        </ContentTemplate></asp:UpdatePanel>
        <input type="button" value="Replacements" onclick="pm('getReplaceMeterconsumer', {}, 'out3')" />
        <div id="out3"></div>
        <p>Complaint id <input type="text" id="rid" /></p>
        <p>Responder <input type="text" id="txtsolname" runat="server" /></p>
        <p>Reply <textarea id="txtsol" runat="server"></textarea></p>
        <input type="button" value="Reply" onclick="pm('insertdata1', {name: '#txtsolname', sol: '#txtsol', hidden: '#rid'}, 'out4')" />
        <div id="out4"></div>
    </form>
</body>
</html>
