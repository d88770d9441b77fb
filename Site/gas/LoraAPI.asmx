<%@ WebService Language="C#" CodeBehind="LoraAPI.asmx.cs" Class="GasRechargeWebProj.LoraAPI" %>
