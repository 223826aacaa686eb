public partial class Admin_FAQ
{
    protected global::controls_admin_faq faq1;
}
