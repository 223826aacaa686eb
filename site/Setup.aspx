<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_Setup" %>
<%@ Register TagPrefix="uc" TagName="setup" Src="~/controls/admin/setup.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Setup</title></head>
<body>
<form id="form1" runat="server">
<h1>Setup</h1>
<uc:setup ID="setup1" runat="server" />
</form>
</body>
</html>
