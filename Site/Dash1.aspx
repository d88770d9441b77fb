<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Dash1.aspx.cs" Inherits="LoraWan_0._2.Dash1" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Dashboard</title>
<script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <form id="form1" runat="server">
        <p>District <asp:DropDownList ID="ddldistrict" runat="server" />
            Search <input type="text" id="search" /> Pincode <input type="text" id="pincode" />
            DevEUI <input type="text" id="devui" /> Frame counters from-to <input type="text" id="fromto" /></p>
        <p><input type="button" value="Live data" onclick="pm('getdashdata', {distid: '#ddldistrict'}, 'out1')" />
            <input type="button" value="Search" onclick="pm('getdashdata_search', {distid: '#ddldistrict', search: '#search'}, 'out1')" />
            <input type="button" value="Area" onclick="pm('getAreaNetworkDashData', {pincode: '#pincode'}, 'out1')" />
            <input type="button" value="NG counts" onclick="pm('getnglist', {distid: '#ddldistrict'}, 'out2').done(function (r) { $('#out2').text(JSON.stringify(r.d)); })" />
            <input type="button" value="History" onclick="pm('getsitorydetails', {devui: '#devui', fromto: '#fromto'}, 'out3')" />
            <input type="button" value="Map" onclick="pm('GetCordinate', {distid: '#ddldistrict'}, 'out4')" />
            <input type="button" value="Map search" onclick="pm('GetCordinateSearch', {search: '#search'}, 'out4')" /></p>
        <div id="out1"></div><div id="out2"></div><div id="out3"></div><div id="out4"></div>
    </form>
</body>
</html>
