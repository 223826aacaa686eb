public partial class Cart
{
    protected global::controls_module_cart cart1;
}
