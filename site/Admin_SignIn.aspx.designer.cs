public partial class Admin_SignIn
{
    protected global::System.Web.UI.WebControls.TextBox txbLoginName;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvLoginName;
    protected global::System.Web.UI.WebControls.TextBox txbPassword;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvPassword;
    protected global::System.Web.UI.WebControls.Button btnSignIn;
    protected global::System.Web.UI.WebControls.Label lblResult;
}
