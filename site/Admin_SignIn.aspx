<%@ Page Language="C#" AutoEventWireup="true" Inherits="Admin_SignIn" %>
<!DOCTYPE html>
<html>
<head><title>Sign in</title></head>
<body>
<form id="form1" runat="server">
<h1>Sign in</h1>
<p>Login name <asp:TextBox ID="txbLoginName" runat="server" />
<asp:RequiredFieldValidator ID="rfvLoginName" runat="server" ControlToValidate="txbLoginName" ErrorMessage="Enter your login name." /></p>
<p>Password <asp:TextBox ID="txbPassword" runat="server" TextMode="Password" />
<asp:RequiredFieldValidator ID="rfvPassword" runat="server" ControlToValidate="txbPassword" ErrorMessage="Enter your password." /></p>
<asp:Button ID="btnSignIn" runat="server" Text="Sign in" OnClick="btnSignIn_Click" />
<asp:Label ID="lblResult" runat="server" />
</form>
</body>
</html>
