public partial class Reset
{
    protected global::System.Web.UI.WebControls.Label lblResult;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary6;
    protected global::System.Web.UI.WebControls.TextBox txbResetPassword;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator6;
    protected global::System.Web.UI.WebControls.TextBox txbResetConfirmPassword;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator7;
    protected global::System.Web.UI.WebControls.CompareValidator compPassword;
    protected global::System.Web.UI.WebControls.Button btnReset;
    protected global::System.Web.UI.WebControls.Panel pnlResetPassword;
    protected global::System.Web.UI.WebControls.Panel pnlResetExpired;
    protected global::System.Web.UI.UpdatePanel upReset;
}
