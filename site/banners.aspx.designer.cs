public partial class Admin_Banners
{
    protected global::controls_admin_banners banners1;
}
