public partial class controls_debtors_schemes : System.Web.UI.UserControl
{
}
