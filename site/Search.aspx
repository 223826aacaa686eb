<%@ Page Language="C#" AutoEventWireup="true" Inherits="Search" %>
<%@ Register TagPrefix="uc" TagName="search" Src="~/controls/module/search.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Search</title></head>
<body>
<form id="form1" runat="server">
<h1>Search</h1>
<uc:search ID="search1" runat="server" />
</form>
</body>
</html>
