<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="History_chart.aspx.cs" Inherits="LoraWan_0._2.History_chart" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>History chart</title></head>
<body>
    <form id="form1" runat="server">
        <p>State <asp:DropDownList ID="ddlstate" runat="server" /> District <asp:DropDownList ID="ddldistric" runat="server" />
            Area <asp:DropDownList ID="ddlarea" runat="server" /> Consumer <asp:DropDownList ID="ddl_cons" runat="server" /></p>
        <p><a id="expoettoexe" runat="server">Export</a></p>
    </form>
</body>
</html>
