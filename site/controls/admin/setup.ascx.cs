public partial class controls_admin_setup : System.Web.UI.UserControl
{
}
