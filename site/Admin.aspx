<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin" %>
<!DOCTYPE html>
<html>
<head><title>Administration</title></head>
<body>
<form id="form1" runat="server">
<h1>Administration</h1>
</form>
</body>
</html>
