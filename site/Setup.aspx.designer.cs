public partial class Admin_Setup
{
    protected global::controls_admin_setup setup1;
}
