public partial class controls_debtors_tariffs : System.Web.UI.UserControl
{
}
