<%@ Page Title="About" Language="C#" MasterPageFile="~/Site.Master" AutoEventWireup="true" CodeBehind="About.aspx.cs" Inherits="LoraWan_new_0._1.About" %>
<asp:Content ContentPlaceHolderID="MainContent" runat="server">
    <h2>About</h2>
    <p>LoRaWAN gas and water meters: consumers, meters, recharges, complaints and reports.</p>
</asp:Content>
