<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_FAQ" %>
<%@ Register TagPrefix="uc" TagName="faq" Src="~/controls/admin/faq.ascx" %>
<!DOCTYPE html>
<html>
<head><title>FAQ</title></head>
<body>
<form id="form1" runat="server">
<h1>FAQ</h1>
<uc:faq ID="faq1" runat="server" />
</form>
</body>
</html>
