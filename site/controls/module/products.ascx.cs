public partial class controls_module_products : System.Web.UI.UserControl
{
}
