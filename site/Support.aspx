<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_Support" %>
<%@ Register TagPrefix="uc" TagName="tasking" Src="~/controls/module/tasking.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Support</title></head>
<body>
<form id="form1" runat="server">
<h1>Support</h1>
<uc:tasking ID="ucTask" runat="server" />
</form>
</body>
</html>
