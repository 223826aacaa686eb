public partial class Admin_Promotions
{
    protected global::controls_admin_promotions promotions;
}
