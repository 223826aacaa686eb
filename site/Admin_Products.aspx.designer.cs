public partial class Admin_Products
{
    protected global::controls_admin_products products1;
}
