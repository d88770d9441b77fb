<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Zero_cons_mail.aspx.cs" Inherits="LoraWan_0._2.Zero_cons_mail" %>
<html><body><form id="form1" runat="server"></form></body></html>
