<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_Products" %>
<%@ Register TagPrefix="uc" TagName="products" Src="~/controls/admin/products.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Products</title></head>
<body>
<form id="form1" runat="server">
<h1>Products</h1>
<uc:products ID="products1" runat="server" />
</form>
</body>
</html>
