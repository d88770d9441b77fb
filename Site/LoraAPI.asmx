<%@ WebService Language="C#" Class="LoraWan_0._2.LoraAPI" %>
