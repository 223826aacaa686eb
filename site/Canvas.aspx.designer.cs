public partial class Admin_Canvas
{
    protected global::controls_admin_canvas canvas1;
}
