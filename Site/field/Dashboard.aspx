<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Dashboard.aspx.cs" Inherits="Dashboard" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Dashboard</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <p><input type="button" value="Companies" onclick="pm('bindcompany', {}, 'out1')" /></p>
    <div id="out1"></div>
    <p>Company <input id="COMPANY" /> <input type="button" value="Branches" onclick="pm('bindbranch', {COMPANY: '#COMPANY'}, 'out2')" /></p>
    <div id="out2"></div>
    <p><input type="button" value="Sites" onclick="pm('bindsite', {}, 'out3')" /></p>
    <div id="out3"></div>
    <p><input type="button" value="Users" onclick="pm('binduser', {}, 'out4')" /></p>
    <div id="out4"></div>
    <p>Unit code <input id="UNIT_CODE" /> Officer code <input id="FO_EMP_CODE" />
        <input type="button" value="Officers" onclick="pm('fetchMaxAppFeedbackRating', {UNIT_CODE: '#UNIT_CODE', FO_EMP_CODE: '#FO_EMP_CODE'}, 'out5')" /></p>
    <div id="out5"></div>
</body>
</html>
