public partial class controls_debtors_medadmins : System.Web.UI.UserControl
{
}
