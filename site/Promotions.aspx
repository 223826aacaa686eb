<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_Promotions" %>
<%@ Register TagPrefix="uc" TagName="promotions" Src="~/controls/admin/promotions.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Promotions</title></head>
<body>
<form id="form1" runat="server">
<h1>Promotions</h1>
<uc:promotions ID="promotions" runat="server" />
</form>
</body>
</html>
