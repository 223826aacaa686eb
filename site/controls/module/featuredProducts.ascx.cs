public partial class controls_module_featuredProducts : System.Web.UI.UserControl
{
}
