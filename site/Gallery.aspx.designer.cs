public partial class Admin_Gallery
{
    protected global::controls_admin_gallery gallery1;
}
