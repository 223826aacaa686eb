public partial class controls_admin_banners : System.Web.UI.UserControl
{
}
