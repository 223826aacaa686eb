public partial class Admin_Support
{
    protected global::controls_module_tasking ucTask;
}
