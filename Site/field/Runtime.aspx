<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Runtime.aspx.cs" Inherits="Runtime" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Runtime</title>
    <script src="/Scripts/jquery.min.js"></script><script src="/Scripts/pm.js"></script></head>
<body>
    <p><input type="button" value="Today" onclick="pm('GetDate', {}, 'out1')" /></p>
    <div id="out1"></div>
</body>
</html>
