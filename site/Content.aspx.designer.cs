public partial class Admin_Content
{
    protected global::controls_admin_content content4;
}
