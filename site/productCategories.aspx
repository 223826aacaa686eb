<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_ProductCategories" %>
<%@ Register TagPrefix="uc" TagName="productCategories" Src="~/controls/admin/productCategories.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Product categories</title></head>
<body>
<form id="form1" runat="server">
<h1>Product categories</h1>
<uc:productCategories ID="productCategories1" runat="server" />
</form>
</body>
</html>
