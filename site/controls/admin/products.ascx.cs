public partial class controls_admin_products : System.Web.UI.UserControl
{
}
