<%@ Page Language="C#" AutoEventWireup="true" Inherits="Debtors_Tariffs" %>
<%@ Register TagPrefix="uc" TagName="tariffs" Src="~/controls/debtors/tariffs.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Tariffs</title></head>
<body>
<form id="form1" runat="server">
<h1>Tariffs</h1>
<uc:tariffs ID="tariffs1" runat="server" />
</form>
</body>
</html>
