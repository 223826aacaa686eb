<%@ Control Language="C#" AutoEventWireup="true" Inherits="controls_module_search" %>
