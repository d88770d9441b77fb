<%@ Page Title="Home" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="_Default.cs" Inherits="LoraWan_new_0._1._Default" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>LoRaWAN gas and water metering</h2>
    <p><a href="login.aspx">Log in</a> to open the dashboard.</p>
</asp:Content>
