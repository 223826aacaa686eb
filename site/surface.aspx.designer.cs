public partial class Admin_Surface
{
    protected global::controls_admin_surface surface1;
}
