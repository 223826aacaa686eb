public partial class controls_admin_customers : System.Web.UI.UserControl
{
}
