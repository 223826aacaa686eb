<%@ Page Language="C#" AutoEventWireup="true" Inherits="Cart" %>
<%@ Register TagPrefix="uc" TagName="cart" Src="~/controls/module/cart.ascx" %>
<!DOCTYPE html>
<html>
<head><title>My cart</title></head>
<body>
<form id="form1" runat="server">
<h1>My cart</h1>
<uc:cart ID="cart1" runat="server" />
</form>
</body>
</html>
