public partial class Products
{
    protected global::controls_module_products products1;
}
