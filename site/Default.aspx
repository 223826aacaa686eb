<%@ Page Language="C#" AutoEventWireup="true" Inherits="_Default" %>
<%@ Register TagPrefix="uc" TagName="featuredProducts" Src="~/controls/module/featuredProducts.ascx" %>
<!DOCTYPE html>
<html>
<head><title>Home</title></head>
<body>
<form id="form1" runat="server">
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<div id="divAddTask" runat="server">
<asp:UpdatePanel ID="upAddTask" runat="server"><ContentTemplate>
<asp:LinkButton ID="btnAddTask" runat="server" Text="Add Task" OnClick="btnAddTask_Click" />
</ContentTemplate></asp:UpdatePanel>
</div>
<div id="divTop" runat="server" visible="false"><asp:Label ID="lblHomeTop" runat="server" /></div>
<asp:Label ID="lblBanners" runat="server" />
<asp:Label ID="lblHomeContent" runat="server" />
<asp:Panel ID="pnlPromotion" runat="server" Visible="false"><asp:PlaceHolder ID="plcPromotion" runat="server" /></asp:Panel>
<uc:featuredProducts ID="featuredProducts1" runat="server" />
</form>
</body>
</html>
