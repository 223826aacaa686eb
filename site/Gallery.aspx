<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_Gallery" %>
<%@ Register TagPrefix="uc" TagName="gallery" Src="~/controls/admin/gallery.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Gallery</title></head>
<body>
<form id="form1" runat="server">
<h1>Gallery</h1>
<uc:gallery ID="gallery1" runat="server" />
</form>
</body>
</html>
