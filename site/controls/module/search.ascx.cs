public partial class controls_module_search : System.Web.UI.UserControl
{
}
