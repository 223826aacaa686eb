public partial class controls_admin_faq : System.Web.UI.UserControl
{
}
