<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Register.aspx.cs" Inherits="Register" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Register</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <p>Id <input id="Id" value="0" /> Token no <input id="Tokenno" /> Name <input id="Name" />
        Password <input id="password" /> IMEI <input id="imei" />
        <input type="button" value="Register" onclick="pm('insupregistration', {Id: '#Id', Tokenno: '#Tokenno', Name: '#Name', password: '#password', imei: '#imei'}, 'out1')" /></p>
    <div id="out1"></div>
</body>
</html>
