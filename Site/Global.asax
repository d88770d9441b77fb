<%@ Application Inherits="LoraWan_new_0._1.Global" Language="C#" %>
