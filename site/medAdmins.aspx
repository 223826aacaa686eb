<%@ Page Language="C#" AutoEventWireup="true" Inherits="Debtors_MedAdmins" %>
<%@ Register TagPrefix="uc" TagName="medadmins" Src="~/controls/debtors/medadmins.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Medical administrators</title></head>
<body>
<form id="form1" runat="server">
<h1>Medical administrators</h1>
<uc:medadmins ID="medAdmins" runat="server" />
</form>
</body>
</html>
