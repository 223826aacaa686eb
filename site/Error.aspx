<%@ Page Language="C#" AutoEventWireup="true" Inherits="Error" %>
<!DOCTYPE html>
<html>
<head><title>Sorry, something went wrong</title></head>
<body>
<form id="form1" runat="server">
<h1>Sorry, something went wrong</h1>
</form>
</body>
</html>
