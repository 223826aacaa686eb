public partial class Search
{
    protected global::controls_module_search search1;
}
