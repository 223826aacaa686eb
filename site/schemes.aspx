<%@ Page Language="C#" AutoEventWireup="true" Inherits="Debtors_Schemes" %>
<%@ Register TagPrefix="uc" TagName="schemes" Src="~/controls/debtors/schemes.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Schemes</title></head>
<body>
<form id="form1" runat="server">
<h1>Schemes</h1>
<uc:schemes ID="schemes1" runat="server" />
</form>
</body>
</html>
