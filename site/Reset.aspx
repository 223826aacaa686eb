<%@ Page Language="C#" AutoEventWireup="true" Inherits="Reset" %>
<!DOCTYPE html>
<html>
<head><title>Password reset</title></head>
<body>
<form id="form1" runat="server">
<h1>Password reset</h1>
<asp:ScriptManager ID="ScriptManager1" runat="server" />
<asp:UpdatePanel ID="upReset" runat="server"><ContentTemplate>
<asp:Panel ID="pnlResetPassword" runat="server" Visible="false">
<asp:Label ID="lblResult" runat="server" />
<asp:ValidationSummary ID="ValidationSummary6" runat="server" />
<p>New password <asp:TextBox ID="txbResetPassword" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator6" runat="server" ControlToValidate="txbResetPassword" ErrorMessage="Enter a new password." Text="*" /></p>
<p>Confirm password <asp:TextBox ID="txbResetConfirmPassword" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator ID="RequiredFieldValidator7" runat="server" ControlToValidate="txbResetConfirmPassword" ErrorMessage="Confirm the new password." Text="*" />
<asp:CompareValidator ID="compPassword" runat="server" ControlToValidate="txbResetConfirmPassword" ControlToCompare="txbResetPassword" ErrorMessage="The passwords differ." Text="*" /></p>
<asp:Button ID="btnReset" runat="server" Text="Reset password" OnClick="btnReset_Click" />
</asp:Panel>
<asp:Panel ID="pnlResetExpired" runat="server" Visible="false">This reset link has expired or is not valid.</asp:Panel>
</ContentTemplate></asp:UpdatePanel>
</form>
</body>
</html>
