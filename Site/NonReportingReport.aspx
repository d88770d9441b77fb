<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="NonReportingReport.aspx.cs" Inherits="LoraWan_0._2.NonReportingReport" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Non reporting meters</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>District <asp:DropDownList ID="ddl_dist" runat="server" /> Date <input type="date" id="dt" />
            <input type="button" value="Show" onclick="pm('getmeter_COUNT', {distid: '#ddl_dist', fromto: '#dt'}, 'out1')" />
            <a id="expoettoexe" runat="server">Export</a></p>
        <div id="out1"></div>
    </form>
</body>
</html>
