<%@ Control Language="C#" AutoEventWireup="true" Inherits="controls_debtors_practices" %>
