public partial class Admin_ProductBrands
{
    protected global::controls_admin_productBrands productBrands1;
}
