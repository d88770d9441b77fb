<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="WebForm1.aspx.cs" Inherits="GasRechargeWebProj.WebForm1" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>Meter commands</title></head>
<body>
    <form id="form1" runat="server">
        <p>Meter no <asp:TextBox ID="TB_MeterNO" runat="server" /></p>
        <p>User no <asp:TextBox ID="TB_UserNo" runat="server" /></p>
        <p>Buy count <asp:TextBox ID="TB_BuyNum" runat="server" /></p>
        <p>Gas amount <asp:TextBox ID="TB_buyGas" runat="server" /></p>
        <p>S <asp:TextBox ID="TB_S" runat="server" /></p>
        <p>Run key <asp:TextBox ID="TB_Runkey" runat="server" /></p>
        <asp:Button ID="Button1" runat="server" Text="Recharge" OnClick="Button1_Click" />
        <p><asp:TextBox ID="TB_Show" runat="server" TextMode="MultiLine" Rows="6" Columns="90" /></p>
    </form>
</body>
</html>
