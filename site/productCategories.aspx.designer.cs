public partial class Admin_ProductCategories
{
    protected global::controls_admin_productCategories productCategories1;
}
