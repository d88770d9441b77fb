<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="UserWise_Complaint_Report.aspx.cs" Inherits="LoraWan_0._2.UserWise_Complaint_Report" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>User wise complaints</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>User <asp:DropDownList ID="ddl_usr" runat="server" /> From - to (MM/DD/YYYY - MM/DD/YYYY) <input id="fromto" />
            <input type="button" value="Show" onclick="pm('getmeter_COUNT', {usrid: '#ddl_usr', fromto: '#fromto'}, 'out1')" />
            <a id="expoettoexe" runat="server">Export</a></p>
        <div id="out1"></div>
    </form>
</body>
</html>
