<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Reporting_Meter_Mail.aspx.cs" Inherits="LoraWan_0._2.Reporting_Meter_Mail" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Reporting meters</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>Date <input type="date" id="dttime" /> Slot of the day before
            <select id="cntr"><option value="0">00:00-08:00</option><option value="1">08:00-12:00</option><option value="2">12:00-23:59</option></select>
            <input type="button" value="Show" onclick="pm('getdistdata', {dttime: '#dttime', cntr: '#cntr'}, 'out1')" />
            <a id="expoettoexe" runat="server">Export</a></p>
        <div id="out1"></div>
    </form>
</body>
</html>
