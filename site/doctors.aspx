<%@ Page Language="C#" AutoEventWireup="true" Inherits="Debtors_Doctors" %>
<%@ Register TagPrefix="uc" TagName="doctors" Src="~/controls/debtors/doctors.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Doctors</title></head>
<body>
<form id="form1" runat="server">
<h1>Doctors</h1>
<uc:doctors ID="doctors1" runat="server" />
</form>
</body>
</html>
