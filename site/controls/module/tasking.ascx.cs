public partial class controls_module_tasking : System.Web.UI.UserControl
{
}
