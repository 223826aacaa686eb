public partial class Admin_Customers
{
    protected global::controls_admin_customers customers1;
}
