<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_Content" %>
<%@ Register TagPrefix="uc" TagName="content" Src="~/controls/admin/content.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Content</title></head>
<body>
<form id="form1" runat="server">
<h1>Content</h1>
<uc:content ID="content4" runat="server" />
</form>
</body>
</html>
