public partial class controls_admin_canvas : System.Web.UI.UserControl
{
}
