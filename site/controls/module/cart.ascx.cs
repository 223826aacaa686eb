public partial class controls_module_cart : System.Web.UI.UserControl
{
}
