<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_ProductBrands" %>
<%@ Register TagPrefix="uc" TagName="productBrands" Src="~/controls/admin/productBrands.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Product brands</title></head>
<body>
<form id="form1" runat="server">
<h1>Product brands</h1>
<uc:productBrands ID="productBrands1" runat="server" />
</form>
</body>
</html>
