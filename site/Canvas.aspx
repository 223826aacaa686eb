<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_Canvas" %>
<%@ Register TagPrefix="uc" TagName="canvas" Src="~/controls/admin/canvas.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Canvas</title></head>
<body>
<form id="form1" runat="server">
<h1>Canvas</h1>
<uc:canvas ID="canvas1" runat="server" />
</form>
</body>
</html>
