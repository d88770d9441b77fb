<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="LoraWan_new_0._1.WebForm1" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>Meter commands</title></head>
<body>
    <form id="form1" runat="server">
        <p>Meter no <asp:TextBox ID="TB_MeterNO" runat="server" /></p>
        <p>User no <asp:TextBox ID="TB_UserNo" runat="server" /></p>
        <p>Buy count <asp:TextBox ID="TB_BuyNum" runat="server" /></p>
        <p>Gas amount <asp:TextBox ID="TB_buyGas" runat="server" /></p>
        <p>S <asp:TextBox ID="TB_S" runat="server" /></p>
        <p>Run key <asp:TextBox ID="TB_Runkey" runat="server" /></p>
        <asp:Button ID="Button1" runat="server" Text="Recharge" OnClick="Button1_Click" />
        <asp:Button ID="btnclosevalve" runat="server" Text="Close valve" OnClick="btnclosevalve_Click" />
        <asp:Button ID="btnopen" runat="server" Text="Open valve" OnClick="btnopen_Click" />
        <asp:Button ID="btnSetUserNo" runat="server" Text="Set user no" OnClick="btnSetUserNo_Click" />
        <asp:Button ID="btnusage" runat="server" Text="Total gas" OnClick="btnusage_Click" />
        <asp:Button ID="btnRechNum" runat="server" Text="Buy count" OnClick="btnRechNum_Click" />
        <asp:Button ID="btnremain" runat="server" Text="Remaining gas" OnClick="btnremain_Click" />
        <asp:Button ID="btnbattery" runat="server" Text="Battery" OnClick="btnbattery_Click" />
        <asp:Button ID="btngettime" runat="server" Text="Read time" OnClick="btngettime_Click" />
        <asp:Button ID="btnstatusvalve" runat="server" Text="Valve state" OnClick="btnstatusvalve_Click" />
        <asp:Button ID="btnwritetime" runat="server" Text="Write time" OnClick="btnwritetime_Click" />
        <p><asp:TextBox ID="TB_Show" runat="server" TextMode="MultiLine" Rows="6" Columns="90" /></p>
    </form>
</body>
</html>
