public partial class controls_debtors_doctors : System.Web.UI.UserControl
{
}
