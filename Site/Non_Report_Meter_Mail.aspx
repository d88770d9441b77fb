<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Non_Report_Meter_Mail.aspx.cs" Inherits="LoraWan_0._2.Non_Report_Meter_Mail" %>
<html><body><form id="form1" runat="server"></form></body></html>
