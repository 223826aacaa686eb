<%@ Control Language="C#" AutoEventWireup="true" Inherits="controls_admin_canvas" %>
