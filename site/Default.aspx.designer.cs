public partial class _Default
{
    protected global::System.Web.UI.WebControls.LinkButton btnAddTask;
    protected global::System.Web.UI.UpdatePanel upAddTask;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divAddTask;
    protected global::System.Web.UI.WebControls.Label lblHomeTop;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divTop;
    protected global::System.Web.UI.WebControls.Label lblBanners;
    protected global::System.Web.UI.WebControls.Label lblHomeContent;
    protected global::System.Web.UI.WebControls.PlaceHolder plcPromotion;
    protected global::System.Web.UI.WebControls.Panel pnlPromotion;
    protected global::controls_module_featuredProducts featuredProducts1;
}
