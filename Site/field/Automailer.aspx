<%@ Page Language="C#" AutoEventWireup="true" CodeBehind="Automailer.aspx.cs" Inherits="Automailer" %>
<html><body></body></html>
