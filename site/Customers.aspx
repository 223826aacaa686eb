<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_Customers" %>
<%@ Register TagPrefix="uc" TagName="customers" Src="~/controls/admin/customers.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Customers</title></head>
<body>
<form id="form1" runat="server">
<h1>Customers</h1>
<uc:customers ID="customers1" runat="server" />
</form>
</body>
</html>
