<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_Banners" %>
<%@ Register TagPrefix="uc" TagName="banners" Src="~/controls/admin/banners.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Banners</title></head>
<body>
<form id="form1" runat="server">
<h1>Banners</h1>
<uc:banners ID="banners1" runat="server" />
</form>
</body>
</html>
