<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="OBDAVIO_RechargeStatusMail.aspx.cs" Inherits="LoraWan_0._2.OBDAVIO_RechargeStatusMail" %>
<html><body><form id="form1" runat="server"></form></body></html>
