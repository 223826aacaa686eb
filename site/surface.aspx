<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_Surface" %>
<%@ Register TagPrefix="uc" TagName="surface" Src="~/controls/admin/surface.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Surface</title></head>
<body>
<form id="form1" runat="server">
<h1>Surface</h1>
<uc:surface ID="surface1" runat="server" />
</form>
</body>
</html>
