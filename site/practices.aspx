<%@ Page Language="C#" AutoEventWireup="true" Inherits="Debtors_Practices" %>
<%@ Register TagPrefix="uc" TagName="practices" Src="~/controls/debtors/practices.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Practices</title></head>
<body>
<form id="form1" runat="server">
<h1>Practices</h1>
<uc:practices ID="practices1" runat="server" />
</form>
</body>
</html>
