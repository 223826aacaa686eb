public partial class controls_admin_productBrands : System.Web.UI.UserControl
{
}
