public partial class controls_debtors_practices : System.Web.UI.UserControl
{
}
