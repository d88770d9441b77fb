<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WeeklyConsChart.aspx.cs" Inherits="LoraWan_0._2.WeeklyConsChart" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Weekly consumption chart</title></head>
<body>
    <form id="form1" runat="server">
        <p>State <asp:DropDownList ID="ddlstate" runat="server" /> District <asp:DropDownList ID="ddldistric" runat="server" />
            Area <asp:DropDownList ID="ddlarea" runat="server" /> Consumer <asp:DropDownList ID="ddl_cons" runat="server" /></p>
        <p>Week <asp:DropDownList ID="ddlweek" runat="server" /> Month <asp:DropDownList ID="ddlmonth" runat="server" />
            Year <asp:DropDownList ID="ddlyear" runat="server" /> <a id="expoettoexe" runat="server">Export</a></p>
    </form>
</body>
</html>
