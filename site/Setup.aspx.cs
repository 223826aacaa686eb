using System;

using framework_library;
using framework_business;

/// <summary>
/// The Admin Setup page
/// </summary>
public partial class Admin_Setup : System.Web.UI.Page
{
    /// <summary>
    /// Page_Loads the specified sender.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Check active session
            if (!utils.verifySession("user"))
                // Redirect to login
                Response.Redirect("/admin");
            else
                // Check for post back
                if (!Page.IsPostBack)
                {
                    // Get current user - Bugfix 12/04/13
                    oUser user = (oUser)Session["user"];

                    // Check for setup user
                    if (!user.isSetup)
                        Response.Redirect("/admin");
                }
        }
        catch (Exception ex) when (!(ex is System.Threading.ThreadAbortException))
        {
            exception.HandleException("Admin_Content:", System.Reflection.MethodBase.GetCurrentMethod().Name, ex.Message, Session["user"]);
            Response.Redirect("/error", false);
        }
    }
}
